/*
 * A list control that shows web pages as WebPageView rows with four columns, loaded through a
 * Manager using the current search criteria. Searching opens a criteria dialog and reloads the
 * list on OK. Clicking a row opens the web page tree window for that page. Saving hands the work
 * to the details view and then re-reads the current row. OnCreate returns null, and DialogResultOK
 * copies the current and selected pages into Param for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.BL.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using static LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    public partial class UCWebPageList : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOList<WebPageView, UCWebPageDetails, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage.Search>
    {					
		#region Contructor
			
		public UCWebPageList()
		{
			InitializeComponent();
		}
			
		#endregion

		#region Properties

		private Manager _blManager;

		protected virtual Manager BLManager
		{
			get
			{
				// Created once from Environment on first use, then reused by every load, save and
				// restore.
				if (_blManager == null)
				{
					_blManager = new Manager(Environment);
				}

				return _blManager;
			}
		}

		#endregion

		#region Methods

		protected override void InitAll()
		{
			base.InitAll();

			// These are static members of a closed generic type, so every view of View.WebPage
			// shares them, and the list that last ran InitAll sets them.
			BaseView<LORLARIA.WA.N300.WebPageManager.BL.BO.View.WebPage, Manager>.ParrentBL = BLManager;
			BaseView<LORLARIA.WA.N300.WebPageManager.BL.BO.View.WebPage, Manager>.Translator = Environment.Translator; 

			// Every action is allowed except Search, Edit, Save and Validate, which are removed
			// bit by bit from ControlActionType.All.
			DataManager.AllowedActions = ControlActionType.All &~ControlActionType.Search &~ControlActionType.Edit &~ControlActionType.Save &~ControlActionType.Validate;
			
			DataManager.InitColumns("ID", "Title", "Type", "CreateDate");
			// The captions are listed in the same order as the four column names above.
			DataManager.ColumnCaptions = new string[] { 
                Gemini.Dictionary.Text.Grid.ID.Value, 
                Gemini.Dictionary.Text.Grid.Title.Value, 
                Gemini.Dictionary.Text.Grid.Type.Value,
                Gemini.Dictionary.Text.Grid.CreateDate.Value,
            };
		}

        protected override void DoStart()
        {
            base.DoStart();

            // The details view's data manager is linked as a child only when a details view exists
            // and this list is visible.
            if (IsDetailsAvailable && Visible == true)
            {
                DataManager.SetChild(DetailsView.DataManager);
            }
        }

        protected override void OnSave(GDataManagerArgs<WebPageView> Args)
        {
            if (Args.Object != null)
            {
                // The details view saves first. The row is then rebuilt from a fresh restore of
                // its Source, so the grid shows the stored state.
                DetailsView.Save();
                DataManager.Current = new WebPageView(BLManager.WebPageView.Restore(DataManager.Current.Source));                                
            }

        }

        protected override void OnSearch(GDataManagerArgs<WebPageView> Args)
        {
            FWebPageViewSearch f = new FWebPageViewSearch();                        
            f.Initialize(Plugin, Environment);
            // The dialog opens with the current criteria. Only OK replaces them and reloads, and
            // Cancel leaves the list unchanged.
            f.Search = DataManager.CurrentSearchCriteria;

            if (f.ShowDialog() == DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = f.Search;
                DataManager.LoadData();
            }
        }

        protected override IList<WebPageView> OnLoadData(GDataManagerArgs Args)
        {   
            IList<WebPageView> results = new List<WebPageView>();
            IList<LORLARIA.WA.N300.WebPageManager.BL.BO.View.WebPage> webPageViews = BLManager.WebPageView.Restore(DataManager.CurrentSearchCriteria);
            foreach (LORLARIA.WA.N300.WebPageManager.BL.BO.View.WebPage webPageView in webPageViews)
            {
                // Each business-layer view is wrapped in a WebPageView so it can be bound to the
                // grid.
                results.Add(new WebPageView(webPageView));
            }

            // TotalCount comes from a separate Count() call that takes no criteria, not from the
            // number of rows loaded here.
            DataManager.TotalCount = BLManager.WebPageView.Count();

            return results;
        }

        protected override void OnRowClick()
        {
            // The tree window is opened under this plug-in's name, with the clicked row's
            // underlying web page passed as its parameter.
            Environment.WindowsHandler.Show(
                           Plugin.Name, 
                           new AccessDescription(BL.Dictionary.Objects.UI.WebPageTree),
				           new LORLARIA.FM.N000.Base.WinForms.Classes.Param(DataManager.Current.Source));
        }

        protected override WebPageView OnCreate(GDataManagerArgs Args)
        {
            // Returns null, so no new row object is created here.
            return null;
        }

        public override void DialogResultOK()
        {
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.Source.ID;
            // Every selected row is projected to its WebPage as the base business type. A
            // single-row selection still yields a one-element list.
            Param.ObjectList = DataManager.GetSelectedObjects().Select<WebPageView, LORLARIA.FM.N000.Base.BL.BO.Base>(x => x.WebPage).ToList();
        }

        protected override WebPageView DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // Re-reads one row from the business layer and wraps it for the grid.
            return new WebPageView(BLManager.WebPageView.Restore(BO));
        }

        #endregion
    }
}
