/*
 * Details view for a Unit business object, laid out as five tabs. The tab controls and the
 * ELearning business logic object are each created on first access and reused after that. The
 * constructor adds the tabs, Initialize passes the environment and plugin to each of them,
 * DoRestore loads a unit by id into DataManager and has four tabs restore, and DoSave has three
 * tabs write back before the unit is saved. Deletion is split into two steps: DoConfirmDelete
 * stores the dialog's choice in _removeAssociatedExercises, and DoRemove reads that flag and then
 * resets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    public class UCUnitDetails : UCBODetails<LORLARIA.GM.N610.ELearning.BL.BO.Unit, LORLARIA.GM.N610.ELearning.BL.BO.Unit.Search>
    {
        public LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            get
            {
                if (_blELearning == null)
                {
                    // Created once, with the Environment current at the first access, and reused
                    // by every later call.
                    _blELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning(Environment);
                }

                return _blELearning;
            }
        }

        public UCTabUnitDetails TabUnitDetails
        {
            get
            {
                // Created on first access, so the constructor, Initialize, restore and save all
                // work with the same tab instance.
                if (_tabUnitDetails == null)
                {
                    _tabUnitDetails = new UCTabUnitDetails();
                }

                return _tabUnitDetails;
            }
        }

        public UCTabUnitExercises TabUnitExercises
        {
            get
            {
                if (_tabUnitExercises == null)
                {
                    _tabUnitExercises = new UCTabUnitExercises();
                }

                return _tabUnitExercises;
            }
        }

        public UCTabUnitDescription TabUnitDescription
        {
            get
            {
                if (_tabUnitDescription == null)
                {
                    _tabUnitDescription = new UCTabUnitDescription();
                }

                return _tabUnitDescription;
            }
        }

        public UCTabUnitAdvancedDetails TabUnitAdvancedDetails
        {
            get
            {
                if (_tabUnitAdvancedDetails == null)
                {
                    _tabUnitAdvancedDetails = new UCTabUnitAdvancedDetails();
                }

                return _tabUnitAdvancedDetails;
            }
        }

        /// <summary>
        /// The setter only changes the backing field. AddStandardControlTabs reads that field in
        /// the constructor, so a value set after construction does not move a tab that is already
        /// added.
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// Defaults to 4, the position after the four fixed tabs at indexes 0 to 3.
        /// </summary>
        protected int _IndexTabSystemInformation = 4;

        public UCUnitDetails()
        {
            InitializeComponent();

            // Tabs are added here, before Initialize passes the environment and plugin to the tab
            // controls.
            AddStandardControlTabs();

            this.MinimumHorizontalSize = 420;
            this.MinimumVerticalSize = 420;
        }

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabUnitDetails, this.TabUnitDetails, "Ustawienia");
            AddControlAtTab(_IndexTabUnitExercise, this.TabUnitExercises, "Powiązane ćwiczenia");
            AddControlAtTab(_IndexTabUnitDescription, this.TabUnitDescription, "Opis");
            AddControlAtTab(_IndexTabUnitAdvancedDetails, this.TabUnitAdvancedDetails, "Ustawienia zaawansowane");
            // TabSystemInformation comes from the base class, unlike the four tabs above.
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);

            this.TabUnitDetails.Initialize(this, Environment, Plugin);
            this.TabUnitExercises.Initialize(this, Environment, Plugin);
            this.TabUnitDescription.Initialize(this, Environment, Plugin);
            this.TabUnitAdvancedDetails.Initialize(this, Environment, Plugin);

            // The system information tab is initialized separately from the four lazily created
            // tabs above.
            TabSystemInformation.Initialize(this, Environment, Plugin);
        }

        protected override MethodResult DoRemove()
        {
            MethodResult Result = new MethodResult();

            if (this.DataManager.Current != null)
            {
                // Associated exercises are handled only when the last DoConfirmDelete stored that
                // choice.
                if (_removeAssociatedExercises)
                {
                    List<LORLARIA.GM.N610.ELearning.BL.BO.Exercise> Exercises = BLELearning.Exercise.Restore(this.DataManager.Current);

                    // The progress total is the number of exercises restored for the unit. Process
                    // is called once for each of them, including those that are kept.
                    ProcessStart(ProcessingType.Remove, Exercises.Count);

                    foreach (LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise in Exercises)
                    {
                        // An exercise is removed only when BLELearning.Unit.Count returns 1 for
                        // it. For example, a count of 2 keeps the exercise, but it still advances
                        // the progress.
                        if (BLELearning.Unit.Count(Exercise) == 1)
                        {
                            Result.Add(BLELearning.Exercise.Remove(Exercise));
                        }

                        Process();
                    }
                }

                // The unit itself is removed only while Result still reports success after the
                // exercise removals have been added to it.
                if (Result.Success)
                {
                    Result.Add(BLELearning.Unit.Remove(this.DataManager.Current));
                }
            }

            // Reset on every call, so a later delete never reuses an earlier choice from the
            // dialog.
            _removeAssociatedExercises = false;

            return Result;
        }

        protected override MethodResult DoSave()
        {
            MethodResult Result = new MethodResult();

            // The tabs write their fields into DataManager.Current before the business layer saves
            // it. The exercises tab is not saved here.
            TabUnitDetails.Save();
            TabUnitDescription.Save();
            TabUnitAdvancedDetails.Save();

            Result = BLELearning.Unit.Save(this.DataManager.Current);

            return Result;
        }

        protected override void DoExtendToolbarActions()
        {
            // The HTML ribbon toolbar is extended only while the description tab is selected.
            if (TabControl.SelectedTabPageIndex == _IndexTabUnitDescription)
            {
                HtmlRibbonToolbar.Extend();
            }
        }

        protected override bool DoRestore(long? ID)
        {
            bool Result = false;

            // If no unit is found, the method returns false and DataManager is left as it was.
            LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit = BLELearning.Unit.Restore(ID);

            if (Unit != null)
            {
                // The unit is loaded into DataManager before the tabs restore, so each tab reads
                // the new current unit.
                this.DataManager.LoadData(null, null, Unit);

                TabUnitDetails.Restore();
                TabUnitExercises.Restore();
                TabUnitDescription.Restore();
                TabUnitAdvancedDetails.Restore();

                Result = true;               
            }

            return Result;
        }

        protected override bool DoConfirmDelete()
        {
            bool Result = false;

            // With no current unit the method returns false and does not change
            // _removeAssociatedExercises.
            if (this.DataManager.Current != null)
            {
                FRemoveUnit FRemoveUnit = Gemini.Core.WinForms.Base.Form.Create<FRemoveUnit>(Plugin, Environment);

                FRemoveUnit.Initialize(BLELearning, this.DataManager.Current);

                if (DialogResult.OK == FRemoveUnit.ShowDialog())
                {
                    // Stores the dialog's choice for the DoRemove call that follows confirmation.
                    _removeAssociatedExercises = FRemoveUnit.RemoveExercises;
                    Result = true;
                }
                else
                {
                    _removeAssociatedExercises = false;
                    Result = false;
                }
            }

            return Result;
        }

        protected override void DoCreateToolbarActions()
        {
            // Data toolbar actions are created only for the exercises tab, using that tab's own
            // exercise data manager.
            if (TabControl.SelectedTabPageIndex == _IndexTabUnitExercise)
            {
                TabUnitExercises.DoCreateToolbarActions(FormatToolbarName(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA, TabUnitExercises.DataManagerExercise));

                ControlActionDefineGroups(TabUnitExercises.DataManagerExercise);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCUnitDetails";
            this.ResumeLayout(false);
        }

        #endregion

        private const int _IndexTabUnitDetails = 0;
        private const int _IndexTabUnitExercise = 1;
        private const int _IndexTabUnitDescription = 2;
        private const int _IndexTabUnitAdvancedDetails = 3;
        private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning;
        private UCTabUnitDetails _tabUnitDetails;
        private UCTabUnitExercises _tabUnitExercises;
        private UCTabUnitDescription _tabUnitDescription;
        private UCTabUnitAdvancedDetails _tabUnitAdvancedDetails;
        private bool _removeAssociatedExercises = false;
        private System.ComponentModel.IContainer components;
    }
}
