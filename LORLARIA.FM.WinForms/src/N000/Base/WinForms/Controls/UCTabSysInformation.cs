/*
 * Fills the read-only fields of the system information tab from a business object: Restore writes
 * its ID and formatted create and edit dates, then resolves the creator and editor IDs to users
 * through RestoreUser, which checks a shared cache before calling the account layer.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N001.Account.BL;
using Gemini.Utility;
using Gemini.Core.BL.Interface;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    public partial class UCTabSysInformation : TabPageContainerControl
    {
        /// <summary>
        /// Static, so all instances share it; each constructor replaces it with an empty
        /// dictionary.
        /// </summary>
        private static Dictionary<long, User> _dictionaryUser;

        private LORLARIA.FM.N001.Account.BL.Account _blAccount = null;

        protected LORLARIA.FM.N001.Account.BL.Account BLAccount
        {
            get
            {
                // Built on first access from this control's Environment, so Environment must be
                // set before any user lookup.
                if (_blAccount == null)
                    _blAccount = new LORLARIA.FM.N001.Account.BL.Account((IEnvironment)this.Environment);
                return _blAccount;
            }
        }

        #region Konstruktor

        public UCTabSysInformation()
            : base()
        {
            InitializeComponent();
            _dictionaryUser = new Dictionary<long, User>();
        }

        #endregion

        public void Restore(LORLARIA.FM.N000.Base.BL.BO.Base BOBase)
        {
            // A null object leaves the fields showing whatever they held before.
            if (BOBase != null)
            {
                _gTextBoxBO_ID.Text = BOBase.ID.ToString();
                _gTextBoxBO_CreateDate.Text = Normalize.DateTimeFormat(BOBase.Extension.CreateDate);
                _gTextBoxBO_EditDate.Text = Normalize.DateTimeFormat(BOBase.Extension.EditDate);

                User userCreate = RestoreUser(BOBase.Extension.CreateUser);
                User userEdit = RestoreUser(BOBase.Extension.EditUser);

                // A user ID without a value gives null here and so an empty text.
                if (userCreate != null)
                    _gTextBoxBO_CreateUser.Text = userCreate.DisplayName;
                else
                    _gTextBoxBO_CreateUser.Text = String.Empty;

                if (userEdit != null)
                    _gTextBoxBO_EditUser.Text = userEdit.DisplayName;
                else
                    _gTextBoxBO_EditUser.Text = String.Empty;
            }
        }

        private User RestoreUser(long? UserID)
        {
            User userResult = null;

            if (UserID.HasValue)
            {
                if (_dictionaryUser.ContainsKey(UserID.Value))
                    userResult = _dictionaryUser[UserID.Value];
                else
                {
                    // On a cache miss the result is stored as returned, so the next call for this
                    // ID skips RestoreByID.
                    userResult = BLAccount.User.RestoreByID(UserID.Value);
                    _dictionaryUser.Add(UserID.Value, userResult);
                }
            }

            return userResult;
        }
    }
}
