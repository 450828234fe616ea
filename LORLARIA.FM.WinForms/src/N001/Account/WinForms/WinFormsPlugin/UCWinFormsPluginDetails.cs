/*
 * Shows and edits one WinFormsPlugin record in a details tab at index 0 and the system-information
 * tab at index 1. It loads and saves through the WinForms part of the account business logic,
 * created lazily from Environment. DoRestore follows the base pattern: load into the data manager,
 * refresh the details tab, rebuild toolbar actions. DoRemove is not overridden, so the base
 * version returns null and Remove reports false.
 */
using System;
using System.Windows.Forms;

using BL_Interface = Gemini.Core.BL.Interface;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Controls;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.WinFormsPlugin
{
    public class UCWinFormsPluginDetails : UCBODetails<N001.Account.BL.BO.WinFormsPlugin, N000.Base.BL.BO.Base.Search>
    {
        /// <summary>
        /// Index of the plugin details tab, used once by AddStandardControlTabs.
        /// </summary>
        private const int _IndexTabWebSiteTemplateDetails = 0;

        private System.ComponentModel.IContainer components = null;

        private N001.Account.BL.Account _blAccount;       

        private UCTabWinFormsPluginDetails _tabWinFormsPluginDetails;

        #region Component Designer generated code	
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
            // UCWinFormsPluginDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWinFormsPluginDetails";
            this.ResumeLayout(false);
	
        }
        #endregion

        public UCTabWinFormsPluginDetails TabWinFormsPluginDetails
        {
            get
            {
                if (_tabWinFormsPluginDetails == null)
                {
                    _tabWinFormsPluginDetails = new UCTabWinFormsPluginDetails();                    
                }
                return _tabWinFormsPluginDetails;
            }
        }

        /// <summary>
        /// Created on first use and bound to Environment at that moment, so the first access must
        /// come after Initialize.
        /// </summary>
        internal N001.Account.BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new N001.Account.BL.Account(Environment);
                }
                return _blAccount;
            }
        }

        public UCWinFormsPluginDetails()
        {
            InitializeComponent();
            AddStandardControlTabs();

            this.MinimumHorizontalSize = 400;
            this.MinimumVerticalSize = 190;
        }

        /// <summary>
        /// The value 1 places system information right after the single details tab; the field
        /// initializer runs before the constructor calls AddStandardControlTabs.
        /// </summary>
        protected int _IndexTabSystemInformation = 1;

        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabWebSiteTemplateDetails, TabWinFormsPluginDetails, "Ustawienia");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe"); 
        }        

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);            

            TabWinFormsPluginDetails.Initialize(this, Environment, ParentPlugIn);

            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }

        protected override MethodResult DoSave()
        {            
            MethodResult result = BLAccount.WinForms.Save(DataManager.Current);

            return (result);
        }

        /// <summary>
        /// A null result from the business logic leaves the data manager unchanged and returns
        /// false, which makes Restore disable the control.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            bool success = false;

            N001.Account.BL.BO.WinFormsPlugin winFormsPlugin = BLAccount.WinForms.Restore(ID);
            if (winFormsPlugin != null)
            {
                success = true;

                DataManager.LoadData(null, null, winFormsPlugin);                

                TabWinFormsPluginDetails.Restore();                

                CreateToolbarActions();
            }

            return (success);
        }
    }
}
