/*
 * Edits two plug-in options kept in the BL variable repository: one bit of a flags value, shown as
 * a checkbox, and an integer resource version, shown in a text box. DoRestore reads both into the
 * controls and keeps the whole flags value in a field. DoSave changes only the checkbox bit of
 * that field and writes both values back. The other flag bits come from the last DoRestore, so
 * DoRestore should run before DoSave or those bits are written as zero.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using static LORLARIA.WA.N300.WebPageManager.BL.Dictionary;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebApplicatoinOptions
{
    public partial class UCTabMainOptionsDetails : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        #region Private

        /// <summary>
        /// Last flags value read by DoRestore; DoSave edits one bit of it so the remaining bits
        /// survive a save.
        /// </summary>
        private WebApplicationOptionsFlagsType _webApplicationOptions;

        #endregion

        #region Public

        public UCTabMainOptionsDetails()
            :
            base()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        #endregion

        #region Protected

        /// <summary>
        /// Casts the base UCBODetails; if it holds another type, the cast throws
        /// InvalidCastException.
        /// </summary>
        protected UCOptionsDetails UCDetails
        {
            get
            {
                return (UCOptionsDetails)UCBODetails;
            }
        }

        #endregion

        #region Private

        protected override void OnInitialize()
        {
            base.OnInitialize();
            
            // Replaces the NonZeroInteger mode set in the designer with Integer.
            _gTextBoxResoursesVersion.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
        }

        #endregion

        #region Public

        public override bool DoSave()
        {
            bool result = true;

            if (_gCheckBoxIsCaschWebPageTemplate.Checked)
            {
                _webApplicationOptions = _webApplicationOptions | WebApplicationOptionsFlagsType.IsCaschWebPageTemplate;
            }
            else
            {
                _webApplicationOptions = _webApplicationOptions & ~WebApplicationOptionsFlagsType.IsCaschWebPageTemplate;
            }

            // &= evaluates both Set calls even after one fails, so the method returns true only
            // when both writes succeed.
            result &= UCDetails.BLVariableRepository.Set(BL.Dictionary.WebApplicationOptions.WebApplicationOptionsFlags, BL.Dictionary.Clients.PlugIn, (int)_webApplicationOptions);
            result &= UCDetails.BLVariableRepository.Set(BL.Dictionary.WebApplicationOptions.ResourseVersion, BL.Dictionary.Clients.PlugIn, _gTextBoxResoursesVersion.Integer);            

            return result;
        }

        public override void DoRestore()
        {
            // A missing value gives 0, so no flags are set and the checkbox ends unchecked.
            _webApplicationOptions = (WebApplicationOptionsFlagsType)UCDetails.BLVariableRepository.GetInt(BL.Dictionary.WebApplicationOptions.WebApplicationOptionsFlags, BL.Dictionary.Clients.PlugIn, 0);

            _gCheckBoxIsCaschWebPageTemplate.Checked = ((int)_webApplicationOptions & (int)WebApplicationOptionsFlagsType.IsCaschWebPageTemplate)
                ==
                (int)WebApplicationOptionsFlagsType.IsCaschWebPageTemplate;

            _gTextBoxResoursesVersion.Integer = UCDetails.BLVariableRepository.GetInt(BL.Dictionary.WebApplicationOptions.ResourseVersion, BL.Dictionary.Clients.PlugIn);                        
        }

        #endregion

    }
}
