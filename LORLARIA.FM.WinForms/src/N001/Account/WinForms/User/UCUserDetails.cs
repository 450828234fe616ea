/*
 * Shows and edits one User record in three tabs: user settings, the session register and the
 * shared system-information tab, created lazily and placed at indices 0, 1 and 2 by the
 * constructor. Initialize passes the plugin and environment to each tab after the base stores
 * them. DoRestore loads the user by ID through the account business logic, puts it in the data
 * manager, refreshes the two user tabs and rebuilds toolbar actions. DoSave and DoRemove hand the
 * data manager's current user back to the same business logic, removal also passing its ClientID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BL_Interface = Gemini.Core.BL.Interface;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Controls;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.User
{
    public class UCUserDetails : UCBODetails<N001.Account.BL.BO.User, N001.Account.BL.BO.User.Search>
    {
        private const int _IndexTabUserDetails = 0;
        private const int _IndexTabUserSession = 1;

        private System.ComponentModel.IContainer components = null;
        
        private N001.Account.BL.Account _blAccount;

        private UCTabUserDetails _tabUserDetails;
        private UCTabSession _tabUserSession;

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
            // UCUserDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCUserDetails";
            this.ResumeLayout(false);
	
        }
        #endregion

        public UCTabUserDetails TabUserDetails
        {
            get
            {
                if (_tabUserDetails == null)
                {
                    _tabUserDetails = new UCTabUserDetails();                    
                }
                return _tabUserDetails;
            }
        }

        public UCTabSession TabUserSession
        {
            get
            {
                if (_tabUserSession == null)
                {
                    _tabUserSession = new UCTabSession();
                }
                return _tabUserSession;
            }
        }

        /// <summary>
        /// Created on first use from Environment, so the first access must come after Initialize;
        /// it is virtual so a subclass can supply another instance.
        /// </summary>
        internal virtual N001.Account.BL.Account BLAccount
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

        public UCUserDetails()
        {
            InitializeComponent();
            AddStandardControlTabs();

            this.MinimumHorizontalSize = 400;
            this.MinimumVerticalSize = 190;
        }

        /// <summary>
        /// Read by AddStandardControlTabs from the constructor; the field initializer has already
        /// run by then, so the value 2 is used, and later changes do not move the tab.
        /// </summary>
        protected int _IndexTabSystemInformation = 2;

        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        
        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabUserDetails, TabUserDetails, "Ustawienia");
            AddControlAtTab(_IndexTabUserSession, TabUserSession, "Rejestr sesji");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe"); 
        }        

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);

            TabUserDetails.Initialize(this, Environment, ParentPlugIn);
            TabUserSession.Initialize(this, Environment, ParentPlugIn);

            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }

        protected override MethodResult DoSave()
        {            
            MethodResult result = BLAccount.User.Save(DataManager.Current);

            return (result);
        }

        /// <summary>
        /// Returns false without touching the data manager when no user is found, which makes
        /// Restore disable the control; the tabs are refreshed only after LoadData so they read the
        /// new user.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            bool success = false;

            N001.Account.BL.BO.User user = BLAccount.User.RestoreByID(ID);
            if (user != null)
            {
                success = true;

                DataManager.LoadData(null, null, user);                

                TabUserDetails.Restore();
                TabUserSession.Restore();

                CreateToolbarActions();
            }

            return (success);
        }

        protected override MethodResult DoRemove()
        {
            return BLAccount.User.Remove(DataManager.Current, BLAccount.ClientID);
        }
    }
}
