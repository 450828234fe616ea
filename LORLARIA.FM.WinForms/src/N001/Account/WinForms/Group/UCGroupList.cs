/*
 * A user control lists account groups in a grid and keeps each row in step with the business
 * layer. Loading fetches every group view, creating runs a dialog and then reads the new group
 * back, and saving writes the details view and then re-reads that row. All of these handlers share
 * one business-layer instance, which is created on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Controls;
using Gemini.Dictionary;
using LORLARIA.FM.N001.Account.BL.BO.View;
using LORLARIA.FM.N001.Account.WinForms.Group.DesignHelper;
using static Gemini.Dictionary.Text.Grid;
using Dictionary=LORLARIA.FM.N001.Account.BL.Dictionary;

namespace LORLARIA.FM.N001.Account.WinForms.Group
{
	public class UCGroupList : UCGroupListDesignHelper
	{
		private BL.Account _blAccount;
		private IContainer components;
		
		internal BL.Account BLAccount
		{
			get
			{
				// Built on first access, so every handler below reuses one instance bound to this
				// control's Environment.
				if (_blAccount == null)
					_blAccount = new BL.Account(Environment);
				return _blAccount;
			}
		}

		public UCGroupList()
			: base()
		{
			InitializeComponent();
		}

		#region Overides
		protected override void InitAll()
		{
			base.InitAll();

			// New and Save reach OnCreate (the new-group dialog) and OnSave (the details); none of the
			// other names stands for them.
			DataManager.AllowedActions = ControlActionType.New | ControlActionType.Save | ControlActionType.MultyDelete | ControlActionType.Filter | ControlActionType.Copy | ControlActionType.Restore | ControlActionType.Print;

			// The field names and the captions below are listed in the same order, one caption for
			// each of the five columns.
			DataManager.InitColumns(new[]
										{
											"ID",
											"Name",
											"ClientDescription",
											"IsWinForms",
											"IsWebApplication",
										});

			DataManager.ColumnCaptions = new[]
											{
												Gemini.Dictionary.Text.Grid.ID.Value,
                                                Gemini.Dictionary.Text.Grid.Name.Value,
                                                Description.Value,
												Dictionary.Text.Grid.IsWinForms.Value,
												Dictionary.Text.Grid.IsWebApplication.Value,
											};
		}

		protected override void OnSave(GDataManagerArgs<BL.BO.View.Group> Args)
		{
			// With no object nothing is saved and Current stays unchanged.
			if (Args.Object != null)
			{
				DetailsView.Save();
				// Current is replaced with a freshly restored view by ID, so the grid shows the
				// values as stored after the save.
				DataManager.Current = BLAccount.Group.View_Restore(((Gemini.Core.BL.BO.Base<long?>)Args.Object).ID);
			}
		}

		protected override IList<BL.BO.View.Group> OnLoadData(GDataManagerArgs Args)
		{
			return BLAccount.Group.View_Restore();
		}

		protected override BL.BO.View.Group OnCreate(GDataManagerArgs Args)
		{
			var fnew = Gemini.Core.WinForms.Base.Form.Create<FNew>(Plugin, Environment);
			// Any result other than OK returns null, so no row is created.
			if (fnew.ShowDialog() == DialogResult.OK)
			{
				return BLAccount.Group.View_Restore(((Gemini.Core.BL.BO.Base<long?>)fnew.NewGroup).ID);
			}

			return null;
		}

		protected override BL.BO.View.Group DoRestoreCurrent(IBaseUnique<long?> BO)
		{
			// The row is restored from DataManager.Current; the BO argument is not read.
			return BLAccount.Group.View_Restore((IBaseUnique<long?>)DataManager.Current);
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "UCGroupList";
			Size = new System.Drawing.Size(782, 493);
			ResumeLayout(false);
		}
	}
}
