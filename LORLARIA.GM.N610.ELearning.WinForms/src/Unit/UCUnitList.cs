/*
 * Shows a list of units: it loads the units that match the current search criteria and wraps each
 * one in a UnitView row. It also sets up the grid, the search and create dialogs, the save
 * refresh, opening a unit for editing, and handing the selection back to the caller in select
 * mode. InitAll sets up the data manager and the static view settings before any rows are loaded.
 * All data access goes through one business logic instance that is created on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL;
using static LORLARIA.GM.N610.ELearning.BL.BO.Unit;
using LORLARIA.GM.N610.ELearning.BL.BO.View;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Objects;
using Gemini.Dictionary;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    /// <summary>
    /// List of objects
    /// </summary>
    public partial class UCUnitList : UCBOList<UnitView, UCUnitDetails, Search>
    {
        /// <summary>
        /// Cached business logic instance; filled by the BLELearning getter the first time it is
        /// read.
        /// </summary>
        private BL.ELearning _blELearning;

        #region Constructor

        public UCUnitList()
        {
            InitializeComponent();
        }
        #endregion Constructor
        /// <summary>
		/// Business logic instance, created on first use
		/// </summary>
		protected virtual BL.ELearning BLELearning
		{
			get
			{
				// Created lazily from Environment, so Environment must already be available when
				// the property is first read.
				if (_blELearning == null)
				{
					_blELearning = new BL.ELearning(Environment);
				}
				return _blELearning;
			}
		}
		

        #region Opener override

        /// <summary>
        /// Init all objects
        /// </summary>
        protected override void InitAll()
        {
            base.InitAll();

            // These properties are set through the type name, so they are static and shared by
            // every Unit view, whichever list set them last.
            BaseView<BL.BO.View.Unit, BL.ELearning>.ParrentBL = BLELearning;
            BaseView<BL.BO.View.Unit, BL.ELearning>.Translator = Environment.Translator;

			// The same shared settings for Exercise views, which also use this list's business
			// logic instance and translator.
			BaseView<BL.BO.View.Exercise, BL.ELearning>.ParrentBL = BLELearning;
            BaseView<BL.BO.View.Exercise, BL.ELearning>.Translator = Environment.Translator;
				
			// The list never appends new objects or saves on its own; saving happens in OnSave.
			DataManager.AppendNewObject = false;
            DataManager.SaveMode = GDataManagerSaveMode.None;
            DataManager.AllowedActions = ControlActionType.View | ControlActionType.Edit | ControlActionType.Fresh | ControlActionType.Search |
                                     ControlActionType.ShowDetail;
            // In select mode the action set is replaced, not extended, so only Select and
            // ShowDetail remain.
            if (Param.ShowMode == Gemini.Core.WinForms.Interface.ShowMode.Select)
            {
                DataManager.AllowedActions = ControlActionType.Select | ControlActionType.ShowDetail;
            }
            // Column names and the captions below are matched by position (ID, Title, CreateDate),
            // so both arrays must keep the same order and length.
            DataManager.InitColumns(new[]
            {
                "ID", "Title",
                "CreateDate"
            });
            DataManager.ColumnCaptions = new[]
            {
                Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Title.Value, Gemini.Dictionary.Text.Grid.CreateDate.Value
            };
        }

        #endregion Opener override

        #region Events

        #region Object Changed Events
        #region OnSave
		/// <summary>
        /// On save object changes
        /// </summary>
        /// <param name="Args">Arguments</param>
        protected override void OnSave(GDataManagerArgs<UnitView> Args)
        {
            // With no object there is nothing to save; otherwise the details view saves first and
            // the row is then reread by ID so the grid shows the stored values.
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.Current = new UnitView(BLELearning.Unit.View.RestoreByID(DataManager.Current.Source));
            }
        }
		#endregion OnSave

		#region OnSearch
		/// <summary>
        /// On search object changed
        /// </summary>
        /// <param name="Args">Arguments</param>
        protected override void OnSearch(GDataManagerArgs<UnitView> Args)
        {
            // The dialog starts from the current criteria; they are written back and the data
            // reloaded only on OK, so Cancel leaves the list unchanged.
            var form = new FSearchUnit();
            form.Initialize(Plugin, Environment);
            form.Search = DataManager.CurrentSearchCriteria;

            if (form.ShowDialog() == DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = form.Search;
                DataManager.LoadData();
            }
        }
		#endregion OnSearch

		#region OnLoadData
		/// <summary>
        /// On load data
        /// </summary>
        /// <param name="Args">Arguments</param>
        protected override IList<UnitView> OnLoadData(GDataManagerArgs Args)
        {
            // TotalCount is the count of the units matching the current search criteria.
            DataManager.TotalCount = BLELearning.Unit.Count(DataManager.CurrentSearchCriteria);

                // The rows are read with the same criteria that were used for TotalCount, and each
                // business object is wrapped in a UnitView.
                var ret = new List<UnitView>();

                var oo = BLELearning.Unit.View.Restore(DataManager.CurrentSearchCriteria);

                foreach (var o in oo)
                    ret.Add(new UnitView(o));

                return ret;
            
        }
		#endregion OnLoadData

		#region OnCreate
		/// <summary>
        /// On create object
        /// </summary>
        /// <param name="Args">Arguments</param>
        protected override UnitView OnCreate(GDataManagerArgs Args)
        {
            // Returns null when the dialog is cancelled or no unit was created; otherwise the new
            // unit is reread by ID so the row holds its stored state.
            var form = Gemini.Core.WinForms.Base.Form.Create<FNewUnit>(Plugin, Environment);
			form.Initialize(Plugin, Environment);
            if (form.ShowDialog() == DialogResult.OK && form.NewUnit != null)
            {
                return new UnitView(BLELearning.Unit.View.RestoreByID(form.NewUnit));
            }
            return null;
        }
		#endregion OnCreate

		#region OnRowClick
        /// <summary>
        /// Object check click
        /// </summary>
        protected override void OnRowClick()
        {
            // Opens the UnitEdit window for the current row's source object; this needs a current
            // row.
            Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(UI.UnitEdit), new LORLARIA.FM.N000.Base.WinForms.Classes.Param(DataManager.Current.Source));
        }
		#endregion OnRowClick

		#region DialogResultOK
        /// <summary>
        /// The dialog result is OK
        /// </summary>
        public override void DialogResultOK()
        {
            // Fills Param for the caller from the current row, while ObjectList holds every
            // selected row mapped to its Unit and can differ from the current one.
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.Title;
			Param.ObjectID = DataManager.Current.Source.ID;
            Param.IsObjectValid = true;
            Param.ClientID = BLELearning.ClientID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select<UnitView, LORLARIA.FM.N000.Base.BL.BO.Base>(x => x.Unit).ToList();
        }
		#endregion DialogResultOK
        #endregion Object Changed Events

		#region DoRestoreCurrent
        /// <summary>
        /// Rereads a single row by ID, in the same way as OnSave and OnCreate.
        /// </summary>
        protected override UnitView DoRestoreCurrent(IBaseUnique<Int64?> BO)
        {
            return new UnitView(BLELearning.Unit.View.RestoreByID(BO));
        }
		#endregion DoRestoreCurrent
		#endregion Events
    }
}
