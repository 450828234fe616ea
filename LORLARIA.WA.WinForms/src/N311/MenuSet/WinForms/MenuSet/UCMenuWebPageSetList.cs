using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N311.MenuSet.BL;
using LORLARIA.WA.N311.MenuSet.BL.BO;
using Base = LORLARIA.FM.N000.Base.BL.BO.Base;
using Search = LORLARIA.FM.N000.Base.BL.BO.Base.Search;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;

namespace LORLARIA.WA.N311.MenuSet.WinForms.MenuSet
{
    /// <summary>
    /// List of the menu sets. A double click opens the set in its editor, or picks it in select
    /// mode; a new set is made in the editor.
    /// </summary>
    public partial class UCMenuWebPageSetList : FM.N000.Base.WinForms.Controls.UserControl<Search>
    {
        private GDataManager<MenuWebPageSet, Search> _dataGridBinder;
        private BL.MenuSet _blMenuSet;
        private Manager _blWebPageManager;

        public UCMenuWebPageSetList()
        {
            InitializeComponent();
        }

        protected override void DoOnClose()
        {
            base.DoOnClose();

            // The binder exists only after DoStart.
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
            _blMenuSet = new BL.MenuSet(Environment);
            _blWebPageManager = new Manager(Environment);
            _dataGridBinder = new GDataManager<MenuWebPageSet, Search>(_dgvMenuWebPageSet);
            _dataGridBinder.InitColumns("ID", "Name", "Title");
            _dataGridBinder.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value, Gemini.Dictionary.Text.Grid.Title.Value };
            _dataGridBinder.OnLoadData += OnLoadData;
            _dataGridBinder.OnCreate += OnCreate;
            _dataGridBinder.OnDelete += OnDelete;
            _dataGridBinder.OnSave += OnSave;
            _dataGridBinder.SaveMode = GDataManagerSaveMode.Automatic;
            _dataGridBinder.LoadData();
            _dgvMenuWebPageSet.CellDoubleClick += _dgvMenuWebPageSet_CellDoubleClick;

            // Param can be null when the control is opened without parameters.
            if (Param != null)
            {
                Param.ClientID = _blMenuSet.ClientID;
            }

            SetMainDataManager(_dataGridBinder);
        }

        private void _dgvMenuWebPageSet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex > -1)
            {
                if (Param != null && Param.ShowMode == Gemini.Core.WinForms.Interface.ShowMode.Select)
                {
                    DialogResultOK();
                    ParentForm.DialogResult = DialogResult.OK;
                }
                else
                {
                    Param param = new Param();

                    param.Object = (Base)_dataGridBinder.Current;
                    param.ObjectTitle = _dataGridBinder.Current.Title;

                    Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(BL.Dictionary.Objects.UI.MenuWebPageSet_PageEdit), param);
                }
            }
        }

        #region Binder events - Save,Remove

        private void OnSave(GDataManagerArgs<MenuWebPageSet> Args)
        {
            // A set without an ID has not been stored yet, so it is created.
            if (!Args.Object.ID.HasValue)
            {
                _blMenuSet.MenuWebPageSetCreate(Args.Object);
            }
            else
            {
                _blMenuSet.MenuWebPageSetUpdate(Args.Object);
            }
        }

        private void OnDelete(GDataManagerDeleteArgs<MenuWebPageSet> Args)
        {
            if (MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                if (Args.Object.ID.HasValue)
                {
                    // A set fixed on the site is not removed: the error is logged and Success
                    // stays unset.
                    if (_blWebPageManager.WebPageComponent.IsFixedComponent(Args.Object.ID, _blMenuSet.ClientID))
                    {
                        Environment.EventLog.Log(new EventLogMessage(string.Format(Gemini.Dictionary.Text.RemoveFailedObjectInUse.Value, Args.Object.ID), Gemini.Core.WinForms.Interface.EventLogType.Error, Gemini.Core.WinForms.Interface.EventLogSourceType.UserInterface));
                        return;
                    }
                    Args.Success = _blMenuSet.MenuWebPageSetRemove(Args.Object);
                }
                else
                {
                    // A row without an ID was never stored, so it only leaves the grid.
                    Args.Success = true;
                }
            }
        }

        private MenuWebPageSet OnCreate(GDataManagerArgs Args)
        {
            // The editor asks for the new set's name, title and capacity and stores it.
            Param param = new Param();

            Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(BL.Dictionary.Objects.UI.MenuWebPageSet_PageEdit), param);

            if (!param.CancelShow && param.Object != null)
                return param.Object as MenuWebPageSet;
            else
                return null;
        }

        private IList<MenuWebPageSet> OnLoadData(GDataManagerArgs Args)
        {
            return _blMenuSet.MenuWebPageSetRestore();
        }

        #endregion

        /// <summary>
        /// Hands the current set and its title back to the caller through Param.
        /// </summary>
        public override void DialogResultOK()
        {
            Param.Object = (Base)_dataGridBinder.Current;
            Param.ObjectTitle = _dataGridBinder.Current.Title;
        }
    }
}
