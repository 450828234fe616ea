using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WA.N312.Rotator.WinForms.Rotator
{
	partial class UCRotatorImageSetList
	{
		private IContainer components = null;

        private GDataGridView _dgvRotatorImageSet;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this._dgvRotatorImageSet = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._dgvRotatorImageSet)).BeginInit();
            this.SuspendLayout();
            this._dgvRotatorImageSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvRotatorImageSet.Location = new System.Drawing.Point(0, 0);
            this._dgvRotatorImageSet.Margin = new System.Windows.Forms.Padding(0);
            this._dgvRotatorImageSet.Name = "_dgvRotatorImageSet";
            this._dgvRotatorImageSet.Size = new System.Drawing.Size(856, 571);
            this._dgvRotatorImageSet.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._dgvRotatorImageSet);
            this.Name = "UCRotatorImageSetList";
            this.Size = new System.Drawing.Size(856, 571);
            ((System.ComponentModel.ISupportInitialize)(this._dgvRotatorImageSet)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
