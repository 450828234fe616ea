/*
 * Shows domain records in a list with a UCDomainDetails panel for editing, backed by one
 * BL.Manager that is created on first use. OnLoadData fetches every domain and DoRestoreCurrent
 * fetches one again by its ID. OnCreate gets a new domain from the FNewDomain dialog, and OnSave
 * writes the details view and then makes its object the current row. InitAll sets the allowed
 * actions and the ID and Address columns.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;

using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.Domain
{
    public partial class UCDomainList : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOList<LORLARIA.WA.N300.WebPageManager.BL.BO.Domain, UCDomainDetails, Search>
    {
        private BL.Manager _blManager;

        /// <summary>
        /// Built from Environment on first read and then reused, so all the handlers below share
        /// one manager.
        /// </summary>
        protected virtual BL.Manager BLManager
        {
            get
            {
                if (_blManager == null)
                {
                    _blManager = new BL.Manager(Environment);
                }
                return _blManager;
            }
        }

        public UCDomainList()
        {
            InitializeComponent();
        }

        protected override void InitAll()
        {
            base.InitAll();

            // These are set on the BaseView type itself, not on this control, so they apply to
            // every view of that WebSite type.
            Gemini.Core.BL.BO.BaseView<BL.BO.WebSite, BL.Manager>.ParrentBL = BLManager;
            Gemini.Core.BL.BO.BaseView<BL.BO.WebSite, BL.Manager>.Translator = Environment.Translator;
            DataManager.AllowedActions = ControlActionType.List_Reload | ControlActionType.List_Export | ControlActionType.List_Create | ControlActionType.Details_Save | ControlActionType.Details_Delete;
            DataManager.InitColumns(new string[] { "ID", "Address" });
            DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Address.Value };
        }

        protected override void OnSave(GDataManagerArgs<BL.BO.Domain> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                // The save runs first, so the object made current is the one the details view
                // holds after saving.
                DataManager.Current = DetailsView.CurrentBO;
            }
        }

        protected override IList<BL.BO.Domain> OnLoadData(GDataManagerArgs Args)
        {
            return BLManager.Domain.Restore();
        }

        protected override BL.BO.Domain OnCreate(GDataManagerArgs Args)
        {
            // The dialog's domain is returned only on OK with a non-null NewDomain; a cancel or an
            // empty result gives null.
            FNewDomain f = Gemini.Core.WinForms.Base.Form.Create<FNewDomain>(Plugin, Environment);
            f.Initialize(Plugin, Environment);

            if( f.ShowDialog() == System.Windows.Forms.DialogResult.OK && f.NewDomain != null)
                return f.NewDomain;

            return null;
        }

        protected override BL.BO.Domain DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return BLManager.Domain.Restore(BO.ID);
        }
    }
}
