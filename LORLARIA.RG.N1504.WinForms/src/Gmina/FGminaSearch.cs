/*
 * Edits a municipality search filter in a dialog. Setting Search loads its name, category IDs and
 * row limit into the paired checkbox and editor controls, and the OK button writes them back into
 * the same object before closing. Cancel closes without writing, so the caller's object keeps its
 * earlier values.
 */
using System;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.RG.N1504.BL;
using LORLARIA.RG.N1504.BL.BO;
using RankingGmin = LORLARIA.RG.N1504.BL.RankingGmin;
using static LORLARIA.RG.N1504.BL.BO.Gmina;

namespace LORLARIA.RG.N1504.WinForms.Gmina
{
	public partial class FGminaSearch : FSearchTemplate
	{
		private RankingGmin _blRankingGmin;
		protected RankingGmin BLRankingGmin
		{
			get
			{
				if (_blRankingGmin == null)
				{
					// Created on first read with the form's Environment, so the category lists are
					// fetched only once LoadSearch runs.
					_blRankingGmin = new RankingGmin(Environment);
				}

				return _blRankingGmin;
			}
		}

		public Search Search
		{
			get
			{
				return (Search)_search;
			}
			set
			{
				_search = value;

				LoadSearch();
			}
		}

		public FGminaSearch()
		{
			InitializeComponent();

			_gComboBoxTop.SetDataSourceStringList(new string[] { "50", "100", "250", "500", "1000" });
		}

		private void LoadSearch()
		{
			if (Search == null)
			{
				// A null filter is replaced by a new Search assigned through the setter, which
				// re-enters this method once with the non-null object.
				Search = new Search();
			}

			LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);
			LoadComboBox<Categorization>(Search.RodzajGminyID, BLRankingGmin.RodzajGminy.Restore(), _gComboBoxCategoryRodzajGminy, _gCheckBoxRodzajGminy);
			LoadComboBox<Categorization>(Search.WojewodztwoID, BLRankingGmin.Wojewodztwo.Restore(), _gComboBoxCategoryWojewodztow, _gCheckBoxWojewodztwo);
			LoadComboBox<Categorization>(Search.PowiatID, BLRankingGmin.Powiat.Restore(), _gComboBoxCategoryPowiat, _gCheckBoxPowiat);
			LoadString(Search.Nazwa, _gTextBoxNazwa, _gCheckBoxNazwa);
		}

		private void SaveSearch()
		{
			Search.Nazwa = SaveString(_gTextBoxNazwa, _gCheckBoxNazwa);
			Search.RodzajGminyID = SaveComboBox(_gComboBoxCategoryRodzajGminy, _gCheckBoxRodzajGminy);
			Search.WojewodztwoID = SaveComboBox(_gComboBoxCategoryWojewodztow, _gCheckBoxWojewodztwo);
			Search.PowiatID = SaveComboBox(_gComboBoxCategoryPowiat, _gCheckBoxPowiat);

			Search.Top = SaveTop(_gComboBoxTop, _gCheckBoxTop);
		}

		private void ButtonCancell_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			// Saving before Close means the caller sees the updated filter when the dialog returns
			// OK.
			SaveSearch();
			Close();
		}
	}
}
