using Gemini.Core.WinForms.Controls;


namespace LORLARIA.WA.N300.WebPageManager.WinForms.Domain
{
	partial class FNewDomain
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewDomain));
			this._tableLayoutPanel = new GTableLayoutPanel();
			this._pictureBox = new GPictureBox();
			this._tableLayoutPanelBattons = new GTableLayoutPanel();
			this._buttonOK = new GButton();
			this._buttonCancel = new GButton();
			this._gTextBoxAddress = new GTextBox();
			this._gLabeAddress = new GLabel();
			this._tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			this._tableLayoutPanelBattons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _tableLayoutPanel
			// 
			this._tableLayoutPanel.AutoSize = true;
			this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._tableLayoutPanel.ColumnCount = 3;
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
			this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelBattons, 1, 3);
			this._tableLayoutPanel.Controls.Add(this._gTextBoxAddress, 2, 1);
			this._tableLayoutPanel.Controls.Add(this._gLabeAddress, 1, 1);
			this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._tableLayoutPanel.Name = "_tableLayoutPanel";
			this._tableLayoutPanel.RowCount = 4;
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tableLayoutPanel.Size = new System.Drawing.Size(614, 138);
			this._tableLayoutPanel.TabIndex = 0;
			// 
			// _pictureBox
			// 
			this._pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._pictureBox.BackgroundImage = Resources.plus_128;
			this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._pictureBox.Location = new System.Drawing.Point(0, 4);
			this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
			this._pictureBox.Name = "_pictureBox";
			this._tableLayoutPanel.SetRowSpan(this._pictureBox, 4);
			this._pictureBox.Size = new System.Drawing.Size(130, 130);
			this._pictureBox.TabIndex = 0;
			this._pictureBox.TabStop = false;
			// 
			// _tableLayoutPanelBattons
			// 
			this._tableLayoutPanelBattons.ColumnCount = 2;
			this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelBattons, 2);
			this._tableLayoutPanelBattons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._tableLayoutPanelBattons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._tableLayoutPanelBattons.Controls.Add(this._buttonOK, 0, 0);
			this._tableLayoutPanelBattons.Controls.Add(this._buttonCancel, 1, 0);
			this._tableLayoutPanelBattons.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tableLayoutPanelBattons.Location = new System.Drawing.Point(133, 64);
			this._tableLayoutPanelBattons.Name = "_tableLayoutPanelBattons";
			this._tableLayoutPanelBattons.RowCount = 1;
			this._tableLayoutPanelBattons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._tableLayoutPanelBattons.Size = new System.Drawing.Size(478, 71);
			this._tableLayoutPanelBattons.TabIndex = 3;
			// 
			// _buttonOK
			// 
			this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this._buttonOK.Location = new System.Drawing.Point(134, 20);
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
			this._buttonCancel.Location = new System.Drawing.Point(244, 20);
			this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new System.Drawing.Size(100, 30);
			this._buttonCancel.TabIndex = 1;
			this._buttonCancel.Text = "Anuluj";
			// 
			// _gTextBoxAddress
			// 
			this._gTextBoxAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTextBoxAddress.EditValue = "";
			this._gTextBoxAddress.ImeMode = System.Windows.Forms.ImeMode.On;
			this._gTextBoxAddress.InputTypeMode = default(GTextBox.InputType);
			this._gTextBoxAddress.Integer = null;
			this._gTextBoxAddress.Location = new System.Drawing.Point(283, 23);
			this._gTextBoxAddress.Long = null;
			this._gTextBoxAddress.Name = "_gTextBoxAddress";
			this._gTextBoxAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxAddress.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxAddress.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxAddress.Properties.Appearance.Options.UseFont = true;
			this._gTextBoxAddress.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxAddress.Size = new System.Drawing.Size(328, 20);
			this._gTextBoxAddress.TabIndex = 0;
			// 
			// _gLabeAddress
			// 
			this._gLabeAddress.AllowHtmlString = true;
			this._gLabeAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabeAddress.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gLabeAddress.Location = new System.Drawing.Point(204, 26);
			this._gLabeAddress.Name = "_gLabeAddress";
			this._gLabeAddress.Size = new System.Drawing.Size(73, 13);
			this._gLabeAddress.TabIndex = 3;
			this._gLabeAddress.Text = "Adres domeny:";
			// 
			// FNewDomain
			// 
			this.AcceptButton = this._buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CancelButton = this._buttonCancel;
			this.ClientSize = new System.Drawing.Size(614, 138);
			this.Controls.Add(this._tableLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(620, 160);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(620, 160);
			this.Name = "FNewDomain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nowa domena";
			this.TopMost = true;
			this._tableLayoutPanel.ResumeLayout(false);
			this._tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			this._tableLayoutPanelBattons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxAddress.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private GTableLayoutPanel _tableLayoutPanel;
		private GPictureBox _pictureBox;
		private GButton _buttonOK;
		private GButton _buttonCancel;
		private GLabel _gLabeAddress;
		private GTableLayoutPanel _tableLayoutPanelBattons;
		private GTextBox _gTextBoxAddress;
	}
}
