namespace LORLARIA.GM.N610.ELearning.WinForms.Config
{
    partial class UCConfigEdit
    {
        private System.ComponentModel.IContainer components = null;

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
            // UCConfigEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCConfigEdit";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
    }
}
