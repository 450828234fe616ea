/*
 * Edits a single web page template on three tabs: settings, components and system information. The
 * constructor creates and registers the tabs, and Initialize then hands each tab this view, its
 * environment and the plug-in. The save, remove and restore overrides delegate to the template
 * part of a BL manager that is created on first use. After a successful restore the toolbar is
 * rebuilt, and action groups are added to it only while the components tab is selected.
 */
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
    public class UCWebPageTemplateDetails : UCBODetails<BL.BO.WebPageTemplate, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region Pola
        /// <summary>
        /// These positions are used both when registering the tabs and when DoCreateToolbarActions
        /// checks which tab is selected.
        /// </summary>
        private const int _IndexTabWebSiteTemplateDetails = 0;
        private const int _IndexTabComponents = 1;

        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager;

        private System.ComponentModel.IContainer components;
        #endregion Pola

        #region Kontrolki
        private UCTabWebPageTemplateDetails _tabWebPageTemplateDetails;
        public UCTabWebPageTemplateDetails TabWebPageTemplateDetails
        {
            get
            {
                // Created on first access, so the constructor and Initialize both work with the
                // same instance.
                if (this._tabWebPageTemplateDetails == null)
                    this._tabWebPageTemplateDetails = new UCTabWebPageTemplateDetails();
                return this._tabWebPageTemplateDetails;
            }
        }

        private UCTabComponents _tabComponents;
        public UCTabComponents TabComponents
        {
            get
            {
                if (this._tabComponents == null)
                    this._tabComponents = new UCTabComponents();
                return this._tabComponents;
            }
        }
        #endregion Kontrolki

        #region Inicjalizacja

        internal BL.Manager BLManager
        {
            get
            {
                // Built from whatever Environment holds at the first read and then kept for the
                // life of the control.
                if (this._blManager == null)
                    this._blManager = new BL.Manager(this.Environment);
                return this._blManager;
            }
        }


        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// Field initializers run before any constructor body, so AddStandardControlTabs sees 2.
        /// Assigning the property after construction does not move the tab that was already added.
        /// </summary>
        protected int _IndexTabSystemInformation = 2;


        public UCWebPageTemplateDetails()
        {
            InitializeComponent();

            this.AddStandardControlTabs();

            this.MinimumHorizontalSize = 400;
            this.MinimumVerticalSize = 250;
        }

        /// <summary>
        /// Dodaje domyślne kontroli do control TABów 
        /// </summary>
        protected void AddStandardControlTabs()
        {
            this.AddControlAtTab(_IndexTabWebSiteTemplateDetails, this.TabWebPageTemplateDetails, "Ustawienia");
            this.AddControlAtTab(_IndexTabComponents, this.TabComponents, "Komponenty");
            // Takes its position from the field rather than from a constant, so this is the only
            // tab whose index can vary.
            this.AddControlAtTab(this._IndexTabSystemInformation, this.TabSystemInformation, "Informacje systemowe");
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            // The base initialization runs first. The tabs then receive this.Environment rather
            // than the ParentEnvironment argument.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            this.TabWebPageTemplateDetails.Initialize(this, this.Environment, ParentPlugIn);
            this.TabComponents.Initialize(this, this.Environment, ParentPlugIn);
            this.TabSystemInformation.Initialize(this, this.Environment, ParentPlugIn);
        }

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCWebPageDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWebPageDetails";
            this.ResumeLayout(false);
        }

        #endregion Inicjalizacja

        #region Metody

        protected override MethodResult DoRemove()
        {
            return BLManager.WebPageTemplate.Remove(this.DataManager.Current);
        }

        protected override MethodResult DoSave()
        {
            var result = BLManager.WebPageTemplate.Save(this.DataManager.Current);
            return result;

        }

        protected override bool DoRestore(long? ID)
        {
            bool r = false;
            BL.BO.WebPageTemplate bo = BLManager.WebPageTemplate.Restore(ID);
            // A null result leaves the loaded data and the toolbar untouched and returns false.
            if (bo != null)
            {
                r = true;
                this.DataManager.LoadData(null, null, bo);
                // Rebuilding here lets DoCreateToolbarActions match the toolbar to the tab that is
                // selected when the restore happens.
                this.CreateToolbarActions();
            }
            return r;
        }

        protected override void DoCreateToolbarActions()
        {
            // On the settings or system information tab no action groups are defined here.
            if (this.TabControl.SelectedTabPageIndex == _IndexTabComponents)
                this.ControlActionDefineGroups(this.TabComponents.DataManagerComponent);
        }

        #endregion Metody
    }
}
