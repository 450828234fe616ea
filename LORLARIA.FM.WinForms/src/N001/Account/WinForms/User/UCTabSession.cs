/*
 * Tab page that shows the session list of the user in the owning details control. DoRestore
 * creates the list on first use through the windows handler and places it in the group box. Later
 * calls refresh the existing list instead. ParamSearch supplies the filter for both paths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface;

using LORLARIA.FM.N000.Base.WinForms.Classes;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N001.Account.BL.BO;

using LORLARIA.FM.N001.Account.WinForms.Session;
using static LORLARIA.FM.N001.Account.BL.BO.View.Session;

namespace LORLARIA.FM.N001.Account.WinForms.User
{
    /// <summary>
    /// Klasa zawiera opis graficzny.
    /// </summary>
    public partial class UCTabSession : TabPageContainerControl
    {
        /// <summary>
        /// Inicjuje komponenty.
        /// </summary>
        public UCTabSession()
            : base()
        {
            InitializeComponent();

            // Fills the parent container once the designer layout is built.
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Kontrolka listy sesji użytkownika.
        /// </summary>
        private UCSessionList _UCSessionList = null;

        protected UCUserDetails UCDetails
        {
            // A hard cast, so a details control of another type throws InvalidCastException.
            get { return (UCUserDetails)UCBODetails; }
        }

        /// <summary>
        /// Przywraca zainicjowane właściwości dla kontrolki nadrzędnej.
        /// </summary>
        public override void DoRestore()
        {
            // Without a current record nothing is shown or refreshed. This check must come first,
            // because ParamSearch reads Current.ID.
            if (UCDetails.DataManager.Current == null)
                return;

            if (_UCSessionList == null)
            {
                // If Show returns null the field stays null, so the next DoRestore tries to create
                // the list again.
                _UCSessionList = (UCSessionList)Environment.WindowsHandler.Show(UCDetails, null, "PI.FM.001.Account.WinForms",
                    new AccessDescription(Dictionary.Objects.UI.SessionList, null), new Param(ShowMode.List), ParamSearch);
                if (_UCSessionList != null)
                {
                    // The list's inner WinForms control is what gets docked and added to the group
                    // box.
                    _UCSessionList.WindowsFormsControl.Dock = DockStyle.Fill;
                    _gGroupBoxSubPages.Controls.Add(_UCSessionList.WindowsFormsControl);
                }
            }
            else
                _UCSessionList.Exec(ControlActionKey.Refresh, new Param(ShowMode.List), ParamSearch);
        }

        /// <summary>
        /// Zmienna do wyszukiwania.
        /// </summary>
        private Search _paramSearch = null;

        /// <summary>
        /// Właściwość określa żądanie wyszukiwania.
        /// </summary>
        internal Search ParamSearch
        {
            get
            {
                // One Search object is created once and reused on every read.
                if (_paramSearch == null)
                    _paramSearch = new Search();

                // UserID is reset on every read, so a refresh after the current user changes
                // filters by the new user.
                _paramSearch.UserID = UCDetails.DataManager.Current.ID;
                _paramSearch.LockUserID = true;

                return _paramSearch;
            }
        }
    }
}
