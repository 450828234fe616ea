/*
 * Edits the search criteria for classes in a dialog. Assigning Search stores the criteria object
 * and fills the controls through LoadSearch. OK writes the controls back into that same object
 * through SaveSearch and then closes, while Cancel closes without writing anything. Each criterion
 * goes to the base template's Load/Save helpers together with its checkbox. The school and
 * instructor editors pick their values by opening list windows in select mode through AddSchool
 * and AddInstructor.
 */
using System;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.WinForms.Base;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using LORLARIA.ZB.N1200.ELearning.BL;
using Gemini.Core.BL.Interface.BO;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Class
{
    public partial class FClassSearch : LORLARIA.FM.N000.Base.WinForms.Controls.FSearchTemplate
    {
        //---------------------------------------------------------------------
        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        protected LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get
            {
                // Created on first access from Environment and reused afterwards; LoadSearch reads
                // its SchoolYear, School and Instructor members.
                if (_blZSBELearning == null)
                    _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(Environment);
                return _blZSBELearning;
            }
        }

        //---------------------------------------------------------------------
        public FClassSearch()
        {
            InitializeComponent();
            // Fills the fixed row-limit choices for the Top editor; this has to run after
            // InitializeComponent has created the combo box.
            _gComboBoxTop.SetDataSourceStringList(new[] { "50", "100", "250", "500", "1000" });
        }

        //---------------------------------------------------------------------
        public new LORLARIA.ZB.N1200.ELearning.BL.BO.Class.Search Search
        {
            get { return (LORLARIA.ZB.N1200.ELearning.BL.BO.Class.Search)_search; }
            set
            {
                // _search is assigned before LoadSearch runs, because the getter casts _search and
                // LoadSearch reads through it.
                _search = value;
                LoadSearch();
            }
        }

        //---------------------------------------------------------------------
        private void LoadSearch()
        {
            // Assigning null re-enters this setter with a new empty Search, which loads the
            // controls; the outer call then continues and loads them again from that same object.
            if (Search == null) Search = new LORLARIA.ZB.N1200.ELearning.BL.BO.Class.Search();

            LoadTop(Search.Top, _gComboBoxTop, _gCheckBoxTop);
            LoadString(Search.Name, _gTextBoxName, _gCheckBoxName);
            // The school-year list is restored from the business layer on every load.
            LoadComboBox<LORLARIA.ZB.N1200.ELearning.BL.BO.SchoolYear>(Search.SchoolYearID, BLZSBELearning.SchoolYear.Restore(), _gComboBoxSchoolYear, _gCheckBoxSchoolYear);
            LoadButtonEdit(Search.SchoolID, BLZSBELearning.School, AddSchool, true, _gButtonEditDALSchoolID, _gCheckBoxSchoolID);
            LoadButtonEdit(Search.InstructorID, BLZSBELearning.Instructor, AddInstructor, true, _gButtonEditDALInstructorID, _gCheckBoxInstructor);
        }

        //---------------------------------------------------------------------
        private void SaveSearch()
        {
            Search.Top = SaveTop(_gComboBoxTop, _gCheckBoxTop);
            Search.Name = SaveString(_gTextBoxName, _gCheckBoxName);
            Search.SchoolYearID = SaveComboBox(_gComboBoxSchoolYear, _gCheckBoxSchoolYear);
            Search.SchoolID = SaveButtonEdit(_gButtonEditDALSchoolID, _gCheckBoxSchoolID);
            Search.InstructorID = SaveButtonEdit(_gButtonEditDALInstructorID, _gCheckBoxInstructor);
        }

        //---------------------------------------------------------------------
        private void ButtonCancell_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        //---------------------------------------------------------------------
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // Fills the object that was passed in through Search rather than creating a new one.
            SaveSearch();
            Close();
        }

        //---------------------------------------------------------------------
        private IBaseUnique<long?> AddSchool()
        {
            Param param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
            LORLARIA.ZB.N1200.ELearning.BL.BO.School.Search parameter = new LORLARIA.ZB.N1200.ELearning.BL.BO.School.Search();
            Environment.WindowsHandler.Show("LORLARIA.ZB.1200.ELearning.WinForms", new AccessDescription(Objects.UI.SchoolList), param, parameter);
            // Returns whatever the list window has placed in param.Object once Show returns.
            return param.Object;
        }

        //---------------------------------------------------------------------
        private IBaseUnique<Int64?> AddInstructor()
        {
            Param param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
            // Limits the instructor list to the school currently chosen in the school editor; the
            // filter is null when no school is set.
            LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor.Search parameter = new LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor.Search { SchoolID = _gButtonEditDALSchoolID.ID };
            Environment.WindowsHandler.Show("LORLARIA.ZB.1200.ELearning.WinForms", new AccessDescription(Objects.UI.InstructorList), param, parameter);
            return param.Object;
        }

        //---------------------------------------------------------------------
    }
}
