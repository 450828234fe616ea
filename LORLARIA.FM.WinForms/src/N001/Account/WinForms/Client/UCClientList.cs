using System.Collections.Generic;
using System.Linq;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.Client
{
    /// <summary>
    /// List of the clients (the modules the screens and groups belong to), with their details
    /// beside it. A new client takes the client number of its plug-in as its ID.
    /// </summary>
    public partial class UCClientList : UCBOList<BL.BO.Client, UCClientDetails, N000.Base.BL.BO.Base.Search>
    {
        /// <summary>
        /// Created on first use, because Environment is needed to build it.
        /// </summary>
        private BL.Account _blAccount;

        public UCClientList()
        {
            InitializeComponent();
        }

        protected virtual BL.Account BLAccount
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

        protected override void InitAll()
        {
            base.InitAll();

            DataManager.AllowedActions = ControlActionType.New | ControlActionType.Refresh | ControlActionType.Save | ControlActionType.Delete;

            // The captions below are matched to these columns by position.
            DataManager.InitColumns(new string[] { "ID", "Name", "Description" });

            DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value,
                Gemini.Dictionary.Text.Grid.Description.Value };
        }

        /// <summary>
        /// The details view saves the client; the row is then read again.
        /// </summary>
        protected override void OnSave(GDataManagerArgs<BL.BO.Client> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.Current = BLAccount.Client.Restore(DetailsView.CurrentBO.ID);
            }
        }

        protected override IList<BL.BO.Client> OnLoadData(GDataManagerArgs Args)
        {
            return BLAccount.Client.Restore();
        }

        protected override BL.BO.Client OnCreate(GDataManagerArgs Args)
        {
            return BLAccount.Client.New();
        }

        /// <summary>
        /// A new client is not stored yet, so the details show the object itself.
        /// </summary>
        protected override void OnScroll(GDataManagerArgs<BL.BO.Client> Args)
        {
            if (Args.Object != null && Args.Object.State == BaseStateType.Created)
            {
                DetailsView.ShowClient(Args.Object);
            }
            else
            {
                base.OnScroll(Args);
            }
        }

        /// <summary>
        /// Fills the pick result when the list runs in Select mode (a client chosen for another
        /// screen); this requires a current row.
        /// </summary>
        public override void DialogResultOK()
        {
            Param.Object = DataManager.Current;
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.ID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select<BL.BO.Client, N000.Base.BL.BO.Base>(x => x).ToList();
        }

        protected override BL.BO.Client DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return BLAccount.Client.Restore(BO.ID);
        }
    }
}
