/*
 * Edit wrapper that plugs UCOptionsDetails into the generic UCBOEditDummy host. On its own it only
 * sets the designer size of 782 by 493 and disposes its component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebApplicatoinOptions
{
	public class UCOptionsEdit : UCBOEditDummy<UCOptionsDetails>
	{
		private System.ComponentModel.IContainer components;

		public UCOptionsEdit()
			: base()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UCOptionsEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UCOptionsEdit";
			this.Size = new System.Drawing.Size(782, 493);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
