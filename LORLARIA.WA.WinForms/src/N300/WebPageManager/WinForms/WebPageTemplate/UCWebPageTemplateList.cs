/*
 * Shows web page templates in a grid with a details view, backed by one business-layer manager
 * that is created on first use. InitAll wires that manager into the embedded view and sets the
 * grid's actions and columns. The overrides load all templates, create a new one through a dialog,
 * save the details view, and reload a single template by ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Base;
using LORLARIA.WA.N300.WebPageManager.BL;


namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
    public partial class UCWebPageTemplateList
        : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOList<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate, UCWebPageTemplateDetails, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        public UCWebPageTemplateList()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Cached manager, filled by BLManager on first access and reused afterwards.
        /// </summary>
        Manager _blManager = null;
        protected virtual Manager BLManager 
        {
            // Environment is read only when the manager is first built, so it must be set before
            // that first access.
            get { return _blManager ?? (_blManager = new Manager(Environment)); }
        }

        protected override void InitAll()
        {
            base.InitAll();
            // The embedded view gets the same manager instance the list uses.
            WebSiteWebPageTemplateView.ParrentBL = this.BLManager;
            WebSiteWebPageTemplateView.Translator = this.Environment.Translator;
            DataManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.SaveNewDelete
                | Gemini.Core.WinForms.Controls.Type.ControlActionType.Save
                | Gemini.Core.WinForms.Controls.Type.ControlActionType.NewCustom
                | Gemini.Core.WinForms.Controls.Type.ControlActionType.Refresh;
            DataManager.InitColumns(new string[] { "ID", "Name", "FileName" });
            // Captions are matched to columns by position, so their order must follow the
            // InitColumns array.
            DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value, Gemini.Dictionary.Text.Grid.FileName.Value };

        }

        protected override void OnSave(GDataManagerArgs<BL.BO.WebPageTemplate> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                // Points the grid's current item at the object held by the details view after
                // saving.
                DataManager.Current = DetailsView.CurrentBO;
            }
        }

        protected override IList<BL.BO.WebPageTemplate> OnLoadData(GDataManagerArgs Args)
        {
            return BLManager.WebPageTemplate.Restore();
        }

        protected override BL.BO.WebPageTemplate OnCreate(GDataManagerArgs Args)
        {
            LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate.FNewWebPageTemplate form = FNewWebPageTemplate.Create<FNewWebPageTemplate>(Plugin, Environment);
            form.Initialize(Plugin, Environment);           
            // A cancelled dialog or a missing template gives null, so no object is created.
            if (form.ShowDialog() == DialogResult.OK && form.NewWebPageTemplate != null)
            {
                return form.NewWebPageTemplate;
            }
            return null;
        }

        protected override BL.BO.WebPageTemplate DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            return BLManager.WebPageTemplate.Restore(BO.ID);
        }
    }
}
