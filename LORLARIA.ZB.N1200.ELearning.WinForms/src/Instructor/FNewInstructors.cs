/*
 * Imports instructors for one chosen school from a semicolon-separated file and writes a report of
 * the rows it could not add. Initialize wires the school picker to AddSchool, which opens the
 * school list for the user to choose from. ButtonOK_Click checks that a school is chosen and the
 * file exists, then ReadFile saves one instructor per row and the form closes. Rejected rows go to
 * a file named "Report_" plus the source file name, in the same folder as the source file.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Interface;
using IEnvironment = Gemini.Core.WinForms.Interface.IEnvironment;

using LORLARIA.ZB.N1200.ELearning.BL;
using static LORLARIA.ZB.N1200.ELearning.BL.BO.School;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects;
using LORLARIA.ZB.N1200.ELearning.WinForms.Instructor;


namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    public partial class FNewInstructors : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Property

        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        protected LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get
            {
                // Created once, on first access, from base.Environment; later calls reuse the same
                // instance.
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ELearning.BL.ZSBELearning(base.Environment);
                }
                return _blZSBELearning;
            }
        }

        private LORLARIA.FM.N001.Account.BL.Account _blAccount;
        protected LORLARIA.FM.N001.Account.BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new FM.N001.Account.BL.Account(base.Environment);
                }
                return _blAccount;
            }
        }

        #endregion Property

        #region Konstruktor
        public FNewInstructors()
        {
            InitializeComponent();
        }

        #endregion

        #region Metohy

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment) 
        {
            base.Initialize(ParentPlugIn, Environment);

            // AddSchool is the callback the picker uses to look up a school.
            _gButtonEditDALSchool.Initialize(BLZSBELearning.School, AddSchool, false);
        }

        #endregion
                       
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Boolean flag = true;
            List<string> _error = new List<string>();

            // Old error texts are cleared so that only the problems from this click are shown.
            _gButtonEditDALSchool.ErrorText = null;
            _gButtonEditFileCSV.ErrorText = null;

            // Both checks always run, so the user sees every missing value in one message rather
            // than one at a time.
            if (!_gButtonEditDALSchool.ID.HasValue)
            {
                _gButtonEditDALSchool.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSchool.PlainText);
                _error.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSchool.PlainText));
                flag = false;
            }

            if (!_gButtonEditFileCSV.IsFileExist)
            {
                _gButtonEditFileCSV.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelCSVFile.PlainText);
                _error.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelCSVFile.PlainText));
                flag = false;
            }

           
            // DialogResult is set to OK before the import, so the form closes with OK even if
            // ReadFile hits an exception and only shows a message box.
            if (flag)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                ReadFile(_gButtonEditFileCSV.Text);

                this.Close();
            }
            else
            {
                // The OK button has DialogResult.OK from the designer, which would close the form;
                // None keeps it open so the user can correct the fields.
                this.DialogResult = System.Windows.Forms.DialogResult.None;

                LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage fmessage = new FM.N000.Base.WinForms.Controls.FDefaultMessage();
                fmessage.SetMessage = _error;
                fmessage.ShowDialog();
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private IBaseUnique<Int64?> AddSchool()
        {      
            // SelectAndClose makes the list window close once a row is picked.
            LORLARIA.FM.N000.Base.WinForms.Classes.Param _param = new FM.N000.Base.WinForms.Classes.Param(Gemini.Core.WinForms.Interface.ShowMode.SelectAndClose);
            LORLARIA.ZB.N1200.ELearning.BL.BO.School.Search _search = new BL.BO.School.Search();

            base.Environment.WindowsHandler.Show("LORLARIA.ZB.1200.ELearning.WinForms", new Gemini.Core.WinForms.Base.AccessDescription(BL.Dictionary.Objects.UI.SchoolList), _param, _search);

            // Returns whatever the list window stored in _param.Object.
            return _param.Object;
        }

        private void ReadFile(string  FilePath)
        {
            String _reportName = String.Empty;
            String _reportPath = String.Empty;
          
            StreamWriter _fileRaport = null;
            StreamReader _fileOryginal = null;

            try
            {

                // For a source file at C:\data\in.csv, the report is written to
                // C:\data\Report_in.csv.
                _reportName = "Report_" + Path.GetFileName(FilePath);
                _reportPath = Path.GetDirectoryName(FilePath);


                LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor _instructor = null;

                // File.Create replaces any report left by an earlier import of a file with the
                // same name.
                _fileRaport = new StreamWriter(File.Create(_reportPath + "\\" + _reportName));
                _fileOryginal = new StreamReader(File.OpenRead(FilePath));

                while (!_fileOryginal.EndOfStream)
                {
                    string line = _fileOryginal.ReadLine();
                    // Empty lines are skipped and not reported.
                    if (!String.IsNullOrEmpty(line))
                    {
                        var values = line.Split(new char[] { ';' });
                        // Each row must have exactly three fields, forename;surname;email, so
                        // "A;B;c@d" passes while "A;B" or "A;B;c@d;x" goes to the report.
                        if (values.Length != 3)
                        {
                            _fileRaport.WriteLine(line + " - niepoprawna liczba argumentów");
                        }
                        else
                        {
                            _instructor = BLZSBELearning.Instructor.New();

                            _instructor.Email = values[2].Trim();
                            _instructor.Forename = values[0].Trim();
                            _instructor.Surename = values[1].Trim();
                            _instructor.SchoolID = _gButtonEditDALSchool.ID;

                            // Each row is saved on its own, so rows saved before a failure stay
                            // saved.
                            var _result = BLZSBELearning.Instructor.Save(_instructor);
                            if (!_result.Success)
                            {
                                // Only failed saves are reported, with the row followed by every
                                // message from the result.
                                _fileRaport.WriteLine(line + " - " + _result.GetAllText());
                            }
                        }

                    }
                }

            }

            catch (Exception ex)
            {
                // Any exception ends the import at that row; the rows after it are neither saved
                // nor reported.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (_fileRaport != null)
                {
                    // The report is flushed before closing so its lines are on disk, even after an
                    // exception.
                    _fileRaport.Flush();
                    _fileRaport.Close();
                }
                if (_fileOryginal != null)
                {
                    _fileOryginal.Close();
                }
            }
                
        }        
    }
}
