/*
 * Settings tab holding one checkbox for exercise encryption. DoRestore loads the stored flag from
 * the owning options details control's variable repository, defaulting to false, and DoSave writes
 * the checkbox back under the same key and PlugIn client ID.
 */
using LORLARIA.GM.N610.ELearning.BL;
using Gemini.Core.BL.Interface;

namespace LORLARIA.GM.N610.ELearning.WinForms.Config
{
    public partial class UCTabPluginSettings : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        public UCTabPluginSettings()
        {
            InitializeComponent();

            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        #region Properties

        protected UCOptionsDetails UCDetails
        {
            get
            {
                // The cast throws if the base details control is not a UCOptionsDetails, so this
                // tab must be hosted by one.
                return (UCOptionsDetails)base.UCBODetails;
            }
        }

        #endregion

        protected override void OnInitialize()
        {
            base.OnInitialize();
        }

        public override bool DoSave()
        {
            var result = true;

            // Each write is AND-ed into result, so any single failed write makes DoSave return
            // false.
            result &= UCDetails.BLVariableRepository.SetVarBinary(BL.Dictionary.Config.Plugin.IsExerciseEncrypted, (long)BL.Dictionary.Clients.PlugIn, this._gCheckBoxIsCipherOn.Checked);

            return result;
        }

        public override void DoRestore()
        {
            _gCheckBoxIsCipherOn.Checked = UCDetails.BLVariableRepository.GetVarBinaryBool(BL.Dictionary.Config.Plugin.IsExerciseEncrypted, (long)BL.Dictionary.Clients.PlugIn, false);
        }

    }
}
