/*
 * Lists province categorizations in a grid with an ID column and a value column, alongside a
 * details view. Rows are loaded, and single rows re-read, through one lazily created RankingGmin
 * business object. Saving goes through the details view and then points the grid's current row at
 * the saved object. OnCreate supplies no new object.
 */
using System;
using System.Collections.Generic;
using LORLARIA.RG.N1504.BL;
using LORLARIA.RG.N1504.BL.BO;
using RankingGmin = LORLARIA.RG.N1504.BL.RankingGmin;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;

namespace LORLARIA.RG.N1504.WinForms.Wojewodztwo
{
    public class UCWojewodztwoList : UCBOList<Categorization, UCWojewodztwoDetails, Search>
    {
        private System.ComponentModel.IContainer components;
        private RankingGmin _blRankingGmin;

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
            // UCWojewodztwoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWojewodztwoList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);

        }

        public UCWojewodztwoList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on first access with the control's Environment and then reused, so loading and
        /// restoring share one instance.
        /// </summary>
        protected virtual RankingGmin BLRankingGmin
        {
            get
            {
                if (_blRankingGmin == null)
                    _blRankingGmin = new RankingGmin(Environment);

                return _blRankingGmin;
            }
        }

        protected override void InitAll()
        {
            base.InitAll();
            // Limits the offered actions to save, refresh and close.
            DataManager.AllowedActions = ControlActionType.Save | ControlActionType.Refresh | ControlActionType.Close;
            DataManager.InitColumns("ID", "Value");
            // Captions match the columns above by position, so both arrays must keep the same
            // order.
            DataManager.ColumnCaptions = new string[] { "ID", "Województwo" };
        }

        protected override void OnSave(GDataManagerArgs<Categorization> Args)
        {
            // Does nothing when the arguments carry no object.
            if (Args.Object != null)
            {
                DetailsView.Save();
                // Re-points the grid's current entry at the object the details view holds after
                // saving.
                DataManager.Current = DetailsView.CurrentBO;
            }
        }

        protected override IList<Categorization> OnLoadData(GDataManagerArgs Args)
        {
            return BLRankingGmin.Wojewodztwo.Restore();
        }

        protected override Categorization OnCreate(GDataManagerArgs Args)
        {
            return null;
        }

        protected override Categorization DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // Re-reads one entry by the ID of the given object.
            return BLRankingGmin.Wojewodztwo.Restore(BO.ID);
        }
    }
}
