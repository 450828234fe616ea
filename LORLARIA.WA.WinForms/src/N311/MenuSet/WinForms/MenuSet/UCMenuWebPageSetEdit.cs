/*
 * Edits one menu set and the menu entries that belong to it. DoStart calls InitAll, which takes
 * the set from Param or restores it by ID, or asks for a new one through a dialog and stores it.
 * InitAll then builds two data managers: one binds the set's fields, and a child manager drives
 * the entry grid and the detail tabs below it. Entries are wrapped in MenuWebPageView, which looks
 * up page titles through a static manager that InitAll supplies first. Picking a page goes through
 * the web page list dialog. Moving to a stored entry gives the image upload control FTP
 * constraints that name the uploaded file after the set and the entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Gemini.Core.BL.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using static LORLARIA.WA.N300.WebPageManager.BL.Dictionary;
using LORLARIA.WA.N311.MenuSet.BL;
using LORLARIA.WA.N311.MenuSet.BL.BO;
using Gemini.Core.WinForms.Base;
using System.Collections;
using LORLARIA.WA.N311.MenuSet.WinForms.MenuSet.Dialog;
using LORLARIA.FM.N000.Base.WinForms;
using Gemini.Core.WinForms.Interface;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
using LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control;

namespace LORLARIA.WA.N311.MenuSet.WinForms.MenuSet
{
    /// <summary>
    /// Editor for one menu set and its entries. The upper fields edit the set itself, and the grid
    /// with the tabs below edits its entries.
    /// </summary>
    public class UCMenuWebPageSetEdit : UserControl<Search>
    {
        private System.ComponentModel.IContainer components;
        private GTabControl gTabControl1;
        private XtraTabPage _tpTarget;
        private GTableLayoutPanel _tlpTarget;
        private GTextBox _txtTargetURL;
        private GLabel _lblTargetURL;
        private GTextBox _txtTargetWebPageBID;
        private GPictureBox gPictureBox3;
        private GLabel _lblTargetWebPageBID;
        private GButton _btnTargetWebPageBID;
        private GTableLayoutPanel _tlpDetails;
        private GTableLayoutPanel _tlpMain;
        private GDataGridView _dgvMenu;
        private GTabControl _tcDetails;
        private XtraTabPage _tpWWW;
        private XtraTabPage tabPage2;
        private GTableLayoutPanel _tlpPrzekierowanie;
        private GTextBox _txtURLZewn;
        private GLabel _lblURLZewn;
        private GTextBox _txtStronaWWW;
        private GPictureBox gPictureBox4;
        private GLabel _lblStronaWWW;
        private GButton _btnStronaWWW;
        private XtraTabPage _tpDetails;
        private GTableLayoutPanel _tlpSzczegoly;
        private GButton _btnWWW;
        private GLabel _lblChildID;
        private GTextBox _txtChildID;
        private GLabel _lblWebPage;
        private GLabel _lblValidDateStart;
        private GLabel _lblValidDateEnd;
        private GDateTimeBox _dtValidDateStart;
        private GDateTimeBox _dtValidDateEnd;
        private GTextBox _txtWWW;
        private GPanel _pnlFTP;
        private GLabel _lblID;
        private GLabel _lblName;
        private GTextBox _txtID;
        private GTextBox _txtName;
        private GTextBox _txtCapacity;
        private GLabel _lblCapacity;
        private GLabel _lblDescription;
        private GMemoEdit _txtDescription;
        private GPictureBox gPictureBox1;
        private GLabel _lblTitle;
        private GTextBox _txtTitle;

        /// <summary>
        /// Manager for the set itself, holding a single row. It is created in InitAll and stays
        /// null when InitAll returns early, which DoOnClose relies on.
        /// </summary>
        private GDataManager<MenuWebPageSet, Search> _dataGridBinder;
        /// <summary>
        /// Business object through which the set and its entries are restored, created, updated and
        /// removed.
        /// </summary>
        private BL.MenuSet _blRanking;
        /// <summary>
        /// Used to look up web pages by ID. InitAll also passes it to MenuWebPageView.Init.
        /// </summary>
        private Manager _blManager;
        /// <summary>
        /// Child manager for the entries. It fills _dgvMenu and the detail fields bound to the
        /// current row.
        /// </summary>
        private GDataManager<MenuWebPageView, Search> _dataGridBinderChild;
        /// <summary>
        /// Image upload control, created in InitAll and placed in _pnlFTP. Its FTP constraints
        /// follow the current entry.
        /// </summary>
        private UCMaterialyButtons _imageUCmaterialyButtons;
        /// <summary>
        /// Inner XML of the plugin's "ftp" config node, read once in InitAll and passed to each
        /// FtpContraintsImage.
        /// </summary>
        private string _ftpXmlConfig;
        /// <summary>
        /// The set being edited. InitAll obtains or creates it, OnLoadData shows it, and
        /// OnSaveChild and OnLoadDataChild use its ID and value to tie entries to it.
        /// </summary>
        private MenuWebPageSet _menuWebPageSet;

        public UCMenuWebPageSetEdit()
        {
            InitializeComponent();
        }

        #region MenuWebPageView
        /// <summary>
        /// Grid and binding row for one entry. It passes most properties straight through to
        /// Source, and adds display titles for the entry's page and for its target page.
        /// </summary>
        private class MenuWebPageView : BaseView<MenuWebPage, BL.MenuSet>
        {
            /// <summary>
            /// {0} is the page title and {1} is its ID.
            /// </summary>
            private const string PAGE_NAME = "{0} [{1}]";

            /// <summary>
            /// Static, so every view reads through the manager from the most recent Init call. Init
            /// must run before any title is read, or the lookup hits a null manager.
            /// </summary>
            private static Manager _blManager;
            /// <summary>
            /// Cached page title. Null or empty means it must be looked up on the next read.
            /// </summary>
            private string _webPageTitle;
            private string _targetWebPageTitle;

            /// <summary>
            /// Must be called before any view's title is read. InitAll calls it on every start, so
            /// the last control started decides which manager all views use.
            /// </summary>
            internal static void Init(Manager BLManager)
            {
                _blManager = BLManager;
            }

            public MenuWebPageView (MenuWebPage Source)
                :base(Source)
            {
                
            }

            /// <summary>
            /// Reading this for the first time looks the page up by ID and caches its title. A
            /// title set from outside is used as is. The result has the form "Title [ID]", for
            /// example "Home [42]".
            /// </summary>
            public String WebPageTitle
            {
                get
                {
                    if (Source.WebPageBID.HasValue)
                    {
                        if (String.IsNullOrEmpty(_webPageTitle))
                        {
                            var webPage = _blManager.WebPage.RestoreByID(Source.WebPageBID);
                            // A missing page gives an empty string and nothing is cached, so the
                            // next read looks the page up again.
                            if (webPage != null)
                                _webPageTitle = webPage.Title;
                            else
                                return String.Empty;
                        }
                        return String.Format(PAGE_NAME, _webPageTitle, Source.WebPageBID);
                    }
                    return string.Empty;
                }
                set
                {
                    _webPageTitle = value;
                }
            }

            /// <summary>
            /// Same lookup and caching as WebPageTitle, applied to the target page. For example, a
            /// target ID of 7 whose page is titled "Contact" reads as "Contact [7]".
            /// </summary>
            public String TargetWebPageTitle
            {
                get
                {
                    if (Source.TargetWebPageBID.HasValue)
                    {
                        if (String.IsNullOrEmpty(_targetWebPageTitle))
                        {
                            var webPage = _blManager.WebPage.RestoreByID(Source.TargetWebPageBID);
                            if (webPage != null)
                                _targetWebPageTitle = webPage.Title;
                            else
                                return String.Empty;
                        }
                        return String.Format(PAGE_NAME, _targetWebPageTitle, Source.TargetWebPageBID);
                    }
                    return string.Empty;
                }
                set
                {
                    _targetWebPageTitle = value;
                }
            }

            /// <summary>
            /// Changing the page clears the cached title, so the next read loads the title of the
            /// new page.
            /// </summary>
            public long? WebPageBID 
            { 
                get 
                { 
                    return Source.WebPageBID; 
                } 
                set 
                { 
                    Source.WebPageBID = value;
                    _webPageTitle = null;
                }
            }

            /// <summary>
            /// Like WebPageBID, a new value clears the cached target title. Setting null makes
            /// TargetWebPageTitle read as an empty string.
            /// </summary>
            public long? TargetWebPageBID
            {
                get
                {
                    return Source.TargetWebPageBID;
                }
                set
                {
                    Source.TargetWebPageBID = value;
                    _targetWebPageTitle = null;
                }
            }

            /// <summary>
            /// The remaining properties pass straight through to Source, so the bindings and grid
            /// columns edit the entry itself.
            /// </summary>
            public String TargetURL
            {
                get
                {
                    return Source.TargetURL;
                }
                set
                {
                    Source.TargetURL = value;
                }
            }

            public int? Weight
            {
                get
                {
                    return Source.Weight;
                }
                set
                {
                    Source.Weight = value;
                }
            }

            public long? MenuWebPageSetID
            {
                get
                {
                    return Source.MenuWebPageSetID;
                }
                set
                {
                    Source.MenuWebPageSetID = value;
                }
            }

            public DateTime? ValidDateStart
            {
                get
                {
                    return Source.ValidDateStart;
                }
                set
                {
                    Source.ValidDateStart = value;
                }
            }

            public DateTime? ValidDateEnd
            {
                get
                {
                    return Source.ValidDateEnd;
                }
                set
                {
                    Source.ValidDateEnd = value;
                }
            }
        }
        #endregion MenuWebPageView

        /// <summary>
        /// Disposes the designer container, which owns every control that was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. _tlpDetails fills the control, with the set's fields in its upper
        /// rows and _tlpMain in its last row. _tlpMain places the entry grid above _tcDetails,
        /// whose tabs hold the entry's ID, page, dates and image panel, and its redirect target
        /// fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gTabControl1 = new GTabControl(this.components);
            this._tpTarget = new XtraTabPage();
            this._tlpTarget = new GTableLayoutPanel(this.components);
            this._txtTargetURL = new GTextBox(this.components);
            this._lblTargetURL = new GLabel(this.components);
            this._txtTargetWebPageBID = new GTextBox(this.components);
            this.gPictureBox3 = new GPictureBox(this.components);
            this._lblTargetWebPageBID = new GLabel(this.components);
            this._btnTargetWebPageBID = new GButton(this.components);
            this._tlpDetails = new GTableLayoutPanel(this.components);
            this._tlpMain = new GTableLayoutPanel(this.components);
            this._dgvMenu = new GDataGridView(this.components);
            this._tcDetails = new GTabControl(this.components);
            this._tpDetails = new XtraTabPage();
            this._tlpSzczegoly = new GTableLayoutPanel(this.components);
            this._btnWWW = new GButton(this.components);
            this._lblChildID = new GLabel(this.components);
            this._txtChildID = new GTextBox(this.components);
            this._lblWebPage = new GLabel(this.components);
            this._txtWWW = new GTextBox(this.components);
            this._lblValidDateStart = new GLabel(this.components);
            this._dtValidDateStart = new GDateTimeBox(this.components);
            this._lblValidDateEnd = new GLabel(this.components);
            this._dtValidDateEnd = new GDateTimeBox(this.components);
            this._pnlFTP = new GPanel(this.components);
            this._tpWWW = new XtraTabPage();
            this.tabPage2 = new XtraTabPage();
            this._tlpPrzekierowanie = new GTableLayoutPanel(this.components);
            this._txtURLZewn = new GTextBox(this.components);
            this._lblURLZewn = new GLabel(this.components);
            this._txtStronaWWW = new GTextBox(this.components);
            this.gPictureBox4 = new GPictureBox(this.components);
            this._lblStronaWWW = new GLabel(this.components);
            this._btnStronaWWW = new GButton(this.components);
            this._lblID = new GLabel(this.components);
            this._lblName = new GLabel(this.components);
            this._txtID = new GTextBox(this.components);
            this._txtName = new GTextBox(this.components);
            this._txtCapacity = new GTextBox(this.components);
            this._lblCapacity = new GLabel(this.components);
            this._lblDescription = new GLabel(this.components);
            this._txtDescription = new GMemoEdit(this.components);
            this.gPictureBox1 = new GPictureBox(this.components);
            this._lblTitle = new GLabel(this.components);
            this._txtTitle = new GTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gTabControl1)).BeginInit();
            this.gTabControl1.SuspendLayout();
            this._tpTarget.SuspendLayout();
            this._tlpTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtTargetURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTargetWebPageBID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPictureBox3)).BeginInit();
            this._tlpDetails.SuspendLayout();
            this._tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tcDetails)).BeginInit();
            this._tcDetails.SuspendLayout();
            this._tpDetails.SuspendLayout();
            this._tlpSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtChildID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtWWW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlFTP)).BeginInit();
            this.tabPage2.SuspendLayout();
            this._tlpPrzekierowanie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtURLZewn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtStronaWWW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gTabControl1
            // 
            this.gTabControl1.Cursor = Cursors.Default;
            this.gTabControl1.Dock = DockStyle.Fill;
            this.gTabControl1.Location = new Point(3, 392);
            this.gTabControl1.Name = "gTabControl1";
            this.gTabControl1.SelectedTabPage = this._tpTarget;
            this.gTabControl1.Size = new Size(872, 224);
            this.gTabControl1.TabIndex = 2;
            this.gTabControl1.TabPages.AddRange(new XtraTabPage[] { this._tpTarget });
            // 
            // _tpTarget
            // 
            this._tpTarget.Controls.Add(this._tlpTarget);
            this._tpTarget.Name = "_tpTarget";
            this._tpTarget.Size = new Size(868, 202);
            this._tpTarget.Text = "Przekierowanie";
            // 
            // _tlpTarget
            // 
            this._tlpTarget.ColumnCount = 4;
            this._tlpTarget.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 177F));
            this._tlpTarget.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 141F));
            this._tlpTarget.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tlpTarget.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this._tlpTarget.Controls.Add(this._txtTargetURL, 2, 1);
            this._tlpTarget.Controls.Add(this._lblTargetURL, 1, 1);
            this._tlpTarget.Controls.Add(this._txtTargetWebPageBID, 2, 0);
            this._tlpTarget.Controls.Add(this.gPictureBox3, 0, 0);
            this._tlpTarget.Controls.Add(this._lblTargetWebPageBID, 1, 0);
            this._tlpTarget.Controls.Add(this._btnTargetWebPageBID, 3, 0);
            this._tlpTarget.Dock = DockStyle.Fill;
            this._tlpTarget.Location = new Point(0, 0);
            this._tlpTarget.Name = "_tlpTarget";
            this._tlpTarget.RowCount = 6;
            this._tlpTarget.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpTarget.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpTarget.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpTarget.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpTarget.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpTarget.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tlpTarget.Size = new Size(868, 202);
            this._tlpTarget.TabIndex = 5;
            // 
            // _txtTargetURL
            // 
            this._txtTargetURL.Dock = DockStyle.Fill;
            this._txtTargetURL.EditValue = "";
            this._txtTargetURL.Integer = null;
            this._txtTargetURL.Location = new Point(321, 37);
            this._txtTargetURL.Name = "_txtTargetURL";
            this._txtTargetURL.Properties.Appearance.BackColor = Color.White;
            this._txtTargetURL.Properties.Appearance.ForeColor = Color.Black;
            this._txtTargetURL.Properties.Appearance.Options.UseBackColor = true;
            this._txtTargetURL.Properties.Appearance.Options.UseFont = true;
            this._txtTargetURL.Properties.Appearance.Options.UseForeColor = true;
            this._txtTargetURL.Size = new Size(494, 20);
            this._txtTargetURL.TabIndex = 2;
            // 
            // _lblTargetURL
            // 
            this._lblTargetURL.Anchor = AnchorStyles.Right;
            this._lblTargetURL.Location = new Point(233, 44);
            this._lblTargetURL.Name = "_lblTargetURL";
            this._lblTargetURL.Size = new Size(82, 13);
            this._lblTargetURL.TabIndex = 17;
            this._lblTargetURL.Text = "URL zewnętrzny:";
            // 
            // _txtTargetWebPageBID
            // 
            this._txtTargetWebPageBID.Dock = DockStyle.Fill;
            this._txtTargetWebPageBID.EditValue = "";
            this._txtTargetWebPageBID.Integer = null;
            this._txtTargetWebPageBID.Location = new Point(321, 3);
            this._txtTargetWebPageBID.Name = "_txtTargetWebPageBID";
            this._txtTargetWebPageBID.Properties.Appearance.BackColor = Color.White;
            this._txtTargetWebPageBID.Properties.Appearance.ForeColor = Color.Black;
            this._txtTargetWebPageBID.Properties.Appearance.Options.UseBackColor = true;
            this._txtTargetWebPageBID.Properties.Appearance.Options.UseFont = true;
            this._txtTargetWebPageBID.Properties.Appearance.Options.UseForeColor = true;
            this._txtTargetWebPageBID.Properties.ReadOnly = true;
            this._txtTargetWebPageBID.Size = new Size(494, 20);
            this._txtTargetWebPageBID.TabIndex = 0;
            // 
            // gPictureBox3
            // 
            this.gPictureBox3.BackgroundImage = Resources.plus_128;
            this.gPictureBox3.BackgroundImageLayout = ImageLayout.Center;
            this.gPictureBox3.Dock = DockStyle.Fill;
            this.gPictureBox3.Location = new Point(3, 3);
            this.gPictureBox3.Name = "gPictureBox3";
            this._tlpTarget.SetRowSpan(this.gPictureBox3, 5);
            this.gPictureBox3.Size = new Size(171, 164);
            this.gPictureBox3.TabIndex = 15;
            this.gPictureBox3.TabStop = false;
            // 
            // _lblTargetWebPageBID
            // 
            this._lblTargetWebPageBID.Anchor = AnchorStyles.Right;
            this._lblTargetWebPageBID.Location = new Point(246, 10);
            this._lblTargetWebPageBID.Name = "_lblTargetWebPageBID";
            this._lblTargetWebPageBID.Size = new Size(69, 13);
            this._lblTargetWebPageBID.TabIndex = 2;
            this._lblTargetWebPageBID.Text = "Strona WWW:";
            // 
            // _btnTargetWebPageBID
            // 
            this._btnTargetWebPageBID.Anchor = AnchorStyles.None;
            this._btnTargetWebPageBID.Location = new Point(823, 6);
            this._btnTargetWebPageBID.Name = "_btnTargetWebPageBID";
            this._btnTargetWebPageBID.Size = new Size(39, 22);
            this._btnTargetWebPageBID.TabIndex = 1;
            this._btnTargetWebPageBID.Text = "...";
            // 
            // _tlpDetails
            // 
            this._tlpDetails.ColumnCount = 3;
            this._tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 191F));
            this._tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            this._tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tlpDetails.Controls.Add(this._tlpMain, 0, 6);
            this._tlpDetails.Controls.Add(this._lblID, 1, 0);
            this._tlpDetails.Controls.Add(this._lblName, 1, 1);
            this._tlpDetails.Controls.Add(this._txtID, 2, 0);
            this._tlpDetails.Controls.Add(this._txtName, 2, 1);
            this._tlpDetails.Controls.Add(this._txtCapacity, 2, 3);
            this._tlpDetails.Controls.Add(this._lblCapacity, 1, 3);
            this._tlpDetails.Controls.Add(this._lblDescription, 1, 4);
            this._tlpDetails.Controls.Add(this._txtDescription, 2, 4);
            this._tlpDetails.Controls.Add(this.gPictureBox1, 0, 0);
            this._tlpDetails.Controls.Add(this._lblTitle, 1, 2);
            this._tlpDetails.Controls.Add(this._txtTitle, 2, 2);
            this._tlpDetails.Dock = DockStyle.Fill;
            this._tlpDetails.Location = new Point(0, 0);
            this._tlpDetails.Name = "_tlpDetails";
            this._tlpDetails.RowCount = 6;
            this._tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this._tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this._tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this._tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this._tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this._tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tlpDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tlpDetails.Size = new Size(882, 666);
            this._tlpDetails.TabIndex = 2;
            // 
            // _tlpMain
            // 
            this._tlpMain.ColumnCount = 1;
            this._tlpDetails.SetColumnSpan(this._tlpMain, 3);
            this._tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tlpMain.Controls.Add(this._dgvMenu, 0, 0);
            this._tlpMain.Controls.Add(this._tcDetails, 0, 1);
            this._tlpMain.Dock = DockStyle.Fill;
            this._tlpMain.Location = new Point(3, 177);
            this._tlpMain.Name = "_tlpMain";
            this._tlpMain.RowCount = 2;
            this._tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 180F));
            this._tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this._tlpMain.Size = new Size(876, 486);
            this._tlpMain.TabIndex = 13;
            // 
            // _dgvMenu
            // 
            this._dgvMenu.Dock = DockStyle.Fill;
            this._dgvMenu.Location = new Point(0, 0);
            this._dgvMenu.Margin = new Padding(0);
            this._dgvMenu.Name = "_dgvMenu";
            this._dgvMenu.Size = new Size(876, 306);
            this._dgvMenu.TabIndex = 1;
            // 
            // _tcDetails
            // 
            this._tcDetails.Cursor = Cursors.Default;
            this._tcDetails.Dock = DockStyle.Fill;
            this._tcDetails.Location = new Point(3, 309);
            this._tcDetails.Name = "_tcDetails";
            this._tcDetails.SelectedTabPage = this._tpDetails;
            this._tcDetails.Size = new Size(870, 174);
            this._tcDetails.TabIndex = 2;
            this._tcDetails.TabPages.AddRange(new XtraTabPage[] { this._tpDetails, this._tpWWW, this.tabPage2 });
            // 
            // _tpDetails
            // 
            this._tpDetails.Controls.Add(this._tlpSzczegoly);
            this._tpDetails.Name = "_tpDetails";
            this._tpDetails.Size = new Size(864, 148);
            this._tpDetails.Text = "Szczegóły";
            // 
            // _tlpSzczegoly
            // 
            this._tlpSzczegoly.ColumnCount = 5;
            this._tlpSzczegoly.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this._tlpSzczegoly.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tlpSzczegoly.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this._tlpSzczegoly.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._tlpSzczegoly.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this._tlpSzczegoly.Controls.Add(this._btnWWW, 4, 1);
            this._tlpSzczegoly.Controls.Add(this._lblChildID, 0, 0);
            this._tlpSzczegoly.Controls.Add(this._txtChildID, 1, 0);
            this._tlpSzczegoly.Controls.Add(this._lblWebPage, 0, 1);
            this._tlpSzczegoly.Controls.Add(this._txtWWW, 1, 1);
            this._tlpSzczegoly.Controls.Add(this._lblValidDateStart, 0, 2);
            this._tlpSzczegoly.Controls.Add(this._dtValidDateStart, 1, 2);
            this._tlpSzczegoly.Controls.Add(this._lblValidDateEnd, 2, 2);
            this._tlpSzczegoly.Controls.Add(this._dtValidDateEnd, 3, 2);
            this._tlpSzczegoly.Controls.Add(this._pnlFTP, 1, 3);
            this._tlpSzczegoly.Dock = DockStyle.Fill;
            this._tlpSzczegoly.Location = new Point(0, 0);
            this._tlpSzczegoly.Name = "_tlpSzczegoly";
            this._tlpSzczegoly.RowCount = 4;
            this._tlpSzczegoly.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this._tlpSzczegoly.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this._tlpSzczegoly.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this._tlpSzczegoly.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tlpSzczegoly.Size = new Size(864, 148);
            this._tlpSzczegoly.TabIndex = 4;
            // 
            // _btnWWW
            // 
            this._btnWWW.Anchor = AnchorStyles.None;
            this._btnWWW.Location = new Point(819, 37);
            this._btnWWW.Name = "_btnWWW";
            this._btnWWW.Size = new Size(39, 22);
            this._btnWWW.TabIndex = 3;
            this._btnWWW.Text = "...";
            // 
            // _lblChildID
            // 
            this._lblChildID.Anchor = AnchorStyles.Right;
            this._lblChildID.Location = new Point(142, 9);
            this._lblChildID.Name = "_lblChildID";
            this._lblChildID.Size = new Size(15, 13);
            this._lblChildID.TabIndex = 0;
            this._lblChildID.Text = "ID:";
            // 
            // _txtChildID
            // 
            this._txtChildID.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._txtChildID.EditValue = "";
            this._txtChildID.Integer = null;
            this._txtChildID.Location = new Point(163, 6);
            this._txtChildID.MinimumSize = new Size(2, 2);
            this._txtChildID.Name = "_txtChildID";
            this._txtChildID.Properties.Appearance.BackColor = Color.White;
            this._txtChildID.Properties.Appearance.ForeColor = Color.Black;
            this._txtChildID.Properties.Appearance.Options.UseBackColor = true;
            this._txtChildID.Properties.Appearance.Options.UseFont = true;
            this._txtChildID.Properties.Appearance.Options.UseForeColor = true;
            this._txtChildID.Properties.ReadOnly = true;
            this._txtChildID.Size = new Size(241, 20);
            this._txtChildID.TabIndex = 0;
            // 
            // _lblWebPage
            // 
            this._lblWebPage.Anchor = AnchorStyles.Right;
            this._lblWebPage.Location = new Point(88, 41);
            this._lblWebPage.Name = "_lblWebPage";
            this._lblWebPage.Size = new Size(69, 13);
            this._lblWebPage.TabIndex = 2;
            this._lblWebPage.Text = "Strona WWW:";
            // 
            // _txtWWW
            // 
            this._txtWWW.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._tlpSzczegoly.SetColumnSpan(this._txtWWW, 3);
            this._txtWWW.EditValue = "";
            this._txtWWW.Integer = null;
            this._txtWWW.Location = new Point(163, 38);
            this._txtWWW.Name = "_txtWWW";
            this._txtWWW.Properties.Appearance.BackColor = Color.White;
            this._txtWWW.Properties.Appearance.ForeColor = Color.Black;
            this._txtWWW.Properties.Appearance.Options.UseBackColor = true;
            this._txtWWW.Properties.Appearance.Options.UseFont = true;
            this._txtWWW.Properties.Appearance.Options.UseForeColor = true;
            this._txtWWW.Properties.ReadOnly = true;
            this._txtWWW.Size = new Size(648, 20);
            this._txtWWW.TabIndex = 2;
            // 
            // _lblValidDateStart
            // 
            this._lblValidDateStart.Anchor = AnchorStyles.Right;
            this._lblValidDateStart.Location = new Point(69, 73);
            this._lblValidDateStart.Name = "_lblValidDateStart";
            this._lblValidDateStart.Size = new Size(88, 13);
            this._lblValidDateStart.TabIndex = 7;
            this._lblValidDateStart.Text = "Data ważności od:";
            // 
            // _dtValidDateStart
            // 
            this._dtValidDateStart.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._dtValidDateStart.Location = new Point(163, 69);
            this._dtValidDateStart.Name = "_dtValidDateStart";
            this._dtValidDateStart.Size = new Size(241, 21);
            this._dtValidDateStart.TabIndex = 4;
            this._dtValidDateStart.Value = new DateTime(2010, 12, 6, 15, 5, 22, 671);
            // 
            // _lblValidDateEnd
            // 
            this._lblValidDateEnd.Anchor = AnchorStyles.Right;
            this._lblValidDateEnd.Location = new Point(476, 73);
            this._lblValidDateEnd.Name = "_lblValidDateEnd";
            this._lblValidDateEnd.Size = new Size(88, 13);
            this._lblValidDateEnd.TabIndex = 8;
            this._lblValidDateEnd.Text = "Data ważności do:";
            // 
            // _dtValidDateEnd
            // 
            this._dtValidDateEnd.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._dtValidDateEnd.Location = new Point(570, 69);
            this._dtValidDateEnd.MinimumSize = new Size(200, 4);
            this._dtValidDateEnd.Name = "_dtValidDateEnd";
            this._dtValidDateEnd.Size = new Size(241, 21);
            this._dtValidDateEnd.TabIndex = 5;
            this._dtValidDateEnd.Value = new DateTime(2010, 12, 6, 15, 5, 26, 984);
            // 
            // _pnlFTP
            // 
            this._pnlFTP.Appearance.Options.UseBackColor = true;
            this._tlpSzczegoly.SetColumnSpan(this._pnlFTP, 3);
            this._pnlFTP.Dock = DockStyle.Fill;
            this._pnlFTP.Location = new Point(163, 99);
            this._pnlFTP.Name = "_pnlFTP";
            this._pnlFTP.Size = new Size(648, 46);
            this._pnlFTP.TabIndex = 19;
            // 
            // _tpWWW
            // 
            this._tpWWW.Name = "_tpWWW";
            this._tpWWW.Size = new Size(864, 148);
            this._tpWWW.Text = "Strona WWW";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._tlpPrzekierowanie);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(864, 148);
            this.tabPage2.Text = "Przekierowanie";
            // 
            // _tlpPrzekierowanie
            // 
            this._tlpPrzekierowanie.ColumnCount = 4;
            this._tlpPrzekierowanie.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 177F));
            this._tlpPrzekierowanie.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 141F));
            this._tlpPrzekierowanie.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tlpPrzekierowanie.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this._tlpPrzekierowanie.Controls.Add(this._txtURLZewn, 2, 1);
            this._tlpPrzekierowanie.Controls.Add(this._lblURLZewn, 1, 1);
            this._tlpPrzekierowanie.Controls.Add(this._txtStronaWWW, 2, 0);
            this._tlpPrzekierowanie.Controls.Add(this.gPictureBox4, 0, 0);
            this._tlpPrzekierowanie.Controls.Add(this._lblStronaWWW, 1, 0);
            this._tlpPrzekierowanie.Controls.Add(this._btnStronaWWW, 3, 0);
            this._tlpPrzekierowanie.Dock = DockStyle.Fill;
            this._tlpPrzekierowanie.Location = new Point(0, 0);
            this._tlpPrzekierowanie.Name = "_tlpPrzekierowanie";
            this._tlpPrzekierowanie.RowCount = 6;
            this._tlpPrzekierowanie.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpPrzekierowanie.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpPrzekierowanie.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpPrzekierowanie.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpPrzekierowanie.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this._tlpPrzekierowanie.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tlpPrzekierowanie.Size = new Size(864, 148);
            this._tlpPrzekierowanie.TabIndex = 5;
            // 
            // _txtURLZewn
            // 
            this._txtURLZewn.Dock = DockStyle.Fill;
            this._txtURLZewn.EditValue = "";
            this._txtURLZewn.Integer = null;
            this._txtURLZewn.Location = new Point(321, 37);
            this._txtURLZewn.Name = "_txtURLZewn";
            this._txtURLZewn.Properties.Appearance.BackColor = Color.White;
            this._txtURLZewn.Properties.Appearance.ForeColor = Color.Black;
            this._txtURLZewn.Properties.Appearance.Options.UseBackColor = true;
            this._txtURLZewn.Properties.Appearance.Options.UseFont = true;
            this._txtURLZewn.Properties.Appearance.Options.UseForeColor = true;
            this._txtURLZewn.Size = new Size(490, 20);
            this._txtURLZewn.TabIndex = 2;
            // 
            // _lblURLZewn
            // 
            this._lblURLZewn.Anchor = AnchorStyles.Right;
            this._lblURLZewn.Location = new Point(233, 44);
            this._lblURLZewn.Name = "_lblURLZewn";
            this._lblURLZewn.Size = new Size(82, 13);
            this._lblURLZewn.TabIndex = 17;
            this._lblURLZewn.Text = "URL zewnętrzny:";
            // 
            // _txtStronaWWW
            // 
            this._txtStronaWWW.Dock = DockStyle.Fill;
            this._txtStronaWWW.EditValue = "";
            this._txtStronaWWW.Integer = null;
            this._txtStronaWWW.Location = new Point(321, 3);
            this._txtStronaWWW.Name = "_txtStronaWWW";
            this._txtStronaWWW.Properties.Appearance.BackColor = Color.White;
            this._txtStronaWWW.Properties.Appearance.ForeColor = Color.Black;
            this._txtStronaWWW.Properties.Appearance.Options.UseBackColor = true;
            this._txtStronaWWW.Properties.Appearance.Options.UseFont = true;
            this._txtStronaWWW.Properties.Appearance.Options.UseForeColor = true;
            this._txtStronaWWW.Properties.ReadOnly = true;
            this._txtStronaWWW.Size = new Size(490, 20);
            this._txtStronaWWW.TabIndex = 0;
            // 
            // gPictureBox4
            // 
            this.gPictureBox4.BackgroundImage = Resources.plus_128;
            this.gPictureBox4.BackgroundImageLayout = ImageLayout.Center;
            this.gPictureBox4.Dock = DockStyle.Fill;
            this.gPictureBox4.Location = new Point(3, 3);
            this.gPictureBox4.Name = "gPictureBox4";
            this._tlpPrzekierowanie.SetRowSpan(this.gPictureBox4, 5);
            this.gPictureBox4.Size = new Size(171, 164);
            this.gPictureBox4.TabIndex = 15;
            this.gPictureBox4.TabStop = false;
            // 
            // _lblStronaWWW
            // 
            this._lblStronaWWW.Anchor = AnchorStyles.Right;
            this._lblStronaWWW.Location = new Point(246, 10);
            this._lblStronaWWW.Name = "_lblStronaWWW";
            this._lblStronaWWW.Size = new Size(69, 13);
            this._lblStronaWWW.TabIndex = 2;
            this._lblStronaWWW.Text = "Strona WWW:";
            // 
            // _btnStronaWWW
            // 
            this._btnStronaWWW.Anchor = AnchorStyles.None;
            this._btnStronaWWW.Location = new Point(819, 6);
            this._btnStronaWWW.Name = "_btnStronaWWW";
            this._btnStronaWWW.Size = new Size(39, 22);
            this._btnStronaWWW.TabIndex = 1;
            this._btnStronaWWW.Text = "...";
            // 
            // _lblID
            // 
            this._lblID.Anchor = AnchorStyles.Right;
            this._lblID.Location = new Point(268, 8);
            this._lblID.Name = "_lblID";
            this._lblID.Size = new Size(15, 13);
            this._lblID.TabIndex = 0;
            this._lblID.Text = "ID:";
            // 
            // _lblName
            // 
            this._lblName.Anchor = AnchorStyles.Right;
            this._lblName.Location = new Point(247, 38);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new Size(36, 13);
            this._lblName.TabIndex = 1;
            this._lblName.Text = "Nazwa:";
            // 
            // _txtID
            // 
            this._txtID.Anchor = AnchorStyles.Left;
            this._txtID.EditValue = "";
            this._txtID.Integer = null;
            this._txtID.Location = new Point(289, 5);
            this._txtID.MinimumSize = new Size(150, 2);
            this._txtID.Name = "_txtID";
            this._txtID.Properties.Appearance.BackColor = Color.White;
            this._txtID.Properties.Appearance.ForeColor = Color.Black;
            this._txtID.Properties.Appearance.Options.UseBackColor = true;
            this._txtID.Properties.Appearance.Options.UseFont = true;
            this._txtID.Properties.Appearance.Options.UseForeColor = true;
            this._txtID.Properties.ReadOnly = true;
            this._txtID.Size = new Size(154, 20);
            this._txtID.TabIndex = 0;
            // 
            // _txtName
            // 
            this._txtName.Dock = DockStyle.Fill;
            this._txtName.EditValue = "";
            this._txtName.Integer = null;
            this._txtName.Location = new Point(289, 33);
            this._txtName.Name = "_txtName";
            this._txtName.Properties.Appearance.BackColor = Color.White;
            this._txtName.Properties.Appearance.ForeColor = Color.Black;
            this._txtName.Properties.Appearance.Options.UseBackColor = true;
            this._txtName.Properties.Appearance.Options.UseFont = true;
            this._txtName.Properties.Appearance.Options.UseForeColor = true;
            this._txtName.Size = new Size(590, 20);
            this._txtName.TabIndex = 1;
            // 
            // _txtCapacity
            // 
            this._txtCapacity.Anchor = AnchorStyles.Left;
            this._txtCapacity.EditValue = "";
            this._txtCapacity.Integer = null;
            this._txtCapacity.Location = new Point(289, 95);
            this._txtCapacity.MinimumSize = new Size(150, 2);
            this._txtCapacity.Name = "_txtCapacity";
            this._txtCapacity.Properties.Appearance.BackColor = Color.White;
            this._txtCapacity.Properties.Appearance.ForeColor = Color.Black;
            this._txtCapacity.Properties.Appearance.Options.UseBackColor = true;
            this._txtCapacity.Properties.Appearance.Options.UseFont = true;
            this._txtCapacity.Properties.Appearance.Options.UseForeColor = true;
            this._txtCapacity.Size = new Size(154, 20);
            this._txtCapacity.TabIndex = 3;
            // 
            // _lblCapacity
            // 
            this._lblCapacity.Anchor = AnchorStyles.Right;
            this._lblCapacity.Location = new Point(228, 98);
            this._lblCapacity.Name = "_lblCapacity";
            this._lblCapacity.Size = new Size(55, 13);
            this._lblCapacity.TabIndex = 2;
            this._lblCapacity.Text = "Pojemność:";
            // 
            // _lblDescription
            // 
            this._lblDescription.Anchor = AnchorStyles.Right;
            this._lblDescription.Location = new Point(258, 128);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.Size = new Size(25, 13);
            this._lblDescription.TabIndex = 6;
            this._lblDescription.Text = "Opis:";
            // 
            // _txtDescription
            // 
            this._txtDescription.Dock = DockStyle.Fill;
            this._txtDescription.Location = new Point(289, 123);
            this._txtDescription.Name = "_txtDescription";
            this._txtDescription.Properties.Appearance.BackColor = Color.White;
            this._txtDescription.Properties.Appearance.ForeColor = Color.Black;
            this._txtDescription.Properties.Appearance.Options.UseBackColor = true;
            this._txtDescription.Properties.Appearance.Options.UseFont = true;
            this._txtDescription.Properties.Appearance.Options.UseForeColor = true;
            this._tlpDetails.SetRowSpan(this._txtDescription, 2);
            this._txtDescription.Size = new Size(590, 48);
            this._txtDescription.TabIndex = 4;
            // 
            // gPictureBox1
            // 
            this.gPictureBox1.BackgroundImage = Resources.plus_128;
            this.gPictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.gPictureBox1.Dock = DockStyle.Top;
            this.gPictureBox1.Location = new Point(3, 3);
            this.gPictureBox1.Name = "gPictureBox1";
            this._tlpDetails.SetRowSpan(this.gPictureBox1, 5);
            this.gPictureBox1.Size = new Size(185, 144);
            this.gPictureBox1.TabIndex = 9;
            this.gPictureBox1.TabStop = false;
            // 
            // _lblTitle
            // 
            this._lblTitle.Anchor = AnchorStyles.Right;
            this._lblTitle.Location = new Point(254, 68);
            this._lblTitle.Name = "_lblTitle";
            this._lblTitle.Size = new Size(29, 13);
            this._lblTitle.TabIndex = 10;
            this._lblTitle.Text = "Tytuł:";
            // 
            // _txtTitle
            // 
            this._txtTitle.Dock = DockStyle.Fill;
            this._txtTitle.EditValue = "";
            this._txtTitle.Integer = null;
            this._txtTitle.Location = new Point(289, 63);
            this._txtTitle.Name = "_txtTitle";
            this._txtTitle.Properties.Appearance.BackColor = Color.White;
            this._txtTitle.Properties.Appearance.ForeColor = Color.Black;
            this._txtTitle.Properties.Appearance.Options.UseBackColor = true;
            this._txtTitle.Properties.Appearance.Options.UseFont = true;
            this._txtTitle.Properties.Appearance.Options.UseForeColor = true;
            this._txtTitle.Size = new Size(590, 20);
            this._txtTitle.TabIndex = 2;
            // 
            // UCMenuWebPageSetEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._tlpDetails);
            this.Name = "UCMenuWebPageSetEdit";
            this.Size = new Size(882, 666);
            ((System.ComponentModel.ISupportInitialize)(this.gTabControl1)).EndInit();
            this.gTabControl1.ResumeLayout(false);
            this._tpTarget.ResumeLayout(false);
            this._tlpTarget.ResumeLayout(false);
            this._tlpTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtTargetURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTargetWebPageBID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPictureBox3)).EndInit();
            this._tlpDetails.ResumeLayout(false);
            this._tlpDetails.PerformLayout();
            this._tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dgvMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tcDetails)).EndInit();
            this._tcDetails.ResumeLayout(false);
            this._tpDetails.ResumeLayout(false);
            this._tlpSzczegoly.ResumeLayout(false);
            this._tlpSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtChildID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtWWW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlFTP)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this._tlpPrzekierowanie.ResumeLayout(false);
            this._tlpPrzekierowanie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtURLZewn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtStronaWWW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTitle.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Undoes the event subscriptions and bindings that InitAll made, so the managers stop
        /// calling into this control after it closes.
        /// </summary>
        protected override void DoOnClose()
        {
            base.DoOnClose();

            // InitAll returns before creating the binders when there is no Param or no set was
            // obtained. Both binders are created together, so checking one covers the other.
            if (_dataGridBinder != null)
            {
                _dataGridBinder.OnLoadData -= OnLoadData;
                _dataGridBinder.OnSave -= OnSave;
                _dataGridBinder.Bindings.Clear();

                _dataGridBinderChild.OnLoadData -= OnLoadDataChild;
                _dataGridBinderChild.OnCreate -= OnCreateChild;
                _dataGridBinderChild.OnDelete -= OnDeleteChild;
                _dataGridBinderChild.OnSave -= OnSaveChild;
                _dataGridBinderChild.OnScroll -= OnScrollChild;

                _btnWWW.Click -= _btnWWW_Click;
                _txtWWW.DoubleClick -= _btnWWW_Click;
                _txtTargetWebPageBID.DoubleClick -= _btnWWW_Click;
                _btnStronaWWW.Click -= _btnWWW_Click;
                _txtStronaWWW.DoubleClick -= _btnWWW_Click;
                _dataGridBinderChild.Bindings.Clear();
            }
        }

        /// <summary>
        /// The base start runs first, so Param, Environment and Plugin are available to InitAll.
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();
            InitAll();
        }

        /// <summary>
        /// Gets the set, then wires the managers, bindings, handlers and image control, then loads
        /// data. The order matters: the managers must be bound before LoadData, and
        /// MenuWebPageView.Init must run before any title is read.
        /// </summary>
        private void InitAll()
        {
            // Both business objects are created before the Param check, so they exist even when
            // InitAll returns early.
            _blRanking = new BL.MenuSet(Environment);
            _blManager = new Manager(Environment);
            MenuWebPageView.Init(_blManager);

            if (Param != null)
            {
                // An object passed in takes precedence. The ID is only used to restore the set
                // when no set object was passed.
                if (Param.Object != null)
                    _menuWebPageSet = Param.Object as MenuWebPageSet;
                if(_menuWebPageSet == null)
                    if (Param.ObjectID != null)
                        _menuWebPageSet = _blRanking.MenuWebPageSetRestore(Param.ObjectID);
            }
            else
                return;

            // With no existing set, the user is asked for a name, title and capacity, and the new
            // set is stored at once.
            if (_menuWebPageSet == null)
            {
                // The dialog collects the name, title and capacity for a new set.
                var newmenu = Gemini.Core.WinForms.Base.Form.Create<FNewMenuSet>(Plugin, Environment);
                if (newmenu.ShowDialog() == DialogResult.OK)
                {
                    // An exception here is caught and dropped. Whether showing is then cancelled
                    // depends only on whether MenuWebPageSetNew had already assigned
                    // _menuWebPageSet.
                    try
                    {
                        _menuWebPageSet = _blRanking.MenuWebPageSetNew();
                        _menuWebPageSet.Name = newmenu.Nazwa;
                        _menuWebPageSet.Title = newmenu.Tytul;
                        _menuWebPageSet.Capacity = newmenu.Pojemnosc;

                        // If the store refuses the new set, the screen is not shown at all.
                        if (!_blRanking.MenuWebPageSetCreate(_menuWebPageSet))
                        {
                            Param.CancelShow = true;
                            return;
                        }
                    }
                    catch { }
                }

                // Reached with a null set when the dialog was not confirmed, so showing is
                // cancelled.
                if (_menuWebPageSet == null)
                {
                    Param.CancelShow = true;
                    return;
                }
            }

            // From here on _menuWebPageSet is not null, because every path that could leave it
            // null has returned.
            Param.ClientID = _blRanking.ClientID;
            // The set is handed back through Param so the caller receives the loaded or newly
            // created object.
            Param.Object = _menuWebPageSet;
            Param.ObjectTitle = _menuWebPageSet.Title;

            // DataGridManager
            _dataGridBinder = new GDataManager<MenuWebPageSet, Search>(null);
            // Its rows come from OnLoadData, and its saves go to OnSave.
            _dataGridBinder.OnLoadData += OnLoadData;
            _dataGridBinder.OnSave += OnSave;
            // In manual mode, changes are kept until an explicit save.
            _dataGridBinder.SaveMode = GDataManagerSaveMode.Manual;
            // Each binding ties an editor to a property name of the set, and gives the label of
            // that field.
            _dataGridBinder.Bindings.Add(_txtName, "Name", _lblName);
            _dataGridBinder.Bindings.Add(_txtTitle, "Title", _lblTitle);
            _dataGridBinder.Bindings.Add(_txtCapacity, "Capacity", _lblCapacity);
            _dataGridBinder.Bindings.Add(_txtDescription, "Description", _lblDescription);
            _dataGridBinder.Bindings.Add(_txtID, "ID", _lblID);
            // Only editing is allowed, so the set cannot be added or deleted from this manager.
            _dataGridBinder.AllowedActions = ControlActionType.Edit;
            
            // CHILD
            _dataGridBinderChild = new GDataManager<MenuWebPageView, Search>("Pozycje", _dgvMenu);
            // The column names are property names of MenuWebPageView. The WebPageTitle column
            // makes each shown row look up its page the first time it is read.
            _dataGridBinderChild.InitColumns(new string[] { "ID", "WebPageTitle", "ValidDateStart", "ValidDateEnd" });
            _dataGridBinderChild.OnLoadData += OnLoadDataChild;
            _dataGridBinderChild.OnCreate += OnCreateChild;
            _dataGridBinderChild.OnDelete += OnDeleteChild;
            _dataGridBinderChild.OnSave += OnSaveChild;
            _dataGridBinderChild.OnScroll += OnScrollChild;
            _dataGridBinderChild.SaveMode = GDataManagerSaveMode.Manual;
            // Linking the entries as a child of the set lets a save of the set reach the entries
            // through OnSave.
            _dataGridBinder.SetChild(_dataGridBinderChild);
            // Entries can be edited and browsed. Whether rows can be added or deleted here depends
            // on these flags in the library, while OnCreateChild and OnDeleteChild handle those
            // actions when they run.
            _dataGridBinderChild.AllowedActions = ControlActionType.Edit | ControlActionType.Browse;

            // Five sources share one handler, which uses the sender to choose which page to
            // replace. DoOnClose removes the same five.
            _btnWWW.Click += _btnWWW_Click;
            _txtWWW.DoubleClick += _btnWWW_Click;
            _txtTargetWebPageBID.DoubleClick += _btnWWW_Click;
            _btnStronaWWW.Click += _btnWWW_Click;
            _txtStronaWWW.DoubleClick += _btnWWW_Click;
            // Cleared so that the fixed dates from the designer never appear before an entry is
            // loaded.
            _dtValidDateStart.Value = null;
            _dtValidDateEnd.Value = null;

            //FTP - plik grafiki
            _ftpXmlConfig = Plugin.ExtededConfig.SelectSingleNode("ftp").InnerXml;
            // No FTP constraints are set here. They are first assigned in OnScrollChild when an
            // entry becomes current.
            _imageUCmaterialyButtons = new UCMaterialyButtons();
            _imageUCmaterialyButtons.Plugin = Plugin;
            _imageUCmaterialyButtons.Dock = DockStyle.Top;
            _imageUCmaterialyButtons.OpenFileDialogFilter = Environment.Translator[TranslationNamespace, LORLARIA.CM.NORRELIO.FTPClient.BL.Dictionary.Strings.FTPUploadFilter];
            _imageUCmaterialyButtons.LabelText = Environment.Translator[TranslationNamespace, Dictionary.Strings.MenuImage_Image];
            _pnlFTP.Controls.Add(_imageUCmaterialyButtons);


            // The detail fields follow the current row of the entry grid. _txtWWW and
            // _txtStronaWWW are read-only and show the formatted titles.
            _dataGridBinderChild.Bindings.Add(_txtWWW, "WebPageTitle", _lblWebPage);
            _dataGridBinderChild.Bindings.Add(_dtValidDateStart, "ValidDateStart", _lblValidDateStart);
            _dataGridBinderChild.Bindings.Add(_dtValidDateEnd, "ValidDateEnd", _lblValidDateEnd);
            _dataGridBinderChild.Bindings.Add(_txtStronaWWW, "TargetWebPageTitle", _lblStronaWWW);
            _dataGridBinderChild.Bindings.Add(_txtURLZewn, "TargetURL", _lblURLZewn);
            _dataGridBinderChild.Bindings.Add(_txtChildID, "ID", _lblChildID);
            
            // The set loads before its entries, and the image buttons refresh only after both are
            // loaded.
            _dataGridBinder.LoadData();
            _dataGridBinderChild.LoadData();
            _imageUCmaterialyButtons.RefreshState();
            // The caption includes the set's ID, which is null for a set that was never stored.
            CaptionTitle = String.Format(Environment.Translator[Plugin.Name, Dictionary.Strings.CaptionTitle], _menuWebPageSet.ID);
            // Registers the set's manager as the main data manager of the base control.
            SetMainDataManager(_dataGridBinder);

        }

        /// <summary>
        /// Called when the set is saved. The set goes to the store first, and its entries follow.
        /// </summary>
        private void OnSave(GDataManagerArgs<MenuWebPageSet> Args)
        {
            // A set without an ID has not been stored yet, so it is created. Otherwise it is
            // updated.
            if(Args.Object.ID == null)
                _blRanking.MenuWebPageSetCreate(Args.Object);
            else
                _blRanking.MenuWebPageSetUpdate(Args.Object);

            // Every save of the set also saves the pending entry changes.
            _dataGridBinderChild.Save(null);
        }

        /// <summary>
        /// Always a one-item list holding the set from InitAll, so the manager never reloads the
        /// set from the store.
        /// </summary>
        private IList<MenuWebPageSet> OnLoadData(GDataManagerArgs Args)
        {
            return new List<MenuWebPageSet>() { _menuWebPageSet };
        }

        /// <summary>
        /// Returns the manager's current row, which can differ from _menuWebPageSet only if the
        /// manager holds another object.
        /// </summary>
        public override void DialogResultOK()
        {
            // Returns the bound set, with its edits, to the caller.
            Param.Object = _dataGridBinder.Current;
        }

        /// <summary>
        /// The set's actions, then the entries' own under their group.
        /// </summary>
        protected override void DoCreateToolbarActions()
        {
            base.DoCreateToolbarActions();
            ControlActionDefineGroups(_dataGridBinderChild);
        }

        /// <summary>
        /// Runs when the current entry changes. A null Object means there is no current row, and
        /// the image control is then left as it was.
        /// </summary>
        private void OnScrollChild(GDataManagerArgs<MenuWebPageView> Args)
        {
            if (Args.Object == null)
                return;

             // FTP - zmiana na nowy config
            if (Args.Object.Source.ID != null)
                _imageUCmaterialyButtons.FtpContraints = new FtpContraintsImage(Args.Object.Source, _ftpXmlConfig);
            else
                _imageUCmaterialyButtons.FtpContraints = null;
            // Constraints are given only to entries that have an ID, because the destination file
            // name includes that ID. Unsaved entries get null.
            _imageUCmaterialyButtons.RefreshState();

            
            var webPages = new List<WebPage>();

            if (Args.Object.Source != null)
                if (Args.Object.Source.WebPageBID != null)
                    webPages.Add(_blManager.WebPage.RestoreByID(Args.Object.Source.WebPageBID));
        }

        /// <summary>
        /// Stores one entry. It is called for each pending entry change, including when OnSave
        /// saves the set.
        /// </summary>
        private void OnSaveChild(GDataManagerArgs<MenuWebPageView> Args)
        {
            // An entry must point to a web page. Without one, nothing is stored and the field is
            // marked as required.
            if (Args.Object.WebPageBID == null)
            {
                _txtWWW.SetBackgroundRequired();
                return;
            }

            // Ties the entry to the set being edited before it is stored.
            Args.Object.MenuWebPageSetID = _menuWebPageSet.ID;
            // A null ID means the entry is new.
            if (Args.Object.ID == null)
                _blRanking.MenuWebPageCreate(Args.Object.Source);
            else
                _blRanking.MenuWebPageUpdate(Args.Object.Source);
            
            // Refreshes the image control for the saved entry. If storing gave the entry an ID, it
            // now gets FTP constraints.
            OnScrollChild(Args);

            var webPages = new List<WebPage>();

            if (Args.Object.Source != null)
                if (Args.Object.Source.WebPageBID != null)
                    webPages.Add(_blManager.WebPage.RestoreByID(Args.Object.Source.WebPageBID));
        }

        /// <summary>
        /// If the user answers no, Args.Success is left unchanged.
        /// </summary>
        private void OnDeleteChild(GDataManagerDeleteArgs<MenuWebPageView> Args)
        {
            if (MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                // An entry that was never stored has nothing to remove in the store, so only the
                // row goes. All of this happens only after the user confirms.
                if (Args.Object.ID != null)
                {
                    Args.Success = _blRanking.MenuWebPageRemove(Args.Object.Source);
                }
                else
                    Args.Success = true;
            }
        }

        /// <summary>
        /// A new row wraps a fresh entry from the business object. Its set ID is assigned only when
        /// it is saved.
        /// </summary>
        private MenuWebPageView OnCreateChild(GDataManagerArgs Args)
        {
            return new MenuWebPageView(_blRanking.MenuWebPageNew());
        }      

        /// <summary>
        /// Rebuilds the view list from the store on each load, so cached titles start empty each
        /// time.
        /// </summary>
        private IList<MenuWebPageView> OnLoadDataChild(GDataManagerArgs Args)
        {
            List<MenuWebPageView> listMenu = new List<MenuWebPageView>();

            // Only entries belonging to the edited set are loaded, each wrapped in a view that
            // supplies the page titles.
            var set = _blRanking.MenuWebPageRestoreDirect(_menuWebPageSet);

            foreach(var mWPS in set)
            {
                listMenu.Add(new MenuWebPageView(mWPS));
            }


            return listMenu;
        }

        /// <summary>
        /// Does nothing unless both the set and an entry are current. The page list opens in dialog
        /// mode with a fresh Param, and the chosen page is read back from that Param.
        /// </summary>
        private void _btnWWW_Click(object sender, EventArgs e)
        {
            if (_dataGridBinder.Current != null && _dataGridBinderChild.Current != null)
            {
                // A new Param each time, so a selection from an earlier call cannot carry over.
                LORLARIA.FM.N000.Base.WinForms.Classes.Param param = new LORLARIA.FM.N000.Base.WinForms.Classes.Param(ShowMode.Dialog);
                Environment.WindowsHandler.Show(
                    "LORLARIA.WA.300.WebPageManager.WinForms", 
                    new Gemini.Core.WinForms.Base.AccessDescription(Objects.UI.WebPageList), 
                    param
                    );

                // Nothing changes when the page list closes without a selection. The sender
                // decides whether the entry's own page or its target page is replaced.
                if(param.Object != null)
                    if (sender == _btnWWW || sender == _txtWWW)
                    {
                        // The ID must be set before the title, because setting the ID clears the
                        // cached title. In the other order, the title just picked would be lost
                        // and looked up again.
                        _dataGridBinderChild.Current.WebPageBID = param.ObjectID;
                        _dataGridBinderChild.Current.WebPageTitle = param.ObjectTitle;
                        _txtWWW.Text = _dataGridBinderChild.Current.WebPageTitle;
                        _txtWWW.SetBackgroundNormal();
                    }
                    else if (sender == _btnTargetWebPageBID || sender == _txtTargetWebPageBID || sender == _btnStronaWWW || sender == _txtStronaWWW)
                    {
                        // Same order as above: the ID is set first, then the title, so the cached
                        // target title holds the picked page.
                        _dataGridBinderChild.Current.TargetWebPageBID = param.ObjectID;
                        _dataGridBinderChild.Current.TargetWebPageTitle = param.ObjectTitle;
                        _txtStronaWWW.Text = _dataGridBinderChild.Current.TargetWebPageTitle;
                        _txtStronaWWW.SetBackgroundNormal();
                    }             
            }
        }

        /// <summary>
        /// Ctrl+Delete clears the target page. Setting the ID to null also clears the cached target
        /// title, and the text box is emptied directly.
        /// </summary>
        private void _txtTargetWebPageBID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Delete)
            {
                _dataGridBinderChild.Current.TargetWebPageBID = null;
                _txtTargetWebPageBID.Text = string.Empty;
                _txtTargetWebPageBID.SetBackgroundNormal();
            }
        }

        #region FtpConstarints 

        /// <summary>
        /// FTP constraints tied to one entry. The upload's destination file name is built from that
        /// entry's set ID and its own ID.
        /// </summary>
        public abstract class FtpContraintsMenuWebPageBase : FtpContraints
        {

            /// <summary>
            /// The entry whose IDs go into the file name. The object is held, so later changes to
            /// it show up in later names.
            /// </summary>
            protected MenuWebPage _rotatorImage;

            public FtpContraintsMenuWebPageBase(MenuWebPage MenuWebPage, string XmlString, string FtpName)
                : base(XmlString, FtpName)
            {
                _rotatorImage = MenuWebPage;
            }

            public override string GetDestinationFileName(string FileName)
            {
                // Only the file name part is kept, so a directory in FileName does not reach the
                // pattern. For "dir/logo.png" this gives "logo" and ".png". A name with no
                // extension gives an empty extension.
                string fileName = Path.GetFileNameWithoutExtension(FileName);
                string ext = Path.GetExtension(FileName);

                // The "file_name_pattern" key has to be present in the FTP constraints read from
                // the XML.
                string destinationFileNamePattern = _constraints["file_name_pattern"];

                // Pattern placeholders are {0} the name without extension, {1} the extension with
                // its dot, {2} the set ID and {3} the entry ID. For example, the pattern
                // "menu_{2}_{3}{1}" with "logo.png", set 5 and entry 12 gives "menu_5_12.png".
                return string.Format(destinationFileNamePattern,
                    fileName, ext, _rotatorImage.MenuWebPageSetID, _rotatorImage.ID);
            }
        }

        /// <summary>
        /// The variant that OnScrollChild assigns for entries that have an ID.
        /// </summary>
        public class FtpContraintsImage : FtpContraintsMenuWebPageBase
        {
            /// <summary>
            /// Uses the FTP settings named "image" from the given XML.
            /// </summary>
            public FtpContraintsImage(MenuWebPage MenuWebPage, string XmlString)
                : base(MenuWebPage, XmlString, "image")
            {
            }
        }

        #endregion FtpConstarints
    }
}
