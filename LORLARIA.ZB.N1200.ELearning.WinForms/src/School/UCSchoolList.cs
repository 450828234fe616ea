/*
 * Lists schools in a grid with ID, name and town columns and supports add, edit, delete, search
 * and refresh. Searching opens a dialog seeded with the current criteria; on OK it stores the new
 * criteria and reloads. Loading fetches the rows that match those criteria from the e-learning
 * business layer. New schools come from a creation dialog, and edits are saved through the details
 * view. On confirmation, the current school and all selected schools are copied into Param for the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;

using LORLARIA.FM.N000.Base.BL.BO;

using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N005.VariableRepository.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.School
{
    public class UCSchoolList : UCBOList<LORLARIA.ZB.N1200.ELearning.BL.BO.School, UCSchoolDetails, LORLARIA.ZB.N1200.ELearning.BL.BO.School.Search>
    {
        #region Fields (1) 
        private ZSBELearning _blZSBELearning;

        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;

        #endregion Fields 

        private System.ComponentModel.IContainer components;

        #region Constructors (1) 

        public UCSchoolList()
        {
            InitializeComponent();
        }
        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Built on first access from base.Environment and cached, so every load, restore and
        /// confirmation in this list shares one business-logic instance.
        /// </summary>
        protected ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(base.Environment);
                }
                return _blZSBELearning;
            }
        }

        internal LORLARIA.FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    _blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(base.Environment);
                }
                return _blVariableRepository;
            }
        }

        #endregion Properties 

        #region Methods (15) 

        // Protected methods (15) 

        protected override void InitAll()
        {
            base.InitAll();

            base.DataManager.AllowedActions =  ControlActionType.Add | ControlActionType.Edit | ControlActionType.Delete | ControlActionType.Search | ControlActionType.Refresh | ControlActionType.NoMarker;
            // Captions are matched to columns by position, so both arrays must list ID, Name and
            // Town in the same order.
            base.DataManager.InitColumns("ID", "Name", "Town");
            base.DataManager.ColumnCaptions = new string[] {
                Gemini.Dictionary.Text.Grid.ID.Value, LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Grid.School.Name.Value, LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Grid.School.Town.Value
            };
        }
        protected override void OnSearch(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.School> Args)
        {
                // The dialog starts from the criteria currently in use, so the user edits the
                // active search instead of starting from scratch.
                FSchoolSearch frm = new FSchoolSearch();
                frm.Initialize(this.Plugin, base.Environment);
                frm.Search = base.DataManager.CurrentSearchCriteria;
                // Cancelling leaves both the criteria and the loaded rows untouched; only OK
                // replaces the criteria and triggers a reload.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    base.DataManager.CurrentSearchCriteria = frm.Search;
                    base.DataManager.LoadData();
                }
            }

        protected override IList<LORLARIA.ZB.N1200.ELearning.BL.BO.School> OnLoadData(GDataManagerArgs Args)
        {
            // TotalCount is taken from Count() called without criteria, while the rows themselves
            // come from Restore with the current search criteria.
            this.DataManager.TotalCount = BLZSBELearning.School.Count();
            IList<LORLARIA.ZB.N1200.ELearning.BL.BO.School> schoolYear = BLZSBELearning.School.Restore(this.DataManager.CurrentSearchCriteria);
            return schoolYear;

        }

        protected override void OnSave(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.School> Args)
        {
            // A null object skips both steps. Otherwise the details view writes its changes first,
            // and the grid row is then reloaded to show the saved values.
            if (Args.Object != null)
            {
                this.DetailsView.Save();
                this.DataManager.RefreshCurrent();
            }
        }


        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.School OnCreate(GDataManagerArgs Args)
        {
            FNewSchool frm = Gemini.Core.WinForms.Base.Form.Create<FNewSchool>(Plugin, Environment);
            frm.Initialize(Plugin, Environment);
            // Returns null when the dialog is cancelled or yields no school; because of
            // short-circuiting, NewSchool is read only after OK.
            if (frm.ShowDialog() == DialogResult.OK && frm.NewSchool != null)
            {
                return frm.NewSchool;
            }
            return null;
        }

        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.School DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // Reloads the school by its unique key, giving the grid a fresh copy of the current
            // row.
            LORLARIA.ZB.N1200.ELearning.BL.BO.School school = BLZSBELearning.School.Restore(BO);
            return school;
        }

        
        public override void DialogResultOK()
        {
            
            // Param carries the choice back to the caller: the current row as the single object
            // with its title and ID, plus every selected row.
            Param.Object = this.DataManager.Current;
            Param.ObjectTitle = this.DataManager.Current.Name;
            Param.ObjectID = this.DataManager.Current.ID;
            Param.IsObjectValid = true;
            Param.ClientID = BLZSBELearning.ClientID;
            // Each selected school is assigned to a Base variable, so ObjectList holds the rows
            // typed as the base business object.
            Param.ObjectList = DataManager.GetSelectedObjects().Select(x =>
            {
                LORLARIA.FM.N000.Base.BL.BO.Base school = x;
                return school;
            }).ToList();
        }


        #endregion Methods 

        #region Methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose; the base cleanup runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCSchoolYearList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCSchoolYearList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);

        }
        #endregion Methods
    }
}
