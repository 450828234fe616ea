/*
 * Edit panel for one Unit that allows editing, deleting, cancelling and saving, but not creating.
 * Saving hands off to the details view. Loading titles the panel with the unit's ID. Restoring
 * reloads the unit by ID through a business-logic object that is created on first use from
 * Environment.
 */
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    public partial class UCUnitEdit : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOEdit<BL.BO.Unit, UCUnitDetails, BL.BO.Unit.Search>
    {
        #region Appearance

        private BL.ELearning _blELearning;

        protected BL.ELearning BLELearning
        {
            get
            {
                // Created on the first access, then the same instance is reused for every later
                // restore.
                if (_blELearning == null)
                {
                    _blELearning = new BL.ELearning(Environment);
                }
                return _blELearning;
            }
        }
        #endregion
        #region Constructor

        public UCUnitEdit()
        {
            InitializeComponent();
        }

        #endregion

        protected override void InitAll()
        {
            base.InitAll();

            // New is left out of the flag set, which matches DoCreateNewObject returning false.
            DataManager.AllowedActions = ControlActionType.Edit | ControlActionType.Delete  | ControlActionType.Cancel | ControlActionType.Save;
        }

        protected override void OnSave(GDataManagerArgs<BL.BO.Unit> Args)
        {
            // With no current object there is nothing to save, so the details view is not asked to
            // save.
            if (Args.Object != null)
            {
                DetailsView.Save();
            }
        }
        protected override bool DoCreateNewObject(FM.N000.Base.WinForms.Classes.Param Param)
        {
            return false;
        }
        protected override void LoadData()
        {
            base.LoadData();

            if (DataManager.Current != null)
            {
                // A unit without an ID keeps the existing caption; a unit with ID 12 gets the
                // EditPanel.Unit text with 12 filled in.
                if (DataManager.Current.ID.HasValue)
                {
                    CaptionTitle = string.Format(BL.Dictionary.Text.EditPanel.Unit.Value, DataManager.Current.ID);
                }
            }
        }

        protected override BL.BO.Unit DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return BLELearning.Unit.Restore(BO.ID);
        }

    }
}
