using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace A {
    /// <summary>
    /// Main user control that holds the tree view used to select the entries to be saved.
    /// </summary>
    public sealed partial class O : UserControl {
        private MB                     mfxLiveMemory;
        private MB.JB                  xwavInstance;
        private WI                     xwav;
        /// <summary>
        /// Set while this code changes check states itself. OnTreeViewAfterCheck returns at once
        /// while it is set, so those changes don't cascade.
        /// </summary>
        private bool                   isInternalTreeUpdate;

        /// <summary>
        /// Passed unchanged to every per-sound export call in ExportSounds.
        /// </summary>
        public IL                      createSoundSaved;

        /// <summary>
        /// ExportSounds raises these from the background export, so handlers that touch controls
        /// must marshal back to the UI thread.
        /// </summary>
        public event IF                ExportFailed;
        public event HF                SoundSaved;
        public event JF                ExportFinished;

        /// <summary>
        /// The save dialog's default file type index is this value plus one.
        /// </summary>
        public JL                 SaveOption = JL.C;

        /// <summary>
        /// Starting folder for the export folder browser.
        /// </summary>
        public string                  LastFolderLocation = "";

        public O() {
            InitializeComponent();
        }

		/// <summary>
		/// Instantiates and initializes hierarchy from a(memory/.mfx file) and b(XWAV instance).
		/// </summary>
        public void A(MB a, MB.JB b) {
            // Set pointers to memory and XWAV instance
            mfxLiveMemory = a;
            xwavInstance = b;

			// Make 'XWAV'
			xwav = DF.cmg(mfxLiveMemory, xwavInstance);
            xwav.tl = QBB.A(RBB.A(xwavInstance.fk, UQ.A(1131), xwavInstance.A()));
			
			// Show the loaded text in the label
			HS.A(label1, xwav.tl);

			// The raw geometry is loaded when there is one (tk is not -1), as the twin does.
			if (xwav.tk != -1)
                xwav.A();

			// Prevent recursive loops inside tree view
            isInternalTreeUpdate = true;
			
			// Clear treeview
            RT.A(ST.A(treeView));

			// Create the parent node of the sounds
            System.Windows.Forms.TreeNode                 parentNode = QU.A(UQ.A(1134));

			// Check it
			EU.A(parentNode, true);
			
			{
				// Create new childnode
				System.Windows.Forms.TreeNode                     childNode;

				// For each sound entry
				foreach (WI.UI soundEntry in xwav.tn) {
					// An entry gets a node only when RU.A of its matching tq item's jm is above
					// zero, so other entries can never be picked for saving.
					if (RU.A(SU.A(xwav.tq, soundEntry.ua).jm) > 0)
					{
						System.Windows.Forms.TreeNodeCollection nodeCollection = GU.A(parentNode);
						// The node text is built from the entry's position in xwav.tn.
						int index = NBB.A(xwav.tn, soundEntry);
						childNode = QU.A(MBB.A(ref index, UQ.A(1151)));
						// The entry object is attached to the node; OnSaveSoundListClick reads it
						// back to find the index again.
						PU.A(childNode, soundEntry);
						// Every listed entry starts checked, so an untouched tree saves everything
						// shown.
						EU.A(childNode, true);
						int val = MU.A(nodeCollection, childNode);
					}
				}
			}

			{
				// If has child nodes, add parentNode
                if (NU.A(GU.A(parentNode)) > 0) {
					int val = MU.A(ST.A(treeView), parentNode);
                }
			}

			// Create section node
            System.Windows.Forms.TreeNode                 secNode = QU.A(UQ.A(1156));

			// Check it
			EU.A(secNode, true);

			{
				// Create child node
                System.Windows.Forms.TreeNode                     childNode;

				// For each palette entry
				foreach (WI.VI paletteEntry in xwav.to) {
					// Same filter as for sound entries, applied to the palette entry's uc.
					if (RU.A(SU.A(xwav.tq, paletteEntry.uc).jm) > 0)
					{
						System.Windows.Forms.TreeNodeCollection                             nodeCollection = GU.A(secNode);
						// Palette nodes show the entry's ud as their text.
						childNode = QU.A(paletteEntry.ud);
						PU.A(childNode, paletteEntry);
						EU.A(childNode, true);
						int val = MU.A(nodeCollection, childNode);
					}
				}
			}

			{
				// If has child nodes, add secNode
                if (NU.A(GU.A(secNode)) > 0) {
					int val = MU.A(ST.A(treeView), secNode);
                }
			}

			// Set internal update to false
            isInternalTreeUpdate = false;
        }

		/// <summary>
		/// Exports every sound referenced by the loaded file into the folder passed as <paramref name="folder"/>.
		/// </summary>
        private void ExportSounds(object folder) {
			// Sounds that have already been exported
            List<MB.JB> exportedSounds = BCB.A();

			// References or entries that en cannot resolve are skipped without a report.
			foreach (OE.CE reference in xwav.tp) {
				MB.JB sequence = mfxLiveMemory.en.A(reference.A);
				if (sequence != null) {
					I instance = DF.cmi(mfxLiveMemory, sequence);
					foreach (I.H track in instance.ad) {
						foreach (I.H.F entry in track.ai) {
							MB.JB sound = mfxLiveMemory.en.A(entry.A);
							if (sound != null) {
								// A sound used by several tracks or sequences is written only
								// once.
								if (!WBB.A(exportedSounds, sound)) {
									try {
										// The target path is built from the chosen folder and the
										// sound's fk.
										EB.A(RBB.A((string)folder, UQ.A(1128), sound.fk), mfxLiveMemory, sound, createSoundSaved, true);
										SoundSaved(this, sound);
									}
									catch (Exception ex) {
										// One failed sound doesn't stop the export; the failure is
										// reported and the loop goes on.
										ExportFailed(this, sound, ex);
									}
									// Recorded after the try, so a sound whose export failed is
									// not tried again.
									VBB.A(exportedSounds, sound);
								}
							}
						}
					}
				}
			}

			// Raised once at the end, also when nothing was exported or every export failed.
			ExportFinished(this, xwavInstance);
        }

		/// <summary>
		/// Saves the entries with the given indexes to <paramref name="path"/> in the format given by <paramref name="saveOption"/>.
		/// </summary>
        public static void A(string path, MB mfx, WI xwav, JL saveOption, List<int> seqExecuteIndexes, List<int> paletteExecuteIndexes) {
			// Any value other than JL.A and JL.B, including the default JL.C, is saved with DQ.C.
			switch (saveOption) {
			case JL.B:
				DQ.B(path, mfx, xwav, seqExecuteIndexes, paletteExecuteIndexes);
				return;
			case JL.A:
				DQ.A(path, mfx, xwav, seqExecuteIndexes, paletteExecuteIndexes);
				return;
			default:
				DQ.C(path, mfx, xwav, seqExecuteIndexes, paletteExecuteIndexes);
				return;
			}
        }

		/// <summary>
		/// Saves all entries of <paramref name="xwavInstance"/> to <paramref name="path"/>.
		/// </summary>
        public static void A(string path, MB mfx, MB.JB xwavInstance, JL saveOption) {
			// Builds its own WI and includes every entry, without the jm filter the tree applies.
			WI xwav = DF.cmg(mfx, xwavInstance);
			xwav.A();

            List<int> seqExecuteIndexes = FAB.A();
            List<int> paletteExecuteIndexes = FAB.A();

			// Indexes run from zero to the count minus one, in list order.
			for (int i = 0; i < DCB.A(xwav.tn); ++i)
				EAB.A(seqExecuteIndexes, i);

			for (int i = 0; i < CCB.A(xwav.to); ++i)
				EAB.A(paletteExecuteIndexes, i);

			A(path, mfx, xwav, saveOption, seqExecuteIndexes, paletteExecuteIndexes);
        }

		/// <summary>
		/// Keeps the check state of parent and child nodes consistent.
		/// </summary>
        private void OnTreeViewAfterCheck(object sender, TreeViewEventArgs e) {
			// If it is an internal tree update, skip over

            if (isInternalTreeUpdate)
                return;

            // Set before touching other nodes so the EU.A calls below don't re-enter this handler.
            isInternalTreeUpdate = true;
            {
                System.Windows.Forms.TreeNode node = QZ.A(e);

				// A node with no parent is a category node.
				if (PZ.A(node) == null)
				{
					// If the parent node was unchecked, uncheck all its children
					if (!ZY.A(node)) {
						for (int i = 0;i < NU.A(GU.A(node));++i) {
							EU.A(FU.A(GU.A(node), i), false);
						}
					}
					// Otherwise check its first child
					else if (NU.A(GU.A(node)) > 0) {
						// Checking a category checks only its first child; "Check children"
						// selects them all.
						EU.A(FU.A(GU.A(node), 0), true);
					}
				}
				else {
					// If the child node was checked, check the parent
					if (ZY.A(node)) {
						// Checking any child keeps its category checked.
						EU.A(PZ.A(node), true);
					}
					else {
						bool anyNodesChecked = false;

						// The node itself is already unchecked here, so only its siblings can set
						// the flag.
						for (int i = 0; i < NU.A(GU.A(PZ.A(node))); ++i) {
							if (ZY.A(FU.A(GU.A(PZ.A(node)), i))) {
								anyNodesChecked = true;
								break;
							}
						}

						// Keep the parent checked only while any child is checked
						EU.A(PZ.A(node), anyNodesChecked);
					}
				}
            }
            // If internal update skip finished
            isInternalTreeUpdate = false;
        }

		/// <summary>
		/// Enables the context menu item that checks all children only when a top-level node is selected.
		/// </summary>
        private void OnTreeViewAfterSelect(object sender, TreeViewEventArgs e) {
            // Enabled only for a selected node without a parent; no selection or a child selection
            // disables it.
            if (RZ.A(treeView) != null) {
                if (PZ.A(RZ.A(treeView)) == null) {
                    AS.A(checkChildrenToolStripMenuItem, true);
                    return;
                }
            }
            AS.A(checkChildrenToolStripMenuItem, false);
        }

		/// <summary>
		/// Called by "btnSaveSoundList" to save the checked entries into a single text file.
		/// </summary>
        private void OnSaveSoundListClick(object sender, EventArgs e) {
			// Indexes of the checked sound entries
            System.Collections.Generic.List<int> seqExecuteIndexes = FAB.A();
			
			// Indexes of the checked palette entries
            System.Collections.Generic.List<int> paletteExecuteIndexes = FAB.A();
			
			// Current parent node
			System.Windows.Forms.TreeNode node;

			{
				// For each parent node
				for (int i = 0; i < NU.A(ST.A(treeView)); ++i) {
					// Assign node handle
					node = (System.Windows.Forms.TreeNode)ST.A(treeView)[i];

					// If node is enabled (has checkmark)
					if (ZY.A(node)) {
						// Children treeNode
                        System.Windows.Forms.TreeNode childNode;

						// For each child node
						for (int j = 0; j < NU.A(GU.A(node)); ++j) {
							// Assign node handle
							childNode = (System.Windows.Forms.TreeNode)GU.A(node)[j];

							// If node is enabled (has checkmark)
							if (ZY.A(childNode)) {
								// If it is a sound entry
								if (KU.A(childNode) is WI.UI) {
									// Assign handle
                                    WI.UI soundEntry = KU.A(childNode) as WI.UI;

									// Add its index to the list
									EAB.A(seqExecuteIndexes, NBB.A(xwav.tn, soundEntry));
								}
								// If it is a palette entry
								else if (KU.A(childNode) is WI.VI) {
									// Assign handle
                                    WI.VI paletteEntry = KU.A(childNode) as WI.VI;

									// Add its index to the list
									EAB.A(paletteExecuteIndexes, ECB.A(xwav.to, paletteEntry));
								}
							}
						}
					}
				}
			}

			// Create save file dialog
			System.Windows.Forms.SaveFileDialog saveFileDialog = DAB.A();

			// Assign default file name
            CAB.A(saveFileDialog, UQ.A(1175));
			
			// Assign default file type
            BAB.A(saveFileDialog, (byte)(SaveOption) + 1);
			
			// Assign location based on 'xwavInstance' file name
			YZ.A(saveFileDialog, ZZ.A(xwavInstance.fk, AAB.A(xwavInstance.fk, UQ.A(1128)) + 1));

			// Stop if the user cancelled the dialog
			if (XZ.A(saveFileDialog) != System.Windows.Forms.DialogResult.OK) {
				// Cancelling saves nothing. Only checked children under checked categories were
				// gathered above.
				return;
			}

			// Save option based on selected file type
			JL saveOption = (JL)(byte)(WZ.A(saveFileDialog) - 1);
			
			// The chosen file type index minus one is the format, mirroring the plus one used for
			// the default. Errors go to ExportFailed rather than being thrown, and SoundSaved is
			// raised only after the save returns.
			try {
				// Save all selected entries in the chosen format
                A(VZ.A(saveFileDialog), mfxLiveMemory, xwav, saveOption, seqExecuteIndexes, paletteExecuteIndexes);

				SoundSaved(this, xwavInstance);
			}
            catch (System.Exception ex) {
                ExportFailed(this, xwavInstance, ex);
            }
        }

		/// <summary>
		/// Called by "btnSaveSound" to export the sounds into a selected folder.
		/// </summary>
        private void OnSaveSoundClick(object sender, EventArgs e) {
			// Create folder browser dialog
            System.Windows.Forms.FolderBrowserDialog                 folderBrowserDialog = KCB.A();

			// Assign properties
            JCB.A(folderBrowserDialog, true);
            ICB.A(folderBrowserDialog, LastFolderLocation);
            HCB.A(folderBrowserDialog, UQ.A(1270));
			
			// Stop if the user didn't select a folder
			if (XZ.A(folderBrowserDialog) != System.Windows.Forms.DialogResult.OK) {
				// From here the export runs in the background and this handler returns at once;
				// results arrive only through the events.
				return;
			}

			// Export the sounds on a worker thread
			bool isThreadSpawned = FCB.A(new WaitCallback(ExportSounds), GCB.A(folderBrowserDialog));
        }

		/// <summary>
		/// Checks all nodes.
		/// </summary>
        private void OnCheckAllClick(object sender, EventArgs e) {
			// Make sure to skip over and not update the tree nodes as we check them via loop
            isInternalTreeUpdate = true;

            // Children are set before their category while the flag is set, so no AfterCheck
            // handling runs.
            System.Windows.Forms.TreeNode                     firstNode;
            System.Windows.Forms.TreeNode                     secondNode;

			// For each first node
            System.Collections.IEnumerator first = IU.A(ST.A(treeView));
			try {
				while (DU.A(first)) {
					firstNode = (System.Windows.Forms.TreeNode)HU.A(first);

					// For each second node
					System.Collections.IEnumerator second = IU.A(GU.A(firstNode));
					try {
						while (DU.A(second)) {
							// Assign node handle
							secondNode = (System.Windows.Forms.TreeNode)HU.A(second);
	
							// Enable node
							EU.A(secondNode, true);
						}
					}
					finally {
						// Disposed only when the enumerator implements IDisposable, as foreach
						// does.
						System.IDisposable d = second as System.IDisposable;
						if (d != null) {
							NR.A(d);
						}
					}

					// Enable first node
					EU.A(firstNode, true);
				}
			}
			finally {
				System.IDisposable d = first as System.IDisposable;
				if (d != null) {
					NR.A(d);
				}
			}

			// Disable update skip
            isInternalTreeUpdate = false;
        }

		/// <summary>
		/// Unchecks all nodes.
		/// </summary>
        private void OnUncheckAllClick(object sender, EventArgs e) {
			// Make sure to skip over and not update the tree nodes as we check them via loop
            isInternalTreeUpdate = true;

			// Same walk as OnCheckAllClick, clearing every check.
			System.Windows.Forms.TreeNode                     firstNode;
            System.Windows.Forms.TreeNode                     secondNode;

			// For each first node
            System.Collections.IEnumerator first = IU.A(ST.A(treeView));
			try {
				while (DU.A(first)) {
					firstNode = (System.Windows.Forms.TreeNode)HU.A(first);

					// For each second node
					System.Collections.IEnumerator second = IU.A(GU.A(firstNode));
					try {
						while (DU.A(second)) {
							// Assign node handle
							secondNode = (System.Windows.Forms.TreeNode)HU.A(second);
	
							// Disable node
							EU.A(secondNode, false);
						}
					}
					finally {
						System.IDisposable d = second as System.IDisposable;
						if (d != null) {
							NR.A(d);
						}
					}

					// Disable first node
					EU.A(firstNode, false);
				}
			}
			finally {
				System.IDisposable d = first as System.IDisposable;
				if (d != null) {
					NR.A(d);
				}
			}

			// Disable update skip
            isInternalTreeUpdate = false;
        }

		/// <summary>
		/// Checks the selected node and all of its children.
		/// </summary>
        private void OnCheckChildrenClick(object sender, EventArgs e) {
			// Make sure to skip over and not update the tree nodes as we check them via loop
            isInternalTreeUpdate = true;

			// Relies on a selected top-level node; OnTreeViewAfterSelect enables this menu item
			// only then.
			System.Windows.Forms.TreeNode                     element;

			// For each child of the selected node
            System.Collections.IEnumerator iter = IU.A(GU.A(RZ.A(treeView)));
			try {
				while (DU.A(iter)) {
					element = (System.Windows.Forms.TreeNode)HU.A(iter);
					EU.A(element, true);
				}
			}
			finally {
				System.IDisposable d = iter as System.IDisposable;
				if (d != null) {
					NR.A(d);
				}
			}

			// Check selected parent node as well
			EU.A(RZ.A(treeView), true);

			// Disable update skip
            isInternalTreeUpdate = false;
        }
    }
}
