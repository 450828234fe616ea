using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.XPath;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Base;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Class
{
    partial class FClassSearch
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FClassSearch));
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTableLayoutPanelButton = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gButtonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonCancell = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gCheckBoxName = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxInstructor = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxSchoolYear = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gCheckBoxTop = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gComboBoxTop = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gCheckBoxSchoolID = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
            this._gButtonEditDALSchoolID = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gButtonEditDALInstructorID = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gComboBoxSchoolYear = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            this._gTableLayoutPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxInstructor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSchoolYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSchoolID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALSchoolID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALInstructorID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxSchoolYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButton, 0, 6);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxName, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxInstructor, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxSchoolYear, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxTop, 1, 4);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxTop, 2, 4);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gCheckBoxSchoolID, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gButtonEditDALSchoolID, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gButtonEditDALInstructorID, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxSchoolYear, 2, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 7;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(681, 173);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gTableLayoutPanelButton
            // 
            this._gTableLayoutPanelButton.ColumnCount = 2;
            this._gTableLayoutPanel.SetColumnSpan(this._gTableLayoutPanelButton, 3);
            this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Controls.Add(this._gButtonOK, 0, 0);
            this._gTableLayoutPanelButton.Controls.Add(this._gButtonCancell, 1, 0);
            this._gTableLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelButton.Location = new System.Drawing.Point(3, 136);
            this._gTableLayoutPanelButton.Name = "_gTableLayoutPanelButton";
            this._gTableLayoutPanelButton.RowCount = 1;
            this._gTableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelButton.Size = new System.Drawing.Size(675, 34);
            this._gTableLayoutPanelButton.TabIndex = 0;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gButtonOK.Location = new System.Drawing.Point(259, 5);
            this._gButtonOK.Name = "_gButtonOK";
            this._gButtonOK.Size = new System.Drawing.Size(75, 23);
            this._gButtonOK.TabIndex = 0;
            this._gButtonOK.Text = "Wyszukaj";
            this._gButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _gButtonCancell
            // 
            this._gButtonCancell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gButtonCancell.Location = new System.Drawing.Point(340, 5);
            this._gButtonCancell.Name = "_gButtonCancell";
            this._gButtonCancell.Size = new System.Drawing.Size(75, 23);
            this._gButtonCancell.TabIndex = 1;
            this._gButtonCancell.Text = "Anuluj";
            this._gButtonCancell.Click += new System.EventHandler(this.ButtonCancell_Click);
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_gPictureBox.BackgroundImage")));
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 6);
            this._gPictureBox.Size = new System.Drawing.Size(124, 127);
            this._gPictureBox.TabIndex = 1;
            this._gPictureBox.TabStop = false;
            // 
            // _gCheckBoxName
            // 
            this._gCheckBoxName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxName.Location = new System.Drawing.Point(288, 3);
            this._gCheckBoxName.Name = "_gCheckBoxName";
            this._gCheckBoxName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxName.Properties.AutoWidth = true;
            this._gCheckBoxName.Properties.Caption = "Nazwa:";
            this._gCheckBoxName.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxName.Size = new System.Drawing.Size(59, 19);
            this._gCheckBoxName.TabIndex = 12;
            // 
            // _gCheckBoxInstructor
            // 
            this._gCheckBoxInstructor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxInstructor.Location = new System.Drawing.Point(270, 55);
            this._gCheckBoxInstructor.Name = "_gCheckBoxInstructor";
            this._gCheckBoxInstructor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxInstructor.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxInstructor.Properties.AutoWidth = true;
            this._gCheckBoxInstructor.Properties.Caption = "Nauczyciel:";
            this._gCheckBoxInstructor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxInstructor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxInstructor.Size = new System.Drawing.Size(77, 19);
            this._gCheckBoxInstructor.TabIndex = 14;
            // 
            // _gCheckBoxSchoolYear
            // 
            this._gCheckBoxSchoolYear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxSchoolYear.Location = new System.Drawing.Point(264, 29);
            this._gCheckBoxSchoolYear.Name = "_gCheckBoxSchoolYear";
            this._gCheckBoxSchoolYear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSchoolYear.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSchoolYear.Properties.AutoWidth = true;
            this._gCheckBoxSchoolYear.Properties.Caption = "Rok szkolny:";
            this._gCheckBoxSchoolYear.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSchoolYear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._gCheckBoxSchoolYear.Size = new System.Drawing.Size(83, 19);
            this._gCheckBoxSchoolYear.TabIndex = 21;
            // 
            // _gCheckBoxTop
            // 
            this._gCheckBoxTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gCheckBoxTop.EditValue = true;
            this._gCheckBoxTop.Enabled = false;
            this._gCheckBoxTop.Location = new System.Drawing.Point(209, 107);
            this._gCheckBoxTop.Name = "_gCheckBoxTop";
            this._gCheckBoxTop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxTop.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxTop.Properties.AutoWidth = true;
            this._gCheckBoxTop.Properties.Caption = "Maksymalna ilość pozcji:";
            this._gCheckBoxTop.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxTop.Size = new System.Drawing.Size(138, 19);
            this._gCheckBoxTop.TabIndex = 33;
            // 
            // _gComboBoxTop
            // 
            this._gComboBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxTop.Location = new System.Drawing.Point(353, 107);
            this._gComboBoxTop.Name = "_gComboBoxTop";
            this._gComboBoxTop.Properties.NullText = "";
            this._gComboBoxTop.SelectedItem = null;
            this._gComboBoxTop.Size = new System.Drawing.Size(325, 20);
            this._gComboBoxTop.TabIndex = 34;
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Alpha;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(353, 3);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(325, 20);
            this._gTextBoxName.TabIndex = 47;
            // 
            // _gCheckBoxSchoolID
            // 
            this._gCheckBoxSchoolID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._gCheckBoxSchoolID.Location = new System.Drawing.Point(289, 81);
            this._gCheckBoxSchoolID.Name = "_gCheckBoxSchoolID";
            this._gCheckBoxSchoolID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxSchoolID.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxSchoolID.Properties.AutoWidth = true;
            this._gCheckBoxSchoolID.Properties.Caption = "Szkoła:";
            this._gCheckBoxSchoolID.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxSchoolID.Size = new System.Drawing.Size(58, 19);
            this._gCheckBoxSchoolID.TabIndex = 49;
            // 
            // _gButtonEditDALSchoolID
            // 
            this._gButtonEditDALSchoolID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALSchoolID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALSchoolID.ID = null;
            this._gButtonEditDALSchoolID.Location = new System.Drawing.Point(353, 81);
            this._gButtonEditDALSchoolID.Name = "_gButtonEditDALSchoolID";
            this._gButtonEditDALSchoolID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALSchoolID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALSchoolID.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALSchoolID.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALSchoolID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALSchoolID.Properties.ReadOnly = true;
            this._gButtonEditDALSchoolID.Size = new System.Drawing.Size(325, 20);
            this._gButtonEditDALSchoolID.TabIndex = 50;
            // 
            // _gButtonEditDALInstructorID
            // 
            this._gButtonEditDALInstructorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gButtonEditDALInstructorID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALInstructorID.ID = null;
            this._gButtonEditDALInstructorID.Location = new System.Drawing.Point(353, 55);
            this._gButtonEditDALInstructorID.Name = "_gButtonEditDALInstructorID";
            this._gButtonEditDALInstructorID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALInstructorID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALInstructorID.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALInstructorID.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALInstructorID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALInstructorID.Properties.ReadOnly = true;
            this._gButtonEditDALInstructorID.Size = new System.Drawing.Size(325, 20);
            this._gButtonEditDALInstructorID.TabIndex = 51;
            // 
            // _gComboBoxSchoolYear
            // 
            this._gComboBoxSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxSchoolYear.Location = new System.Drawing.Point(353, 29);
            this._gComboBoxSchoolYear.Name = "_gComboBoxSchoolYear";
            this._gComboBoxSchoolYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxSchoolYear.Properties.NullText = "";
            this._gComboBoxSchoolYear.SelectedItem = null;
            this._gComboBoxSchoolYear.Size = new System.Drawing.Size(325, 20);
            this._gComboBoxSchoolYear.TabIndex = 52;
            // 
            // FClassSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(681, 173);
            this.Controls.Add(this._gTableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FClassSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            this._gTableLayoutPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxInstructor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSchoolYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gCheckBoxSchoolID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALSchoolID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALInstructorID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxSchoolYear.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButton;
        private Gemini.Core.WinForms.Controls.GButton _gButtonOK;
        private Gemini.Core.WinForms.Controls.GButton _gButtonCancell;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxName;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxInstructor;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSchoolYear;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxTop;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxTop;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxSchoolID;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALSchoolID;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALInstructorID;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxSchoolYear;
    }
}
