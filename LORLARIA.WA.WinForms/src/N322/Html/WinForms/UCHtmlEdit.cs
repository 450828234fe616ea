/*
 * Edits a single HTML record inside a WinForms user control. DoStart calls InitAll, which finds
 * the record from Param: first a passed object, then a restore by ID, then a creation dialog.
 * InitAll then wires a GDataManager with load, save and exec handlers and field bindings, and
 * loads the data. The manager calls OnLoadData to get a one-item list, OnSave to validate and
 * write through the business layer, and OnExec to handle refresh. All handlers share the _html
 * field, and DoOnClose detaches them and clears the bindings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.WA.N322.Html.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;

namespace LORLARIA.WA.N322.Html.WinForms
{
	using Html = LORLARIA.WA.N322.Html.BL.BO.Html;

	public partial class UCHtmlEdit : UserControl<LORLARIA.FM.N000.Base.BL.BO.Base.Search>
	{
		/// <summary>
		/// The record being edited. Every handler reads it, and refresh replaces it with a freshly
		/// restored copy.
		/// </summary>
		private Html _html;
		private BL.Html _blHtml;
		private Manager _blWebPageManager;
		private GDataManager<Html, LORLARIA.FM.N000.Base.BL.BO.Base.Search> _dataGridBinder;

		public UCHtmlEdit()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Obsługuje zamykanie się kontrolki
		/// </summary>
		protected override void DoOnClose()
		{
			base.DoOnClose();
			// InitAll returns before creating the binder when Param is null, so the binder may
			// still be null here.
			if (_dataGridBinder != null)
			{
				_dataGridBinder.OnLoadData -= OnLoadData;
				_dataGridBinder.OnSave -= OnSave;
				_dataGridBinder.OnExec -= OnExec;
				_dataGridBinder.Bindings.Clear();
			}
		}
		/// <summary>
		/// Obsługuje inicjalizację kontrolki
		/// </summary>
		protected override void DoStart()
		{
			base.DoStart();
			InitAll();
		}
		/// <summary>
		/// Przejście do następnej kontrolki
		/// </summary>
		public override void DialogResultOK()
		{			
			// When no record was resolved, Param is left untouched.
			if (_html != null)
			{
				// Właściwości do parametru
				Param.Object = _html;
				Param.ObjectTitle = _html.Name;			

			}
		}
		/// <summary>
		/// Inicjalizuje formatkę
		/// </summary>
		private void InitAll()
		{
			// Obiekty biznesowe
			_blHtml = new BL.Html(Environment);
			// Parametry wejściowe obiektu-głównego
			if (Param != null)
			{
				// A directly passed object wins. The ID lookup runs only when it is absent or is
				// not an Html, since the as cast then yields null.
				if (Param.Object != null)
				{
					_html = Param.Object as Html;
				}
				if (_html == null)
				{
					if (Param.ObjectID != null)
					{
						_html = _blHtml.Restore(Param.ObjectID);
					}
				}
			}
			else
			{
				// Without Param there is no record source, so the binder is never created and the
				// control stays unbound.
				return;
			}
			// Obiekty biznesowe
			_blWebPageManager = new Manager(Environment);
			//
			// DataGridBinder
			//
			_dataGridBinder = new GDataManager<Html, LORLARIA.FM.N000.Base.BL.BO.Base.Search>(null);
			_dataGridBinder.OnLoadData += OnLoadData;
			_dataGridBinder.OnSave += OnSave;
			_dataGridBinder.OnExec += OnExec;
			// Główne dane
			_dataGridBinder.Bindings.Add(_txtName, "Name", _lblName);
			_dataGridBinder.Bindings.Add(_txtTitle, "Title", _lblTitle);
			_dataGridBinder.Bindings.Add(_txtValue, "Value", _lblValue);
			// Each binding pairs an editor, an Html property name and its label. The enabled flag
			// is not bound; it is copied by hand in FormDataRestore and FormDataUpdate.
			_dataGridBinder.Bindings.Add(_txtID, "ID", _lblID);

			// Saves touch only the current record on an explicit action, and only save and refresh
			// actions are offered.
			_dataGridBinder.SaveMode = GDataManagerSaveMode.SingleRecordOnAction;
			_dataGridBinder.AllowedActions = ControlActionType.SaveCurrent | ControlActionType.RefreshCurrent;
			// Tworzenie nowego obiektu
			if (_html == null)
			{
				// With neither object nor ID, the user is asked to create a record. A cancelled
				// dialog, a null result or an exception from NewObject all leave _html null, and
				// the check below then cancels showing the control.
				FNewHtml f = Gemini.Core.WinForms.Base.Form.Create<FNewHtml>(Plugin, Environment);
				if (f.ShowDialog() == DialogResult.OK)
				{
					try
					{
						_html = f.NewObject();

						if (_html == null)
						{
							((Gemini.Core.WinForms.Base.Param)Param).CancelShow = true; return;
						}

					}
					catch {}
				}
			}
			if (_html == null) { ((Gemini.Core.WinForms.Base.Param)Param).CancelShow = true; return; }
			// Ustawienie kontext
			Param.ClientID = _blHtml.ClientID;
			Param.Object = _html;
			Param.ObjectTitle = _html.Name;
			_dataGridBinder.LoadData();		
			CaptionTitle = string.Format(Environment.Translator[Plugin.Name, Dictionary.Strings.CaptionTitle], _html.ID);
			// Ustawiam manager danych
			SetMainDataManager(_dataGridBinder);
		}
		private void OnExec(GDataManager.ExecEventHandlerArgs Args)
		{
			// Only refresh is handled here. Other actions keep Handled false and are left to the
			// binder.
			if (Args.ControlActionKey.ControlActionType == ControlActionType.RefreshCurrent)
			{
				// Reloads by ID from the business layer, dropping unsaved edits, before the binder
				// and the checkbox are refreshed.
				_html = _blHtml.Restore(_html.ID);
				_dataGridBinder.RefreshCurrent();
				FormDataRefresh();
				Args.Handled = true;
			}
		}
		private void OnSave(GDataManagerArgs<Html> Args)
		{
			FormDataUpdate();
		}
		/// <summary>
		/// The binder always gets a one-element list holding the current record, and the checkbox
		/// is synced at the same time.
		/// </summary>
		private IList<Html> OnLoadData(GDataManagerArgs Args)
		{
			List<Html> e = new List<Html>();
			e.Add(_html);
			FormDataRestore(_html);
			return e;
		}
		private void FormDataRestore(Html Html)
		{
			if (Html == null) { return; }
			_txtName.SetBackgroundNormal();
			_txtTitle.SetBackgroundNormal();
			// Checked only when the Enabled bit is set; other bits in Flags do not affect it.
			_gcbIsActive.Checked = (_html.Flags & Html.FlagsType.Enabled) == Html.FlagsType.Enabled;
		}
		private void FormDataRefresh()
		{
			if (_html != null) { FormDataRestore(_html); }
		}
		private bool FormDataValidate()
		{
			bool validate = true;
			// Nazwa
			_txtName.SetBackgroundNormal();
			if (_txtName.IsNullOrEmpty)
			{
				validate = false; _txtName.SetBackgroundRequired();
				Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(Environment.Translator[Plugin.Name, Dictionary.TranslationKeys.NameRequired], Gemini.Core.WinForms.Interface.EventLogType.Warning, Gemini.Core.WinForms.Interface.EventLogSourceType.Unknown));
			}
			return validate;
		}
		private bool FormDataUpdate()
		{
			if (FormDataValidate())
			{
				// Only the Enabled bit is set or cleared; all other bits in Flags are kept.
				if (_gcbIsActive.Checked) { _html.Flags |= Html.FlagsType.Enabled; }
				else { _html.Flags &= ~Html.FlagsType.Enabled; }
				// Aktualizacja danych
				if (_blHtml.Update(_html))
				{
					Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(string.Format(Gemini.Dictionary.Text.UpdateSuccesfull.Value, _html.ID), Gemini.Core.WinForms.Interface.EventLogType.Information, Gemini.Core.WinForms.Interface.EventLogSourceType.Unknown));
					return true;
				}
			}
			// Reached both when validation fails and when Update returns false, so an empty name
			// logs a warning followed by this error.
			Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(string.Format(Gemini.Dictionary.Text.UpdateFailed.Value, _html.ID), Gemini.Core.WinForms.Interface.EventLogType.Error, Gemini.Core.WinForms.Interface.EventLogSourceType.Unknown));
			return false;
		}
	}
}
