/*
 * Tab page for instructor details inside a parent details control. On initialize it binds the
 * surname, forename, phone and email boxes, with their labels, to the parent's data manager; on
 * restore it fills the school box by looking up the current record's school ID; on save it copies
 * surname, forename and email onto the linked account user and saves that user.
 */
using System;
using System.Windows.Forms;
using Gemini.Utility.Collections;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N001.Account.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    using School = LORLARIA.ZB.N1200.ELearning.BL.BO.School;

    public partial class UCTabInstructorDetails : TabPageContainerControl
    {
        #region Metody

        public UCTabInstructorDetails()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        #region Logika wykonawcza

        /// <summary>
        /// Hard cast, so the hosting details control must be a UCInstructorDetails or every use of
        /// this property throws InvalidCastException.
        /// </summary>
        protected UCInstructorDetails UCDetails { get { return (UCInstructorDetails) UCBODetails; } }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Each binding pairs an editor with a property name of the current record and its
            // caption label.
            UCDetails.DataManager.Bindings.Add(_gTextBoxSurename, "Surename", _gLabelSurename);
            UCDetails.DataManager.Bindings.Add(_gTextBoxForename, "Forename", _gLabelForename);
            UCDetails.DataManager.Bindings.Add(_gTextBoxTelefon, "Tel", _gLabelTelefon);
            UCDetails.DataManager.Bindings.Add(_gTextBoxEmail, "Email", _gLabelEmail);
        }

        public override void DoRestore()
        {
            _gTextBoxSchool.Text = GetSchoolName();
        }


        public override bool DoSave()
        {
            // With no current record, or no user found for its UserID, there is nothing to save
            // and the method reports success.
            if (UCDetails.DataManager.Current != null)
            {
                    User user = BLAccount.User.RestoreByID(UCDetails.DataManager.Current.UserID);
                    if (user != null)
                    {
                        user.Surname = UCDetails.DataManager.Current.Surename;
                        user.Name = UCDetails.DataManager.Current.Forename;
                        user.Email = UCDetails.DataManager.Current.Email;
                        // The result is the account save's Success flag, so a failed user save
                        // fails the whole tab's save.
                        return BLAccount.User.Save(user).Success;
                    }
                }
            return true;
        }
        #endregion

        #region Restorowanie obiektów
        string GetSchoolName()
        {
            string s = string.Empty;
            if (UCDetails.DataManager.Current != null)
            {
                if (UCDetails.DataManager.Current.SchoolID != null)
                {
                    // The lookup runs once to check for null and again to read Name; with no
                    // record, no school ID or no school found the name stays empty.
                    if (DictionarySchool.Restore(UCDetails.DataManager.Current.SchoolID.Value) != null)
                    {
                        s = DictionarySchool.Restore(UCDetails.DataManager.Current.SchoolID.Value).Name;
                    }
                }
            }
            return s;
        }
        #endregion

        #region Obiekty BL

        protected Account BLAccount
        {
            get
            {
                // Created on first use from the control's Environment and then reused.
                if (_blAccount == null)
                    _blAccount = new Account(Environment);
                return _blAccount;
            }
        }

        #endregion
        #endregion

        #region Dane

        #region Słowniki

        protected AutoDictionary<long?, School> DictionarySchool
        {
            get
            {
                if (_dictionarySchool == null)
                {
                    // Missing keys are loaded through the parent's School.Restore.
                    _dictionarySchool = new AutoDictionary<long?, School>(x => UCDetails.BLZSBELearning.School.Restore(x));
                }
                return _dictionarySchool;
            }
        }
        #endregion

        #region Pola obiektów BL

        AutoDictionary<long?, School> _dictionarySchool;
        private Account _blAccount;
        #endregion
        #endregion
    }
}
