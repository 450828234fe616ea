namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    partial class UCWebPageList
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWebPageList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
    }
}
