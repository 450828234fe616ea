/*
 * Lists every WinFormsPlugin as a WinFormsPluginView row in a grid, with UCWinFormsPluginDetails
 * as its details pane. InitAll limits the grid to load, reload, find and view actions, defines its
 * four columns and hands the business logic and translator to the view type. Loading wraps each
 * plugin from the business logic in a view; saving goes through the details pane and replaces the
 * current row with a view of the saved object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Gemini.Core.BL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.WinFormsPlugin
{
    public partial class UCWinFormsPluginList : UCBOList<WinFormsPluginView, UCWinFormsPluginDetails, N000.Base.BL.BO.Base.Search>
    {
        private N001.Account.BL.Account _blAccount;

        public UCWinFormsPluginList()
        {
            InitializeComponent();
        }

        protected virtual N001.Account.BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new N001.Account.BL.Account(Environment);
                }
                return _blAccount;
            }
        }

        protected override void InitAll()
        {
            base.InitAll();

            // Create and remove are not among these flags, and OnCreate returns null.
            DataManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.None | Gemini.Core.WinForms.Controls.Type.ControlActionType.Load
                | Gemini.Core.WinForms.Controls.Type.ControlActionType.Reload | Gemini.Core.WinForms.Controls.Type.ControlActionType.Find | Gemini.Core.WinForms.Controls.Type.ControlActionType.View;
                
            // Column names and captions pair by position, so both arrays must keep the same order
            // and length.
            DataManager.InitColumns(new string[] { "ID", "Name", "Client", "Description"});
            
            DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value
                , N001.Account.BL.Dictionary.Text.Grid.Client.Value, Gemini.Dictionary.Text.Grid.Description.Value};

            // These are static members of the closed BaseView type, shared by all code using that
            // type, and each InitAll call overwrites them.
            Gemini.Core.BL.BO.BaseView<N001.Account.BL.BO.WinFormsPlugin, N001.Account.BL.Account>.ParrentBL = BLAccount;
            Gemini.Core.BL.BO.BaseView<N001.Account.BL.BO.WinFormsPlugin, N001.Account.BL.Account>.Translator = Environment.Translator;                        
        }

        /// <summary>
        /// With no selected object nothing happens; otherwise the details pane saves and the row
        /// becomes a fresh view of its current object.
        /// </summary>
        protected override void OnSave(GDataManagerArgs<WinFormsPluginView> Args)
        {
            if(Args.Object != null)
            {
                DetailsView.Save();
                DataManager.Current = new WinFormsPluginView(DetailsView.CurrentBO);               
            }
        }

        protected override IList<WinFormsPluginView> OnLoadData(GDataManagerArgs Args)
        {
            IList<N001.Account.BL.BO.WinFormsPlugin> result = BLAccount.WinForms.Restore();
            List<WinFormsPluginView> resultView = new List<WinFormsPluginView>();
            
            foreach(N001.Account.BL.BO.WinFormsPlugin item in result)
            {
                resultView.Add(new WinFormsPluginView(item));                
            }
            
            return resultView;
        }

        protected override WinFormsPluginView OnCreate(GDataManagerArgs Args)
        {
            return (null);
        }

        /// <summary>
        /// Reloads one plugin through the business logic and wraps it, giving the grid a refreshed
        /// row for the given object.
        /// </summary>
        protected override WinFormsPluginView DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            WinFormsPluginView result = new WinFormsPluginView(BLAccount.WinForms.Restore(BO));
                       
            return (result);
        }
    }
}
