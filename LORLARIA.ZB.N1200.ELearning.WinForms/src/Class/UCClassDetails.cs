/*
 * Shows one class record in a two-tab details editor, with a settings tab and a system-information
 * tab. Both tabs are added in the constructor, at indexes 0 and 1. Initialize hands the host
 * environment and plugin to both tabs, and the lazily created business-logic object takes
 * base.Environment on first use. DoRestore fetches the class view by ID, loads it into the data
 * manager and then asks the settings tab to restore from it.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Base;

using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.WinForms.Class;

using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Class
{
    public class UCClassDetails : LORLARIA.FM.N000.Base.WinForms.Controls.UCBODetails<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class, LORLARIA.ZB.N1200.ELearning.BL.BO.Class.Search>
    {
        #region Fields (6) 

        /// <summary>
        /// Fixed position of the settings tab; the system-information index starts at 1, so the two
        /// tabs get separate slots.
        /// </summary>
        private const int _IndexTabInstructor = 0;
        private System.ComponentModel.IContainer components;
        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        private UCTabClassDetails _tabClassDetails;

        #endregion Fields 

        #region Methods (3) 

        // Protected methods (3) 

        protected override void Dispose(bool disposing)
        {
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
            // UCSchoolYearDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCSchoolYearDetails";
            this.ResumeLayout(false);
        }
        #endregion Methods 
        #region Properties (6)

        /// <summary>
        /// Created on first access and cached, so the constructor's tab registration and the later
        /// Initialize and Restore calls all work on the same instance.
        /// </summary>
        public UCTabClassDetails TabClassDetails
        {
            get
            {
                if (_tabClassDetails == null)
                {
                    _tabClassDetails = new UCTabClassDetails();
                }
                return _tabClassDetails;
            }
        }

        /// <summary>
        /// Built on first access from base.Environment as it is at that moment, then kept; an
        /// environment set later is not picked up by an instance that already exists.
        /// </summary>
        internal LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                    _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(base.Environment);
                return _blZSBELearning;
            }
        }

        
        /// <summary>
        /// The setter only changes the stored index. The tab is placed once in the constructor with
        /// the initial value, so changing the index afterwards does not move that tab.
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
        protected int _IndexTabSystemInformation = 1;

        #endregion Properties
        
        #region Constructors (1) 

        public UCClassDetails()
        {
            this.InitializeComponent();
            // The field initializer has already set the system-information index to 1 before the
            // constructor body runs, so the second tab lands at index 1.
            this.AddStandardControlTabs();
            this.MinimumHorizontalSize = 400;
            this.MinimumVerticalSize = 190;
        }

        
        

        #endregion Constructors 

        #region Methods (9) 

        // Protected methods (9) 

        protected void AddStandardControlTabs()
        {
            this.AddControlAtTab(_IndexTabInstructor, this.TabClassDetails, "Ustawienia");
            this.AddControlAtTab(IndexTabSystemInformation, this.TabSystemInformation, "Informacje systemowe");
        }

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            // Base initialization runs first; the tabs then receive this.Environment rather than
            // the ParentEnvironment argument.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            TabClassDetails.Initialize(this, this.Environment, ParentPlugIn);

            TabSystemInformation.Initialize(this, this.Environment, ParentPlugIn);
        }
        
        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {

            Gemini.Core.BL.Base.MethodResult authenticationResult = new Gemini.Core.BL.Base.MethodResult();

            return authenticationResult;
        }

        protected override bool DoRestore(long? ID)
        {
            bool result = false;
            LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class bo = BLZSBELearning.Class.View.RestoreById(ID);
            // When the lookup returns null, the method returns false and leaves the loaded data
            // and the tabs as they were.
            if (bo != null)
            {
                result = true;
                this.DataManager.LoadData(null, null, bo);
                // Runs only after LoadData has placed the restored object in the data manager.
                TabClassDetails.Restore();
            }
            return result;
        }

        protected override bool DoConfirmDelete()
        {
            bool result = false;
            return result;
        }


        #endregion Methods 
    }
}
