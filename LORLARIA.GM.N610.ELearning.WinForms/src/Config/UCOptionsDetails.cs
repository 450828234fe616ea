/*
 * Hosts three settings tabs in one details view: category options, CSS styles and plugin settings.
 * The constructor creates the tabs and adds them at fixed indexes. Initialize then passes this
 * control, its Environment and the plugin to each tab, and shows the plugin tab only to developer
 * users. Save and restore go to each tab in turn, and the plugin tab is included only for
 * developers.
 */
using System;

using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.GM.N610.ELearning.WinForms.Config
{
    public class UCOptionsDetails : UCBODetails<LORLARIA.FM.N001.Account.BL.BO.Dummy, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        /// <summary>
        /// Tab page indexes. They must match the order AddStandardControlTabs uses, because
        /// Initialize looks up the plugin tab through TabControl.TabPages by index.
        /// </summary>
        const int _IndexTabCategoryOptions = 0;
        const int _IndexTabCSSSettings = 1;
        const int _IndexTabPluginSettings = 2;

        #region Components

        private System.ComponentModel.IContainer components;

        #endregion

        #region Methods (Dispose)

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when called from Dispose(true), then lets the
            // base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Methods (Component Designer generated code)

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCOptionsDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCOptionsDetails";
            this.ResumeLayout(false);

        }

        #endregion
      
        #region Properties

        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;
        private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning;
       

        /// <summary>
        /// Created on first access to TabCategoryOptions. The constructor touches it through
        /// AddStandardControlTabs, so it exists before Initialize runs.
        /// </summary>
        UCTabCategoryOptions _tabCategoryOptions;
        public UCTabCategoryOptions TabCategoryOptions
        {
            get
            {
                if (_tabCategoryOptions == null)
                {
                    _tabCategoryOptions = new UCTabCategoryOptions();
                    
                }

                return _tabCategoryOptions;
            }
        }

        UCTabCSSSettings _tabCSSSettings;
        public UCTabCSSSettings TabCSSSettings
        {
            get
            {
                if (_tabCSSSettings == null)
                {
                    _tabCSSSettings = new UCTabCSSSettings();

                }

                return _tabCSSSettings;
            }
        }

        UCTabPluginSettings _tabPluginSettings;
        public UCTabPluginSettings TabPluginSettings
        {
            get
            {
                if (_tabPluginSettings == null)
                {
                    _tabPluginSettings = new UCTabPluginSettings();
                    
                }

                return _tabPluginSettings;
            }
        }

        /// <summary>
        /// Created on first access from whatever this.Environment holds at that moment, and kept
        /// for the control's lifetime.
        /// </summary>
        internal LORLARIA.FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    _blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(this.Environment);
                    
                }

                return _blVariableRepository;
            }
        }

        internal LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            get
            {
                if (_blELearning == null)
                {
                    _blELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning(this.Environment);

                }

                return _blELearning;
            }
        }

        /// <summary>
        /// Follows the three fixed tab indexes 0 to 2. Unlike them, it can be changed through the
        /// property.
        /// </summary>
        protected int _IndexTabSystemInformation = 3;
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }

        #endregion

        public UCOptionsDetails()
            : base()
        {
            InitializeComponent();
            // Adds the tabs right after the designer setup, so Initialize can later find them by
            // index.
            AddStandardControlTabs();

            base.MinimumHorizontalSize = 400;
            base.MinimumVerticalSize = 190;
        }

        protected void AddStandardControlTabs()
        {
            // The third argument is the Polish caption shown on the tab.
            AddControlAtTab(_IndexTabCategoryOptions, TabCategoryOptions, "Ustawienia słownika pojęć");
            AddControlAtTab(_IndexTabCSSSettings, TabCSSSettings, "Ustawienia styli CSS");
            AddControlAtTab(_IndexTabPluginSettings, TabPluginSettings, "Ustawienia modułu");
        }

        #region Methods


        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            // Base initialization runs first. The tabs then receive this control's Environment
            // rather than ParentEnvironment directly.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            TabCategoryOptions.Initialize(this, Environment, ParentPlugIn);
            TabCSSSettings.Initialize(this, Environment, ParentPlugIn);
            TabPluginSettings.Initialize(this, Environment, ParentPlugIn);

            // Only developer users see the plugin settings tab. DoSave and Restore apply the same
            // check, so a hidden tab is never saved or restored.
            if (Environment.IsDeveloperUser)
            {
                TabControl.TabPages[_IndexTabPluginSettings].PageVisible = true;

            }
            else
            {
                TabControl.TabPages[_IndexTabPluginSettings].PageVisible = false;
            }

            base.Enabled = true;
            
        }




        /// <summary>
        /// Nothing is removed. It returns a default MethodResult.
        /// </summary>
        protected override MethodResult DoRemove()
        {
            MethodResult res = new MethodResult();
            return res;
        }

        protected override MethodResult DoSave()
        {
            // Each tab's Save result is assigned to SetSuccess in turn. The plugin tab is saved
            // only for developers, matching its visibility.
            MethodResult res = new MethodResult(true);

            res.SetSuccess = TabCategoryOptions.Save();
            res.SetSuccess = TabCSSSettings.Save();

            if (Environment.IsDeveloperUser)
            {
                res.SetSuccess = TabPluginSettings.Save();
            }
            
            return res;
        }

        /// <summary>
        /// Reloads each tab's own values. The plugin tab is skipped for non-developers, as it is in
        /// DoSave.
        /// </summary>
        public override void Restore()
        {
            TabCategoryOptions.Restore();
            TabCSSSettings.Restore();
            if (Environment.IsDeveloperUser)
            {
                TabPluginSettings.Restore();
            }
        }

        /// <summary>
        /// Loads nothing by ID and always reports true. Restoring the values is left to Restore and
        /// the tabs.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            return true;
        }

        #endregion
    }
}
