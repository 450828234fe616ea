/*
 * Lists and manages user accounts, using the generic business-object list with UserView rows and a
 * user details panel. InitAll wires the static UserView helpers, allows create, edit, delete,
 * export, refresh and search, and defines the grid columns. Loading wraps the users matching the
 * search criteria and counts them with the same criteria. Creating a user goes through a modal
 * new-user form, and only when an e-mail option is set. Saving goes through the details control,
 * and in picker mode DialogResultOK hands the chosen users back through Param.
 */
using System.Collections.Generic;
using System.Linq;

using Gemini.Core.BL.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;

using LORLARIA.FM.N001.Account.BL.BO;
using static LORLARIA.FM.N001.Account.BL.Dictionary;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;


namespace LORLARIA.FM.N001.Account.WinForms.User
{
    public partial class UCUserList : UCBOList<UserView, UCUserDetails, LORLARIA.FM.N001.Account.BL.BO.User.Search>
    {
        private LORLARIA.FM.N001.Account.BL.Account _blAccount;
        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;

        public UCUserList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created lazily from Environment and reused for restoring, counting and re-reading users.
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

        /// <summary>
        /// Created lazily on first use; OnCreate reads the e-mail option through it.
        /// </summary>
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

            // These are static on UserView, so they apply to every UserView and must be set before
            // LoadData wraps any users.
            UserView.ParrentBL = BLAccount;
            UserView.Translator = Environment.Translator;

            DataManager.AppendNewObject = false;

            DataManager.AllowedActions = ControlActionType.CreateExport |
                                         ControlActionType.Delete |
                                         ControlActionType.Create |
                                         ControlActionType.Refresh |
                                         ControlActionType.Search |
                                         ControlActionType.Edit;

            // Matched by position with ColumnCaptions: ID, Name, Group, CreateDate.
            DataManager.InitColumns("ID",
                                    "Name",
                                    "Group",
                                    "CreateDate"); // Dla generatora

            DataManager.ColumnCaptions = new string[] // Dla modyfikatora
            {
              Gemini.Dictionary.Text.Grid.ID.Value, 
              Gemini.Dictionary.Text.Grid.Name.Value, 
              LORLARIA.FM.N001.Account.BL.Dictionary.Text.Grid.Group.Value,
              Gemini.Dictionary.Text.Grid.CreateDate.Value
            };
        }

        /// <summary>
        /// Nothing is saved when there is no current object. The details control saves first, and
        /// the grid's current row is then replaced by a new UserView built from the saved business
        /// object.
        /// </summary>
        protected override void OnSave(GDataManagerArgs<UserView> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.Current = new UserView(DetailsView.CurrentBO);
            }
        }

        protected override IList<UserView> OnLoadData(GDataManagerArgs Args)
        {
            List<UserView> ret = new List<UserView>();

            // The list depends on the search criteria, and TotalCount below comes from Count()
            // with the same criteria.
            List<LORLARIA.FM.N001.Account.BL.BO.User> list = BLAccount.User.Restore(DataManager.CurrentSearchCriteria);

            foreach (LORLARIA.FM.N001.Account.BL.BO.User bo in list)
            {
                ret.Add(new UserView(bo));
            }

            DataManager.TotalCount = BLAccount.User.Count(DataManager.CurrentSearchCriteria);

            return ret;

        }

        protected override UserView OnCreate(GDataManagerArgs Args)
        {
            // A new user can be created only when the Email.IsEmailValid option for the PlugIn
            // client is true, and a missing option counts as false. Otherwise a message is shown
            // and null is returned.
            if (BLVariableRepository.GetBool(LORLARIA.FM.N001.Account.BL.Dictionary.Options.Email.IsEmailValid, (long)LORLARIA.FM.N001.Account.BL.Dictionary.Clients.PlugIn, false))
            {
                FNewUser frmNew = new FNewUser();
                frmNew.Initialize(Plugin, Environment);

                // A row is returned only when the form closes with OK and holds a new user;
                // cancelling or an empty result gives null.
                if (frmNew.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (frmNew.NewUser != null)
                    {
                        return new UserView(frmNew.NewUser);
                    }
                }
            }
            else
            {
                DispalyMessage(LORLARIA.FM.N001.Account.BL.Dictionary.Text.Email.MissignServerConfig.Value);
            }


            return null;
        }

        protected override void OnSearch(GDataManagerArgs<UserView> Args)
        {
            // The search form is seeded with the current criteria. On OK the new criteria replace
            // them and the list reloads, which also refreshes TotalCount.
            FUserSearch frmSeach = new FUserSearch();

            frmSeach.Initialize(Plugin, Environment);
            frmSeach.Search = DataManager.CurrentSearchCriteria;

            if (frmSeach.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = frmSeach.Search;
                DataManager.LoadData();
            }
        }
        #endregion

        /// <summary>
        /// Called on double-click in Select mode before the picker closes. It copies the current
        /// row's source, display text and ID into Param, and the source of every selected row into
        /// ObjectList.
        /// </summary>
        public override void DialogResultOK()
        {
            // Parametry wyskakującego okienka (wyboru obiektu), są uzupełniane wg poniższego przykładu:
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.Source.ID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select<UserView, LORLARIA.FM.N000.Base.BL.BO.Base>(x => x.Source).ToList();
        }

        /// <summary>
        /// Re-reads a single user by its unique key for the refresh of the current row.
        /// </summary>
        protected override UserView DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            return new UserView(BLAccount.User.Restore(BO));
        }
    }
}
