/*
 * A tab page that lists the parts of the competence selected in the parent details control, and
 * lets the user add, delete, reorder, find and open them. A data manager bound to the grid is
 * created on first access. OnInitialize gives it its load, create, delete and move handlers and
 * registers it as a child of the parent's data manager. Every load goes through ParamSearch, which
 * writes the current competence ID into one reused search object. DoRestore reloads the list only
 * when a competence is selected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Gemini.Core.BL;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Dictionary;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using static LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence {
	using CompetencePart = LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart;
	using View = LORLARIA.ZB.N1200.ELearning.BL.BO.View;

	/// <summary>
	/// Klasa odpowiedzialna za listę zestawów części umiejętności
	/// </summary>
	public partial class UCTabCompetenceCompetenceParts
		: LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl {
		/// <summary>
		/// Constructor
		/// </summary>
		public UCTabCompetenceCompetenceParts() {
			// InitializeComponent must run first: the lazily created data manager binds to the
			// grid field that it sets up, and would get null otherwise.
			InitializeComponent();
			Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Zmmienna prywatna opowiedzialna za param wyszukiwania
		/// </summary>
		private CompetencePart.Search _paramSearch;

		/// <summary>
		/// Parametr wyszukiwania dla listy
		/// </summary>
		internal CompetencePart.Search ParamSearch {
			// The search object is built once and reused, but CompetenceID is overwritten on every
			// read so each query follows the currently selected competence. Current is read
			// without a null check, so this should only be read while a competence is selected, as
			// DoRestore checks before loading.
			get {
				if (_paramSearch == null) {
					_paramSearch = new CompetencePart.Search();
				}

				_paramSearch.CompetenceID = UCDetails.DataManager.Current.ID;
				return _paramSearch;
			}
		}

		/// <summary>
		/// Get User Control details controlkom dziecięcym
		/// </summary>
		protected UCCompetenceDetails UCDetails {
			// The host details control must be a UCCompetenceDetails, otherwise the cast throws.
			get {
				return (UCCompetenceDetails)UCBODetails;
			}
		}

		/// <summary>
		/// Kontrolka do mana listy zestawu części umienjętności
		/// </summary>
		private GDataManager<View.CompetencePart, CompetencePart.Search> _GDataManagerCompetenceParts;

		/// <summary>
		/// Kontrolka do mana
		/// </summary>
		internal GDataManager<View.CompetencePart, CompetencePart.Search> DataManagerCompetenceParts {
			get {
				// Created on first access and bound to the designer grid, so the grid must already
				// exist by then.
				if (_GDataManagerCompetenceParts == null) {
					_GDataManagerCompetenceParts =
						new GDataManager<View.CompetencePart, CompetencePart.Search>("ZestawyKompetencjSladowych", _gDataGridViewExercise);
				}

				return _GDataManagerCompetenceParts;
			}
		}
		/// <summary>
		/// Reakcja przy przenoszeniu
		/// </summary>
		/// <param name="Args"></param>
		private void OnMove(GDataManagerMoveArgs<View.CompetencePart> Args) {
			// Two parts are swapped through the business layer. Then each row's Weight is re-read
			// from it, so the order column shows the stored values after the swap. This costs one
			// Restore call per row.
			if (DataManagerCompetenceParts.Current != null) {
				Args.Success = UCDetails.BLZSBELearning.CompetencePart.Switch(Args.Object, Args.ObjectTo);
				//Odświeżenie wartości wagi
				foreach (var _competencepart in DataManagerCompetenceParts.GetObjectCollection()) {
					_competencepart.Weight = UCDetails.BLZSBELearning.CompetencePart.View.Restore(_competencepart).Weight;
				}
			}
		}
		/// <summary>
		/// Reakcja przy usuwaniu
		/// </summary>
		/// <param name="Args"></param>
		private void OnDelete(GDataManagerDeleteArgs<View.CompetencePart> Args) {
			if (UCDetails.DataManager.Current != null) {
				// Success comes from the business layer's removal result. The list is refreshed
				// afterwards whatever that result was.
				Args.Success = UCDetails.BLZSBELearning.CompetencePart.Remove(Args.Object).Success;
				DataManagerCompetenceParts.Refresh(null, null);
			}
		}

		/// <summary>
		/// Reakcja przy tworzeniu
		/// </summary>
		/// <param name="Args"></param>
		/// <returns></returns>
		private View.CompetencePart OnCreate(GDataManagerArgs Args) {
			// Opens a modal dialog tied to the selected competence. The result is null when no
			// competence is selected, the dialog is not confirmed with OK, or it produced no part.
			// Otherwise the new part is converted to its view form through Restore.
			if (UCDetails.DataManager.Current != null) {
				LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart.FNewCompetencePart _new =
						Gemini.Core.WinForms.Base.Form.Create<LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart.FNewCompetencePart>(UCDetails.Plugin, Environment);
				_new.Initialize(UCDetails.DataManager.Current, UCDetails.Plugin, Environment);
				if (_new.ShowDialog() == DialogResult.OK && _new.NewCompetencePart != null) {
					return UCDetails.BLZSBELearning.CompetencePart.View.Restore(_new.NewCompetencePart);
				}
			}

			return null;
		}
		/// <summary>
		/// Obsługa pobierania listy danych
		/// </summary>
		/// <param name="Args"></param>
		/// <returns></returns>
		private IList<View.CompetencePart> OnLoadData(GDataManagerArgs Args) {
			// Returns the parts matching ParamSearch, that is, those of the current competence.
			return UCDetails.BLZSBELearning.CompetencePart.View.Restore(ParamSearch);
		}

		#region inicjalizacja kontrolki
		/// <summary>
		/// event wykonywany przy inicjalizacji
		/// </summary>
		protected override void OnInitialize() {
			base.OnInitialize();
			_gDataGridViewExercise.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(CellDoubleClick);

			// Each handler below calls the business layer itself: Switch, Remove, and the creation
			// dialog.
			DataManagerCompetenceParts.SaveMode = GDataManagerSaveMode.DoNotSave;
			DataManagerCompetenceParts.AllowedActions = 
				ControlActionType.Add | ControlActionType.Delete | ControlActionType.Edit | ControlActionType.Move | ControlActionType.Refresh |
					Gemini.Core.WinForms.Controls.Type.ControlActionType.Find;

			// Columns and captions pair by position. Weight appears under the LP caption, then ID,
			// then Name, so both lists must keep the same order.
			DataManagerCompetenceParts.InitColumns("Weight", "ID", "Name");
			DataManagerCompetenceParts.ColumnCaptions = new String[] { Gemini.Dictionary.Text.Grid.LP.Value, Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value };
			
			DataManagerCompetenceParts.OnLoadData += new GDataManagerListEventHandler<View.CompetencePart>(OnLoadData);
			DataManagerCompetenceParts.OnCreate += new GDataManagerCreateObjectEventHandler<View.CompetencePart>(OnCreate);
			DataManagerCompetenceParts.OnDelete += new GDataManagerDeleteObjectEventHandler<View.CompetencePart>(OnDelete);
			DataManagerCompetenceParts.OnMove += new GDataManagerMoveEventHandler<View.CompetencePart>(OnMove);
			UCDetails.DataManager.SetChild(DataManagerCompetenceParts);
		}

		/// <summary>
		/// Reakcja na podwójne kliknięcie
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// Opens the part edit window for the selected row, passing the row cast to the base
			// business-object type.
			Environment.WindowsHandler.Show(Plugin.Name,
				new Gemini.Core.WinForms.Base.AccessDescription(
				LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects.UI.CompetencePartEdit),
				new LORLARIA.FM.N000.Base.WinForms.Classes.Param(
				(LORLARIA.FM.N000.Base.BL.BO.Base)DataManagerCompetenceParts.Current));
		}

		#endregion

		/// <summary>
		/// Przeładowanie
		/// </summary>
		public override void DoRestore() {
			// The check is needed because loading reads the selected competence's ID through
			// ParamSearch.
			if (UCDetails.DataManager.Current != null) {
				DataManagerCompetenceParts.LoadData();
			}
		}
	}
}
