using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WA.N311.MenuSet.WinForms.MenuSet
{
    partial class UCMenuWebPageSetList
    {
        private IContainer components = null;

        private GDataGridView _dgvMenuWebPageSet;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._dgvMenuWebPageSet = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._dgvMenuWebPageSet)).BeginInit();
            this.SuspendLayout();
            this._dgvMenuWebPageSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvMenuWebPageSet.Location = new System.Drawing.Point(0, 0);
            this._dgvMenuWebPageSet.Margin = new System.Windows.Forms.Padding(0);
            this._dgvMenuWebPageSet.Name = "_dgvMenuWebPageSet";
            this._dgvMenuWebPageSet.Size = new System.Drawing.Size(856, 571);
            this._dgvMenuWebPageSet.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._dgvMenuWebPageSet);
            this.Name = "UCMenuWebPageSetList";
            this.Size = new System.Drawing.Size(856, 571);
            ((System.ComponentModel.ISupportInitialize)(this._dgvMenuWebPageSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
