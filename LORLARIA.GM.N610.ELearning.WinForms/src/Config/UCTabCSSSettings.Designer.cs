namespace LORLARIA.GM.N610.ELearning.WinForms.Config
{
    partial class UCTabCSSSettings
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxCSS_Order = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gGroupBoxCSS_Note = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gGroupBoxCSS_Section = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gGroupBoxCSS_Text = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gGroupBoxCSS_Matching = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gGroupBoxCSS_Question = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gMemoEditCSS_Order = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gMemoEditCSS_Note = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gMemoEditCSS_Text = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gMemoEditCSS_Section = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gMemoEditCSS_Question = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gMemoEditCSS_Matching = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Order)).BeginInit();
            this._gGroupBoxCSS_Order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Note)).BeginInit();
            this._gGroupBoxCSS_Note.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Section)).BeginInit();
            this._gGroupBoxCSS_Section.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Text)).BeginInit();
            this._gGroupBoxCSS_Text.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Matching)).BeginInit();
            this._gGroupBoxCSS_Matching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Question)).BeginInit();
            this._gGroupBoxCSS_Question.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Section.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Question.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Matching.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 2;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxCSS_Question, 0, 2);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxCSS_Matching, 0, 2);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxCSS_Order, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxCSS_Note, 1, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxCSS_Section, 1, 1);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxCSS_Text, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 3;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 469);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxCSS_Order
            // 
            this._gGroupBoxCSS_Order.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCSS_Order.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxCSS_Order.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCSS_Order.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCSS_Order.AutoSize = true;
            this._gGroupBoxCSS_Order.Controls.Add(this._gMemoEditCSS_Order);
            this._gGroupBoxCSS_Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCSS_Order.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxCSS_Order.Name = "_gGroupBoxCSS_Order";
            this._gGroupBoxCSS_Order.Size = new System.Drawing.Size(389, 150);
            this._gGroupBoxCSS_Order.TabIndex = 27;
            this._gGroupBoxCSS_Order.Text = "Styl polecenie";
            // 
            // _gGroupBoxCSS_Note
            // 
            this._gGroupBoxCSS_Note.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCSS_Note.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxCSS_Note.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCSS_Note.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCSS_Note.AutoSize = true;
            this._gGroupBoxCSS_Note.Controls.Add(this._gMemoEditCSS_Note);
            this._gGroupBoxCSS_Note.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCSS_Note.Location = new System.Drawing.Point(398, 3);
            this._gGroupBoxCSS_Note.Name = "_gGroupBoxCSS_Note";
            this._gGroupBoxCSS_Note.Size = new System.Drawing.Size(389, 150);
            this._gGroupBoxCSS_Note.TabIndex = 28;
            this._gGroupBoxCSS_Note.Text = "Styl notatek";
            // 
            // _gGroupBoxCSS_Section
            // 
            this._gGroupBoxCSS_Section.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCSS_Section.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxCSS_Section.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCSS_Section.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCSS_Section.AutoSize = true;
            this._gGroupBoxCSS_Section.Controls.Add(this._gMemoEditCSS_Section);
            this._gGroupBoxCSS_Section.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCSS_Section.Location = new System.Drawing.Point(398, 159);
            this._gGroupBoxCSS_Section.Name = "_gGroupBoxCSS_Section";
            this._gGroupBoxCSS_Section.Size = new System.Drawing.Size(389, 150);
            this._gGroupBoxCSS_Section.TabIndex = 29;
            this._gGroupBoxCSS_Section.Text = "Styl zestawu zdań";
            // 
            // _gGroupBoxCSS_Text
            // 
            this._gGroupBoxCSS_Text.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCSS_Text.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxCSS_Text.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCSS_Text.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCSS_Text.AutoSize = true;
            this._gGroupBoxCSS_Text.Controls.Add(this._gMemoEditCSS_Text);
            this._gGroupBoxCSS_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCSS_Text.Location = new System.Drawing.Point(3, 159);
            this._gGroupBoxCSS_Text.Name = "_gGroupBoxCSS_Text";
            this._gGroupBoxCSS_Text.Size = new System.Drawing.Size(389, 150);
            this._gGroupBoxCSS_Text.TabIndex = 30;
            this._gGroupBoxCSS_Text.Text = "Styl tekstów";
            // 
            // _gGroupBoxCSS_Matching
            // 
            this._gGroupBoxCSS_Matching.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCSS_Matching.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxCSS_Matching.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCSS_Matching.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCSS_Matching.AutoSize = true;
            this._gGroupBoxCSS_Matching.Controls.Add(this._gMemoEditCSS_Matching);
            this._gGroupBoxCSS_Matching.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCSS_Matching.Location = new System.Drawing.Point(398, 315);
            this._gGroupBoxCSS_Matching.Name = "_gGroupBoxCSS_Matching";
            this._gGroupBoxCSS_Matching.Size = new System.Drawing.Size(389, 151);
            this._gGroupBoxCSS_Matching.TabIndex = 31;
            this._gGroupBoxCSS_Matching.Text = "Styl łączenia";
            // 
            // _gGroupBoxCSS_Question
            // 
            this._gGroupBoxCSS_Question.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxCSS_Question.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxCSS_Question.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxCSS_Question.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxCSS_Question.AutoSize = true;
            this._gGroupBoxCSS_Question.Controls.Add(this._gMemoEditCSS_Question);
            this._gGroupBoxCSS_Question.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxCSS_Question.Location = new System.Drawing.Point(3, 315);
            this._gGroupBoxCSS_Question.Name = "_gGroupBoxCSS_Question";
            this._gGroupBoxCSS_Question.Size = new System.Drawing.Size(389, 151);
            this._gGroupBoxCSS_Question.TabIndex = 32;
            this._gGroupBoxCSS_Question.Text = "Styl pytań";
            // 
            // _gMemoEditCSS_Order
            // 
            this._gMemoEditCSS_Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditCSS_Order.Location = new System.Drawing.Point(2, 21);
            this._gMemoEditCSS_Order.Name = "_gMemoEditCSS_Order";
            this._gMemoEditCSS_Order.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditCSS_Order.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditCSS_Order.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditCSS_Order.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditCSS_Order.Size = new System.Drawing.Size(385, 127);
            this._gMemoEditCSS_Order.TabIndex = 0;
            // 
            // _gMemoEditCSS_Note
            // 
            this._gMemoEditCSS_Note.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditCSS_Note.Location = new System.Drawing.Point(2, 21);
            this._gMemoEditCSS_Note.Name = "_gMemoEditCSS_Note";
            this._gMemoEditCSS_Note.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditCSS_Note.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditCSS_Note.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditCSS_Note.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditCSS_Note.Size = new System.Drawing.Size(385, 127);
            this._gMemoEditCSS_Note.TabIndex = 0;
            // 
            // _gMemoEditCSS_Text
            // 
            this._gMemoEditCSS_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditCSS_Text.Location = new System.Drawing.Point(2, 21);
            this._gMemoEditCSS_Text.Name = "_gMemoEditCSS_Text";
            this._gMemoEditCSS_Text.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditCSS_Text.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditCSS_Text.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditCSS_Text.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditCSS_Text.Size = new System.Drawing.Size(385, 127);
            this._gMemoEditCSS_Text.TabIndex = 0;
            // 
            // _gMemoEditCSS_Section
            // 
            this._gMemoEditCSS_Section.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditCSS_Section.Location = new System.Drawing.Point(2, 21);
            this._gMemoEditCSS_Section.Name = "_gMemoEditCSS_Section";
            this._gMemoEditCSS_Section.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditCSS_Section.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditCSS_Section.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditCSS_Section.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditCSS_Section.Size = new System.Drawing.Size(385, 127);
            this._gMemoEditCSS_Section.TabIndex = 0;
            // 
            // _gMemoEditCSS_Question
            // 
            this._gMemoEditCSS_Question.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditCSS_Question.Location = new System.Drawing.Point(2, 21);
            this._gMemoEditCSS_Question.Name = "_gMemoEditCSS_Question";
            this._gMemoEditCSS_Question.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditCSS_Question.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditCSS_Question.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditCSS_Question.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditCSS_Question.Size = new System.Drawing.Size(385, 128);
            this._gMemoEditCSS_Question.TabIndex = 0;
            // 
            // _gMemoEditCSS_Matching
            // 
            this._gMemoEditCSS_Matching.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gMemoEditCSS_Matching.Location = new System.Drawing.Point(2, 21);
            this._gMemoEditCSS_Matching.Name = "_gMemoEditCSS_Matching";
            this._gMemoEditCSS_Matching.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gMemoEditCSS_Matching.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gMemoEditCSS_Matching.Properties.Appearance.Options.UseBackColor = true;
            this._gMemoEditCSS_Matching.Properties.Appearance.Options.UseForeColor = true;
            this._gMemoEditCSS_Matching.Size = new System.Drawing.Size(385, 128);
            this._gMemoEditCSS_Matching.TabIndex = 0;
            // 
            // UCTabCSSSettings
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabCSSSettings";
            this.Size = new System.Drawing.Size(790, 469);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Order)).EndInit();
            this._gGroupBoxCSS_Order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Note)).EndInit();
            this._gGroupBoxCSS_Note.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Section)).EndInit();
            this._gGroupBoxCSS_Section.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Text)).EndInit();
            this._gGroupBoxCSS_Text.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Matching)).EndInit();
            this._gGroupBoxCSS_Matching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxCSS_Question)).EndInit();
            this._gGroupBoxCSS_Question.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Section.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Question.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gMemoEditCSS_Matching.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCSS_Order;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCSS_Note;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCSS_Section;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCSS_Text;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCSS_Question;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCSS_Matching;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditCSS_Order;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditCSS_Question;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditCSS_Matching;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditCSS_Note;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditCSS_Section;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gMemoEditCSS_Text;
    }
}
