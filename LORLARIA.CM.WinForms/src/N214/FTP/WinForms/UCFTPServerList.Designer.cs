namespace LORLARIA.CM.N214.FTP.WinForms
{
    partial class UCFTPServerList
    {
        private System.ComponentModel.IContainer components;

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCFTPServerList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
    }
}
