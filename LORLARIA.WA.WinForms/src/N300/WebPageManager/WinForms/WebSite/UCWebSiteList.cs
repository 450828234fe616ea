/*
 * A WinForms list control for website records. InitAll sets the grid's columns and the allowed
 * actions. OnLoadData wraps every website returned by the business-layer manager in a WebSiteView.
 * OnCreate builds a new one through a modal dialog, and OnSave saves through the details view and
 * then reloads the current row. The manager is created on first use, and InitAll shares it with
 * the WebSiteView type through a static property. DialogResultOK passes the selected row back to
 * the caller through Param.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSite
{
    public class UCWebSiteList : UCBOList<WebSiteView, UCWebSiteDetails, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        private System.ComponentModel.IContainer components;
        BL.Manager _blManager;

        #region Standard

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCWebSiteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWebSiteList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
        #endregion

        public UCWebSiteList()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on first access from Environment, so Environment must be set before the first
        /// call; every later call returns the same instance.
        /// </summary>
        protected virtual BL.Manager BLManager
        {
            get
            {
                if (_blManager == null)
                    _blManager = new BL.Manager(Environment);
                return _blManager;
            }
        }

        protected override void InitAll()
        {
            base.InitAll();

            // These are static assignments, so they apply to every WebSiteView, not only to this
            // list's rows.
            WebSiteView.ParrentBL = BLManager;
            WebSiteView.Translator = Environment.Translator;

            DataManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.INSERT
                | Gemini.Core.WinForms.Controls.Type.ControlActionType.UPDATE
                | Gemini.Core.WinForms.Controls.Type.ControlActionType.DELETE;

            DataManager.InitColumns(
                 WebSiteView.PropertyName.ID
                 , WebSiteView.PropertyName.Name
                 , WebSiteView.PropertyName.Domain
                 , WebSiteView.PropertyName.CreateDate
            );
            // Captions are matched to the columns above by position, so both lists must keep the
            // same order and the same length of four.
            DataManager.ColumnCaptions = new string[]{
                Gemini.Dictionary.Text.Grid.ID.Value,
                Gemini.Dictionary.Text.Grid.Name.Value,
                Gemini.Dictionary.Text.Grid.Domain.Value,
                Gemini.Dictionary.Text.Grid.CreateDate.Value
            };
        }
        protected override void OnSave(Gemini.Core.WinForms.Controls.GDataManagerArgs<WebSiteView> Args)
        {
            // When no object is passed, nothing is saved and the current row is left as it is.
            if (Args.Object != null)
            {
                DetailsView.Save();
                // After saving, the row is replaced by a fresh copy restored from the business
                // layer, so the grid shows the stored values.
                DataManager.Current = new WebSiteView(BLManager.WebSite.Restore(DataManager.Current.Source));
            }
        }
        protected override IList<WebSiteView> OnLoadData( Gemini.Core.WinForms.Controls.GDataManagerArgs Args )
        {
            List<WebSiteView> view = new List<WebSiteView>();
            IList<WebPageManager.BL.BO.WebSite> webSites = BLManager.WebSite.Restore();
            foreach( var webSite in webSites )
                view.Add( new WebSiteView( webSite ) );
            return view;
        }

        protected override WebSiteView OnCreate( Gemini.Core.WinForms.Controls.GDataManagerArgs Args )
        {
            FNewWebSite sFrm = Gemini.Core.WinForms.Base.Form.Create<FNewWebSite>(Plugin, Environment);
            sFrm.Initialize(Plugin, Environment);
            // Returns null when the dialog is cancelled or when it produced no website.
            if ((sFrm.ShowDialog() == DialogResult.OK) && (sFrm.NewWebSite != null))
            {
                return new WebSiteView(sFrm.NewWebSite);
            }
            return null;
        }
        public override void DialogResultOK()
        {
            // Copies the selected row's object, display text and ID into Param for the code that
            // opened this list.
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.Source.ID;
        }
        protected override WebSiteView DoRestoreCurrent( IBaseUnique<long?> BO )
        {
            // Re-reads a single website by its key and wraps it for the grid.
            return new WebSiteView( BLManager.WebSite.Restore( BO ) );
        }
    }
}
