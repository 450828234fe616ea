/*
 * Edits a student search filter in which each criterion pairs a checkbox with an input control.
 * The template's Load and Save helpers move values between the Search object and those pairs.
 * Assigning Search stores the object and fills the controls through LoadSearch. Pressing the
 * search button writes the controls back into that object and closes with OK, so the caller reads
 * Search afterwards. School, instructor and class are picked in lookup windows opened by selector
 * callbacks, which narrow their lists by what is already chosen on this form.
 */
using Gemini.Core.BL.Interface.BO;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using BLClass = LORLARIA.ZB.N1200.ELearning.BL.BO.Class;
using BLInstructor = LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor;
using BLSchool = LORLARIA.ZB.N1200.ELearning.BL.BO.School;
using BLStudent = LORLARIA.ZB.N1200.ELearning.BL.BO.Student;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Student
{
    /// <summary>
    /// Ekran z filtrami do wyszukiwania słuchaczy
    /// </summary>
    public partial class FStudentSearch : FSearchTemplate
    {
        #region Pola

        /// <summary>
        /// Klasa BL
        /// </summary>
        private ZSBELearning _blZSBELearning;

        #endregion

        #region Właściwości

        /// <summary>
        /// Klasa BL
        /// </summary>
        protected ZSBELearning BLZSBELearning
        {
            get
            {
                // Created on first use with the form's Environment and then reused, so all lookups
                // below share one instance.
                if (_blZSBELearning == null)
                    _blZSBELearning = new ZSBELearning(this.Environment);
                return _blZSBELearning;
            }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Domyślny konstruktor
        /// </summary>
        public FStudentSearch()
        {
            // tworzenie komponentu
            InitializeComponent();

            // wypełnienie comboBox'a listy size'ów
            _gComboBoxTop.SetDataSourceStringList(new string[] { "50", "100", "250", "500", "1000" });
        }

        #endregion

        #region Publiczne metody

        /// <summary>
        /// Ostatnie wyszukiwanie
        /// </summary>
        public BLStudent.Search Search
        {
            // The cast relies on _search holding a BLStudent.Search, which is what the setter puts
            // there.
            get { return (BLStudent.Search)_search; }
            set
            {
                _search = value;
                // Filling the controls happens here, so the form shows a filter only after Search
                // has been assigned.
                LoadSearch();
            }
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Metoda obsługująca zdarzenie: ButtonCancell.Click
        /// </summary>
        /// <param name="sender">Komponent wywołujący zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void ButtonCancell_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult before Close lets the caller tell cancel from search; Search is
            // left as it was loaded.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Metoda obsługująca zdarzenie: ButtonOK.Click
        /// </summary>
        /// <param name="sender">Komponent wywołujący zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set to OK before SaveSearch writes the control values into the same
            // Search object the caller assigned.
            DialogResult = DialogResult.OK;
            SaveSearch();
            Close();
        }

        #endregion

        #region Prywatne metody

        /// <summary>
        /// Ładuje ostatnie przeszukiwanie
        /// </summary>
        private void LoadSearch()
        {
            // Assigning a new Search runs the setter, which calls LoadSearch again for the empty
            // filter; this outer call then repeats the same loads.
            if (Search == null)
                Search = new BLStudent.Search();
            // The designer leaves the top checkbox checked and disabled, and the combo offers only
            // the sizes set in the constructor.
            base.LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);
            base.LoadString(Search.Forename, _gTextBoxForename, _gCheckBoxForename);
            base.LoadString(Search.Surename, _gTextBoxSurename, _gCheckBoxSurename);
            base.LoadString(Search.Email, _gTextBoxEmail, _gCheckBoxEmail);
            // The school-year combo is filled from a fresh Restore call on each load before the
            // stored SchoolYearID is selected.
            base.LoadComboBox(Search.SchoolYearID, BLZSBELearning.SchoolYear.Restore(), _gComboBoxSchoolYear, _gCheckBoxSchoolYear);
            // Each button edit gets the BL object for its type and a selector callback that runs
            // when the user picks a value; the checkbox decides whether the filter is active.
            base.LoadButtonEdit(Search.SchoolID, BLZSBELearning.School, AddSchool, true, _gButtonEditDALSchoolID, _gCheckBoxSchoolID);
            base.LoadButtonEdit(Search.InstructorID, BLZSBELearning.Instructor, AddInstructor, true, _gButtonEditDALInstructorID, _gCheckBoxInstructor);
            base.LoadButtonEdit(Search.ClassID, BLZSBELearning.Class, AddClass, true, _gButtonEditDALClassID, _gCheckBoxClass);
        }

        /// <summary>
        /// Zapisuje filtry wyszukiwania
        /// </summary>
        private void SaveSearch()
        {
            // Each Save helper reads the value from its control together with the paired checkbox,
            // so an unchecked criterion is stored through that helper.
            Search.Top = base.SaveTop(_gComboBoxTop, _gCheckBoxTop);
            Search.Forename = base.SaveString(_gTextBoxForename, _gCheckBoxForename);
            Search.Surename = base.SaveString(_gTextBoxSurename, _gCheckBoxSurename);
            Search.Email = base.SaveString(_gTextBoxEmail, _gCheckBoxEmail);
            Search.SchoolID = base.SaveButtonEdit(_gButtonEditDALSchoolID, _gCheckBoxSchoolID);
            Search.InstructorID = base.SaveButtonEdit(_gButtonEditDALInstructorID, _gCheckBoxInstructor);
            Search.ClassID = base.SaveButtonEdit(_gButtonEditDALClassID, _gCheckBoxClass);
            Search.SchoolYearID = base.SaveComboBox(_gComboBoxSchoolYear, _gCheckBoxSchoolYear);
        }

        #endregion

        #region Dodawanie potrzebnych danych

        /// <summary>
        /// Dodaje szkołę
        /// </summary>
        /// <returns></returns>
        private IBaseUnique<long?> AddSchool()
        {
            // Select mode opens the list as a picker; the chosen object is read from param.Object
            // once Show returns.
            Param param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
            BLSchool.Search search = new BLSchool.Search();
            base.Environment.WindowsHandler.Show("LORLARIA.ZB.1200.ELearning.WinForms",
                                                 new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects.UI.SchoolList),
                                                 param, search);
            // The cast expects the picker to leave an IBaseUnique<long?> in param.Object, or
            // nothing.
            return (IBaseUnique<long?>)param.Object;
        }

        /// <summary>
        /// Dodaje nauczyciela
        /// </summary>
        /// <returns></returns>
        private IBaseUnique<long?> AddInstructor()
        {
            Param param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
            BLInstructor.Search search = new BLInstructor.Search();
            // Narrows instructors to the school currently shown in the school edit, which may be
            // null when no school is chosen.
            search.SchoolID = _gButtonEditDALSchoolID.ID;
            base.Environment.WindowsHandler.Show("LORLARIA.ZB.1200.ELearning.WinForms",
                                                 new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects.UI.InstructorList),
                                                 param, search);
            return (IBaseUnique<long?>)param.Object;
        }

        /// <summary>
        /// Dodaje klasę
        /// </summary>
        /// <returns></returns>
        private IBaseUnique<long?> AddClass()
        {
            Param param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
            BLClass.Search search = new BLClass.Search();
            // Class lookup is narrowed by school, instructor and the selected school year, so
            // picking those first shortens the list.
            search.SchoolID = _gButtonEditDALSchoolID.ID;
            search.InstructorID = _gButtonEditDALInstructorID.ID;
            search.SchoolYearID = _gComboBoxSchoolYear.GetSelectedID();
            base.Environment.WindowsHandler.Show("LORLARIA.ZB.1200.ELearning.WinForms", new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects.UI.ClassList), param, search);
            return (IBaseUnique<long?>)param.Object;
        }

        #endregion
    }
}
