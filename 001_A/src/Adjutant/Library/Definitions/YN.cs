/*
 * Shows one tag in a tab control with up to three pages, MetaPage, DataPage and PreviewPage, and
 * loads each page's content only when it is needed. The entry points A(MB, MB.JB) for a cache tag
 * and A(UJ, UJ.SJ) for a package tag reset the previews and loaded flags, pick which pages stay in
 * Tabs and which control fills DataPage, and load only the page currently selected.
 * Tabs_SelectedIndexChanged loads a page the first time it is selected, and takes the package path
 * when Cache is null. The three Extractor_ handlers write extractor and preview events to Log.
 */
using A;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Adjutant.Library.S3D;
using System.Windows.Forms;
using N = Adjutant.ModelImport.Edit;
using EF = Adjutant.Forms.ScenarioStructureBSPConverterForm;

namespace Adjutant.Library.Definitions
{
    public sealed partial class YN : UserControl
    {
        /// <summary>
        /// Built once, on the first cache-tag call, and shared by every YN. It maps six class
        /// strings to cases 0–5 of the switch in A(MB, MB.JB). Tabs_SelectedIndexChanged compares
        /// CacheTag.A() against the same strings, so both lists must change together.
        /// </summary>
        private static Dictionary<string, int> TagClassIndices;

        private GP Settings;
        private MB Cache;
        /// <summary>
        /// Cache and CacheTag describe a cache tag, and Package and PackageTag describe a package
        /// tag. The package entry point sets Cache to null, which is how Tabs_SelectedIndexChanged
        /// tells the two apart. The cache entry point does not clear Package.
        /// </summary>
        private MB.JB CacheTag;
        private KJ Log;
        private UJ Package;
        private UJ.SJ PackageTag;
        private HL MetaViewer;
        private EB BitmapExtractor;
        private EF GeometryExtractor;
        private EI LegacyExtractor;
        private GI CurrentExtractor;
        private FL AdditionalExtractor;
        private N ModelPreview;
        private KG ScenePreview;
        private O SceneExtractor;
        private EQ PackageViewer;
        private TabPage MetaPage;
        private TabPage DataPage;
        private TabPage PreviewPage;
        /// <summary>
        /// Each flag records that its page has been filled for the current tag. Both entry points
        /// clear all three, and the loading code sets them so a page is not loaded again when its
        /// tab is selected again.
        /// </summary>
        private bool MetaLoaded;
        private bool DataLoaded;
        private bool PreviewLoaded;
        private IContainer components = null;
        private TabControl Tabs;

        /// <summary>
        /// InitializeComponent runs first because it creates Tabs, which the last step needs. Only
        /// MetaPage is added to Tabs here; the entry points add or remove DataPage and PreviewPage
        /// for each tag.
        /// </summary>
        public YN(GP Previous, KJ PreviewLog)
        {
            InitializeComponent();

            Settings = Previous;
            Log = PreviewLog;

            MetaViewer = new HL();

            BitmapExtractor = new EB();
            GeometryExtractor = new EF();
            LegacyExtractor = new EI();
            CurrentExtractor = new GI();
            AdditionalExtractor = new FL();
            SceneExtractor = new O();
            PackageViewer = new EQ();

            // Every extractor here except AdditionalExtractor reports items done and failed. Only
            // GeometryExtractor and SceneExtractor also report Finished, and PackageViewer gets no
            // handlers.
            BitmapExtractor.A(new HF(Extractor_ItemDone));
            GeometryExtractor.A(new HF(Extractor_ItemDone));
            LegacyExtractor.A(new HF(Extractor_ItemDone));
            CurrentExtractor.A(new HF(Extractor_ItemDone));
            SceneExtractor.A(new HF(Extractor_ItemDone));

            BitmapExtractor.A(new IF(Extractor_ItemError));
            GeometryExtractor.A(new IF(Extractor_ItemError));
            LegacyExtractor.A(new IF(Extractor_ItemError));
            CurrentExtractor.A(new IF(Extractor_ItemError));
            SceneExtractor.A(new IF(Extractor_ItemError));

            GeometryExtractor.A(new JF(Extractor_Finished));
            SceneExtractor.A(new JF(Extractor_Finished));

            // These settings are copied once, here. The settings used in the entry points and in
            // Tabs_SelectedIndexChanged are read on each load instead.
            BitmapExtractor.dr = Settings.ads;
            GeometryExtractor.ke = Settings.ads;
            GeometryExtractor.kd = Settings.adt;
            LegacyExtractor.ri = Settings.adu;
            SceneExtractor.cc = Settings.ads;
            SceneExtractor.cb = Settings.adt;

            MetaPage = new TabPage(UQ.A(0x4c1e));
            VR.A(WR.B(MetaPage), MetaViewer);

            KS.A(MetaViewer, DockStyle.Fill);

            DataPage = new TabPage(UQ.A(0x4c35));
            PreviewPage = new TabPage(UQ.A(0x322a));

            VJC.A(VPB.A(Tabs), MetaPage);
        }

        /// <summary>
        /// Shows a cache tag. The class from Panel.A() picks the control for DataPage and decides
        /// whether PreviewPage is kept. Only the page now selected is loaded, and the rest wait for
        /// Tabs_SelectedIndexChanged. A null or unlisted class leaves only MetaPage.
        /// </summary>
        public void A(MB WindowManager, MB.JB Panel)
        {
            int Index;

            // The two previews are created on the first call of either entry point and placed on
            // PreviewPage with their handlers. On later calls they only have C() called on them.
            if (ModelPreview == null)
            {
                ModelPreview = new N();
                VR.A(WR.B(PreviewPage), ModelPreview);
                KS.A(ModelPreview, DockStyle.Fill);
                ModelPreview.bs = Settings.adt;
                ModelPreview.A(new HF(Extractor_ItemDone));
                ModelPreview.A(new IF(Extractor_ItemError));
            }
            else
            {
                ModelPreview.C();
            }

            if (ScenePreview == null)
            {
                ScenePreview = new KG();
                VR.A(WR.B(PreviewPage), ScenePreview);
                KS.A(ScenePreview, DockStyle.Fill);
                ScenePreview.no = Settings.adt;
                ScenePreview.A(new HF(Extractor_ItemDone));
                ScenePreview.A(new IF(Extractor_ItemError));
            }
            else
            {
                ScenePreview.C();
            }

            Cache = WindowManager;
            CacheTag = Panel;

            // A package entry put its viewer on MetaPage; the meta viewer goes back.
            GLB.A(WR.B(MetaPage));
            VR.A(WR.B(MetaPage), MetaViewer);

            // All three flags are cleared before any loading below, since each branch sets the
            // flag only for the page it loads.
            MetaLoaded = false;
            DataLoaded = false;
            PreviewLoaded = false;

            ModelPreview.A(Settings.adq);
            ScenePreview.A(Settings.adq);

            // For example, an adv of 150 gives np = 1.5. The package entry point uses adw instead.
            ScenePreview.np = Settings.adv / 100.0f;

            string TagClass = Panel.A();

            if (TagClassIndices == null)
            {
                TagClassIndices = new Dictionary<string, int>(6) {{UQ.A(0x155a), 0}, {UQ.A(0x1563), 1}, {UQ.A(0x3e0b), 2}, {UQ.A(0x156c), 3}, {UQ.A(0x157e), 4}, {UQ.A(0x1590), 5}};
            }

            // Checking for null avoids TryGetValue, which throws on a null key. A null or unlisted
            // class falls to the else branch.
            if (TagClass != null && TagClassIndices.TryGetValue(TagClass, out Index))
            {
                switch (Index)
                {
                    case 0:
                        UPB.A(VPB.A(Tabs), PreviewPage);
                        // As with MetaPage, the controls on DataPage are cleared before the
                        // control for this class is added, so the previous tag's extractor does
                        // not stay on the page.
                        GLB.A(WR.B(DataPage));
                        // WJC.A keeps DataPage from being added a second time when the previous
                        // tag already had it.
                        if (!WJC.A(VPB.A(Tabs), DataPage))
                        {
                            VJC.A(VPB.A(Tabs), DataPage);
                        }
                        VR.A(WR.B(DataPage), BitmapExtractor);
                        KS.A(BitmapExtractor, DockStyle.Fill);
                        // Only the selected page loads now. A class-0 tag has no preview, which is
                        // why PreviewPage was removed above.
                        if (RPB.A(Tabs) == MetaPage)
                        {
                            MetaViewer.A(Cache, CacheTag, GPB.A(Settings.adp, HP.L), Settings.C);
                            MetaLoaded = true;
                        }
                        else if (RPB.A(Tabs) == DataPage)
                        {
                            BitmapExtractor.A(Cache, CacheTag);
                            DataLoaded = true;
                        }
                        break;
                    case 1:
                    case 2:
                        GLB.A(WR.B(DataPage));
                        // Classes 1 and 2 pass true to ModelPreview and false to ScenePreview
                        // through TLB.A, and class 3 does the reverse.
                        TLB.A(ScenePreview, false);
                        TLB.A(ModelPreview, true);
                        if (!WJC.A(VPB.A(Tabs), DataPage))
                        {
                            VJC.A(VPB.A(Tabs), DataPage);
                        }
                        if (!WJC.A(VPB.A(Tabs), PreviewPage))
                        {
                            VJC.A(VPB.A(Tabs), PreviewPage);
                        }
                        VR.A(WR.B(DataPage), GeometryExtractor);
                        KS.A(GeometryExtractor, DockStyle.Fill);
                        if (RPB.A(Tabs) == MetaPage)
                        {
                            MetaViewer.A(Cache, CacheTag, GPB.A(Settings.adp, HP.L), Settings.C);
                            MetaLoaded = true;
                        }
                        else if (RPB.A(Tabs) == DataPage)
                        {
                            // kf and Settings.E are handed over just before the extraction, so the
                            // current settings apply.
                            GeometryExtractor.kf = Settings.B;
                            GeometryExtractor.A(Settings.E);
                            GeometryExtractor.A(Cache, CacheTag);
                            DataLoaded = true;
                        }
                        else if (RPB.A(Tabs) == PreviewPage)
                        {
                            // Settings.E is split at spaces by IIB.A, and the pieces go through
                            // SPB.A before the preview loads. Tabs_SelectedIndexChanged repeats
                            // this same sequence.
                            ModelPreview.bt = SPB.A(IIB.A(Settings.E, new char[] { ' ' }));
                            ModelPreview.A(Cache, CacheTag, GPB.A(Settings.adp, HP.G), GPB.A(Settings.adp, HP.J), GPB.A(Settings.adp, HP.M));
                            PreviewLoaded = true;
                        }
                        break;
                    case 3:
                        GLB.A(WR.B(DataPage));
                        TLB.A(ModelPreview, false);
                        TLB.A(ScenePreview, true);
                        if (!WJC.A(VPB.A(Tabs), DataPage))
                        {
                            VJC.A(VPB.A(Tabs), DataPage);
                        }
                        if (!WJC.A(VPB.A(Tabs), PreviewPage))
                        {
                            VJC.A(VPB.A(Tabs), PreviewPage);
                        }
                        VR.A(WR.B(DataPage), SceneExtractor);
                        KS.A(SceneExtractor, DockStyle.Fill);
                        if (RPB.A(Tabs) == MetaPage)
                        {
                            MetaViewer.A(Cache, CacheTag, GPB.A(Settings.adp, HP.L), Settings.C);
                            MetaLoaded = true;
                        }
                        else if (RPB.A(Tabs) == DataPage)
                        {
                            SceneExtractor.cd = Settings.B;
                            SceneExtractor.A(Cache, CacheTag);
                            DataLoaded = true;
                        }
                        else if (RPB.A(Tabs) == PreviewPage)
                        {
                            ScenePreview.A(Cache, CacheTag, GPB.A(Settings.adp, HP.M));
                            PreviewLoaded = true;
                        }
                        break;
                    case 4:
                        UPB.A(VPB.A(Tabs), PreviewPage);
                        GLB.A(WR.B(DataPage));
                        // For class 4, Cache.eq decides the data page. Below 7 there is none, 7 to
                        // 11 use LegacyExtractor, and 12 or more use CurrentExtractor. For
                        // example, eq 9 puts LegacyExtractor on DataPage.
                        if ((int)Cache.eq < 7)
                        {
                            UPB.A(VPB.A(Tabs), DataPage);
                        }
                        else
                        {
                            if (!WJC.A(VPB.A(Tabs), DataPage))
                            {
                                VJC.A(VPB.A(Tabs), DataPage);
                            }
                            if ((int)Cache.eq < 12)
                            {
                                VR.A(WR.B(DataPage), LegacyExtractor);
                                KS.A(LegacyExtractor, DockStyle.Fill);
                            }
                            else
                            {
                                VR.A(WR.B(DataPage), CurrentExtractor);
                                KS.A(CurrentExtractor, DockStyle.Fill);
                            }
                        }
                        if (RPB.A(Tabs) == MetaPage)
                        {
                            MetaViewer.A(Cache, CacheTag, GPB.A(Settings.adp, HP.L), Settings.C);
                            MetaLoaded = true;
                        }
                        else if (RPB.A(Tabs) == DataPage)
                        {
                            // This threshold of 12 must match the one above, or the extractor
                            // loaded would not be the one placed on the page.
                            if ((int)Cache.eq < 12)
                            {
                                LegacyExtractor.A(Cache, CacheTag);
                            }
                            else
                            {
                                CurrentExtractor.A(Cache, CacheTag);
                            }
                            DataLoaded = true;
                        }
                        break;
                    case 5:
                        UPB.A(VPB.A(Tabs), PreviewPage);
                        GLB.A(WR.B(DataPage));
                        // Below 6 there is no data page; the meta page still loads if it is shown.
                        if ((int)Cache.eq < 6)
                        {
                            UPB.A(VPB.A(Tabs), DataPage);
                            if (RPB.A(Tabs) == MetaPage)
                            {
                                MetaViewer.A(Cache, CacheTag, GPB.A(Settings.adp, HP.L), Settings.C);
                                MetaLoaded = true;
                            }
                            break;
                        }
                        if (!WJC.A(VPB.A(Tabs), DataPage))
                        {
                            VJC.A(VPB.A(Tabs), DataPage);
                        }
                        // At eq 6 and above, class 5 always uses AdditionalExtractor.
                        VR.A(WR.B(DataPage), AdditionalExtractor);
                        KS.A(AdditionalExtractor, DockStyle.Fill);
                        if (RPB.A(Tabs) == MetaPage)
                        {
                            MetaViewer.A(Cache, CacheTag, GPB.A(Settings.adp, HP.L), Settings.C);
                            MetaLoaded = true;
                        }
                        else if (RPB.A(Tabs) == DataPage)
                        {
                            AdditionalExtractor.A(Cache, CacheTag);
                            DataLoaded = true;
                        }
                        break;
                }
            }
            else
            {
                // With no recognised class only MetaPage stays, and it loads now if it is
                // selected.
                UPB.A(VPB.A(Tabs), PreviewPage);
                UPB.A(VPB.A(Tabs), DataPage);

                if (RPB.A(Tabs) == MetaPage)
                {
                    MetaViewer.A(Cache, CacheTag, GPB.A(Settings.adp, HP.L), Settings.C);
                    MetaLoaded = true;
                }
            }
        }

        /// <summary>
        /// Shows a package tag. PackageViewer takes over MetaPage, and Cache and CacheTag are
        /// cleared, so the tabs load the package's pages.
        /// </summary>
        public void A(UJ File, UJ.SJ Tag)
        {
            // MetaViewer comes off MetaPage and PackageViewer takes its place; the cache entry
            // point reverses this.
            GLB.A(WR.B(MetaPage));

            VR.A(WR.B(MetaPage), PackageViewer);
            KS.A(PackageViewer, DockStyle.Fill);

            if (ModelPreview == null)
            {
                ModelPreview = new N();
                VR.A(WR.B(PreviewPage), ModelPreview);
                KS.A(ModelPreview, DockStyle.Fill);
                ModelPreview.bs = Settings.adt;
                ModelPreview.A(new HF(Extractor_ItemDone));
                ModelPreview.A(new IF(Extractor_ItemError));
            }
            else
            {
                ModelPreview.C();
            }

            if (ScenePreview == null)
            {
                ScenePreview = new KG();
                VR.A(WR.B(PreviewPage), ScenePreview);
                KS.A(ScenePreview, DockStyle.Fill);
                ScenePreview.no = Settings.adt;
                ScenePreview.A(new HF(Extractor_ItemDone));
                ScenePreview.A(new IF(Extractor_ItemError));
            }
            else
            {
                ScenePreview.C();
            }

            // Setting Cache to null sends Tabs_SelectedIndexChanged down its package path for
            // every page.
            Package = File;
            PackageTag = Tag;
            Cache = null;
            CacheTag = null;

            MetaLoaded = false;
            DataLoaded = false;
            PreviewLoaded = false;

            ModelPreview.A(Settings.adq);
            ScenePreview.A(Settings.adq);

            // The package path takes this value from adw, while the cache path takes it from adv.
            ScenePreview.np = Settings.adw / 100.0f;

            // Only texture types get a data page; only templates and scenes keep the preview page,
            // whose tab loads them (Tabs_SelectedIndexChanged).
            switch (PackageTag.vc)
            { 
                case TagType.Textures:
                case TagType.TexturesMips64:
                    UPB.A(VPB.A(Tabs), PreviewPage);
                    GLB.A(WR.B(DataPage));
                    if (!WJC.A(VPB.A(Tabs), DataPage))
                    {
                        VJC.A(VPB.A(Tabs), DataPage);
                    }
                    VR.A(WR.B(DataPage), BitmapExtractor);
                    KS.A(BitmapExtractor, DockStyle.Fill);
                    // Texture entries load now only when DataPage is selected. Their meta page is
                    // filled by PackageViewer.A from Tabs_SelectedIndexChanged.
                    if (RPB.A(Tabs) == DataPage)
                    {
                        BitmapExtractor.A(Package, PackageTag);
                        DataLoaded = true;
                    }
                    break;
                case TagType.Templates:
                case TagType.Scene:
                    UPB.A(VPB.A(Tabs), DataPage);
                    if (!WJC.A(VPB.A(Tabs), PreviewPage))
                    {
                        VJC.A(VPB.A(Tabs), PreviewPage);
                    }
                    // Every non-texture type passes the tag to PackageViewer.B here; the texture
                    // types do not.
                    PackageViewer.B(Package, PackageTag);
                    break;
                default:
                    UPB.A(VPB.A(Tabs), PreviewPage);
                    UPB.A(VPB.A(Tabs), DataPage);
                    PackageViewer.B(Package, PackageTag);
                    break;
            }
        }

        /// <summary>
        /// Empties Tabs, passes MetaViewer, BitmapExtractor, GeometryExtractor, LegacyExtractor and
        /// AdditionalExtractor to XJC.B, and passes the panel to XJC.A. The previews are only given
        /// C(), and only if they were created.
        /// </summary>
        public void A()
        {
            YJC.A(VPB.A(Tabs));
            XJC.B(MetaViewer);
            XJC.B(BitmapExtractor);
            XJC.B(GeometryExtractor);
            XJC.B(LegacyExtractor);
            XJC.B(AdditionalExtractor);
            if (ModelPreview != null)
            {
                ModelPreview.C();
            }
            if (ScenePreview != null)
            {
                ScenePreview.C();
            }
            XJC.A(this);
        }

        /// <summary>
        /// Loads the page just selected if its flag is clear. It uses Package and PackageTag when
        /// Cache is null, and Cache and CacheTag otherwise. This is where pages that were not
        /// selected when an entry point ran get filled.
        /// </summary>
        private void Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RPB.A(Tabs) == MetaPage)
            {
                if (!MetaLoaded)
                {
                    if (Cache == null)
                    {
                        PackageViewer.A(Package, PackageTag);
                    }
                    else
                    {
                        MetaViewer.A(Cache, CacheTag, GPB.A(Settings.adp, HP.L), Settings.C);
                    }
                    MetaLoaded = true;
                }
            }
            else if (RPB.A(Tabs) == DataPage)
            {
                // A package loads its entry once; for a cache tag the class decides, and a class
                // not listed leaves DataLoaded unchanged.
                if (Cache == null)
                {
                    if (!DataLoaded)
                    {
                        BitmapExtractor.A(Package, PackageTag);
                    }
                    DataLoaded = true;
                }
                else
                {
                    string TagClass = CacheTag.A();

                    // These strings match the keys of TagClassIndices: 0x155a is case 0, 0x1563
                    // and 0x3e0b are cases 1 and 2, 0x156c is case 3, 0x157e is case 4, and 0x1590
                    // is case 5.
                    if (TagClass == UQ.A(0x155a))
                    {
                        if (!DataLoaded)
                        {
                            BitmapExtractor.A(Cache, CacheTag);
                            DataLoaded = true;
                        }
                    }
                    else if (TagClass == UQ.A(0x1563) || TagClass == UQ.A(0x3e0b))
                    {
                        if (!DataLoaded)
                        {
                            GeometryExtractor.kf = Settings.B;
                            GeometryExtractor.A(Settings.E);
                            GeometryExtractor.A(Cache, CacheTag);
                            DataLoaded = true;
                        }
                    }
                    else if (TagClass == UQ.A(0x156c))
                    {
                        if (!DataLoaded)
                        {
                            SceneExtractor.cd = Settings.B;
                            SceneExtractor.A(Cache, CacheTag);
                            DataLoaded = true;
                        }
                    }
                    else if (TagClass == UQ.A(0x157e))
                    {
                        if (!DataLoaded)
                        {
                            // Uses the same eq threshold of 12 as A(MB, MB.JB).
                            if ((int)Cache.eq < 12)
                            {
                                LegacyExtractor.A(Cache, CacheTag);
                            }
                            else
                            {
                                CurrentExtractor.A(Cache, CacheTag);
                            }
                            DataLoaded = true;
                        }
                    }
                    else if (TagClass == UQ.A(0x1590))
                    {
                        if (!DataLoaded)
                        {
                            AdditionalExtractor.A(Cache, CacheTag);
                            DataLoaded = true;
                        }
                    }
                }
            }
            else if (RPB.A(Tabs) == PreviewPage)
            {
                if (Cache == null)
                {
                    if (!PreviewLoaded)
                    {
                        // Only templates and scenes have a preview; other package types leave
                        // PreviewLoaded false.
                        switch (PackageTag.vc)
                        {
                            case TagType.Templates:
                                TLB.A(ScenePreview, false);
                                TLB.A(ModelPreview, true);
                                ModelPreview.A(Package, PackageTag, false, GPB.A(Settings.adp, HP.M));
                                PreviewLoaded = true;
                                break;
                            case TagType.Scene:
                                TLB.A(ModelPreview, false);
                                TLB.A(ScenePreview, true);
                                ScenePreview.A(Package, PackageTag, GPB.A(Settings.adp, HP.M));
                                PreviewLoaded = true;
                                break;
                        }
                    }
                }
                else
                {
                    string TagClass = CacheTag.A();

                    // Classes without a preview (cases 0, 4 and 5) do nothing here.
                    if (TagClass == UQ.A(0x1563) || TagClass == UQ.A(0x3e0b))
                    {
                        if (!PreviewLoaded)
                        {
                            TLB.A(ScenePreview, false);
                            TLB.A(ModelPreview, true);
                            ModelPreview.bt = SPB.A(IIB.A(Settings.E, new char[] { ' ' }));
                            ModelPreview.A(Cache, CacheTag, GPB.A(Settings.adp, HP.G), GPB.A(Settings.adp, HP.J), GPB.A(Settings.adp, HP.M));
                            PreviewLoaded = true;
                        }
                    }
                    else if (TagClass == UQ.A(0x156c))
                    {
                        if (!PreviewLoaded)
                        {
                            TLB.A(ModelPreview, false);
                            TLB.A(ScenePreview, true);
                            ScenePreview.A(Cache, CacheTag, GPB.A(Settings.adp, HP.M));
                            PreviewLoaded = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// foo is handled as a cache tag (MB.JB) when it is one, and otherwise cast to a package
        /// tag (UJ.SJ). Any other object type makes that cast throw InvalidCastException.
        /// </summary>
        private void Extractor_ItemDone(object sender, object foo)
        {
            if (foo is MB.JB)
            {
                Log.A(UQ.A(0x3e14) + ((MB.JB)foo).fk + UQ.A(0x46b) + ((MB.JB)foo).A() + UQ.A(0x46b));
            }
            else
            {
                // The type ID is copied into a local because MBB.A takes it by ref, and a cast
                // expression cannot be passed by ref.
                int TypeID = (int)((UJ.SJ)foo).vc;
                Log.A(UQ.A(0x4b98) + MBB.A(ref TypeID, UQ.A(0x1793)) + UQ.A(0xcfa) + ((UJ.SJ)foo).vb + UQ.A(0x46b));
            }
        }

        /// <summary>
        /// Logs the item in the same two forms as Extractor_ItemDone, then adds a second line built
        /// from the exception through UT.A.
        /// </summary>
        private void Extractor_ItemError(object sender, object foo, Exception exception)
        {
            if (foo is MB.JB)
            {
                Log.A(UQ.A(0x3e29) + ((MB.JB)foo).fk + UQ.A(0x46b) + ((MB.JB)foo).A() + UQ.A(0x3e4c));
            }
            else
            {
                int TypeID = (int)((UJ.SJ)foo).vc;
                Log.A(UQ.A(0x4baf) + MBB.A(ref TypeID, UQ.A(0x1793)) + UQ.A(0xcfa) + ((UJ.SJ)foo).vb + UQ.A(0x3e4c));
            }
            Log.A(TT.A(UQ.A(0x3e4f), UT.A(exception)));
        }

        /// <summary>
        /// Logs one fixed message whichever extractor finished; foo is not used.
        /// </summary>
        private void Extractor_Finished(object sender, MB.JB foo)
        {
            Log.A(UQ.A(0x4bd4));
        }
    }
}
