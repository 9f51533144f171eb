/*
 * A Windows Forms control that finds the sound data tied to a tag in a Halo4Retail map, lists it
 * for playback and selection, and writes chosen items to disk. Loading a tag runs LoadPackages to
 * attach two package readers to the map. ScanBanks then walks every package file and hands banks
 * and standalone files to the ZM scanner. The scanner's two events resolve each hit to a reader,
 * offset and size and pass it to AddSound. AddSound either appends to the list box and the
 * parallel entries list, once GI_Load has set isLoaded, or groups entries by owner id in the map's
 * aev dictionary, which the batch export reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace A
{
    public sealed class GI : UserControl
    {
        /// <summary>
        /// The map cast to FQ. Its A field holds the package list and its aev field the owner-keyed
        /// sound cache; both are filled lazily and kept for later loads of the same map.
        /// </summary>
        private FQ cache;

        private MB.JB tag;

        /// <summary>
        /// Sound tag for the current entry. Its A and B values are the owner ids that pick which
        /// bank items are scanned and which aev lists are exported.
        /// </summary>
        private GG sound;

        private ZM scanner;

        /// <summary>
        /// Set only in GI_Load. While true, AddSound fills the list box and ScanBanks passes on
        /// only matching bank items. While false, every bank item is scanned and results go into
        /// cache.aev.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Its SoundLocation is the same temporary path that A(int) writes to, so playing only
        /// makes sense after that write.
        /// </summary>
        private System.Media.SoundPlayer player;

        private List<WO> banks;

        /// <summary>
        /// Kept index-for-index with the items of listSounds, so list box indexes are used directly
        /// into this list.
        /// </summary>
        private List<U> entries;

        /// <summary>
        /// Used by btnExtract_Click as a zero-based filter choice: its byte value plus one becomes
        /// the dialog's one-based FilterIndex, so 0 selects the first filter.
        /// </summary>
        public KL sf;

        /// <summary>
        /// Raised with this control and the tag after an extraction finishes; subscribers are
        /// managed through A(HF) and B(HF).
        /// </summary>
        private HF extracted;

        /// <summary>
        /// Raised with the exception when an extraction throws; subscribers are managed through
        /// A(IF) and B(IF).
        /// </summary>
        private IF extractionFailed;

        private IContainer components;

        private ListBox listSounds;

        private Button btnExtract;

        private Label lblSounds;

        private Button btnExtra;

        private Button btnPlay;

        private Button btnStop;

        private ContextMenuStrip contextMenu;

        private ToolStripMenuItem selectAllItem;

        private ToolStripMenuItem selectNoneItem;

        private Label lblFormat;

        public GI()
        {
            System.Media.SoundPlayer soundPlayer = new System.Media.SoundPlayer();
            soundPlayer.SoundLocation = TT.A(GYB.A(), UQ.A(15068));
            player = soundPlayer;
            banks = new List<WO>();
            entries = new List<U>();
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads a tag for display and throws unless the map uses the Halo4Retail definition set.
        /// The list box, entries and banks are cleared before the rescan so the list and entries
        /// stay aligned. Relies on the scanner created in GI_Load.
        /// </summary>
        public void A(MB map, MB.JB entry)
        {
            if (map.eq != Adjutant.Library.Definitions.DefinitionSet.Halo4Retail)
            {
                throw SHB.A(UQ.A(15153));
            }
            cache = (FQ) map;
            tag = entry;
            sound = (GG) DF.cmj(cache, tag);
            LoadPackages(cache);
            KYB.A(listSounds).Clear();
            entries.Clear();
            banks.Clear();
            this.ScanBanks();
            // With at least one hit, the first item is selected and lblFormat shows the format of
            // entries[0]; otherwise the label is blanked.
            if (KYB.A(listSounds).Count > 0)
            {
                QT.A(this, true);
                WFB.A(listSounds, 0);
                HS.A(lblFormat, ZDB.A(IZB.A(entries, 0).Format));
                return;
            }
            HS.A(lblFormat, "");
            QT.A(this, false);
        }

        /// <summary>
        /// Writes the entry at index to the temporary path the player reads. XMA goes through PG.A
        /// and XWMA through PG.B, both with the SN data; WwiseOGG and any other format throw.
        /// </summary>
        public void A(int index)
        {
            U entry = IZB.A(entries, index);
            string path = TT.A(GYB.A(), UQ.A(15068));
            SN data = CreateSound(entry);
            switch (entry.Format)
            {
                case Composer.SoundFormat.XMA:
                    PG.A(entry.SoundStream, entry.ID, data, path);
                    return;
                case Composer.SoundFormat.WwiseOGG:
                    throw ELB.A(UQ.A(15192));
                case Composer.SoundFormat.XWMA:
                    PG.B(entry.SoundStream, entry.ID, data, path);
                    return;
                default:
                    throw SHB.A(UQ.A(15285));
            }
        }

        /// <summary>
        /// Creates the scanner, hooks both events and sets isLoaded, which switches AddSound into
        /// list mode.
        /// </summary>
        private void GI_Load(object sender, EventArgs e)
        {
            scanner = new ZM();
            scanner.zb = (EventHandler<YM<EC>>) GBB.A(scanner.zb, new EventHandler<YM<EC>>(this.scanner_SoundFound));
            scanner.zc = (EventHandler<YM<BP>>) GBB.A(scanner.zc, new EventHandler<YM<BP>>(this.scanner_FileFound));
            isLoaded = true;
        }

        /// <summary>
        /// Writes each selected item next to the file name picked in the dialog. An exception
        /// anywhere stops the loop and raises extractionFailed instead of extracted.
        /// </summary>
        private void btnExtract_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = DAB.A();
            TYB.A(saveFileDialog, false);
            YZ.A(saveFileDialog, VVB.A(tag.fk));
            CAB.A(saveFileDialog, UQ.A(15290));
            saveFileDialog.FilterIndex = (int) ((byte) sf + 1);
            if (XZ.A(saveFileDialog) != DialogResult.OK)
            {
                return;
            }
            try
            {
                for (int i = 0; i < KYB.A(listSounds).Count; i++)
                {
                    if (MZB.A(SYB.A(listSounds), i))
                    {
                        U entry = IZB.A(entries, i);
                        string[] array = new string[6];
                        // The name is built from the chosen path up to and including the last
                        // UQ.A(1128) string, then QBB.A and LZB.A of that path around the index i,
                        // which sits between two fixed strings. Items 0 and 3 therefore differ
                        // only in the index part.
                        array[0] = VZ.A(saveFileDialog).Substring(0, AAB.A(VZ.A(saveFileDialog), UQ.A(1128)) + 1);
                        array[1] = QBB.A(VZ.A(saveFileDialog));
                        array[2] = UQ.A(2344);
                        array[3] = AEB.A(ref i);
                        array[4] = UQ.A(2349);
                        array[5] = LZB.A(VZ.A(saveFileDialog));
                        string path = TFB.A(array);
                        SN data = CreateSound(entry);
                        switch (entry.Format)
                        {
                            case Composer.SoundFormat.XMA:
                                PG.A(entry.SoundStream, entry.ID, data, path);
                                break;
                            case Composer.SoundFormat.WwiseOGG:
                                // WwiseOGG passes the entry's size instead of the SN data.
                                PG.B(entry.SoundStream, entry.ID, entry.SoundCardOffset, path);
                                break;
                            case Composer.SoundFormat.XWMA:
                                PG.B(entry.SoundStream, entry.ID, data, path);
                                break;
                            default:
                                throw SHB.A(UQ.A(15285));
                        }
                    }
                }
                // Reached only when every selected item was written without an exception.
                UZ.A(extracted, this, tag);
            }
            catch (Exception ex)
            {
                TZ.A(extractionFailed, this, tag, ex);
            }
        }

        private void btnExtra_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the item given by DGB.A(listSounds) to the temporary path via A(int), then starts
        /// the player. Any failure, such as the WwiseOGG case, is shown through BRB.A and nothing
        /// plays.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            try
            {
                this.A(DGB.A(listSounds));
                UYB.A(player);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = BRB.A(UT.A(ex));
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            VYB.A(player);
        }

        /// <summary>
        /// Marks every item selected one at a time; btnExtract_Click checks these marks.
        /// </summary>
        private void selectAllItem_Click(object sender, EventArgs e)
        {
            int index = 0;
            while (index < KYB.A(listSounds).Count)
            {
                WYB.A(listSounds, index, true);
                index++;
            }
        }

        private void selectNoneItem_Click(object sender, EventArgs e)
        {
            int index = 0;
            while (index < KYB.A(listSounds).Count)
            {
                WYB.A(listSounds, index, false);
                index++;
            }
        }

        /// <summary>
        /// Behaves like the play button, but exceptions are discarded, so a failed write just
        /// leaves the player idle.
        /// </summary>
        private void listSounds_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.A(DGB.A(listSounds));
                UYB.A(player);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports every sound owned by a tag into folder. Only KL.WAV and Halo4Retail maps are
        /// accepted. The scanner is created here when GI_Load never ran, and cache.aev is built
        /// once per map so later calls for other tags reuse it.
        /// </summary>
        public void A(string folder, MB map, MB.JB entry, KL format, bool overwrite)
        {
            if (format != KL.WAV)
            {
                throw ELB.A(UQ.A(15321));
            }
            if (map.eq != Adjutant.Library.Definitions.DefinitionSet.Halo4Retail)
            {
                throw SHB.A(UQ.A(15153));
            }
            if (scanner == null)
            {
                scanner = new ZM();
                scanner.zb = (EventHandler<YM<EC>>) GBB.A(scanner.zb, new EventHandler<YM<EC>>(this.scanner_SoundFound));
                scanner.zc = (EventHandler<YM<BP>>) GBB.A(scanner.zc, new EventHandler<YM<BP>>(this.scanner_FileFound));
            }
            cache = (FQ) map;
            tag = entry;
            sound = (GG) DF.cmj(cache, tag);
            LoadPackages(cache);
            if (cache.aev == null)
            {
                cache.aev = RZB.A();
                banks.Clear();
                this.ScanBanks();
            }
            List<U> primary;
            bool hasPrimary = cache.aev.TryGetValue(sound.A, out primary);
            List<U> secondary;
            bool hasSecondary = cache.aev.TryGetValue(sound.B, out secondary);
            // Throws when neither owner id has entries. Otherwise entries for sound.A come before
            // those for sound.B, and i numbers the combined list.
            if (!hasPrimary && !hasSecondary)
            {
                throw SHB.A(UQ.A(15382));
            }
            List<U> sounds = PZB.A();
            if (hasPrimary)
            {
                sounds.AddRange(primary);
            }
            if (hasSecondary)
            {
                sounds.AddRange(secondary);
            }
            for (int i = 0; i < sounds.Count; i++)
            {
                U item = IZB.A(sounds, i);
                // The path is folder, the UQ.A(1128) string, VVB.A of the tag name, then i between
                // UQ.A(2344) and UQ.A(15427). Three combined entries give indexes 0, 1 and 2.
                string path = VVB.A(tag.fk);
                string[] array = new string[6];
                array[0] = folder;
                array[1] = UQ.A(1128);
                array[2] = path;
                array[3] = UQ.A(2344);
                array[4] = AEB.A(ref i);
                array[5] = UQ.A(15427);
                path = TFB.A(array);
                // An existing file with overwrite false ends the whole loop, so later entries of
                // this tag are not written either.
                if (IY.A(path) && !overwrite)
                {
                    break;
                }
                SN data = CreateSound(item);
                switch (item.Format)
                {
                    case Composer.SoundFormat.XMA:
                    {
                        // IFB.A is called on JFB.A(path) when KFB.A returns false, before PG
                        // writes the file.
                        if (!KFB.A(JFB.A(path)))
                        {
                            IFB.A(JFB.A(path));
                        }
                        PG.A(item.SoundStream, item.ID, data, path);
                        break;
                    }
                    case Composer.SoundFormat.WwiseOGG:
                    {
                        if (!KFB.A(JFB.A(path)))
                        {
                            IFB.A(JFB.A(path));
                        }
                        PG.B(item.SoundStream, item.ID, item.SoundCardOffset, path);
                        break;
                    }
                    // XWMA and unknown formats throw, with the format named through ZDB.A.
                    case Composer.SoundFormat.XWMA:
                    {
                        throw ELB.A(TT.A(ZDB.A(item.Format), UQ.A(15438)));
                    }
                    default:
                    {
                        throw ELB.A(TT.A(ZDB.A(item.Format), UQ.A(15438)));
                    }
                }
            }
        }

        /// <summary>
        /// Attaches the map's two packages only when map.A is null; later calls keep the list. Each
        /// package gets a TO reader over a path built from map.D() and a fixed string, and a DO
        /// index built from that reader, so Options must follow State. The order matters because
        /// both scanner handlers take the first package that knows a file id.
        /// </summary>
        private static void LoadPackages(FQ map)
        {
            if (map.A == null)
            {
                map.A = UZB.A();
                T first = new T();
                first.Name = UQ.A(15469);
                first.State = new TO(TZB.A(TT.A(map.D(), UQ.A(15488))), CC.B);
                first.Options = new DO(first.State);
                map.A.Add(first);
                T second = new T();
                second.Name = UQ.A(15517);
                second.State = new TO(TZB.A(TT.A(map.D(), UQ.A(15540))), CC.B);
                second.Options = new DO(second.State);
                map.A.Add(second);
            }
        }

        /// <summary>
        /// Runs ScanPackage on every package first, which fills banks, then hands bank items to the
        /// scanner. With isLoaded true only items whose XZB.A id equals sound.A or sound.B are
        /// passed on; otherwise all are.
        /// </summary>
        private void ScanBanks()
        {
            foreach (T package in cache.A)
            {
                this.ScanPackage(package.Options, package.State, scanner);
            }
            for (int i = 0; i < banks.Count; i++)
            {
                foreach (FG fg in WZB.A(banks, i).A())
                {
                    if (!isLoaded || sound.A == XZB.A(fg) || sound.B == XZB.A(fg))
                    {
                        scanner.B(WZB.A(banks, i), fg);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first package whose index knows the hit's file id and drops hits found in
        /// none. The start is the file's offset plus two offsets from the event: a file at 4096
        /// with 512 and 64 gives 4672.
        /// </summary>
        private void scanner_SoundFound(object sender, YM<EC> e)
        {
            uint id = LAC.A(JAC.A(FAC.A(e)));
            T owner = null;
            BP file = null;
            foreach (T package in cache.A)
            {
                file = package.Options.A(id);
                if (file != null)
                {
                    owner = package;
                    break;
                }
            }
            if (file == null)
            {
                return;
            }
            int offset = KAC.A(file) + IAC.A(JAC.A(FAC.A(e))) + HAC.A(FAC.A(e));
            this.AddSound(owner.State, offset, GAC.A(FAC.A(e)), EAC.A(FAC.A(e)), XZB.A(DAC.A(e)));
        }

        /// <summary>
        /// Standalone files use their own offset and size, read through the first package whose
        /// index contains their id.
        /// </summary>
        private void scanner_FileFound(object sender, YM<BP> e)
        {
            TO reader = null;
            foreach (T package in cache.A)
            {
                if (package.Options.A(NAC.A(OAC.A(e))) != null)
                {
                    reader = package.State;
                    break;
                }
            }
            this.AddSound(reader, KAC.A(OAC.A(e)), PAC.A(OAC.A(e)), NAC.A(OAC.A(e)), XZB.A(MAC.A(e)));
        }

        /// <summary>
        /// Reads size bytes at offset so FO.A can detect the format. The entry stores the offset in
        /// ID and the size in SoundCardOffset, which CreateSound reads back.
        /// </summary>
        private void AddSound(TO reader, int offset, int size, uint id, uint owner)
        {
            reader.A((long) offset);
            SN data = new SN(reader, size);
            Composer.SoundFormat soundFormat = FO.A(data);
            U entry = new U
            {
                SoundStream = reader,
                ID = offset,
                SoundCardOffset = size,
                SeqExecuteInstruction = id,
                Format = soundFormat
            };
            if (isLoaded)
            {
                System.Windows.Forms.ListBox.ObjectCollection objectCollection = KYB.A(listSounds);
                // The item text is the tag name after its last UQ.A(1128) string plus the item
                // count taken before the add, which equals the new item's index in entries.
                string name = ZZ.A(tag.fk, AAB.A(tag.fk, UQ.A(1128)) + 1);
                string[] array = new string[4];
                array[0] = name;
                array[1] = UQ.A(2344);
                int count = XNB.A(KYB.A(listSounds));
                array[2] = AEB.A(ref count);
                array[3] = UQ.A(2349);
                objectCollection.Add(TFB.A(array));
                entries.Add(entry);
                return;
            }
            // Without a loaded control the entry goes into cache.aev under its owner id, and the
            // list is created on the first entry for that owner.
            List<U> list;
            if (cache.aev.TryGetValue(owner, out list))
            {
                list.Add(entry);
                return;
            }
            Dictionary<uint, List<U>> lookup = cache.aev;
            uint key = owner;
            List<U> newList = PZB.A();
            newList.Add(entry);
            lookup.Add(key, newList);
        }

        /// <summary>
        /// Seeks to each file, reads a leading int and dispatches on it. One value marks a bank,
        /// which is parsed with the file's size, registered with the scanner and kept in banks. The
        /// other value registers the file alone, and files with any other value are skipped.
        /// </summary>
        private void ScanPackage(DO index, TO reader, ZM zm)
        {
            foreach (AP folder in index.A())
            {
                foreach (BP file in VAC.A(folder))
                {
                    reader.A((long) KAC.A(file));
                    switch (ER.A(reader))
                    {
                        case 1112229956:
                            {
                                // Reading the leading int moved the reader, so it is set back to
                                // the file start before WO parses the bank.
                                reader.A((long) KAC.A(file));
                                WO bank = new WO(reader, (long) PAC.A(file));
                                zm.B(bank);
                                banks.Add(bank);
                                break;
                            }
                        case 1380533848:
                            {
                                zm.B(file);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Seeks the entry's reader to ID and wraps SoundCardOffset bytes from there in an SN.
        /// </summary>
        private static SN CreateSound(U entry)
        {
            entry.SoundStream.A((long) entry.ID);
            return new SN(entry.SoundStream, entry.SoundCardOffset);
        }

        /// <summary>
        /// Adds a handler without a lock: the combined delegate is stored only if the field still
        /// holds the value read, otherwise the loop retries with the newer value.
        /// </summary>
        public void A(HF handler)
        {
            HF current = extracted;
            HF previous;
            do
            {
                previous = current;
                HF combined = (HF) GBB.A(previous, handler);
                current = System.Threading.Interlocked.CompareExchange<HF>(ref extracted, combined, previous);
            }
            while (!object.ReferenceEquals(current, previous));
        }

        /// <summary>
        /// Removes a handler with the same compare-and-swap retry.
        /// </summary>
        public void B(HF handler)
        {
            HF current = extracted;
            HF previous;
            do
            {
                previous = current;
                HF remaining = (HF) HBB.A(previous, handler);
                current = System.Threading.Interlocked.CompareExchange<HF>(ref extracted, remaining, previous);
            }
            while (!object.ReferenceEquals(current, previous));
        }

        /// <summary>
        /// Adds a failure handler with the same compare-and-swap retry.
        /// </summary>
        public void A(IF handler)
        {
            IF current = extractionFailed;
            IF previous;
            do
            {
                previous = current;
                IF combined = (IF) GBB.A(previous, handler);
                current = System.Threading.Interlocked.CompareExchange<IF>(ref extractionFailed, combined, previous);
            }
            while (!object.ReferenceEquals(current, previous));
        }

        /// <summary>
        /// Removes a failure handler with the same compare-and-swap retry.
        /// </summary>
        public void B(IF handler)
        {
            IF current = extractionFailed;
            IF previous;
            do
            {
                previous = current;
                IF remaining = (IF) HBB.A(previous, handler);
                current = System.Threading.Interlocked.CompareExchange<IF>(ref extractionFailed, remaining, previous);
            }
            while (!object.ReferenceEquals(current, previous));
        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a multi-select list box with a select-all and select-none context menu and
        /// double-click playback, plus the extract, extra, play and stop buttons and a
        /// right-aligned format label.
        /// </summary>
        private void InitializeComponent()
        {
            components = OT.A();
            listSounds = FZB.A();
            contextMenu = HT.A(components);
            selectAllItem = GT.A();
            selectNoneItem = GT.A();
            btnExtract = JT.A();
            lblSounds = PCB.A();
            btnExtra = JT.A();
            btnPlay = JT.A();
            btnStop = JT.A();
            lblFormat = PCB.A();
            ET.B(contextMenu);
            ET.A(this);
            VS.A(listSounds, contextMenu);
            XGB.A(listSounds, true);
            JS.A(listSounds, new System.Drawing.Point(29, 35));
            UR.B(listSounds, UQ.A(14808));
            VNB.A(listSounds, SelectionMode.MultiExtended);
            TR.B(listSounds, new System.Drawing.Size(180, 108));
            IS.A(listSounds, 0);
            EZB.A(listSounds, new MouseEventHandler(this.listSounds_MouseDoubleClick));
            System.Windows.Forms.ToolStripItemCollection toolStripItemCollection = FS.A(contextMenu);
            ToolStripItem[] toolStripItemArray = new ToolStripItem[] {
                selectAllItem,
                selectNoneItem
            };
            ES.A(toolStripItemCollection, toolStripItemArray);
            UR.B(contextMenu, UQ.A(336));
            TR.B(contextMenu, new System.Drawing.Size(138, 48));
            DS.A(selectAllItem, UQ.A(1639));
            CS.A(selectAllItem, new System.Drawing.Size(137, 22));
            BS.A(selectAllItem, UQ.A(231));
            ZR.A(selectAllItem, new EventHandler(this.selectAllItem_Click));
            DS.A(selectNoneItem, UQ.A(1692));
            CS.A(selectNoneItem, new System.Drawing.Size(137, 22));
            BS.A(selectNoneItem, UQ.A(189));
            ZR.A(selectNoneItem, new EventHandler(this.selectNoneItem_Click));
            JS.A(btnExtract, new System.Drawing.Point(29, 149));
            UR.B(btnExtract, UQ.A(14825));
            TR.B(btnExtract, new System.Drawing.Size(87, 23));
            IS.A(btnExtract, 2);
            HS.A(btnExtract, UQ.A(14856));
            QS.A(btnExtract, true);
            PS.A(btnExtract, new EventHandler(this.btnExtract_Click));
            MDB.A(lblSounds, true);
            JS.A(lblSounds, new System.Drawing.Point(26, 19));
            UR.B(lblSounds, UQ.A(14883));
            TR.B(lblSounds, new System.Drawing.Size(71, 13));
            IS.A(lblSounds, 6);
            HS.A(lblSounds, UQ.A(14900));
            QT.B(btnExtra, false);
            JS.A(btnExtra, new System.Drawing.Point(122, 149));
            UR.B(btnExtra, UQ.A(14927));
            TR.B(btnExtra, new System.Drawing.Size(87, 23));
            IS.A(btnExtra, 7);
            HS.A(btnExtra, UQ.A(14954));
            QS.A(btnExtra, true);
            PS.A(btnExtra, new EventHandler(this.btnExtra_Click));
            JS.A(btnPlay, new System.Drawing.Point(29, 178));
            UR.B(btnPlay, UQ.A(14983));
            TR.B(btnPlay, new System.Drawing.Size(87, 23));
            IS.A(btnPlay, 8);
            HS.A(btnPlay, UQ.A(15573));
            QS.A(btnPlay, true);
            PS.A(btnPlay, new EventHandler(this.btnPlay_Click));
            JS.A(btnStop, new System.Drawing.Point(122, 178));
            UR.B(btnStop, UQ.A(15015));
            TR.B(btnStop, new System.Drawing.Size(87, 23));
            IS.A(btnStop, 9);
            HS.A(btnStop, UQ.A(15030));
            QS.A(btnStop, true);
            PS.A(btnStop, new EventHandler(this.btnStop_Click));
            JS.A(lblFormat, new System.Drawing.Point(122, 19));
            UR.B(lblFormat, UQ.A(2829));
            TR.B(lblFormat, new System.Drawing.Size(87, 13));
            IS.A(lblFormat, 10);
            HS.A(lblFormat, UQ.A(15590));
            LCB.A(lblFormat, System.Drawing.ContentAlignment.TopRight);
            YR.A(this, new System.Drawing.SizeF(6f, 13f));
            XR.A(this, AutoScaleMode.Font);
            VR.A(WR.A(this), lblFormat);
            VR.A(WR.A(this), btnStop);
            VR.A(WR.A(this), btnPlay);
            VR.A(WR.A(this), btnExtra);
            VR.A(WR.A(this), lblSounds);
            VR.A(WR.A(this), btnExtract);
            VR.A(WR.A(this), listSounds);
            UR.A(this, UQ.A(15597));
            TR.A(this, new System.Drawing.Size(235, 210));
            YAC.A(this, new EventHandler(this.GI_Load));
            OR.B(contextMenu, false);
            OR.A(this, false);
            PR.B(this);
        }
    }
}
