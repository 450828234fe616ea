/*
 * A details control for a single Domain object that shows a settings tab and a system-information
 * tab. It sends save, remove and restore to a Manager created the first time it is used. The
 * constructor places the two tabs. Initialize then connects each tab to this control, the
 * environment and the plug-in. DoRestore loads a restored domain into the DataManager and then
 * rebuilds the toolbar actions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.BO.View;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.Domain
{
    public partial class UCDomainDetails : LORLARIA.FM.N000.Base.WinForms.Controls.UCBODetails<LORLARIA.WA.N300.WebPageManager.BL.BO.Domain, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {				
		#region Contructor
			
		public UCDomainDetails()
        {
            InitializeComponent();

            // Tabs are placed here, in the constructor. Initialize, called later, only connects
            // the tab controls that already exist.
            AddStandardControlTabs();

            // These are the smallest width and height used for this control's layout: 400 by 190.
            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
        }
        #endregion

		#region Properties

        /// <summary>
        /// The domain tab always sits at index 0. The system-information index starts at 1, and
        /// AddStandardControlTabs reads it while the constructor runs.
        /// </summary>
        private const int _IndexTabDomainDetails = 0;
        protected int IndexTabSystemInformation { get { return _IndexTabSystemInformation; } set { _IndexTabSystemInformation = value; } }
        protected int _IndexTabSystemInformation = 1;

        private Manager _blManager;
        internal Manager BLManager
		{
			get
			{
				// The Manager is built once, from whatever Environment holds at first access, and
				// is reused after that.
				if (_blManager == null)
				{
					_blManager = new Manager(Environment);
				}

				return _blManager;
			}
		}

        UCTabDomainDetails _tabDomainDetails;
        public UCTabDomainDetails TabDomainDetails
        {
            get
            {
                // Created on first access. AddStandardControlTabs and Initialize therefore work on
                // the same tab instance.
                if (_tabDomainDetails == null)
                {
                    _tabDomainDetails = new UCTabDomainDetails();
                }
                return _tabDomainDetails;
            }
        }
        
		#endregion

		#region Method

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabDomainDetails, TabDomainDetails, Gemini.Dictionary.Text.General.Settings.Value);
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, Gemini.Dictionary.Text.General.SystemInformation.Value);
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            // The base call runs first. The tabs then receive this control's Environment property,
            // not the ParentEnvironment argument.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            TabDomainDetails.Initialize(this, Environment, ParentPlugIn);
            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }

        protected override MethodResult DoRemove()
        {
            // The manager's result is returned unchanged, so the caller sees any failure it
            // reports.
            return BLManager.Domain.Remove(DataManager.Current);
        }

        protected override MethodResult DoSave()
        {
            MethodResult results = BLManager.Domain.Save(DataManager.Current);
            
            return results;
        }
        
        protected override bool DoRestore(long? ID)
		{
			bool result = false;
            
			// ID may be null and is passed on as is. A null domain makes the method return false
			// and leaves the DataManager and toolbar untouched.
			var Domain = BLManager.Domain.Restore(ID);
			
			if (Domain != null)
			{
				result = true;                

				DataManager.LoadData(null, null, Domain);
                // The toolbar is rebuilt only after the restored domain has been loaded.
                CreateToolbarActions();
			}

			return result;
		}

		#endregion
    }
}
