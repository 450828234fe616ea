/*
 * Search dialog for instructors that copies the criteria of a Search object into paired check
 * boxes and editors, and copies them back when confirmed. Assigning Search triggers LoadSearch,
 * which fills each editor from one criterion; the OK button writes every editor back through
 * SaveSearch before closing, while Cancel closes without saving. The school field is filled
 * through AddSchool, which opens the school list in select-only mode.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using LORLARIA.ZB.N1200.ELearning.BL;
using static LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects;

using Gemini.Core.WinForms.Base;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    public partial class FInstructorSearch : FM.N000.Base.WinForms.Controls.FSearchTemplate
    {
        #region BL

        /// <summary>
        /// Created on first access with the form's Environment and reused afterwards; LoadSearch
        /// needs it for the school lookup.
        /// </summary>
        protected BL.ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                    _blZSBELearning = new BL.ZSBELearning(Environment);
                return _blZSBELearning;
            }
        }
        LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;

        #endregion

        public FInstructorSearch()
        {
            InitializeComponent();

            _gComboBoxTop.SetDataSourceStringList(new string[] { "50", "100", "250", "500", "1000" });
        }

        /// <summary>
        /// Hides the base property but stores the value in the base _search field, so the getter
        /// casts it back to this Search type.
        /// </summary>
        public new Search Search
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

        private void LoadSearch()
        {
            // A null search is replaced through the setter, so LoadSearch re-enters with the new
            // object before this call goes on.
            if (Search == null) Search = new Search();
            LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);
            LoadString(Search.Forename, _gTextBoxForename, _gCheckBoxForename);
            LoadString(Search.Surename, _gTextBoxSurename, _gCheckBoxSurename);
            LoadString(Search.Email, _gTextBoxEmail, _gCheckBoxEmail);
            LoadButtonEdit(Search.SchoolID, BLZSBELearning.School, AddSchool, true, _gButtonEditDALSchoolID, _gCheckBoxSchoolID);
        }

        private void SaveSearch()
        {
            // The top-N list holds strings such as "250", so SaveTop's result is cast to a
            // nullable long here.
            Search.Top = (long?)SaveTop(_gComboBoxTop, _gCheckBoxTop);
            Search.Forename = SaveString(_gTextBoxForename, _gCheckBoxForename);
            Search.Surename = SaveString(_gTextBoxSurename, _gCheckBoxSurename);
            Search.Email = SaveString(_gTextBoxEmail, _gCheckBoxEmail);
            Search.SchoolID = SaveButtonEdit(_gButtonEditDALSchoolID, _gCheckBoxSchoolID);
        }

        private void ButtonCancell_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            SaveSearch();
            Close();
        }

        private Gemini.Core.BL.Interface.BO.IBaseUnique<long?> AddSchool()
        {
            // The picked school comes back through r, which is read once Show returns.
            FM.N000.Base.WinForms.Classes.Param r = new FM.N000.Base.WinForms.Classes.Param(Gemini.Core.WinForms.Interface.ShowMode.SelectOnly);
            LORLARIA.ZB.N1200.ELearning.BL.BO.School.Search s = new LORLARIA.ZB.N1200.ELearning.BL.BO.School.Search();

            Environment.WindowsHandler.Show("LORLARIA.ZB.1200.ELearning.WinForms", new AccessDescription(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects.UI.SchoolList), r, s);

            return r.Object;
        }
    }
}
