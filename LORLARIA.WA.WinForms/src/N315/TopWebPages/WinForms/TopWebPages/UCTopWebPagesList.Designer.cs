namespace LORLARIA.WA.N315.TopWebPages.WinForms.TopWebPages
{
    partial class UCTopWebPagesList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gDataGridView = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _gDataGridView
            // 
            this._gDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridView.Location = new System.Drawing.Point(0, 0);
            this._gDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this._gDataGridView.Name = "_gDataGridView";
            this._gDataGridView.Size = new System.Drawing.Size(856, 571);
            this._gDataGridView.TabIndex = 2;
            // 
            // UCTopWebPagesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gDataGridView);
            this.Name = "UCTopWebPagesList";
            this.Size = new System.Drawing.Size(856, 571);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GDataGridView _gDataGridView;
    }
}
