namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence {
	partial class UCTabCompetenceDescription {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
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
			this.components = new System.ComponentModel.Container();
			this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._gGroupBoxDescription = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
			this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._htmlEditorControlDescription = new MSDN.Html.Editor.HtmlEditorControl();
			this.gUserControl1 = new Gemini.Core.WinForms.Controls.GUserControl();
			this._gTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxDescription)).BeginInit();
			this._gGroupBoxDescription.SuspendLayout();
			this.gTableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// _gTableLayoutPanel
			// 
			this._gTableLayoutPanel.AutoSize = true;
			this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gTableLayoutPanel.ColumnCount = 1;
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanel.Controls.Add(this._gGroupBoxDescription, 0, 0);
			this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
			this._gTableLayoutPanel.RowCount = 1;
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._gTableLayoutPanel.Size = new System.Drawing.Size(368, 354);
			this._gTableLayoutPanel.TabIndex = 0;
			// 
			// _gGroupBoxDescription
			// 
			this._gGroupBoxDescription.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this._gGroupBoxDescription.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
			this._gGroupBoxDescription.AppearanceCaption.Options.UseFont = true;
			this._gGroupBoxDescription.AppearanceCaption.Options.UseForeColor = true;
			this._gGroupBoxDescription.AutoSize = true;
			this._gGroupBoxDescription.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gGroupBoxDescription.Controls.Add(this.gTableLayoutPanel2);
			this._gGroupBoxDescription.Controls.Add(this.gUserControl1);
			this._gGroupBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gGroupBoxDescription.Location = new System.Drawing.Point(3, 3);
			this._gGroupBoxDescription.MinimumSize = new System.Drawing.Size(0, 20);
			this._gGroupBoxDescription.Name = "_gGroupBoxDescription";
			this._gGroupBoxDescription.Size = new System.Drawing.Size(362, 348);
			this._gGroupBoxDescription.TabIndex = 49;
			this._gGroupBoxDescription.Text = "Opis";
			// 
			// gTableLayoutPanel2
			// 
			this.gTableLayoutPanel2.ColumnCount = 1;
			this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.gTableLayoutPanel2.Controls.Add(this._htmlEditorControlDescription, 0, 0);
			this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
			this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
			this.gTableLayoutPanel2.RowCount = 1;
			this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.gTableLayoutPanel2.Size = new System.Drawing.Size(358, 325);
			this.gTableLayoutPanel2.TabIndex = 1;
			// 
			// _htmlEditorControlDescription
			// 
			this._htmlEditorControlDescription.AutoSize = true;
			this._htmlEditorControlDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this._htmlEditorControlDescription.InnerText = null;
			this._htmlEditorControlDescription.Location = new System.Drawing.Point(3, 3);
			this._htmlEditorControlDescription.MinimumSize = new System.Drawing.Size(10, 10);
			this._htmlEditorControlDescription.Name = "_htmlEditorControlDescription";
			this._htmlEditorControlDescription.Size = new System.Drawing.Size(352, 319);
			this._htmlEditorControlDescription.TabIndex = 38;
			// 
			// gUserControl1
			// 
			this.gUserControl1.Location = new System.Drawing.Point(143, 38);
			this.gUserControl1.Name = "gUserControl1";
			this.gUserControl1.Size = new System.Drawing.Size(150, 150);
			this.gUserControl1.TabIndex = 0;
			// 
			// UCTabCompetenceDescription
			// 
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this._gTableLayoutPanel);
			this.Name = "UCTabCompetenceDescription";
			this.Size = new System.Drawing.Size(368, 354);
			this._gTableLayoutPanel.ResumeLayout(false);
			this._gTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxDescription)).EndInit();
			this._gGroupBoxDescription.ResumeLayout(false);
			this.gTableLayoutPanel2.ResumeLayout(false);
			this.gTableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxDescription;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
		private MSDN.Html.Editor.HtmlEditorControl _htmlEditorControlDescription;
		private Gemini.Core.WinForms.Controls.GUserControl gUserControl1;
	}
}
