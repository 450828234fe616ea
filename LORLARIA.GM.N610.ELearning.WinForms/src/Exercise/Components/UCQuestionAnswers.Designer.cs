using LORLARIA.GM.N610.ELearning.WinForms.Properties;
namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    partial class UCQuestionAnswers
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gCheckBoxValidAnswer = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gButtonDown = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gTextBox = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._gButtonUp = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonDelete = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxValidAnswer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanel.ColumnCount = 5;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxValidAnswer, 3, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonDown, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gTextBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gButtonUp, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonDelete, 0, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.MinimumSize = new System.Drawing.Size(150, 44);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(322, 75);
            this._gTableLayoutPanel.TabIndex = 2;
            // 
            // _gCheckBoxValidAnswer
            // 
            this._gCheckBoxValidAnswer.Location = new System.Drawing.Point(69, 53);
            this._gCheckBoxValidAnswer.Name = "_gCheckBoxValidAnswer";
            this._gCheckBoxValidAnswer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxValidAnswer.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxValidAnswer.Properties.AutoWidth = true;
            this._gCheckBoxValidAnswer.Properties.Caption = "Prawidłowa odpowiedz";
            this._gCheckBoxValidAnswer.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxValidAnswer.Size = new System.Drawing.Size(132, 19);
            this._gCheckBoxValidAnswer.TabIndex = 2;
            this._gCheckBoxValidAnswer.CheckedChanged += new System.EventHandler(this.CheckBoxValidAnswer_CheckedChanged);
            // 
            // _gButtonDown
            // 
            this._gButtonDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonDown.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Down;
            this._gButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDown.Location = new System.Drawing.Point(45, 52);
            this._gButtonDown.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonDown.Name = "_gButtonDown";
            this._gButtonDown.Size = new System.Drawing.Size(20, 20);
            this._gButtonDown.TabIndex = 8;
            this._gButtonDown.Click += new System.EventHandler(this.ButtonDown_Click);
            // 
            // _gTextBox
            // 
            this._gTableLayoutPanel.SetColumnSpan(this._gTextBox, 5);
            this._gTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTextBox.Location = new System.Drawing.Point(0, 0);
            this._gTextBox.Margin = new System.Windows.Forms.Padding(0);
            this._gTextBox.MinimumSize = new System.Drawing.Size(110, 22);
            this._gTextBox.Name = "_gTextBox";
            this._gTextBox.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBox.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBox.Properties.Appearance.Options.UseFont = true;
            this._gTextBox.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBox.Size = new System.Drawing.Size(322, 50);
            this._gTextBox.TabIndex = 0;
            // 
            // _gButtonUp
            // 
            this._gButtonUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonUp.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Up;
            this._gButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonUp.Location = new System.Drawing.Point(23, 52);
            this._gButtonUp.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonUp.Name = "_gButtonUp";
            this._gButtonUp.Size = new System.Drawing.Size(20, 20);
            this._gButtonUp.TabIndex = 7;
            this._gButtonUp.Click += new System.EventHandler(this.ButtonUp_Click);
            // 
            // _gButtonDelete
            // 
            this._gButtonDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonDelete.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Delete;
            this._gButtonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDelete.Location = new System.Drawing.Point(1, 52);
            this._gButtonDelete.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonDelete.Name = "_gButtonDelete";
            this._gButtonDelete.Size = new System.Drawing.Size(20, 20);
            this._gButtonDelete.TabIndex = 1;
            this._gButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // UCQuestionAnswers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCQuestionAnswers";
            this.Size = new System.Drawing.Size(322, 75);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxValidAnswer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GMemoEdit _gTextBox;
        private Gemini.Core.WinForms.Controls.GButton _gButtonDelete;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxValidAnswer;
        private Gemini.Core.WinForms.Controls.GButton _gButtonUp;
        private Gemini.Core.WinForms.Controls.GButton _gButtonDown;

    }
}
