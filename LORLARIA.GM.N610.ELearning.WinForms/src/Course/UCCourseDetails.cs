/*
 * Provides the details editor for a course, with five tabs whose panels are created lazily on
 * first access and whose business object is likewise built on demand. Restoring loads a course by
 * ID into DataManager and then refreshes the tabs. Saving has three tabs write their edits first
 * and then saves the current course. Deletion runs in two steps: DoConfirmDelete shows a dialog
 * and records whether associated units and exercises should go too, and DoRemove reads that flag,
 * removes them, removes the course and then clears the flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    using Exercise = LORLARIA.GM.N610.ELearning.BL.BO.Exercise;
    using Unit = LORLARIA.GM.N610.ELearning.BL.BO.Unit;
    /// <summary>
    /// Kontrolka szczegółów danych dla obiektu 'Kurs'
    /// </summary>
    public class UCCourseDetails : UCBODetails<BL.BO.Course, BL.BO.Course.Search>
    {
        #region Consts

        /// <summary>
        /// These indexes position the tabs in AddStandardControlTabs and identify the selected tab
        /// page in the toolbar methods.
        /// </summary>
        private const int _IndexTabCourseDetails = 0;
        private const int _IndexTabCourseExercise = 1;
        private const int _IndexTabCourseDescription = 2;
        private const int _IndexTabCourseAdvancedDetails = 3;
        /// <summary>
        /// Unlike the constants this index is a mutable field, but AddStandardControlTabs reads it
        /// from the constructor, so the system information tab is placed at whatever value it holds
        /// at construction time.
        /// </summary>
        protected int _IndexTabSystemInformation = 4;

        #endregion

        #region Protected fields

        /// <summary>
        /// Kontener wymagany dla niektórych ustawień.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Private fields

        /// <summary>
        /// Klasa biznesowa do operacji na niestandardowych typach Interfejsu studenta.
        /// </summary>
        private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning;

        /// <summary>
        /// Panel z formularzem podstawowych danych Kursu.
        /// </summary>
        private UCTabCourseDetails _tabCourseDetails;

        /// <summary>
        /// Panel edycji powiązanych elementów Kursu.
        /// </summary>
        private UCTabCourseUnits _tabCourseUnits;

        /// <summary>
        /// Panel modyfikacji opisu Kursu.
        /// </summary>
        private UCTabCourseDescription _tabCourseDescription;

        /// <summary>
        /// Panel modyfikacji parametrów zaawansowanych Kursu.
        /// </summary>
        private UCTabCourseAdvancedDetails _tabCourseAdvancedDetails;

        /// <summary>
        /// Wartość 'True' oznacza, że nastąpi usunięcie wszystkich ćwiczeń 
        /// używanych jedynie w USUWANYM Kursie.
        /// </summary>
        private bool _removeAssociatedExercises;
        #endregion

        #region Initialization

        /// <summary>
        /// Konstruktor domyślny.
        /// </summary>
        public UCCourseDetails()
        {
            InitializeComponent();

            // The first access to the tab properties here creates each panel instance, and later
            // code reuses that same instance.
            AddStandardControlTabs();

            // Both minimum sizes are set to 420.
            this.MinimumHorizontalSize = 420;
            this.MinimumVerticalSize = 420;
        }

        /// <summary>
        /// Zwalnianie zasobów zajmowanych przy pomocy używanej kontrolki
        /// </summary>
        /// <param name="disposing">PRAWDA jeżeli żarządne zasoby powinny być usunięte, 
        /// inaczej FAŁSZ.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing managed resources and only if it was ever
            // assigned; the base class always gets to dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagane przez Projektant metoda. Nie należy je modyfikować przy użyciu Edytora kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCCourseDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCCourseDetails";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Adds the tabs in index order 0 to 4, each under its caption.
        /// </summary>
        protected void AddStandardControlTabs()
        {
            this.AddControlAtTab(_IndexTabCourseDetails, TabCourseDetails, "Ustawienia");
            this.AddControlAtTab(_IndexTabCourseExercise, TabCourseUnits, "Powiązane zestawy ćwiczeń");
            this.AddControlAtTab(_IndexTabCourseDescription, TabCourseDescription, "Opis");
            this.AddControlAtTab(_IndexTabCourseAdvancedDetails, TabCourseAdvancedDetails, "Ustawienia zaawansowane");
            this.AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        #endregion

        #region Properties
        /// <summary>
        /// Klasa biznesowa do operacji na niestandardowych typach Interfejsu studenta.
        /// </summary>
        public LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            // Created once from the current Environment and then reused, so every removal, save
            // and restore goes through the same instance.
            get
            {
                if (_blELearning == null)
                {
                    _blELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning(Environment);
                }
                return _blELearning;
            }
        }

        /// <summary>
        /// Lazy creation means that adding the tab, Initialize, Save and Restore all act on one
        /// shared panel instance.
        /// </summary>
        public UCTabCourseDetails TabCourseDetails
        {
            get
            {
                if (_tabCourseDetails == null)
                {
                    _tabCourseDetails = new UCTabCourseDetails();
                }
                return _tabCourseDetails;
            }
        }

        public UCTabCourseUnits TabCourseUnits
        {
            get
            {
                if (_tabCourseUnits == null)
                {
                    _tabCourseUnits = new UCTabCourseUnits();
                }
                return _tabCourseUnits;
            }
        }

        public UCTabCourseDescription TabCourseDescription
        {
            get
            {
                if (_tabCourseDescription == null)
                {
                    _tabCourseDescription = new UCTabCourseDescription();
                }
                return _tabCourseDescription;
            }
        }

        public UCTabCourseAdvancedDetails TabCourseAdvancedDetails
        {
            get
            {
                if (_tabCourseAdvancedDetails == null)
                {
                    _tabCourseAdvancedDetails = new UCTabCourseAdvancedDetails();
                }
                return _tabCourseAdvancedDetails;
            }
        }

        /// <summary>
        /// Exposes the same field that AddStandardControlTabs reads.
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get
            {
                return _IndexTabSystemInformation;
            }
            set
            {
                _IndexTabSystemInformation = value;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Inicjalizacja używanej kontrolki.
        /// </summary>
        /// <param name="ParentPlugIn">Wtyczka zawierająca używaną kontrolkę</param>
        /// <param name="ParentEnvironment">Środowisko aplikacji zawierające używaną kontrolkę</param>
        public override void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            // Base initialization runs first, and then each tab receives this control together
            // with its Environment and Plugin properties.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            this.TabCourseDetails.Initialize(this, Environment, Plugin);
            this.TabCourseUnits.Initialize(this, Environment, Plugin);
            this.TabCourseDescription.Initialize(this, Environment, Plugin);
            this.TabCourseAdvancedDetails.Initialize(this, Environment, Plugin);
            this.TabSystemInformation.Initialize(this, Environment, Plugin);
        }

        protected override MethodResult DoRemove()
        {
            // Collects the result of every removal step, so a later check can see whether any of
            // them failed.
            MethodResult _result = new MethodResult();

            // With no current course nothing is removed, and the empty result is returned after
            // the flag is cleared.
            if (DataManager.Current != null)
            {
                if (_removeAssociatedExercises)
                {
                    // Both lists are restored for the current course before anything is deleted.
                    List<Exercise> _exercises = BLELearning.Exercise.Restore(DataManager.Current);
                    List<Unit> _units = BLELearning.Unit.Restore(DataManager.Current);

                    // The progress total is exercises plus units; each loop calls Process once per
                    // item, so with 3 exercises and 2 units it advances 5 times to reach 5.
                    this.ProcessStart(ProcessingType.Remove, _exercises.Count + 
                        _units.Count);

                    // Exercises used by exactly one unit are chosen before any unit is removed.
                    List<Exercise> _exercisesToRemove = _exercises
                        .Where(_e => BLELearning.Unit.Count(_e) == 1).ToList();

                    foreach (Unit _unit in _units)
                    {
                        // A unit is deleted only when Course.Count reports exactly one course
                        // using it, so units shared with other courses are kept.
                        if (BLELearning.Course.Count(_unit) == 1)
                        {
                            _result.Add(BLELearning.Unit.Remove(_unit));
                        }

                        this.Process();
                    }

                    // Every exercise advances the progress, but only those chosen earlier are
                    // removed; choosing them beforehand keeps the unit counts from being affected
                    // by the unit removals above.
                    foreach (Exercise _exercise in _exercises)
                    {
                        if (_exercisesToRemove.Contains(_exercise))
                        {
                            _result.Add(BLELearning.Exercise.Remove(_exercise));
                        }

                        this.Process();
                    }
                }

                // The course itself is removed only when the accumulated result still reports
                // success after the cascading removals.
                if (_result.Success)
                {
                    _result.Add(BLELearning.Course.Remove(DataManager.Current));
                }
            }

            // Cleared on every path, so the dialog's choice applies to one removal only.
            _removeAssociatedExercises = false;

            return _result;
        }

        protected override MethodResult DoSave()
        {
            // This instance is replaced by the result of Course.Save.
            MethodResult _result = new MethodResult();

            // The three tabs write their edits first so that the save below persists them; the
            // units tab is not asked to save here.
            TabCourseDetails.Save();
            TabCourseDescription.Save();
            TabCourseAdvancedDetails.Save();

            _result = BLELearning.Course.Save(DataManager.Current);
            return _result;
        }

        protected override void DoExtendToolbarActions()
        {
            // Rozszerzenie menu edytora tylko dla niektórych stron
            if (TabControl.SelectedTabPageIndex == _IndexTabCourseDescription)
            {
                LORLARIA.FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Extend();
            }
        }

        protected override bool DoRestore(long? ID)
        {
            bool _result = false;

            // If no course is found, false is returned and DataManager and the tabs are left as
            // they were.
            BL.BO.Course _course = BLELearning.Course.Restore(ID);

            if (_course != null)
            {
                // The course goes into DataManager before the tabs' Restore calls, so the tabs are
                // refreshed after the new course is in place.
                DataManager.LoadData(null, null, _course);
                TabCourseDetails.Restore();
                TabCourseUnits.Restore();
                TabCourseDescription.Restore();
                TabCourseAdvancedDetails.Restore();
                _result = true;
            }

            return _result;
        }

        protected override void DoCreateToolbarActions()
        {
            // Only on the exercise tab does the units panel add its toolbar actions and action
            // groups, both tied to its exercise data manager.
            if (TabControl.SelectedTabPageIndex == _IndexTabCourseExercise)
            {
                TabCourseUnits.DoCreateToolbarActions(FormatToolbarName(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA, 
                    TabCourseUnits.DataManagerExercise));

                this.ControlActionDefineGroups(TabCourseUnits.DataManagerExercise);
            }
        }

        protected override Boolean DoConfirmDelete()
        {
            bool _result = false;

            // With no current course, false is returned and no dialog is shown.
            if (DataManager.Current != null)
            {
                FRemoveCourse _frm = Gemini.Core.WinForms.Base.Form.Create<FRemoveCourse>(Plugin, Environment);

                // The dialog is given the business object and the course it concerns.
                _frm.Initialize(BLELearning, DataManager.Current);

                if (DialogResult.OK == _frm.ShowDialog())
                {
                    // Accepting the dialog confirms the deletion and records its RemoveExercises
                    // choice for DoRemove.
                    _removeAssociatedExercises = _frm.RemoveExercises;
                    _result = true;
                }
                else
                {
                    // Cancelling refuses the deletion and also clears the flag.
                    _removeAssociatedExercises = false;
                    _result = false;
                }
            }
            return _result;
        }

        #endregion
    }
}
