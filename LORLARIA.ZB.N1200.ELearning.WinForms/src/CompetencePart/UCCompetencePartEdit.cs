/*
 * Edit panel for CompetencePart records, built on the generic UCBOEdit base with
 * UCCompetencePartDetails as its details view. Its overrides restrict the data manager's actions,
 * give the panel a caption that carries the current record's ID, hand saving to the details view,
 * and reload a record by ID through a ZSBELearning business object that is created on first use.
 */
using System;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL;
using System.ComponentModel;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
    public class UCCompetencePartEdit : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOEdit<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart, UCCompetencePartDetails, LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart.Search>
    {
        private System.ComponentModel.IContainer components = null;

        #region Komórka
        private ZSBELearning _blZSBELearning;
        #endregion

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
            // UCCompetencePartEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCCompetencePartEdit";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }

        public UCCompetencePartEdit()
            : base()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Created on first read from this control's Environment and cached in _blZSBELearning, so
        /// every later read reuses the same instance.
        /// </summary>
        protected virtual ZSBELearning BLZSBELearning
        {
            get {
                if (_blZSBELearning == null)
                    _blZSBELearning = new ZSBELearning(this.Environment);
                return _blZSBELearning;
            }
        }

        protected override void InitAll()
        {
            base.InitAll();
            // The assignment replaces whatever base.InitAll set, leaving exactly Copy and
            // DoublePreview; calling the base first is what lets this value stand.
            DataManager.AllowedActions = ControlActionType.Copy | ControlActionType.DoublePreview;
        }

        protected override void OnSave(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart> Args)
        {
            // When Args.Object is null, nothing is saved.
            if (Args.Object != null)
            {
                DetailsView.Save();
            }
        }

        protected override bool DoCreateNewObject(Param Param)
        {
            // Returns false for any Param.
            return false;
        }

        protected override void LoadData()
        {
            
            base.LoadData();
            if (DataManager.Current != null)
            {
                // A record without an ID keeps its current caption; for ID 42 the caption is the
                // dictionary format string with 42 formatted into it.
                if (DataManager.Current.ID.HasValue)
                    this.CaptionTitle = string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Panel.CompetencePart.Value, DataManager.Current.ID);
            }
        }

        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            // Only the ID of the passed object is used; the record is fetched again through the
            // business layer.
            return BLZSBELearning.CompetencePart.Restore(BO.ID);
        }
    }
}
