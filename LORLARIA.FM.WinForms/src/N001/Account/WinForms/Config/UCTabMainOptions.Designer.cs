namespace LORLARIA.FM.N001.Account.WinForms.Config
{
	partial class UCTabMainOptions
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
			if (disposing && (components != null)) {components.Dispose();}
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
			   this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			   this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
			   this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			   this._gLabelSystemName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			   this._gTextBoxSystemName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			   this._gLabelPasswordMinLength = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			   this._gTextBoxPasswordMinLength = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			   this._gTableLayoutPanelWebPageDetails.SuspendLayout();
			   ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
			   this._gGroupBoxWebPageDetails.SuspendLayout();
			   this.gTableLayoutPanel2.SuspendLayout();
			   ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSystemName.Properties)).BeginInit();
			   ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPasswordMinLength.Properties)).BeginInit();
			   this.SuspendLayout();
			   // 
			   // _gTableLayoutPanelWebPageDetails
			   // 
			   this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
			   this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			   this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
			   this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			   this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
			   this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
			   this._gTableLayoutPanelWebPageDetails.RowCount = 1;
			   this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			   this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			   this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 210);
			   this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
			   // 
			   // _gGroupBoxWebPageDetails
			   // 
			   this._gGroupBoxWebPageDetails.AutoSize = true;
			   this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
			   this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			   this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
			   this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
			   this._gGroupBoxWebPageDetails.ShowCaption = false;
			   this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 204);
			   this._gGroupBoxWebPageDetails.TabIndex = 27;
			   // 
			   // gTableLayoutPanel2
			   // 
			   this.gTableLayoutPanel2.AutoSize = true;
			   this.gTableLayoutPanel2.ColumnCount = 4;
			   this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			   this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			   this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			   this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			   this.gTableLayoutPanel2.Controls.Add(this._gLabelSystemName, 0, 0);
			   this.gTableLayoutPanel2.Controls.Add(this._gLabelPasswordMinLength, 0, 1);
			   this.gTableLayoutPanel2.Controls.Add(this._gTextBoxSystemName, 1, 0);
			   this.gTableLayoutPanel2.Controls.Add(this._gTextBoxPasswordMinLength, 1, 1);
			   this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			   this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
			   this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
			   this.gTableLayoutPanel2.RowCount = 3;
			   this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			   this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			   this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			   this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 200);
			   this.gTableLayoutPanel2.TabIndex = 0;
			   // 
			   // _gLabelSystemName
			   // 
			   this._gLabelSystemName.AllowHtmlString = true;
			   this._gLabelSystemName.Anchor = System.Windows.Forms.AnchorStyles.Right;
			   this._gLabelSystemName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			   this._gLabelSystemName.Location = new System.Drawing.Point(68, 6);
			   this._gLabelSystemName.Name = "_gLabelSystemName";
			   this._gLabelSystemName.Size = new System.Drawing.Size(79, 13);
			   this._gLabelSystemName.TabIndex = 0;
			   this._gLabelSystemName.Text = "Nazwa systemu:";
			   // 
			   // _gTextBoxSystemName
			   // 
			   this._gTextBoxSystemName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			   this._gTextBoxSystemName.EditValue = "";
			   this._gTextBoxSystemName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Binary;
			   this._gTextBoxSystemName.Integer = null;
			   this._gTextBoxSystemName.Location = new System.Drawing.Point(153, 3);
			   this._gTextBoxSystemName.Long = null;
			   this._gTextBoxSystemName.Name = "_gTextBoxSystemName";
			   this._gTextBoxSystemName.Properties.Appearance.BackColor = System.Drawing.Color.White;
			   this._gTextBoxSystemName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			   this._gTextBoxSystemName.Properties.Appearance.Options.UseBackColor = true;
			   this._gTextBoxSystemName.Properties.Appearance.Options.UseForeColor = true;
			   this._gTextBoxSystemName.Size = new System.Drawing.Size(234, 20);
			   this._gTextBoxSystemName.TabIndex = 32;
			   // 
			   // _gLabelPasswordMinLength
			   // 
			   this._gLabelPasswordMinLength.AllowHtmlString = true;
			   this._gLabelPasswordMinLength.Anchor = System.Windows.Forms.AnchorStyles.Right;
			   this._gLabelPasswordMinLength.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			   this._gLabelPasswordMinLength.Location = new System.Drawing.Point(28, 32);
			   this._gLabelPasswordMinLength.Name = "_gLabelPasswordMinLength";
			   this._gLabelPasswordMinLength.Size = new System.Drawing.Size(119, 13);
			   this._gLabelPasswordMinLength.TabIndex = 33;
			   this._gLabelPasswordMinLength.Text = "Minimalna długość hasła:";
			   // 
			   // _gTextBoxPasswordMinLength
			   // 
			   this._gTextBoxPasswordMinLength.EditValue = "";
			   this._gTextBoxPasswordMinLength.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
			   this._gTextBoxPasswordMinLength.Integer = null;
			   this._gTextBoxPasswordMinLength.Location = new System.Drawing.Point(153, 29);
			   this._gTextBoxPasswordMinLength.Long = null;
			   this._gTextBoxPasswordMinLength.Name = "_gTextBoxPasswordMinLength";
			   this._gTextBoxPasswordMinLength.Properties.Appearance.BackColor = System.Drawing.Color.White;
			   this._gTextBoxPasswordMinLength.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			   this._gTextBoxPasswordMinLength.Properties.Appearance.Options.UseBackColor = true;
			   this._gTextBoxPasswordMinLength.Properties.Appearance.Options.UseForeColor = true;
			   this._gTextBoxPasswordMinLength.Size = new System.Drawing.Size(100, 20);
			   this._gTextBoxPasswordMinLength.TabIndex = 34;
			   // 
			   // UCTabMainOptions
			   // 
			   this.AutoScroll = true;
			   this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
			   this.Name = "UCTabMainOptions";
			   this.Size = new System.Drawing.Size(790, 210);
			   this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
			   this._gTableLayoutPanelWebPageDetails.PerformLayout();
			   ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
			   this._gGroupBoxWebPageDetails.ResumeLayout(false);
			   this._gGroupBoxWebPageDetails.PerformLayout();
			   this.gTableLayoutPanel2.ResumeLayout(false);
			   this.gTableLayoutPanel2.PerformLayout();
			   ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSystemName.Properties)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this._gTextBoxPasswordMinLength.Properties)).EndInit();
			   this.ResumeLayout(false);

		}

		#endregion

		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelSystemName;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSystemName;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelPasswordMinLength;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxPasswordMinLength;
	}
}
