/*
 * Editor for a single NewWebPages record, started through DoStart, which calls InitAll. InitAll
 * takes the record from Param, first as an object, then by restoring its ObjectID, and otherwise
 * creates one through a dialog. If it ends with no record, it cancels the window. It then fills
 * the template combo, wires the event handlers and builds a data manager. That manager's load
 * callback re-reads the record and copies it into the controls, and its save callback validates
 * the controls and writes them back. The field _newWebPages is the shared state read and changed
 * by the loaders, the save path, the checkbox handlers and the root-page buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N316.NewWebPages.WinForms.TopWebPages
{
	public partial class UCNewWebPagesEdit : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl<LORLARIA.FM.N000.Base.BL.BO.Base.Search>
	{
		/// <summary>
		/// Runs the load and save cycle for the one record through OnLoadData and OnSave; it is
		/// built and registered as the main data manager in InitAll.
		/// </summary>
		private GDataManager<BL.BO.NewWebPages, LORLARIA.FM.N000.Base.BL.BO.Base.Search> _dataGridBinder = null;
		private BL.NewWebPages _blNewWebPages = null;
		private N300.WebPageManager.BL.Manager _blWebPageManager = null;
		/// <summary>
		/// The record under edit. It is null until InitAll resolves it, and OnLoadData replaces it
		/// with a fresh copy from the store.
		/// </summary>
		private BL.BO.NewWebPages _newWebPages = null;

		public UCNewWebPagesEdit()
		{
			InitializeComponent();
		}
		protected override void DoOnClose()
		{
			base.DoOnClose();
		}
		protected override void DoStart()
		{
			base.DoStart();

			// The base start runs first, so Param, Environment and Plugin are used by InitAll only
			// after that.
			InitAll();
		}
		private void InitAll()
		{
			_blNewWebPages = new BL.NewWebPages(Environment);
			_blWebPageManager = new N300.WebPageManager.BL.Manager(Environment);
			
			// set newsWebPages this window mode
			if (Param != null)
			{
				// Param.Object wins over ObjectID. An object of another type yields null through
				// "as", and the code then falls back to restoring by ObjectID.
				if (Param.Object != null)
				{
					_newWebPages = Param.Object as BL.BO.NewWebPages;
				}

				if (_newWebPages == null)
				{
					if (Param.ObjectID != null)
					{
						_newWebPages = _blNewWebPages.Restore(Param.ObjectID);
					}
				}
			}
			else { return; }

			#region create new newWebPages
			// With no existing record, the user names one and gives its capacity in a dialog. An
			// exception from Create is swallowed and leaves the record null.
			if (_newWebPages == null)
			{
				// open dialog with newWebPages data
				WinForms.Dialog.FNewNewWebPages _fNewNewWebPages = Gemini.Core.WinForms.Base.Form.Create<WinForms.Dialog.FNewNewWebPages>(Plugin, Environment);
				if (_fNewNewWebPages.ShowDialog() == DialogResult.OK)
				{
					try
					{
						_newWebPages = _blNewWebPages.Create(
							_fNewNewWebPages.Nazwa,
							_fNewNewWebPages.Pojemnosc);
						
						if (_newWebPages == null)
						{
							Param.CancelShow = true;return;
						}
					}
					catch {}
				}
			}
			// Catches every path that left no record: the dialog was cancelled, Create threw, or
			// there was no ID to restore. The window is then not shown.
			if (_newWebPages == null)
			{
				Param.CancelShow = true; return;
			}
			#endregion create new newWebPages

			// Writes the resolved client, object and title back into Param for the caller.
			Param.ClientID = _blNewWebPages.ClientID;
			Param.Object = _newWebPages;
			Param.ObjectTitle = _newWebPages.Name;

			// prepare PageType combobox
			List<WebPageTemplate> _webPageTemplate = new List<WebPageTemplate>();
			_webPageTemplate = _blWebPageManager.WebPageTemplate.Restore();
			// A New() template is put at index 0 so it is the first choice in the combo, ahead of
			// the stored templates.
			_webPageTemplate.Insert(0, _blWebPageManager.WebPageTemplate.New());
			this._gComboBoxWebPageTemplate.SetDataSource(_webPageTemplate, new string[] { "ID", "DisplayValue" });

			// event handle
			this._btnWWW.Click += new EventHandler(this.ButtonWWW_Click);

			this._gCheckBoxIsArticleOnly.CheckedChanged += new EventHandler(this.CheckBoxIsArticleOnly_CheckedChanged);
			this._gCheckBoxIsFolderOnly.CheckedChanged += new EventHandler(this.CheckBoxIsFolderOnly_CheckedChanged);
			this._gCheckBoxIsWebPageRootCurrentContext.CheckedChanged += new EventHandler(this.CheckBoxIsWebPageRootCurrentContext_CheckedChanged);
			
			// Everything the load callback needs is set up above this point. That includes both
			// business objects, the combo data source read by RestoreTopWebPages, and the
			// CheckedChanged handlers, which therefore also fire while loading.
			_dataGridBinder = new GDataManager<BL.BO.NewWebPages, LORLARIA.FM.N000.Base.BL.BO.Base.Search>(null);
			_dataGridBinder.OnLoadData += new GDataManagerListEventHandler<BL.BO.NewWebPages>(OnLoadData);
			_dataGridBinder.OnSave += new GDataManagerObjectEventHandler<BL.BO.NewWebPages>(OnSave);
			_dataGridBinder.SaveMode = GDataManagerSaveMode.OnEntityObjectSaveable;
			_dataGridBinder.AllowedActions = ControlActionType.RefreshTool
										   | ControlActionType.EntityObjectNew
										   | ControlActionType.RefreshParent;
			_dataGridBinder.LoadData();
			// The window caption is the translated caption text with the record ID formatted into
			// it.
			CaptionTitle = String.Format(Environment.Translator[Plugin.Name, Dictionary.Strings.CaptionTitle], _newWebPages.ID);
			
			SetMainDataManager(_dataGridBinder);
		}
		/// <summary>
		/// Restores the record again by ID, so in-memory changes not yet saved, such as a root page
		/// picked with the button, are replaced by the stored values. The controls are then
		/// refilled, and a one-item list is returned.
		/// </summary>
		private IList<BL.BO.NewWebPages> OnLoadData(GDataManagerArgs Args)
		{
			_newWebPages = _blNewWebPages.Restore(_newWebPages.ID);

			RefreshTopWebPages();

			return new List<BL.BO.NewWebPages> { _newWebPages };
		}
		/// <summary>
		/// Args is not used; the controls are copied into _newWebPages and saved, and the bool
		/// result of UpdateTopWebPages is dropped here.
		/// </summary>
		private void OnSave(GDataManagerArgs<BL.BO.NewWebPages> Args)
		{
			UpdateTopWebPages();
		}
		/// <summary>
		/// Checking this box clears the folder-only box and the record's template ID.
		/// </summary>
		private void CheckBoxIsArticleOnly_CheckedChanged(object sender, EventArgs e)
		{
			if (this._gCheckBoxIsArticleOnly.Checked)
			{
				this._gComboBoxWebPageTemplate.Enabled = false;
				this._gCheckBoxIsFolderOnly.Checked = false;

				if (_newWebPages != null) { _newWebPages.WebPageTemplateID = null; }
			}
			else
			{
				this._gComboBoxWebPageTemplate.Enabled = true;
			}
		}
		/// <summary>
		/// The mirror of the article-only handler: checking it clears the article-only box and the
		/// template ID.
		/// </summary>
		private void CheckBoxIsFolderOnly_CheckedChanged(object sender, EventArgs e)
		{
			if (this._gCheckBoxIsFolderOnly.Checked)
			{
				this._gComboBoxWebPageTemplate.Enabled = false;
				this._gCheckBoxIsArticleOnly.Checked = false;

				if (_newWebPages != null) { _newWebPages.WebPageTemplateID = null; }
			}
			else
			{
				this._gComboBoxWebPageTemplate.Enabled = true;
			}
		}
		/// <summary>
		/// A checked box hides the picker button and removes the chosen root page title and its ID
		/// from the record.
		/// </summary>
		private void CheckBoxIsWebPageRootCurrentContext_CheckedChanged(object sender, EventArgs e)
		{
			if (this._gCheckBoxIsWebPageRootCurrentContext.Checked)
			{
				this._btnWWW.Visible = false;
				this._gTextBoxRootWebPageTitle.Text = string.Empty;

				if (_newWebPages != null) { _newWebPages.WebPageRootID = null; }
			}
			else
			{
				this._btnWWW.Visible = true;
			}
		}
		/// <summary>
		/// Copies the record into the controls and does nothing for null. Each checkbox is checked
		/// exactly when its bit is in Flags. For example, Flags holding IS_ARTICLE_ONLY and
		/// IS_DISPLAY_IMAGE checks those two boxes and clears the other three.
		/// </summary>
		private void RestoreTopWebPages(BL.BO.NewWebPages NewWebPages)
		{
			if (NewWebPages == null) { return; }

			this._gTextBoxName.SetBackgroundNormal();
			this._gTextBoxCapacity.SetBackgroundNormal();
			this._gTextBoxTimeSpan.SetBackgroundNormal();
			this._gTextBoxStringMaxLenghtIndicator.SetBackgroundNormal();
			this._gTextBoxWebPageTitleMaxLenght.SetBackgroundNormal();

			// The input mode is switched to natural numbers before the Integer values are set.
			this._gTextBoxCapacity.InputTypeMode = GTextBox.InputType.NATURAL_NUMBER;
			this._gTextBoxTimeSpan.InputTypeMode = GTextBox.InputType.NATURAL_NUMBER;
			this._gTextBoxStartIndex.InputTypeMode = GTextBox.InputType.NATURAL_NUMBER;
			this._gTextBoxWebPageTitleMaxLenght.InputTypeMode = GTextBox.InputType.NATURAL_NUMBER;

			this._gTextBoxID.Text = NewWebPages.ID.ToString();
			this._gTextBoxName.Text = NewWebPages.Name;
			this._gTextBoxTitle.Text = NewWebPages.Title;
			this._txtDescription.Text = NewWebPages.Description;
			this._gTextBoxWebPageTitleMaxLenght.Integer = NewWebPages.WebPageTitleMaxLenght;
			this._gTextBoxWebPageDescriptionMaxLenght.Integer = NewWebPages.WebPageDescriptionMaxLenght;
			this._gTextBoxStringMaxLenghtIndicator.Text = NewWebPages.StringMaxLenghtIndicator;
			this._gTextBoxCapacity.Integer = NewWebPages.Capacity;
			this._gTextBoxStartIndex.Integer = NewWebPages.StartIndex;
			// Setting Checked fires the handlers wired in InitAll. When the record passed in is
			// _newWebPages, an article-only, folder-only or current-context record therefore has
			// its template ID or root ID cleared on that same object before the checks below.
			this._gCheckBoxIsArticleOnly.Checked = ((NewWebPages.Flags & BL.BO.NewWebPages.FlagsType.IS_ARTICLE_ONLY) == BL.BO.NewWebPages.FlagsType.IS_ARTICLE_ONLY);
			this._gCheckBoxIsDisplayDescription.Checked = ((NewWebPages.Flags & BL.BO.NewWebPages.FlagsType.IS_DISPLAY_DESCRIPTION) == BL.BO.NewWebPages.FlagsType.IS_DISPLAY_DESCRIPTION);
			this._gCheckBoxIsFolderOnly.Checked = ((NewWebPages.Flags & BL.BO.NewWebPages.FlagsType.IS_FOLDER_ONLY) == BL.BO.NewWebPages.FlagsType.IS_FOLDER_ONLY);
			this._gCheckBoxIsWebPageRootCurrentContext.Checked = ((NewWebPages.Flags & BL.BO.NewWebPages.FlagsType.IS_WEBPAGE_ROOT_CURRENT_CONTEXT) == BL.BO.NewWebPages.FlagsType.IS_WEBPAGE_ROOT_CURRENT_CONTEXT);
			this._gCheckBoxIsDisplayDescriptionImg.Checked = ((NewWebPages.Flags & BL.BO.NewWebPages.FlagsType.IS_DISPLAY_IMAGE) == BL.BO.NewWebPages.FlagsType.IS_DISPLAY_IMAGE);
			
			// If the root lookup finds nothing, the title box keeps its earlier text, yet the
			// clear button is still shown because an ID is set.
			if (NewWebPages.WebPageRootID != null)
			{
				WebPage _webPageRoot = _blWebPageManager.WebPage.RestoreByID(NewWebPages.WebPageRootID);
				if (_webPageRoot != null)
				{
					this._gTextBoxRootWebPageTitle.Text = _webPageRoot.Title;
				}
				this._gButtonClearRootWebPage.Visible = true;
			}
			else
			{
				this._gButtonClearRootWebPage.Visible = false;
			}

			// A linear scan matches the template by ID. If nothing matches, the combo selection is
			// left as it was.
			if (NewWebPages.WebPageTemplateID != null)
			{
				foreach (WebPageTemplate _webPage in (IList<WebPageTemplate>)this._gComboBoxWebPageTemplate.Properties.DataSource)
				{
					if (_webPage.ID == NewWebPages.WebPageTemplateID)
					{
						this._gComboBoxWebPageTemplate.SetControlValue(_webPage);
						break;
					}
				}				
			}
		}
		private void RefreshTopWebPages()
		{
			if (_newWebPages != null)
			{
				RestoreTopWebPages(_newWebPages);
			}
		}
		/// <summary>
		/// Only the name is required. Its background is reset first, so a highlight from an earlier
		/// failed check is removed once the name is filled in.
		/// </summary>
		private Boolean ValidateTopWebPages()
		{
			Boolean _return = true;

			this._gTextBoxName.SetBackgroundNormal();
			if (this._gTextBoxName.IsNullOrEmpty)
			{
				_return = false;
				this._gTextBoxName.SetBackgroundRequired();
				Environment.EventLog.Log(new EventLogMessage(
					Environment.Translator[Plugin.Name, Dictionary.TranslationKeys.NewWebPagesNameRequired],
					EventLogType.WARNING,
					EventLogSourceType.INTERFACE));
			}

			return _return;
		}
		/// <summary>
		/// Validates, then copies the controls into the record and calls Update. WebPageRootID is
		/// not read from the controls; it is saved as the handlers and buttons left it on the
		/// record.
		/// </summary>
		private Boolean UpdateTopWebPages()
		{
			Boolean _return = true;
			
			if (ValidateTopWebPages())
			{
				_newWebPages.Name = this._gTextBoxName.Text;
				_newWebPages.Title = this._gTextBoxTitle.Text;
				_newWebPages.Description = this._txtDescription.Text;
				_newWebPages.WebPageTitleMaxLenght = this._gTextBoxWebPageTitleMaxLenght.Integer;
				_newWebPages.WebPageDescriptionMaxLenght = this._gTextBoxWebPageDescriptionMaxLenght.Integer;
				_newWebPages.StringMaxLenghtIndicator = this._gTextBoxStringMaxLenghtIndicator.Text;
				_newWebPages.Capacity = this._gTextBoxCapacity.Integer;
				_newWebPages.StartIndex = this._gTextBoxStartIndex.Integer;

				// No selection clears the template ID. A selected object that is not a
				// WebPageTemplate leaves the old ID in place.
				if (this._gComboBoxWebPageTemplate.GetSelectedObjectValue() != null)
				{
					WebPageTemplate _webPageTemplate = this._gComboBoxWebPageTemplate.GetSelectedObjectValue() as WebPageTemplate;
					if (_webPageTemplate != null)
					{
						_newWebPages.WebPageTemplateID = _webPageTemplate.ID;
					}
				}
				else
				{
					_newWebPages.WebPageTemplateID = null;
				}
				
				// Each flag is set or cleared on its own, so other bits survive. For example, with
				// IS_FOLDER_ONLY set and that box unchecked, &= ~IS_FOLDER_ONLY removes only that
				// bit.
				if (this._gCheckBoxIsArticleOnly.Checked) { _newWebPages.Flags |= BL.BO.NewWebPages.FlagsType.IS_ARTICLE_ONLY; }
				else { _newWebPages.Flags &= ~BL.BO.NewWebPages.FlagsType.IS_ARTICLE_ONLY; }

				if (this._gCheckBoxIsDisplayDescription.Checked) { _newWebPages.Flags |= BL.BO.NewWebPages.FlagsType.IS_DISPLAY_DESCRIPTION; }
				else { _newWebPages.Flags &= ~BL.BO.NewWebPages.FlagsType.IS_DISPLAY_DESCRIPTION; }

				if (this._gCheckBoxIsFolderOnly.Checked) { _newWebPages.Flags |= BL.BO.NewWebPages.FlagsType.IS_FOLDER_ONLY; }
				else { _newWebPages.Flags &= ~BL.BO.NewWebPages.FlagsType.IS_FOLDER_ONLY; }

				if (this._gCheckBoxIsWebPageRootCurrentContext.Checked) { _newWebPages.Flags |= BL.BO.NewWebPages.FlagsType.IS_WEBPAGE_ROOT_CURRENT_CONTEXT; }
				else { _newWebPages.Flags &= ~BL.BO.NewWebPages.FlagsType.IS_WEBPAGE_ROOT_CURRENT_CONTEXT; }

				if (this._gCheckBoxIsDisplayDescriptionImg.Checked) { _newWebPages.Flags |= BL.BO.NewWebPages.FlagsType.IS_DISPLAY_IMAGE; }
				else { _newWebPages.Flags &= ~BL.BO.NewWebPages.FlagsType.IS_DISPLAY_IMAGE; }

				_return = _blNewWebPages.Update(_newWebPages);
			}
			else
			{
				_return = false;
			}

			// A failed validation and a failed Update both log the same error message with the
			// record ID.
			if (_return)
			{
				Environment.EventLog.Log(new EventLogMessage(
					String.Format(Gemini.Dictionary.Text.UpdateSuccesfull.Value, _newWebPages.ID),
					EventLogType.SUCCESS,
					EventLogSourceType.INTERFACE));
			}
			else
			{
				Environment.EventLog.Log(new EventLogMessage(
					String.Format(Gemini.Dictionary.Text.UpdateFailed.Value, _newWebPages.ID),
					EventLogType.ERROR,
					EventLogSourceType.INTERFACE));
			}

			return _return;
		}
		/// <summary>
		/// Hands the current record and its name back to the caller through Param.
		/// </summary>
		public override void DialogResultOK()
		{
			if (_newWebPages != null)
			{
				Param.Object = _newWebPages;
				Param.ObjectTitle = _newWebPages.Name;
			}
		}
		private void ButtonWWW_Click(object sender, EventArgs e)
		{
			if (_newWebPages != null)
			{
				// The Param is created with ShowMode.MODAL, and after Show returns, the page
				// picked from the web page list, if any, is read from its Object. Only the page ID
				// goes into the record; the title is shown in the box.
				LORLARIA.FM.N000.Base.WinForms.Classes.Param _webTypeParam = new LORLARIA.FM.N000.Base.WinForms.Classes.Param(ShowMode.MODAL);
				Environment.WindowsHandler.Show(
					"LORLARIA.WA.300.WebPageManager.WinForms",
					new AccessDescription(N300.WebPageManager.BL.Dictionary.Objects.UI.WebPageList),
					_webTypeParam);
				if (_webTypeParam.Object != null)
				{
					WebPage _wwwParam = _webTypeParam.Object as WebPage;
					if (_wwwParam != null)
					{
						_newWebPages.WebPageRootID = _wwwParam.ID;
						this._gTextBoxRootWebPageTitle.Text = _wwwParam.Title;
						this._gButtonClearRootWebPage.Visible = true;
					}
				}
			}
		}
		/// <summary>
		/// Undoes the picker: the root ID and title are cleared and the button hides itself until a
		/// page is chosen again.
		/// </summary>
		private void _gButtonClearRootWebPage_Click(object sender, EventArgs e)
		{
			if (_newWebPages != null)
			{
				_newWebPages.WebPageRootID = null;
				this._gTextBoxRootWebPageTitle.Text = String.Empty;
				this._gButtonClearRootWebPage.Visible = false;
			}	
		}
	}
}
