/*
 * Lists every web site template in a grid with ID, name and file name columns, backed by a BL
 * manager that is created on first use. InitAll sets the columns, captions and allowed actions,
 * and also fills static fields on a shared view type. Loading reads all templates and creation
 * goes through a modal FNewWebSiteTemplate dialog. Saving delegates to the details view and then
 * takes that view's object back as the current row.
 */
using Gemini.Core.WinForms.Controls.Type;
using static Gemini.Dictionary.Text;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using static LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSiteTemplate
{
    public class UCWebSiteTemplateList : UCBOList<BL.BO.WebSiteTemplate, UCWebSiteTemplateDetails, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region Inicjalizacja

        private System.ComponentModel.IContainer components;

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
            // UCWebSiteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWebSiteList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
            /* KONIEC INICJALIZACJI */
        }
        #endregion Inicjalizacja

        #region Konstruktor
        public UCWebSiteTemplateList()
        {
            this.InitializeComponent();
        }
        #endregion Konstruktor

        #region Metody

        #region Dostęp do BL i DA
        /// <summary>
        /// Virtual so a derived list can supply another manager. The default manager is made once
        /// from this.Environment and then reused.
        /// </summary>
        protected virtual BL.Manager BLManager
        {
            get
            {
                if (this._blManager == null)
                    this._blManager = new WebPageManager.BL.Manager(this.Environment);
                return this._blManager;
            }
        }
        #endregion Dostęp do BL i DA

        protected override void InitAll()
        {
            base.InitAll();

            // These are static members of the closed generic type, so every user of
            // BaseView<BL.BO.WebSite, BL.Manager> shares them, and the list initialized last is
            // the one whose values remain.
            Gemini.Core.BL.BO.BaseView<BL.BO.WebSite, BL.Manager>.ParrentBL = this.BLManager;
            Gemini.Core.BL.BO.BaseView<BL.BO.WebSite, BL.Manager>.Translator = ((Gemini.Core.BL.Interface.BO.IEnvironment)this.Environment).Translator;
            // The listed values are added into one number and cast to ControlActionType.
            DataManager.AllowedActions = (ControlActionType)(32 + 64 + 128 + 256 + 8192);

            DataManager.InitColumns(new string[]
                                    {
                                        /*  0 */"ID",
                                        /*  1 */"Name",
                                        /*  2 */"FileName"
                                    });

            // Captions are matched to the column names above by position, so both arrays must keep
            // the same order and length.
            DataManager.ColumnCaptions = new string[]
                                         {
                                             /*  0 */Grid.ID.Value,
                                             /*  1 */Grid.Name.Value,
                                             /*  2 */Grid.FileName.Value
                                         };
        }

        protected override void OnSave(Gemini.Core.WinForms.Controls.GDataManagerArgs<BL.BO.WebSiteTemplate> Args)
        {
            // When the arguments carry no object, nothing is saved and the current row is left as
            // it was.
            if (Args.Object != null)
            {
                this.DetailsView.Save();
                // Current is taken from the details view after its save, so the grid row shows the
                // object that the view holds.
                this.DataManager.Current = this.DetailsView.CurrentBO;
            }
        }

        protected override IList<BL.BO.WebSiteTemplate> OnLoadData(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            // No filter is applied, and every template the manager returns is listed.
            return BLManager.WebSiteTemplate.Restore();
        }

        protected override BL.BO.WebSiteTemplate OnCreate(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            FNewWebSiteTemplate form = Gemini.Core.WinForms.Base.Form.Create<FNewWebSiteTemplate>(this.Plugin, this.Environment);
            form.Initialize(this.Plugin, this.Environment);
            // Cancelling the dialog, or confirming it without a template, returns null.
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK && form.NewWebSiteTemplate != null)
                return form.NewWebSiteTemplate;
            return null;
        }

        protected override BL.BO.WebSiteTemplate DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // Only the ID of the given object is used, and the returned object comes from the
            // manager rather than from the grid.
            return BLManager.WebSiteTemplate.Restore(BO.ID);
        }

        #endregion Metody

        #region Pola
        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager;
        #endregion Pola
    }
}
