/*
 * Shows rotator image sets in a grid and lets the user open, create, save and delete them. DoStart
 * calls InitAll, which builds the business objects and a GDataManager over the grid, hooks its
 * load, create, save and delete handlers and loads the rows. New sets come from a separate edit
 * window that hands the object back through a Param. Double-clicking a row either returns it as
 * the selection or opens it for editing. DoOnClose unhooks the handlers, so it has to run after
 * InitAll to have anything to undo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N312.Rotator.BL;
using LORLARIA.WA.N312.Rotator.BL.BO;
using Base = LORLARIA.FM.N000.Base.BL.BO.Base;
using Search = LORLARIA.FM.N000.Base.BL.BO.Base.Search;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;

namespace LORLARIA.WA.N312.Rotator.WinForms.Rotator
{
    public partial class UCRotatorImageSetList : FM.N000.Base.WinForms.Controls.UserControl<Search>
	{
        /// <summary>
        /// Stays null until DoStart runs InitAll, which is why DoOnClose checks it before
        /// unhooking.
        /// </summary>
        private GDataManager<RotatorImageSet, Search> _dataGridBinder;
        private LORLARIA.WA.N312.Rotator.BL.Rotator _blRanking;
        private Manager _blWebPageManager;

        public UCRotatorImageSetList()
		{
			InitializeComponent();
		}

        protected override void DoOnClose()
        {
            base.DoOnClose();

            if (_dataGridBinder != null)
            {
                _dataGridBinder.OnLoadData -= OnLoadData;
                _dataGridBinder.OnCreate -= OnCreate;
                _dataGridBinder.OnDelete -= OnDelete;
                _dataGridBinder.OnSave -= OnSave;
                _dataGridBinder.Bindings.Clear();
            }
        }

		protected override void DoStart()
		{
			base.DoStart();
            InitAll();
		}

        private void InitAll()
        {
            _blRanking = new LORLARIA.WA.N312.Rotator.BL.Rotator(Environment);
            _blWebPageManager = new Manager(Environment);
            _dataGridBinder = new GDataManager<RotatorImageSet, Search>(_dgvRotatorImageSet);
            _dataGridBinder.InitColumns("ID", "Name", "Capacity");
            _dataGridBinder.OnLoadData += OnLoadData;
            _dataGridBinder.OnCreate += OnCreate;
            _dataGridBinder.OnDelete += OnDelete;
            _dataGridBinder.OnSave += OnSave;
            _dataGridBinder.SaveMode = GDataManagerSaveMode.Automatic;
            _dataGridBinder.LoadData();
            _dgvRotatorImageSet.CellDoubleClick += _dgvRotatorImageSet_CellDoubleClick;

            // Param is null when the control is opened without a parameter object; otherwise the
            // rotator's ClientID is written into it.
            if (Param != null)
            {
                Param.ClientID = _blRanking.ClientID;
            }

            SetMainDataManager(_dataGridBinder);
        }

        private void _dgvRotatorImageSet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row, so double-clicking a header does nothing.
            if (e.RowIndex > -1)
            {
                // In select mode the current row is copied into Param and the hosting dialog
                // closes with OK, instead of opening an editor.
                if (Param != null && Param.ShowMode == Gemini.Core.WinForms.Interface.ShowMode.Select)
                {
                    DialogResultOK();
                    ParentForm.DialogResult = DialogResult.OK;
                }
                else
                {
                    Param param = new Param();

                    param.Object = (Base)_dataGridBinder.Current;
                    param.ObjectTitle = _dataGridBinder.Current.Name;

                    Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(BL.Dictionary.Objects.UI.RotatorSet_PageEdit), param);
                }
            }
        }

		#region Binder events - Save,Remove

        private void OnSave(GDataManagerArgs<RotatorImageSet> Args)
        {
            // A set with no ID has not been stored yet, so it is created; one that has an ID is
            // updated.
            if (!Args.Object.ID.HasValue)
            {
                _blRanking.RotatorImageSetCreate(Args.Object);
            }
            else
            {
                _blRanking.RotatorImageSetUpdate(Args.Object);
            }
		}

		private void OnDelete(GDataManagerDeleteArgs<RotatorImageSet> Args)
        {
            if (MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                // A row without an ID only exists in the grid, so it is marked as removed without
                // calling the business layer.
                if (Args.Object.ID.HasValue)
                {
                    // A set used as a fixed page component is not removed: an error is logged and
                    // Args.Success is left unset. The same happens when the user answers no.
                    if (_blWebPageManager.WebPageComponent.IsFixedComponent(Args.Object.ID, _blRanking.ClientID))
                    {
                        Environment.EventLog.Log(new EventLogMessage(string.Format(Gemini.Dictionary.Text.RemoveFailedObjectInUse.Value, Args.Object.ID), Gemini.Core.WinForms.Interface.EventLogType.Error, Gemini.Core.WinForms.Interface.EventLogSourceType.UserInterface));
                        return;
                    }
                    Args.Success = _blRanking.RotatorImageSetRemove(Args.Object);
                }
                else
                {
                    Args.Success = true;
                }
            }
		}

        private RotatorImageSet OnCreate(GDataManagerArgs Args)
        {
            Param param = new Param();

            Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(BL.Dictionary.Objects.UI.RotatorSet_PageEdit), param);

            // The edit window reports a cancel through CancelShow; in that case, or when it
            // returns no object, null is returned.
            if (!param.CancelShow && param.Object != null)
                return param.Object as RotatorImageSet;
            else
                return null;
		}

		private IList<RotatorImageSet> OnLoadData(GDataManagerArgs Args)
        {
            return _blRanking.RotatorImageSetRestore();
		}

		#endregion

		/// <summary>
		/// Expects Param and a current row to exist, and copies the row and its name into Param.
		/// </summary>
		public override void DialogResultOK()
		{
			Param.Object = (Base)_dataGridBinder.Current;
			Param.ObjectTitle = _dataGridBinder.Current.Name;
		}
	}
}
