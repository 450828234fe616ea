namespace LORLARIA.RG.N1504.WinForms.Gmina
{
    partial class UCGminaList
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
            // UCGminaList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCGminaList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
    }
}
