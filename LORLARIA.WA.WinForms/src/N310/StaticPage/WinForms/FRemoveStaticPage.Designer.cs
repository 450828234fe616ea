using Gemini.Core.WinForms.Controls;


namespace LORLARIA.WA.N310.StaticPage.WinForms
{
	partial class FRemoveStaticPage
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
			this.components = new System.ComponentModel.Container();
			this._tableLayoutPanel = new GTableLayoutPanel(this.components);
			this._pictureBox = new GPictureBox(this.components);
			this._tableLayoutPanelButtons = new GTableLayoutPanel(this.components);
			this._buttonOK = new GButton(this.components);
			this._buttonCancel = new GButton(this.components);
			this._gLabelMessage = new GLabel(this.components);
			this._tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			this._tableLayoutPanelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tableLayoutPanel
			// 
			this._tableLayoutPanel.ColumnCount = 2;
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
			this._tableLayoutPanel.Controls.Add(this._gLabelMessage, 1, 0);
			this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 1);
			this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._tableLayoutPanel.Name = "_tableLayoutPanel";
			this._tableLayoutPanel.RowCount = 2;
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this._tableLayoutPanel.Size = new System.Drawing.Size(494, 148);
			this._tableLayoutPanel.TabIndex = 0;
			// 
			// _pictureBox
			// 
			this._pictureBox.BackgroundImage = global::LORLARIA.WA.Resources.trash_128;
			this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pictureBox.Location = new System.Drawing.Point(3, 3);
			this._pictureBox.Name = "_pictureBox";
			this._tableLayoutPanel.SetRowSpan(this._pictureBox, 2);
			this._pictureBox.Size = new System.Drawing.Size(122, 142);
			this._pictureBox.TabIndex = 0;
			this._pictureBox.TabStop = false;
			// 
			// _gLabelMessage
			// 
			this._gLabelMessage.AllowHtmlString = true;
			this._gLabelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gLabelMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this._gLabelMessage.Location = new System.Drawing.Point(131, 45);
			this._gLabelMessage.Name = "_gLabelMessage";
			this._gLabelMessage.Size = new System.Drawing.Size(360, 13);
			this._gLabelMessage.TabIndex = 1;
			this._gLabelMessage.Text = "Delete Message";
			// 
			// _tableLayoutPanelButtons
			// 
			this._tableLayoutPanelButtons.ColumnCount = 2;
			this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._tableLayoutPanelButtons.Controls.Add(this._buttonOK, 0, 0);
			this._tableLayoutPanelButtons.Controls.Add(this._buttonCancel, 1, 0);
			this._tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tableLayoutPanelButtons.Location = new System.Drawing.Point(131, 101);
			this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
			this._tableLayoutPanelButtons.RowCount = 1;
			this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this._tableLayoutPanelButtons.Size = new System.Drawing.Size(360, 44);
			this._tableLayoutPanelButtons.TabIndex = 2;
			// 
			// _buttonOK
			// 
			this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._buttonOK.Location = new System.Drawing.Point(75, 7);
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
			this._buttonCancel.Location = new System.Drawing.Point(185, 7);
			this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new System.Drawing.Size(100, 30);
			this._buttonCancel.TabIndex = 1;
			this._buttonCancel.Text = "Anuluj";
			// 
			// FRemoveStaticPage
			// 
			this.AcceptButton = this._buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._buttonCancel;
			this.ClientSize = new System.Drawing.Size(494, 148);
			this.ControlBox = false;
			this.Controls.Add(this._tableLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FRemoveStaticPage";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Potwierdzenie usunięcia tekstu";
			this._tableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			this._tableLayoutPanelButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private GTableLayoutPanel _tableLayoutPanel;
		private GPictureBox _pictureBox;
		private GTableLayoutPanel _tableLayoutPanelButtons;
		private GButton _buttonOK;
		private GButton _buttonCancel;
		private GLabel _gLabelMessage;
	}
}
