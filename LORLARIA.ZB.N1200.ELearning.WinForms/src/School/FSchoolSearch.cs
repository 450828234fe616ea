/*
 * Edits a Search object in a dialog: assigning Search copies its Top, Address, Town and Name into
 * paired check boxes and editors, and Wyszukaj writes them back and closes with OK, while Anuluj
 * closes with Cancel without writing back.
 */
using System;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;

using static LORLARIA.ZB.N1200.ELearning.BL.BO.School;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.School
{
  public partial class FSchoolSearch : FSearchTemplate
  {
    #region Constructors

    public FSchoolSearch()
    {
      InitializeComponent();
      // These five strings are the only row limits offered in the combo box.
      _gComboBoxTop.SetDataSourceStringList(new string[] { "50", "100", "250", "500", "1000" });
    }

    #endregion

    #region Properties

    public Search Search
    {
      get
      {
        return (Search)_search;
      }
      set
      {
        _search = value;
        // Assigning refreshes the controls at once, so set Search after construction.
        LoadSearch();
      }
    }

    #endregion

    #region Load/Save Object

    private void LoadSearch()
    {
      if (Search == null)
      {
        // This assignment re-enters the setter, so the fresh object is loaded before the outer
        // call repeats the same loads.
        Search = new Search();
      }

      LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);

      LoadString(Search.Address, _gTextBoxAddress, _gCheckBoxAddress);
      LoadString(Search.Town, _gTextBoxTown, _gCheckBoxTown);
      LoadString(Search.Name, _gTextBoxName, _gCheckBoxName);
    }

    private void SaveSearch()
    {
      Search.Top = SaveTop(_gComboBoxTop, _gCheckBoxTop);

      Search.Address = SaveString(_gTextBoxAddress, _gCheckBoxAddress);
      Search.Name = SaveString(_gTextBoxName, _gCheckBoxName);
      Search.Town = SaveString(_gTextBoxTown, _gCheckBoxTown);
    }

    #endregion

    #region Events

    private void ButtonCancell_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void ButtonOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
      // Values go into the same object the caller assigned, so the caller reads results from it
      // after OK.
      SaveSearch();
      Close();
    }

    #endregion

  }
}
