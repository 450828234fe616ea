/*
 * Details control for web site template options with a single "Ustawienia" tab that hosts
 * UCTabMainOptionsDetails. The constructor adds that tab and hides the system-information page.
 * After that, Initialize hands the plug-in, environment and this control to the tab. Save and
 * restore are passed on to the tab, and removal does nothing. The two business-layer objects are
 * created lazily from Environment and reused afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.BL.Base;

using Gemini.Core.WinForms.Interface;

using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebApplicatoinOptions
{
	public class UCOptionsDetails : UCBODetails<BL.BO.WebSiteTemplate, Search>
	{
		#region Variables

		private const int _IndexTabMainOptionsDetails = 0;
		/// <summary>
		/// Index of the tab page that AddStandardControlTabs hides. That runs in the constructor,
		/// so a value set later does not change which page was hidden.
		/// </summary>
		protected int _IndexTabSystemInformation = 1;

		private System.ComponentModel.IContainer components;

		#endregion

		#region Properties

		private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;
		private LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager;

		/// <summary>
		/// Created on first access and cached, so the constructor, Initialize, Save and Restore all
		/// work on the same tab instance.
		/// </summary>
		public UCTabMainOptionsDetails TabMainOptionsDetails
		{ get { return (_tabMainOptionsDetails ?? (_tabMainOptionsDetails = new UCTabMainOptionsDetails ())); } }

		internal LORLARIA.WA.N300.WebPageManager.BL.Manager BLManager
		{
			get
			{
				return (this._blManager ?? (this._blManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager (this.Environment)));
			}
		}

		/// <summary>
		/// Built from Environment on first read and kept for every later call.
		/// </summary>
		internal LORLARIA.FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
		{
			get
			{
				return (this._blVariableRepository ?? (this._blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository (Environment)));
			}
		}

		protected int IndexTabSystemInformation
		{
			get { return this._IndexTabSystemInformation; }
			set { this._IndexTabSystemInformation = value; }
		}

		private UCTabMainOptionsDetails _tabMainOptionsDetails;

		#endregion

		public UCOptionsDetails()
		{
			InitializeComponent();
			// Tabs are added after InitializeComponent has built the base control. The minimum
			// sizes, 400 by 190, are set last.
			this.AddStandardControlTabs ();
			this.MinimumHorizontalSize = 400;
			this.MinimumVerticalSize = 190;
		}

		#region Tabs Control

		protected void AddStandardControlTabs()
		{
			base.AddControlAtTab (0, this.TabMainOptionsDetails, "Ustawienia");
			// Hides the page at the configurable index rather than removing it.
			this.TabControl.TabPages [this._IndexTabSystemInformation].PageVisible = false;
		}

		#endregion

		#region Inicjalizacja

		public override void Initialize (IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
		{
			base.Initialize (ParentPlugIn, ParentEnvironment);

			// The tab is initialized after the base, with this control as its parent, the current
			// Environment and the same plug-in.
			this.TabMainOptionsDetails.Initialize (this, this.Environment, ParentPlugIn);

			this.Enabled = true;
		}

		#endregion

		#region Funkcje zapisu, restore 

		protected override MethodResult DoRemove()
		{
			// Removal is a no-op that returns a default MethodResult.
			return new MethodResult ();
		}

		protected override MethodResult DoSave()
		{
			// The result's success flag is whatever the tab's Save returns.
			return new MethodResult (true) { SetSuccess = TabMainOptionsDetails.Save () };
		}

		public override void Restore()
		{
			// Restoring reloads the tab's own values. DoRestore below reports success for any ID
			// without loading anything.
			this.TabMainOptionsDetails.Restore ();
		}

		protected override bool DoRestore(long?ID)
		{
			return true;
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
				components.Dispose ();

			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			this.SuspendLayout ();

			// 
			// UCOptionsDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UCOptionsDetails";
			this.ResumeLayout (false);
		}

		#endregion
	}
}
