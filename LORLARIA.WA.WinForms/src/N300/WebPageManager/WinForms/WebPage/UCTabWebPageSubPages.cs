/*
 * Shows, on a tab of a web page details view, the list of pages whose parent is the current page,
 * but only when that page is a folder. DoRestore opens that list once through the environment's
 * window handler as an embedded control placed inside the group box. Later calls ask the same list
 * to refresh. ParamSearch supplies the filter in both cases and is reset to the current page's ID
 * on every read.
 */
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System;
using System.Windows.Forms;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    public class UCTabWebPageSubPages : TabPageContainerControl
    {
        #region Inicjalizacja

        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxSubPages;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // The container was passed to the constructors of both the layout panel and the group
            // box.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxSubPages = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSubPages)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxSubPages, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxSubPages
            // 
            this._gGroupBoxSubPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxSubPages.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxSubPages.Name = "_gGroupBoxSubPages";
            this._gGroupBoxSubPages.ShowCaption = false;
            this._gGroupBoxSubPages.Size = new System.Drawing.Size(784, 456);
            this._gGroupBoxSubPages.TabIndex = 1;
            // 
            // UCTabWebPageSubPages
            // 
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabWebPageSubPages";
            this.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxSubPages)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Inicjalizacja

        #region Konstruktor
        public UCTabWebPageSubPages()
        {
            InitializeComponent();
            // Set after InitializeComponent so the control fills whatever tab page hosts it.
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        #endregion Konstruktor

        #region Właściwości
        internal BL.BO.WebPage.Search ParamSearch
        {
            get
            {
                if (this._paramSearch == null)
                    this._paramSearch = new BL.BO.WebPage.Search();
                // One Search instance is reused, but its parent ID is reassigned on each read, so
                // a refresh after moving to another page filters by the new page. Current must be
                // non-null here, which DoRestore checks before reading this property.
                this._paramSearch.WebPageParentID = this.UCDetails.DataManager.Current.ID;
                return this._paramSearch;
            }
        }

        protected UCWebPageDetails UCDetails
        {
            // Throws InvalidCastException if the hosting details view is not a UCWebPageDetails.
            get { return (UCWebPageDetails)this.UCBODetails; }
        }
        #endregion Właściwości

        #region Metody
        public override void DoRestore()
        {
            // With no current page, or with a page that is not a folder, nothing happens and a
            // list shown earlier keeps its content.
            if (this.UCDetails.DataManager.Current != null && this.UCDetails.DataManager.Current.IsFolder == true)
            {
                if (this._ucSubWebPageList == null)
                {
                    this._ucSubWebPageList = (UCWebPageList)this.Environment.WindowsHandler.Show(
                        this.UCDetails,
                        null,
                        "LORLARIA.WA.300.WebPageManager.WinForms",
                        new AccessDescription(BL.Dictionary.Objects.UI.WebPageList, null),
                        new Param(ShowMode.Embedded),
                        this.ParamSearch);
                    // When Show returns null the field stays null, so the next call tries to open
                    // the list again.
                    if (this._ucSubWebPageList != null)
                    {
                        this._ucSubWebPageList.WindowsFormsControl.Dock = System.Windows.Forms.DockStyle.Fill;
                        this._gGroupBoxSubPages.Controls.Add(this._ucSubWebPageList.WindowsFormsControl);
                    }
                }
                else
                {
                    // Reuses the embedded list and passes it the updated filter instead of adding
                    // a second control to the group box.
                    this._ucSubWebPageList.Exec(ControlActionKey.Refresh, new Param(ShowMode.Embedded), this.ParamSearch);
                }
            }
        }
        #endregion Metody

        #region Pola
        private BL.BO.WebPage.Search _paramSearch;
        private UCWebPageList _ucSubWebPageList;
        #endregion Pola
    }
}
