/*
 * Shows one competence for editing. DoRestoreCurrent reads it again from the business layer by the
 * ID of the object handed in. LoadData then writes that ID into the panel caption, and OnSave
 * passes saving on to the details view. The business-layer object is built on first use from the
 * panel's Environment and is kept from then on.
 */
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence
{
    /// <summary>
    /// Edit panel of one competence, opened from the competence list. It allows only copy and
    /// preview, creates no new objects, and puts the record number in its title.
    /// </summary>
    public partial class UCCompetenceEdit : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOEdit<LORLARIA.ZB.N1200.ELearning.BL.BO.Competence, UCCompetenceDetails, LORLARIA.ZB.N1200.ELearning.BL.BO.Competence.Search>
    {
        #region Fields

        private ZSBELearning _blZSBELearning;

        #endregion

        #region Constructors

        public UCCompetenceEdit()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Being virtual, a derived panel may supply another business-layer object; this getter
        /// creates one only when none is cached yet.
        /// </summary>
        protected virtual ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(this.Environment);
                }
                return _blZSBELearning;
            }
        }

        #endregion

        #region Methods

        protected override void InitAll()
        {
            base.InitAll();
            // The assignment replaces whatever actions base.InitAll set, so it has to follow that
            // call.
            DataManager.AllowedActions = ControlActionType.Copy | ControlActionType.DoublePreview;
        }

        protected override void OnSave(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.Competence> Args)
        {
            // With no current object, nothing is saved and the details view is not touched.
            if (Args.Object != null)
            {
                DetailsView.Save();
            }
        }

        /// <summary>
        /// No new competence is created from this panel; the list's own dialog does that.
        /// </summary>
        protected override bool DoCreateNewObject(Param Param)
        {
            return false;
        }

        protected override void LoadData()
        {
            base.LoadData();
            // The caption changes only when a current object with an ID exists; a record without
            // an ID leaves the caption as it was.
            if (DataManager.Current != null)
            {
                if (DataManager.Current.ID.HasValue)
                {
                    this.CaptionTitle = string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Panel.Competence.Value, DataManager.Current.ID);
                }
            }
        }

        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.Competence DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            // BO.ID is passed on as it is, including a null ID.
            return BLZSBELearning.Competence.Restore(BO.ID);
        }

        #endregion
    }
}
