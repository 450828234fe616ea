/*
 * Lists Categorization records served by the Powiat member of RankingGmin, with UCPowiatDetails as
 * the details view for the selected row. OnLoadData fetches the full list through
 * BLRankingGmin.Powiat.Restore(), and DoRestoreCurrent reloads a single row by its ID. OnSave has
 * the details view save and then puts the details view's object back into DataManager. InitAll
 * sets the allowed actions from Consts and shows the ID and Value columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.BL.Interface;

using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;


using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.RG.N1504.BL;
using LORLARIA.WA.N300.WebPageManager.WinForms;
using LORLARIA.FM.N000.Base.BL.BO;
using BO = LORLARIA.RG.N1504.BL.BO;

namespace LORLARIA.RG.N1504.WinForms.Powiat
{
    public class UCPowiatList : UCBOList<BL.BO.Categorization, UCPowiatDetails, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region Designer
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCPowiatList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCPowiatList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructors
        /// <summary>
        /// Konstruktor Def.
        /// </summary>
        public UCPowiatList()
        {
            InitializeComponent();
        }
        #endregion

        #region BL
        /// <summary>
        /// RankingGminy
        /// </summary>
        protected virtual LORLARIA.RG.N1504.BL.RankingGmin BLRankingGmin
        {
            get
            {
                if (_blRankingGmin == null)
                {
                    // Built once from the Environment value present at first read and reused by
                    // every later load or restore.
                    _blRankingGmin = new LORLARIA.RG.N1504.BL.RankingGmin(Environment);
                }
                return _blRankingGmin;
            }
        } private LORLARIA.RG.N1504.BL.RankingGmin _blRankingGmin;
        #endregion

        #region GUI
        protected override void InitAll()
        {
            // Base setup runs first; the allowed actions and columns are then set on the
            // DataManager it prepared.
            base.InitAll();
            DataManager.AllowedActions = Consts.AllowedActionsList;
            DataManager.InitColumns("ID",
                "Value"
                
                );
        }
        #endregion

        #region On Method ...
        protected override void OnSave(Gemini.Core.WinForms.Controls.GDataManagerArgs<BL.BO.Categorization> Args)
        {
            // Nothing happens when the event carries no object. Otherwise the details view saves,
            // and DataManager.Current is replaced by the details view's CurrentBO so the list
            // holds the object just saved.
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.Current = DetailsView.CurrentBO;
            }
        }

        /// <summary>
        /// Pobranie listy rekodów obiektu biznesowego
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        protected override IList<BL.BO.Categorization> OnLoadData(
            Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            return BLRankingGmin.Powiat.Restore();            

        }

        protected override LORLARIA.RG.N1504.BL.BO.Categorization OnCreate(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            // Returns null rather than a new Categorization.
            return null;
        }

        protected override BL.BO.Categorization DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // Only the ID of the passed row is used; the record is fetched again from the business
            // layer.
            return BLRankingGmin.Powiat.Restore(BO.ID);
        }
        #endregion
    }
}
