using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using Adjutant.Library.Definitions;
using Adjutant.Tags.Types;
using Map = A.MB;
using ScenarioStructureBSPConverter = Adjutant.RenderModel;
using _Block = A.I;
using Halo2Shader = A.I;
using BitmapFormat = A.IL;

namespace Adjutant.Forms
{
    public sealed partial class ScenarioStructureBSPConverterForm : UserControl
    {
        //Main
        private string m_halo1MapPath = "";
        private Map m_map;
        private Map.JB m_mapFile;
        private ScenarioStructureBSPConverter m_bspConverter;
        private bool m_isChecking;
        public CacheFileType m_selectedEngine;
        public BitmapFormat m_bitmapFormat;
        public string m_selectedPath = "";

        public ScenarioStructureBSPConverterForm()
        {
            InitializeComponent();
        }

        public string Halo1MapPath
        {
            get { return m_halo1MapPath; }
            set
            {
                m_halo1MapPath = value;
                m_menuItemCheckPermutation.Enabled = m_halo1MapPath != "";
            }
        }

        /// <summary>
        /// Rebuilds the tree from the map's structures. Call this before any button or menu
        /// handler, since they all use m_bspConverter and m_mapFile.
        /// </summary>
        public void SetMap(Map map, Map.JB mapTag)
        {
            m_map = map;
            m_mapFile = mapTag;
            m_bspConverter = DefinitionsManager.GetConverter(m_map, m_mapFile);
            // Raw data is loaded only when the converter has a raw ID. A RawID of -1 means there
            // is none.
            if (m_bspConverter.RawID != -1)
            {
                m_bspConverter.LoadRaw();
            }
            lblMapName.Text = m_bspConverter.Name;

            // Fill the tree
            m_treeViewStructure.Nodes.Clear();

            foreach (ScenarioStructureBSPConverter.Region structure in m_bspConverter.Regions)
            {
                TreeNode newNode = new TreeNode(structure.Name);
                newNode.Checked = true;
                newNode.Tag = structure;

                // A permutation is listed only if it points at a section and that section has
                // submeshes. A structure left with no permutations is not added to the tree at
                // all.
                foreach (ScenarioStructureBSPConverter.Region.Permutation permutation in structure.Permutations)
                {
                    if (permutation.PieceIndex == -1)
                        continue;
                    if (m_bspConverter.ModelSections[permutation.PieceIndex].Submeshes.Count <= 0)
                        continue;

                    TreeNode subNode = new TreeNode(permutation.Name);
                    subNode.Checked = true;
                    subNode.Tag = permutation;
                    newNode.Nodes.Add(subNode);
                }

                if (newNode.Nodes.Count > 0)
                    m_treeViewStructure.Nodes.Add(newNode);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, and folder is the path string queued by
        /// m_buttonClick_Cancel. Every event raised from here reaches handlers on that thread, not
        /// the UI thread.
        /// </summary>
        private void m_extractBitmaps(object folder)
        {
            // Tracks bitmap tags already handled, so a texture shared by several shaders is saved
            // only once.
            var extracted = new List<Map.JB>();

            foreach (ScenarioStructureBSPConverter.Shader shaderRef in m_bspConverter.Shaders)
            {
                Map.JB shaderTag = m_map.en.A(shaderRef.TagID);
                if (shaderTag == null)
                    continue;

                _Block shader = DefinitionsManager.GetShader(m_map, shaderTag);
                if (m_map.eq == DefinitionSet.Halo2Xbox)
                {
                    Halo2Shader halo2Shader = shader as Halo2Shader;
                    for (int i = 0; i < halo2Shader.BitmapTagIDs.Length; i++)
                    {
                        Map.JB bitmapTag = m_map.en.A(halo2Shader.BitmapTagIDs[i]);
                        if (bitmapTag == null || extracted.Contains(bitmapTag))
                            continue;

                        try
                        {
                            BitmapExtractor.SaveImage((string)folder + "\\" + bitmapTag.fk, m_map, bitmapTag, m_bitmapFormat, true);
                            OnTagExtracted(this, bitmapTag);
                        }
                        catch (Exception x)
                        {
                            OnError(this, bitmapTag, x);
                        }
                        // The tag is recorded even after a failed save, so it is not tried again
                        // for a later shader.
                        extracted.Add(bitmapTag);
                    }
                }
                else
                {
                    foreach (_Block.H material in shader.Materials)
                    {
                        foreach (_Block.H.F bitmap in material.Bitmaps)
                        {
                            Map.JB bitmapTag = m_map.en.A(bitmap.BitmapTagID);
                            if (bitmapTag == null || extracted.Contains(bitmapTag))
                                continue;

                            try
                            {
                                BitmapExtractor.SaveImage((string)folder + "\\" + bitmapTag.fk, m_map, bitmapTag, m_bitmapFormat, true);
                                OnTagExtracted(this, bitmapTag);
                            }
                            catch (Exception x)
                            {
                                OnError(this, bitmapTag, x);
                            }
                            extracted.Add(bitmapTag);
                        }
                    }
                }
            }

            // Raised once after all shaders are processed, whether or not any save failed.
            OnCompleted(this, m_mapFile);
        }

        /// <summary>
        /// Chooses the exporter for the target engine. Only Halo2Xbox passes optionEnabled on;
        /// other engines ignore it, and an engine with no case here writes nothing.
        /// </summary>
        public static void BeginConversion(string filename, Map map, ScenarioStructureBSPConverter bspConverter,
            CacheFileType selectedEngine, List<int> selectedBSPs, bool optionEnabled)
        {
            switch (selectedEngine)
            {
                case CacheFileType.Halo2Xbox:
                    {
                        BSPExporter.ExportForMCC(filename, map, bspConverter, optionEnabled, selectedBSPs);
                        break;
                    }
                case CacheFileType.HaloReach:
                    {
                        BSPExporter.ExportForHaloReach(filename, map, bspConverter, selectedBSPs);
                        break;
                    }
                case CacheFileType.MCC:
                    {
                        BSPExporter.ExportForMCC(filename, map, bspConverter, selectedBSPs);
                        break;
                    }
                case CacheFileType.Halo3:
                    {
                        BSPExporter.ExportForHalo3(filename, map, bspConverter, selectedBSPs);
                        break;
                    }
            }
        }

        /// <summary>
        /// Headless overload. It loads raw data itself and exports every section that has
        /// submeshes, with no tree selection involved.
        /// </summary>
        public static void BeginConversion(string filename, Map map, Map.JB mapTag,
            CacheFileType selectedEngine, bool optionEnabled)
        {
            ScenarioStructureBSPConverter bspConverter = DefinitionsManager.GetConverter(map, mapTag);
            bspConverter.LoadRaw();

            var selectedBSPs = new List<int>();
            for (int i = 0; i < bspConverter.ModelSections.Count; i++)
                if (bspConverter.ModelSections[i].Submeshes.Count > 0)
                    selectedBSPs.Add(i);

            BeginConversion(filename, map, bspConverter, selectedEngine, selectedBSPs, optionEnabled);
        }

        #region Control Events (C#)

        /// <summary>
        /// Assigning Checked inside AfterCheck raises AfterCheck again. m_isChecking stops that
        /// cascade, so each user click is handled by exactly one pass.
        /// </summary>
        private void m_updateChecks(object sender, TreeViewEventArgs e)
        {
            if (m_isChecking)
                return;
            m_isChecking = true;

            TreeNode node = e.Node;
            if (node.Parent == null)
            {
                if (!node.Checked)
                {
                    for (int i = 0; i < node.Nodes.Count; i++)
                        node.Nodes[i].Checked = false;
                }
                else if (node.Nodes.Count > 0)
                {
                    node.Nodes[0].Checked = true;
                }
            }
            else if (node.Checked)
            {
                node.Parent.Checked = true;
            }
            else
            {
                bool anyChecked = false;
                for (int i = 0; i < node.Parent.Nodes.Count; i++)
                {
                    if (node.Parent.Nodes[i].Checked)
                    {
                        anyChecked = true;
                        break;
                    }
                }
                node.Parent.Checked = anyChecked;
            }

            m_isChecking = false;
        }

        private void m_updateDisplay(object sender, TreeViewEventArgs e)
        {
            if (m_treeViewStructure.SelectedNode != null && m_treeViewStructure.SelectedNode.Parent != null)
            {
                m_menuItemCheckSame.Enabled = m_menuItemUncheckSame.Enabled = true;
                return;
            }
            m_menuItemCheckSame.Enabled = m_menuItemUncheckSame.Enabled = false;
        }

        private void m_buttonClick_Ok(object sender, EventArgs e)
        {
            var selectedBSPs = new List<int>();
            // A child under an unticked parent is skipped, even if it is ticked itself.
            foreach (TreeNode node in m_treeViewStructure.Nodes)
            {
                if (!node.Checked)
                    continue;
                foreach (TreeNode subnode in node.Nodes)
                    if (subnode.Checked)
                        selectedBSPs.Add((subnode.Tag as ScenarioStructureBSPConverter.Region.Permutation).PieceIndex);
            }

            var dialog = new SaveFileDialog();
            // One filter per engine, so the chosen index names the engine.
            dialog.Filter = string.Join("|", Array.ConvertAll(Enum.GetNames(typeof(CacheFileType)),
                name => name + " Scenario Structure BSP files (.scenario_structure_bsp)|*.scenario_structure_bsp"));
            // FilterIndex is 1-based. That is the reason for +1 here and -1 when the choice is
            // mapped back to CacheFileType.
            dialog.FilterIndex = (int)this.m_selectedEngine + 1;
            // Keeps only the part after the last backslash. If there is no backslash, LastIndexOf
            // gives -1, so the whole name is used (for example "a\b\c" becomes "c").
            dialog.FileName = m_mapFile.fk.Substring(m_mapFile.fk.LastIndexOf("\\") + 1);

            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            CacheFileType outputEngine = (CacheFileType)(dialog.FilterIndex - 1);
            try
            {
                // Runs on the UI thread, so the control is blocked until the export finishes.
                BeginConversion(dialog.FileName, m_map, m_bspConverter, outputEngine, selectedBSPs, checkBox1.Checked);
                OnTagExtracted(this, m_mapFile);
            }
            catch (Exception x)
            {
                OnError(this, m_mapFile, x);
            }
        }

        /// <summary>
        /// This button saves the textures, not a cancel. The work is queued to the thread pool so
        /// the UI stays responsive.
        /// </summary>
        private void m_buttonClick_Cancel(object sender, EventArgs e)
        {
            var dialog = new FolderBrowserDialog();
            dialog.ShowNewFolderButton = true;
            dialog.SelectedPath = m_selectedPath;
            dialog.Description = "Select a folder to save the bitmaps to.";

            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            ThreadPool.QueueUserWorkItem(new WaitCallback(m_extractBitmaps), dialog.SelectedPath);
        }

        private void m_menuItemClick_CheckAll(object sender, EventArgs e)
        {
            // m_isChecking suppresses m_updateChecks. Children are set before parents so the final
            // state does not depend on the parent/child rules.
            m_isChecking = true;
            foreach (TreeNode node in m_treeViewStructure.Nodes)
                foreach (TreeNode subnode in node.Nodes)
                    subnode.Checked = true;
            foreach (TreeNode node in m_treeViewStructure.Nodes)
                node.Checked = true;
            m_isChecking = false;
        }

        private void m_menuItemClick_UncheckAll(object sender, EventArgs e)
        {
            m_isChecking = true;
            foreach (TreeNode node in m_treeViewStructure.Nodes)
                foreach (TreeNode subnode in node.Nodes)
                    subnode.Checked = false;
            foreach (TreeNode node in m_treeViewStructure.Nodes)
                node.Checked = false;
            m_isChecking = false;
        }

        /// <summary>
        /// Ticks only the permutations whose Name equals Halo1MapPath, and ticks their parents.
        /// Everything else is cleared.
        /// </summary>
        private void m_menuItemClick_CheckPermutation(object sender, EventArgs e)
        {
            m_isChecking = true;
            foreach (TreeNode node in m_treeViewStructure.Nodes)
            {
                node.Checked = false;
                foreach (TreeNode subnode in node.Nodes)
                {
                    if (m_halo1MapPath == (subnode.Tag as ScenarioStructureBSPConverter.Region.Permutation).Name)
                    {
                        node.Checked = true;
                        subnode.Checked = true;
                    }
                    else
                    {
                        subnode.Checked = false;
                    }
                }
            }
            m_isChecking = false;
        }

        /// <summary>
        /// m_isChecking is left false here. Each change therefore goes through m_updateChecks,
        /// which ticks the parent of every matched node.
        /// </summary>
        private void m_menuItemClick_CheckSame(object sender, EventArgs e)
        {
            foreach (TreeNode node in m_treeViewStructure.Nodes)
                foreach (TreeNode subnode in node.Nodes)
                    if (subnode.Text == (m_treeViewStructure.SelectedNode as TreeNode).Text)
                        subnode.Checked = true;
        }

        /// <summary>
        /// Each uncheck goes through m_updateChecks. A parent stays ticked only if another of its
        /// children is still ticked.
        /// </summary>
        private void m_menuItemClick_UncheckSame(object sender, EventArgs e)
        {
            foreach (TreeNode node in m_treeViewStructure.Nodes)
                foreach (TreeNode subnode in node.Nodes)
                    if (subnode.Text == (m_treeViewStructure.SelectedNode as TreeNode).Text)
                        subnode.Checked = false;
        }

        #endregion
    }
}
