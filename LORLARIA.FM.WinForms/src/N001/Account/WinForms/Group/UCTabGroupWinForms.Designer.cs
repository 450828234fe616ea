namespace LORLARIA.FM.N001.Account.WinForms.Group
{
    partial class UCTabGroupWinForms
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxRights = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gDataGridViewGroupWinForms = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxRights)).BeginInit();
            this._gGroupBoxRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewGroupWinForms)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxRights, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxRights
            // 
            this._gGroupBoxRights.Controls.Add(this._gDataGridViewGroupWinForms);
            this._gGroupBoxRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxRights.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxRights.Name = "_gGroupBoxRights";
            this._gGroupBoxRights.Size = new System.Drawing.Size(784, 456);
            this._gGroupBoxRights.TabIndex = 0;
            this._gGroupBoxRights.Text = "Prawa do ekranów";
            // 
            // _gDataGridViewGroupWinForms
            // 
            this._gDataGridViewGroupWinForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridViewGroupWinForms.Location = new System.Drawing.Point(2, 21);
            this._gDataGridViewGroupWinForms.Margin = new System.Windows.Forms.Padding(0);
            this._gDataGridViewGroupWinForms.Name = "_gDataGridViewGroupWinForms";
            this._gDataGridViewGroupWinForms.Size = new System.Drawing.Size(780, 433);
            this._gDataGridViewGroupWinForms.TabIndex = 0;
            // 
            // UCTabGroupWinForms
            // 
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabGroupWinForms";
            this.Size = new System.Drawing.Size(790, 462);
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxRights)).EndInit();
            this._gGroupBoxRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewGroupWinForms)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxRights;
        private Gemini.Core.WinForms.Controls.GDataGridView _gDataGridViewGroupWinForms;
    }
}
