namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components {
	partial class UCMatchingLeft {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			_gButtonDelete.Click	-= new System.EventHandler(this.ButtonDelete_Click);
			_gButtonDown.Click		-= new System.EventHandler(this.ButtonDown_Click);
			_gButtonUp.Click		-= new System.EventHandler(this.ButtonUp_Click);
			
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components				= new System.ComponentModel.Container();
			this._gGroupBox				= new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
			this._gTableLayoutPanel		= new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._gTextBoxAnswerID		= new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gButtonDown			= new Gemini.Core.WinForms.Controls.GButton(this.components);
			this._gLabelAnswerID		= new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._gButtonUp				= new Gemini.Core.WinForms.Controls.GButton(this.components);
			this._gButtonDelete			= new Gemini.Core.WinForms.Controls.GButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
			this._gGroupBox.SuspendLayout();
			this._gTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxAnswerID.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _gGroupBox
			// 
			this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DarkRed;
			this._gGroupBox.AppearanceCaption.Options.UseFont = true;
			this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
			this._gGroupBox.AutoSize = true;
			this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gGroupBox.Controls.Add(this._gTableLayoutPanel);
			this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gGroupBox.Location = new System.Drawing.Point(0, 0);
			this._gGroupBox.Name = "_gGroupBox";
			this._gGroupBox.Size = new System.Drawing.Size(200, 150);
			this._gGroupBox.TabIndex = 0;
			this._gGroupBox.Text = "Matching";
			// 
			// _gTableLayoutPanel
			// 
			this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			this._gTableLayoutPanel.ColumnCount = 5;
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxAnswerID, 4, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonDown, 2, 1);
			this._gTableLayoutPanel.Controls.Add(this._gLabelAnswerID, 3, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonUp, 1, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonDelete, 0, 1);
			this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
			this._gTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
			this._gTableLayoutPanel.RowCount = 2;
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.Size = new System.Drawing.Size(196, 127);
			this._gTableLayoutPanel.TabIndex = 1;
			this._gTableLayoutPanel.TabStop = true;
			// 
			// _gTextBoxAnswerID
			// 
			this._gTextBoxAnswerID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._gTextBoxAnswerID.EditValue = "";
			this._gTextBoxAnswerID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Default;
			this._gTextBoxAnswerID.Integer = null;
			this._gTextBoxAnswerID.Location = new System.Drawing.Point(136, 106);
			this._gTextBoxAnswerID.Long = ((long?)(null));
			this._gTextBoxAnswerID.Margin = new System.Windows.Forms.Padding(0);
			this._gTextBoxAnswerID.Name = "_gTextBoxAnswerID";
			this._gTextBoxAnswerID.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxAnswerID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxAnswerID.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxAnswerID.Properties.Appearance.Options.UseFont = true;
			this._gTextBoxAnswerID.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxAnswerID.Size = new System.Drawing.Size(60, 20);
			this._gTextBoxAnswerID.TabIndex = 6;
			// 
			// _gButtonDown
			// 
			this._gButtonDown.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._gButtonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonDown.Cursor = System.Windows.Forms.Cursors.Hand;
			this._gButtonDown.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Down;
			this._gButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonDown.Location = new System.Drawing.Point(45, 106);
			this._gButtonDown.Margin = new System.Windows.Forms.Padding(1);
			this._gButtonDown.Name = "_gButtonDown";
			this._gButtonDown.Size = new System.Drawing.Size(20, 20);
			this._gButtonDown.TabIndex = 1;
			this._gButtonDown.TabStop = false;
			this._gButtonDown.Click += new System.EventHandler(this.ButtonDown_Click);
			// 
			// _gLabelAnswerID
			// 
			this._gLabelAnswerID.AllowHtmlString = true;
			this._gLabelAnswerID.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelAnswerID.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this._gLabelAnswerID.Location = new System.Drawing.Point(69, 109);
			this._gLabelAnswerID.Name = "_gLabelAnswerID";
			this._gLabelAnswerID.Size = new System.Drawing.Size(71, 13);
			this._gLabelAnswerID.TabIndex = 7;
			this._gLabelAnswerID.Text = "Nr. odpowiedzi";
			// 
			// _gButtonUp
			// 
			this._gButtonUp.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._gButtonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonUp.Cursor = System.Windows.Forms.Cursors.Hand;
			this._gButtonUp.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Up;
			this._gButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonUp.Location = new System.Drawing.Point(23, 106);
			this._gButtonUp.Margin = new System.Windows.Forms.Padding(1);
			this._gButtonUp.Name = "_gButtonUp";
			this._gButtonUp.Size = new System.Drawing.Size(20, 20);
			this._gButtonUp.TabIndex = 0;
			this._gButtonUp.TabStop = false;
			this._gButtonUp.Click += new System.EventHandler(this.ButtonUp_Click);
			// 
			// _gButtonDelete
			// 
			this._gButtonDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._gButtonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this._gButtonDelete.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Delete;
			this._gButtonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonDelete.Location = new System.Drawing.Point(1, 106);
			this._gButtonDelete.Margin = new System.Windows.Forms.Padding(1);
			this._gButtonDelete.Name = "_gButtonDelete";
			this._gButtonDelete.Size = new System.Drawing.Size(20, 20);
			this._gButtonDelete.TabIndex = 2;
			this._gButtonDelete.TabStop = false;
			this._gButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
			// 
			// UCMatchingLeft
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this._gGroupBox);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.MinimumSize = new System.Drawing.Size(200, 150);
			this.Name = "UCMatchingLeft";
			this.Size = new System.Drawing.Size(200, 150);
			((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
			this._gGroupBox.ResumeLayout(false);
			this._gTableLayoutPanel.ResumeLayout(false);
			this._gTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxAnswerID.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
		private Gemini.Core.WinForms.Controls.GButton _gButtonDown;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAnswerID;
		private Gemini.Core.WinForms.Controls.GButton _gButtonUp;
		private Gemini.Core.WinForms.Controls.GButton _gButtonDelete;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelAnswerID;
	}
}
