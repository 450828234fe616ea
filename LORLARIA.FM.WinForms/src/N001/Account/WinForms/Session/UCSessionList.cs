/*
 * Lists user sessions read-only, using the generic business-object list with SessionView rows and
 * a session details panel. InitAll wires the static SessionView helpers, allows only export,
 * refresh and search, and defines the grid columns. Rows come from the account logic's session
 * views filtered by the current search criteria, and a modal search form replaces those criteria
 * and reloads. Create and save do nothing, matching the actions that are not allowed.
 */
using System.Collections.Generic;

using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;

using LORLARIA.FM.N001.Account.BL.BO.View;
using LORLARIA.FM.N000.Base.WinForms.Controls;


namespace LORLARIA.FM.N001.Account.WinForms.Session
{
    public partial class UCSessionList : UCBOList<SessionView, UCSessionDetails,LORLARIA.FM.N001.Account.BL.BO.View.Session.Search>
    {
        private LORLARIA.FM.N001.Account.BL.Account _blAccount;
        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;

        public UCSessionList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The account logic is created lazily from Environment, once per list control, and is
        /// reused for loading, counting and restoring rows.
        /// </summary>
        protected virtual LORLARIA.FM.N001.Account.BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                    _blAccount = new LORLARIA.FM.N001.Account.BL.Account(Environment);

                return _blAccount;
            }
        }

        internal LORLARIA.FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                    _blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(Environment);

                return _blVariableRepository;
            }
        }

        #region Implementacja DataManager
        protected override void InitAll()
        {
            base.InitAll();

            // ParrentBL and Translator are static on SessionView, so every SessionView instance
            // shares them. They are set here before LoadData builds any rows.
            SessionView.ParrentBL = BLAccount;
            SessionView.Translator = Environment.Translator;

            DataManager.AllowedActions = ControlActionType.CreateExport |
                                         ControlActionType.Refresh |
                                         ControlActionType.Search;

            // The column names and the captions below are matched by position, so both lists must
            // keep the same order and length: CreateDate, IsActive, User, Group, Type.
            DataManager.InitColumns("CreateDate",
                                    "IsActive",
                                    "User",
                                    "Group",
                                    "Type"); // Dla generatora

            DataManager.ColumnCaptions = new string[] // Dla modyfikatora
            {
                Gemini.Dictionary.Text.Grid.CreateDate.Value,
                LORLARIA.FM.N001.Account.BL.Dictionary.Text.Grid.IsActive.Value,
                Gemini.Dictionary.Text.Grid.User.Value,
                LORLARIA.FM.N001.Account.BL.Dictionary.Text.Grid.Group.Value,
                Gemini.Dictionary.Text.Grid.Type.Value
            };

        }

        protected override IList<SessionView> OnLoadData(GDataManagerArgs Args)
        {
            // The total count is set before the rows are fetched. Each session view returned for
            // the current criteria is then wrapped in a SessionView, keeping the business layer's
            // order.
            DataManager.TotalCount = BLAccount.Session.Count();
            List<LORLARIA.FM.N001.Account.BL.BO.View.Session> sesions = BLAccount.Session.RestoreView(DataManager.CurrentSearchCriteria);
            List<SessionView> ret = new List<SessionView>();

            foreach (LORLARIA.FM.N001.Account.BL.BO.View.Session bo in sesions)
            {
                ret.Add(new SessionView(bo));
            }

            return ret;
        }

        protected override void OnSearch(GDataManagerArgs<SessionView> Args)
        {
            // The search form starts from the current criteria. Only OK replaces them and reloads;
            // Cancel leaves the list as it was.
            FSessionSearch frmSeach = new FSessionSearch();

            frmSeach.Initialize(Plugin, Environment);
            frmSeach.Search = DataManager.CurrentSearchCriteria;

            if (frmSeach.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = frmSeach.Search;
                DataManager.LoadData();
            }
        }

        protected override void OnSave(GDataManagerArgs<SessionView> Args)
        {

        }


        /// <summary>
        /// Returns null because Create is not among the allowed actions for this list.
        /// </summary>
        protected override SessionView OnCreate(GDataManagerArgs Args)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Re-reads one session view by its unique key for the refresh of the current row.
        /// </summary>
        protected override SessionView DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            return new SessionView(BLAccount.Session.RestoreView(BO));
        }
    }
}
