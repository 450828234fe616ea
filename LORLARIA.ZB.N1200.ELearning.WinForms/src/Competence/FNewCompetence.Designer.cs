namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence
{
    partial class FNewCompetence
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewCompetence));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton();
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gPictureBoxNew = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._tableLayoutPanel.SuspendLayout();
            this._tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxNew)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gLabelName, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._gPictureBoxNew, 0, 0);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 2;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(554, 98);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _tableLayoutPanelButtons
            // 
            this._tableLayoutPanelButtons.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelButtons, 2);
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelButtons.Controls.Add(this._buttonOK, 0, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonCancel, 1, 0);
            this._tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(63, 53);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(488, 42);
            this._tableLayoutPanelButtons.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(139, 6);
            this._buttonOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(100, 30);
            this._buttonOK.TabIndex = 0;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(249, 6);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelName.Location = new System.Drawing.Point(70, 18);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(137, 13);
            this._gLabelName.TabIndex = 3;
            this._gLabelName.Text = "Nazwa kompetencji głównej:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Normal;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(213, 15);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(338, 20);
            this._gTextBoxName.TabIndex = 0;
            // 
            // _gPictureBoxNew
            // 
            this._gPictureBoxNew.BackgroundImage = global::LORLARIA.ZB.N1200.ELearning.WinForms.Resources.plus_48;
            this._gPictureBoxNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBoxNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxNew.Location = new System.Drawing.Point(3, 3);
            this._gPictureBoxNew.Name = "_gPictureBoxNew";
            this._tableLayoutPanel.SetRowSpan(this._gPictureBoxNew, 2);
            this._gPictureBoxNew.Size = new System.Drawing.Size(54, 92);
            this._gPictureBoxNew.TabIndex = 59;
            this._gPictureBoxNew.TabStop = false;
            // 
            // FNewCompetence
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(554, 98);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(560, 120);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(560, 120);
            this.Name = "FNewCompetence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa kompetencja główna";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxNew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxNew;
    }
}
