using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N001.Account.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Student
{
    public partial class UCTabStudentDetails : TabPageContainerControl
    {
        #region - Instances ------------------------------------------------------------

        private Gemini.Utility.Collections.AutoDictionary<long?, BL.BO.School> _dictionarySchool = null;
        protected Gemini.Utility.Collections.AutoDictionary<long?, BL.BO.School> DictionarySchool
        {
            get
            {
                if (_dictionarySchool == null)
                {
                    _dictionarySchool = new Gemini.Utility.Collections.AutoDictionary<long?, BL.BO.School>(
                        UCDetails.BLZSBELearning.School.Restore
                    );
                }
                return _dictionarySchool;
            }
        }

        private Account _blAccount = null;
        protected Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new Account(Environment);
                }
                return _blAccount;
            }
        }

        #endregion

        #region - Constructors ------------------------------------------------------------

        public UCTabStudentDetails()
        {
            InitializeComponent();

            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        #endregion

        #region - Protected Properties and Methods ------------------------------------------------------------

        protected UCStudentDetails UCDetails
        {
            get { return (UCStudentDetails)UCBODetails; }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            UCDetails.DataManager.Bindings.Add(
                 _gTextBoxSurename, "Surename", _gLabelSurename
            );
            UCDetails.DataManager.Bindings.Add(
                _gTextBoxForename, "Forename", _gLabelForename
            );
            UCDetails.DataManager.Bindings.Add(
                _gTextBoxEmail, "Email", _gLabelEmail
            );
            UCDetails.DataManager.Bindings.Add(
                _gTextBoxSchoolName, "SchoolName", _gLabelSchool
            );
            UCDetails.DataManager.Bindings.Add(
                _gTextBoxSchoolYear, "SchoolYear", _gLabelSchoolYear
            );
            UCDetails.DataManager.Bindings.Add(
                _gTextBoxClassName, "ClassName", _gLabelClassName
            );
        }

        public override void DoRestore()
        {
            if (UCDetails.DataManager.Current != null)
            {
                _gTextBoxInstructor.Text =
                    string.Format("{0} {1}",
                        UCDetails.DataManager.Current.InstructorSurename,
                        UCDetails.DataManager.Current.InstructorForename
                    );            
            }
        }

        #endregion
    }
}
