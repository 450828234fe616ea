using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Base;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.Client
{
    /// <summary>
    /// Details of one client: its name and description, and the system information.
    /// </summary>
    public partial class UCClientDetails : UCBODetails<BL.BO.Client, N000.Base.BL.BO.Base.Search>
    {
        /// <summary>
        /// Tab positions: settings use page 0 and system information uses page 1.
        /// </summary>
        private const int _IndexTabClientDetails = 0;
        protected int _IndexTabSystemInformation = 1;

        private BL.Account _blAccount;
        private UCTabClientDetails _tabClientDetails;

        public UCClientDetails()
        {
            InitializeComponent();
            // The tabs exist before Initialize hands them the environment.
            AddStandardControlTabs();

            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
        }

        public UCTabClientDetails TabClientDetails
        {
            get
            {
                if (_tabClientDetails == null)
                {
                    _tabClientDetails = new UCTabClientDetails();
                }
                return _tabClientDetails;
            }
        }

        internal BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new BL.Account(Environment);
                }
                return _blAccount;
            }
        }

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabClientDetails, TabClientDetails, "Ustawienia");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);

            // After base.Initialize, which sets Environment.
            TabClientDetails.Initialize(this, Environment, ParentPlugIn);
            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }

        protected override MethodResult DoSave()
        {
            if (DataManager.Current.State == Gemini.Core.BL.Interface.BO.BaseStateType.Created)
            {
                TabClientDetails.Fill(DataManager.Current);
            }
            return BLAccount.Client.Save(DataManager.Current);
        }

        /// <summary>
        /// Returns false when no client has this ID, so the base Restore disables the view.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            BL.BO.Client client = BLAccount.Client.Restore(ID);
            if (client == null)
            {
                return false;
            }

            ShowClient(client);
            return true;
        }

        /// <summary>
        /// Shows a client, a new one too; only a new client's ID can be typed.
        /// </summary>
        internal void ShowClient(BL.BO.Client Client)
        {
            // Loaded before the tabs restore, because they read DataManager.Current.
            DataManager.LoadData(null, null, Client);
            TabClientDetails.SetNew(Client.State == Gemini.Core.BL.Interface.BO.BaseStateType.Created);
            TabClientDetails.Restore();
            CreateToolbarActions();
            Enabled = true;
        }

        protected override MethodResult DoRemove()
        {
            return BLAccount.Client.Remove(DataManager.Current);
        }
    }
}
