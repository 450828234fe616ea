/*
 * Edits the search criteria for units in a dialog. Setting Search copies each criterion into an
 * editor paired with a checkbox, and the Search button copies them back before the form closes.
 * Category lists come from the ELearning business layer, which is created lazily. Exercise and
 * course criteria are picked by opening a list window in select mode.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
	using System;
	using System.Windows.Forms;

	using Gemini.Core.BL.Interface;
	using Gemini.Core.BL.Interface.BO;
	using Gemini.Core.WinForms.Controls;

	using LORLARIA.FM.N000.Base.WinForms.Classes;

	using LORLARIA.GM.N610.ELearning.BL;

	using BL = LORLARIA.GM.N610.ELearning.BL;

	public partial class FSearchUnit : LORLARIA.FM.N000.Base.WinForms.Controls.FSearchTemplate
	{
		/// <summary>
		/// Cached business-layer object; read it only through BLELearning so that it gets created.
		/// </summary>
		private ELearning _blELearning;

		public FSearchUnit()
		{
			InitializeComponent();

			// Offers fixed maximum-row counts for the Top criterion; LoadTop later selects the
			// saved value among these strings.
			this._gComboBoxTop.SetDataSourceStringList(new string[] { "50", "100", "250", "500", "1000" });
		}

		protected ELearning BLELearning
		{
			get
			{
				// Creates the ELearning object on first access with the form's Environment and
				// reuses it afterwards.
				return this._blELearning
					?? ( this._blELearning = new ELearning(this.Environment) );
			}
		}

		/// <summary>
		/// Hides the base Search with the unit-specific type. The cast throws if the base holds a
		/// different search type.
		/// </summary>
		public new BL.BO.Unit.Search Search
		{
			get
			{
				return (BL.BO.Unit.Search)this._search;
			}
			set
			{
				this._search = value;
				// Each assignment refreshes every control, so assign Search only after the form is
				// initialized.
				this.LoadSearch();
			}
		}
		#region Load & Save

		private void LoadSearch()
		{
			if (this.Search == null)
			{
				// Assigning through the property re-enters LoadSearch with the new object. The
				// outer call then continues and loads that same object a second time.
				this.Search = new BL.BO.Unit.Search();
			}

			// Every Load helper takes the stored value, the editor that shows it and the checkbox
			// that switches the criterion on.
			this.LoadLanguage(
				this.Search.ISO639_3
				, this._gComboBoxLanguage
				, this._gCheckBoxLanguage
			);

			this.LoadTop(
				this.Search.Top
				, this._gComboBoxTop
				, this._gCheckBoxTop
			);

			this.LoadString(
				this.Search.Title
				, this._gTextBoxTitle
				, this._gCheckBoxTitle
			);

			this.LoadString(
				this.Search.Text
				, this._gTextBoxText
				, this._gCheckBoxTekst
			);

			this.LoadDateRange(
				this.Search.CreateDate
				, this._gucDataRangeCreate
				, this._gCheckBoxPublishDate
			);

			this.LoadDateRange(
				this.Search.EditDate
				, this._gucDataRangeModyfi
				, this._gCheckBoxEditDate
			);

			this.LoadLong(
				this.Search.ID
				, this._gTextBoxID
				, this._gCheckBoxID
			);

			// Each category combo is filled from Restore for its own CategoryType, so the three
			// lists load separately and in turn.
			this.LoadComboBox<BL.BO.Categorization>(
				this.Search.DifficultyID
				, this.BLELearning.Categorizatoin.Restore(
					BL.Dictionary.CategoryType.Difficulty
				)
				, this._gComboBoxCategoryDifficulty
				, this._gCheckBoxDifficulty
			);

			this.LoadComboBox<BL.BO.Categorization>(
				this.Search.BranchID
				, this.BLELearning.Categorizatoin.Restore(
					BL.Dictionary.CategoryType.Branch
				)
				, this._gComboBoxCategoryBranch
				, this._gCheckBoxBranch
			);

			this.LoadComboBox<BL.BO.Categorization>(
				this.Search.SubjectID
				, this.BLELearning.Categorizatoin.Restore(
					BL.Dictionary.CategoryType.Subject
				)
				, this._gComboBoxCategorySubject
				, this._gCheckBoxSubject
			);

			this.LoadComboBoxBool(
				this.Search.IsActive
				, this._gComboBoxBoolIsActive
				, this._gCheckBoxIsActive
			);

			// Passes the business object, the picker delegate and true to the button edit; the
			// stored ID is shown through these.
			this.LoadButtonEdit(
				this.Search.ExerciseID
				, this.BLELearning.Exercise
				, AddExercise
				, true
				, this._gButtonEditExercise
				, this._gCheckBoxExercise
			);

			this.LoadButtonEdit(
				this.Search.CourseID
				, this.BLELearning.Course
				, AddCourse
				, true
				, this._gButtonEditCourse
				, this._gCheckBoxCourse
			);

			// Must run after LoadLanguage so that ItemsCount reflects the filled language list.
			this.SetISO639_3Visibiliti();
		}

		/// <summary>
		/// Mirrors LoadSearch. Each Save helper reads an editor together with its checkbox and
		/// writes the result back into the same Search object.
		/// </summary>
		private void SaveSearch()
		{
			this.Search.CreateDate = this.SaveDateRange(
				this._gucDataRangeCreate
				, this._gCheckBoxPublishDate
			);

			this.Search.EditDate = this.SaveDateRange(
				this._gucDataRangeModyfi
				, this._gCheckBoxEditDate
			);

			this.Search.ISO639_3 = this.SaveLanguage(
				this._gComboBoxLanguage
				, this._gCheckBoxLanguage
			);

			this.Search.Title = this.SaveString(
						this._gTextBoxTitle
						, this._gCheckBoxTitle
					);

			this.Search.Text = this.SaveString(
					this._gTextBoxText
					, this._gCheckBoxTekst
				);

			this.Search.ID = this.SaveLong(
				this._gTextBoxID
				, this._gCheckBoxID
			);

			this.Search.Top = this.SaveTop(
				this._gComboBoxTop
				, this._gCheckBoxTop
			);

			this.Search.DifficultyID = this.SaveComboBox(
				this._gComboBoxCategoryDifficulty
				, this._gCheckBoxDifficulty
			);

			this.Search.BranchID = this.SaveComboBox(
				this._gComboBoxCategoryBranch
				, this._gCheckBoxBranch
			);

			this.Search.SubjectID = this.SaveComboBox(
				this._gComboBoxCategorySubject
				, this._gCheckBoxSubject
			);

			this.Search.ExerciseID = this.SaveButtonEdit(
				this._gButtonEditExercise
				, this._gCheckBoxExercise
			);

			this.Search.CourseID = this.SaveButtonEdit(
				this._gButtonEditCourse
				, this._gCheckBoxCourse
			);

			this.Search.IsActive = this.SaveComboBoxBool(
				this._gComboBoxBoolIsActive
				, this._gCheckBoxIsActive
			);
		}

		/// <summary>
		/// Wyłącza i włącza wyświetlanie języków jeżeli ilość języków w słowniku jest większa niż 1
		/// </summary>
		private void SetISO639_3Visibiliti()
		{
			// The language row is shown only with two or more languages. With zero or one both
			// controls are hidden, so the user cannot switch that criterion.
			if (this._gComboBoxLanguage.ItemsCount > 1)
			{
				this._gComboBoxLanguage.Visible = true;
				this._gCheckBoxLanguage.Visible = true;
			}
			else
			{
				this._gComboBoxLanguage.Visible = false;
				this._gCheckBoxLanguage.Visible = false;
			}
		}
		#endregion

		#region Button
		private void ButtonCancell_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			// Search is filled before Close, so a caller that reads Search after an OK result sees
			// the edited criteria.
			this.SaveSearch();
			this.Close();
		}
		#endregion

		#region ButtonEdit
		private IBaseUnique<long?> AddExercise()
		{

			// Select mode asks the opened list to return a chosen item through this Param.
			Param _param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
			BL.BO.Exercise.Search _search = new BL.BO.Exercise.Search();

			this.Environment.WindowsHandler.Show(
				"LORLARIA.GM.610.ELearning.WinForms"
				, new Gemini.Core.WinForms.Base.AccessDescription(Dictionary.Objects.UI.ExerciseList)
				, _param
				, _search
			);
			// Returns whatever the list left in _param.Object; LoadButtonEdit was given this
			// method as the exercise picker.
			return _param.Object;
		}

		private IBaseUnique<long?> AddCourse()
		{
			Param _param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
			BL.BO.Course.Search _search = new BL.BO.Course.Search();

			this.Environment.WindowsHandler.Show(
				"LORLARIA.GM.610.ELearning.WinForms"
				, new Gemini.Core.WinForms.Base.AccessDescription(Dictionary.Objects.UI.CourseList)
				, _param
				, _search
			);

			// Same pattern as AddExercise, but for the course list.
			return _param.Object;
		}
		#endregion
	}
}
