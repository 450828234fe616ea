/*
 * Lists every web site in a grid, one CSSHeaderView row per site, and lets the selected site's
 * style header HTML be edited on a details tab. DoStart calls InitAll. InitAll prepares
 * CSSHeaderView with the CSS business object, configures the grid manager, binds the row's ID,
 * site name and header HTML to the tab's controls, loads rows from the web page manager and
 * registers the grid manager as the main one. Saving hands the edited row's header to the CSS
 * business object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.CM.N213.CSS.BL;
using LORLARIA.CM.N213.CSS.BL.BO;
using Gemini.Core.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using System.Runtime.CompilerServices;

namespace LORLARIA.CM.N213.CSS.WinForms
{
    public class UCCSSHeaderList : UCBODetailsList<LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

        protected GDataManager<CSSHeaderView, LORLARIA.FM.N000.Base.BL.BO.Base.Search> _dataGridManager;

        LORLARIA.CM.N213.CSS.BL.CSS _blCSS;
        protected LORLARIA.CM.N213.CSS.BL.CSS BLCSS
        {
            get
            {
                // Built on first use and reused afterwards, so Environment must already be set by
                // the time this property is first read.
                if (_blCSS == null)
                    _blCSS = new LORLARIA.CM.N213.CSS.BL.CSS(Environment);
                return _blCSS;
            }
        }

        LORLARIA.WA.N300.WebPageManager.BL.Manager _blWebPageManager;
        protected LORLARIA.WA.N300.WebPageManager.BL.Manager BLManager
        {
            get
            {
                if (_blWebPageManager == null)
                    _blWebPageManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);
                return _blWebPageManager;
            }
        }

        UCCSSHeaderTabDetails _cssHeaderDetails;

        public UCCSSHeaderList()
        {
            InitializeComponent();

            _cssHeaderDetails = new UCCSSHeaderTabDetails();
            // The details tab is created in the constructor rather than in InitAll because the
            // bindings set up there reference its text boxes, memo and labels.
            AddControlAtTab(0, _cssHeaderDetails, "Edycja nagłowka styli");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.SuspendLayout();
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(0, 0);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // UCCSSHeaderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Image = LORLARIA.CM.Properties.Resources.html_version_128;
            this.Name = "UCCSSHeaderList";
            this.Size = new System.Drawing.Size(782, 493);
            this.TabCount = 1;
            this.ResumeLayout(false);
        }

        protected override void DoStart()
        {
            base.DoStart();

            // InitAll runs here rather than in the constructor, so the business objects, and
            // Environment through them, are first used only once the control starts.
            InitAll();
        }

        protected virtual void InitAll()
        {
            // Runs before LoadData, so the view type is prepared before any CSSHeaderView is
            // constructed from a web site.
            CSSHeaderView.Initialize(BLCSS);

            _dataGridManager = new GDataManager<CSSHeaderView, LORLARIA.FM.N000.Base.BL.BO.Base.Search>(DataGridView);
            _dataGridManager.SaveMode = GDataManagerSaveMode.Always;
            // General is Custom (the enum's aliases), which offers no Save: the edited header is saved from the ribbon.
            _dataGridManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.General | Gemini.Core.WinForms.Controls.Type.ControlActionType.Save;
            // Only ID and site name become grid columns. The header HTML is reachable only through
            // the bound memo edit, and the captions below follow this column order.
            _dataGridManager.InitColumns("ID", "WebSiteName");
            _dataGridManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.WebSite.Value };
            _dataGridManager.OnLoadData += OnLoadData;
            _dataGridManager.OnSave += OnSave;
            _dataGridManager.OnScroll += OnScroll;

            _dataGridManager.Bindings.Add(_cssHeaderDetails.TextBoxHeaderID, "ID", _cssHeaderDetails.LabelHeaderID);
            _dataGridManager.Bindings.Add(_cssHeaderDetails.TextBoxWebSiteName, "WebSiteName", _cssHeaderDetails.LabelWebSiteName);
            _dataGridManager.Bindings.Add(_cssHeaderDetails.MemoEditHeader, "HeaderHTML", _cssHeaderDetails.LabelHeader);
            
            LoadData();

            SetMainDataManager(_dataGridManager);
        }

        private void OnSave(GDataManagerArgs<CSSHeaderView> Args)
        {
            // Rows whose Source is null are skipped, so nothing is written for them.
            if (Args.Object.Source != null)
                BLCSS.CSSHeader.Save(Args.Object.Header);
        }

        protected virtual void LoadData()
        {
            _dataGridManager.LoadData();
        }

        protected virtual IList<CSSHeaderView> OnLoadData(GDataManagerArgs Args)
        {
            List<CSSHeaderView> result = new List<CSSHeaderView>();

            // Each restored web site yields one row, in the order returned. An empty list leaves
            // the grid empty.
            IList<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite> webSites = BLManager.WebSite.Restore();

            foreach (WebSite webSite in webSites)
                result.Add(new CSSHeaderView(webSite));

            return result;
        }

        protected virtual void OnScroll(GDataManagerArgs<CSSHeaderView> Args)
        {
            if (Param.ShowMode != Gemini.Core.WinForms.Interface.ShowMode.MainView)
            {
                CSSHeaderView currentCSSHeader = Args.Object;
            }
        }
    }
}
