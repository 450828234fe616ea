/*
 * A details control for an AdvancedLevel business object that shows a settings tab and a
 * system-information tab and loads and saves the object through the ZSBELearning business layer.
 * Initialize must run before restore or save, because it passes the environment and plug-in on to
 * both tabs. On restore, the object fetched by ID goes into DataManager first, and then the
 * settings tab refreshes. On save, the settings tab saves first, and then DataManager.Current is
 * written through the business layer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.AdvancedLevel
{
    /// <summary>
    /// Details of object Advanced Level
    /// </summary>
    public class UCAdvancedLevelDetails : UCBODetails<LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel, LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel.Search>
    {
        /// <summary>
        /// Instance of the advanced level details tab user control
        /// </summary>
        public UCTabAdvancedLevelDetails TabAdvancedLevelDetails
        {
            get
            {
                // The tab is created on first access and then reused, so the constructor and
                // Initialize work on the same instance.
                if (this._tabAdvancedLevelDetails == null) this._tabAdvancedLevelDetails = new UCTabAdvancedLevelDetails();
                return _tabAdvancedLevelDetails;
            }
        }


        private const int _IndexTabInstructor = 0;
        private UCTabAdvancedLevelDetails _tabAdvancedLevelDetails;
        private ZSBELearning _blZSBELearning;

        /// <summary>
        /// Instance of class ZSBELearning
        /// </summary>
        internal ZSBELearning BLZSBELearning
        {
            get
            {
                // The facade is built once with whatever Environment holds at first access and is
                // never rebuilt, so reading it before Initialize would keep an earlier
                // environment.
                if (this._blZSBELearning == null) this._blZSBELearning = new ZSBELearning(this.Environment);
                return this._blZSBELearning;
            }
        }

        /// <summary>
        /// Tab number indicating system information
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// The default is 1, so the tab follows the settings tab at index 0. The tabs are added in
        /// the constructor, so a value set after construction does not move a tab that is already
        /// placed.
        /// </summary>
        protected int _IndexTabSystemInformation = 1;

        /// <summary>
        /// Class builder
        /// </summary>
        public UCAdvancedLevelDetails()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so both tabs are in place before Initialize is ever
            // called.
            this.AddStandardControlTabs();
            this.MinimumHorizontalSize = 400;
            this.MinimumVerticalSize = 190;

        }

        /// <summary>
        /// Adding the standard tabs
        /// </summary>
        protected void AddStandardControlTabs()
        {
            this.AddControlAtTab(_IndexTabInstructor, TabAdvancedLevelDetails, "Ustawienia");
            this.AddControlAtTab(IndexTabSystemInformation, base.TabSystemInformation, "Informacje systemowe");
        }

        /// <summary>
        /// Initialize controls with an environment
        /// </summary>
        /// <param name="ParentPlugIn">Plugin parent object</param>
        /// <param name="ParentEnvironment">Main Environment object</param>
        public override void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);
            // Base initialization runs first. The tabs then receive this.Environment, not the
            // ParentEnvironment argument.
            TabAdvancedLevelDetails.Initialize(this, this.Environment, ParentPlugIn);
            base.TabSystemInformation.Initialize(this, this.Environment, ParentPlugIn);
        }


        /// <summary>
        /// Functional runtime save
        /// </summary>
        /// <returns>Operation result</returns>
        protected override MethodResult DoSave()
        {
            MethodResult mr = new MethodResult();
            // The tab's Save runs before the business-layer call, so whatever it does to the data
            // precedes persisting DataManager.Current.
            TabAdvancedLevelDetails.Save();
            mr = this.BLZSBELearning.AdvancedLevel.Save(this.DataManager.Current);

            return mr;
        }

        /// <summary>
        /// Functional runtime load
        /// According to ID
        /// </summary>
        /// <returns>Operation result</returns>
        protected override bool DoRestore(long? ID)
        {
            bool Result = false;
            LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel vo = BLZSBELearning.AdvancedLevel.Restore(ID);
            // When no object is found for the ID, the result is false and DataManager and the tab
            // are left unchanged.
            if (vo != null)
            {
                Result = true;
                this.DataManager.LoadData(null, null, vo);
                // Runs after LoadData, so the tab refreshes from the newly loaded object.
                TabAdvancedLevelDetails.Restore();
            }
            return Result;
        }

        /// <summary>
        /// Subsequent runtime functions of confirm delete
        /// </summary>
        /// <returns>Confirm</returns>
        protected override bool DoConfirmDelete()
        {
            bool Result = false;
            // Returns false unconditionally, whatever the object's state.
            return Result;
        }

        #region Finalization

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose; the base dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component design
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCSchoolYearDetails
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCSchoolYearDetails";
            this.ResumeLayout(false);

        }
        #endregion


    }
}
