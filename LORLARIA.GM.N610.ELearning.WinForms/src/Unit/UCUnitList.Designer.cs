using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    partial class UCUnitList
    {
        #region Component Designer generated code

        private IContainer components = null;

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
            // UCUnitList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "UCUnitList";
            this.Size = new Size(782, 493);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
