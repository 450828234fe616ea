/*
 * Shows a modal dialog that collects a school's name and town. Pressing OK checks that both boxes
 * are non-empty. If either is empty, it marks it, lists the warnings in a message dialog and keeps
 * the form open; otherwise it closes with OK. The caller can then read NewSchool, which builds and
 * saves the school through the business-logic object on first read. Cancel closes the form without
 * creating anything.
 */
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.School
{
    public class FNewSchool : Form
    {
        /// <summary>
        /// Holds the designer-created controls, which are constructed with this container, so that
        /// Dispose can release them together.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column table. The icon spans all three rows in the 68 px column, the
        /// labels sit in the 132 px column, and the text boxes fill the remaining width. The button
        /// row is fixed at 46 px and spans the last two columns. Enter triggers OK and Escape
        /// triggers Cancel through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewSchool));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxTown = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelTown = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            this._tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTown.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxTown, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gLabelName, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelTown, 1, 1);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 3;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(499, 101);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.ZB.N1200.ELearning.WinForms.Resources.plus_48;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(0, 0);
            this._gPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._gPictureBox.Name = "_gPictureBox";
            this._tableLayoutPanel.SetRowSpan(this._gPictureBox, 3);
            this._gPictureBox.Size = new System.Drawing.Size(68, 101);
            this._gPictureBox.TabIndex = 0;
            this._gPictureBox.TabStop = false;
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
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(71, 58);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(425, 40);
            this._tableLayoutPanelButtons.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(107, 5);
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
            this._buttonCancel.Location = new System.Drawing.Point(217, 5);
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
            this._gLabelName.Location = new System.Drawing.Point(161, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(36, 13);
            this._gLabelName.TabIndex = 3;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(203, 3);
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
            this._gTextBoxName.Size = new System.Drawing.Size(293, 20);
            this._gTextBoxName.TabIndex = 6;
            // 
            // _gTextBoxTown
            // 
            this._gTextBoxTown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxTown.EditValue = "";
            this._gTextBoxTown.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxTown.Integer = null;
            this._gTextBoxTown.Location = new System.Drawing.Point(203, 30);
            this._gTextBoxTown.Long = null;
            this._gTextBoxTown.Name = "_gTextBoxTown";
            this._gTextBoxTown.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxTown.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxTown.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxTown.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxTown.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxTown.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxTown.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxTown.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxTown.Size = new System.Drawing.Size(293, 20);
            this._gTextBoxTown.TabIndex = 7;
            // 
            // _gLabelTown
            // 
            this._gLabelTown.AllowHtmlString = true;
            this._gLabelTown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTown.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelTown.Location = new System.Drawing.Point(162, 34);
            this._gLabelTown.Name = "_gLabelTown";
            this._gLabelTown.Size = new System.Drawing.Size(35, 13);
            this._gLabelTown.TabIndex = 8;
            this._gLabelTown.Text = "Miasto:";
            // 
            // FNewSchool
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(499, 101);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewSchool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa szkoła";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxTown.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GTableLayoutPanel _tableLayoutPanel;
        private GPictureBox _gPictureBox;
        private GLabel _gLabelName;
        private GTableLayoutPanel _tableLayoutPanelButtons;
        private GButton _buttonOK;
        private GButton _buttonCancel;
        private GTextBox _gTextBoxName;
        private GTextBox _gTextBoxTown;
        private GLabel _gLabelTown;

        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        /// <summary>
        /// This is created on first use with this form's Environment and then reused.
        /// </summary>
        protected LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get
            {
                if (this._blZSBELearning == null)
                    this._blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(this.Environment); return this._blZSBELearning;
            }
        }

        public FNewSchool()
        {
            this.InitializeComponent();
        }

        private LORLARIA.ZB.N1200.ELearning.BL.BO.School _newSchool;
        /// <summary>
        /// Reading this creates the school from the trimmed texts and saves it. Later reads return
        /// the cached instance, so it is saved at most once per dialog. It returns null while
        /// either field is empty.
        /// </summary>
        public LORLARIA.ZB.N1200.ELearning.BL.BO.School NewSchool
        {
            get
            {
                // The emptiness check uses the untrimmed text; trimming is applied only when the
                // values are stored.
                if (this._newSchool == null && !string.IsNullOrEmpty(_gTextBoxName.Text) && !string.IsNullOrEmpty(_gTextBoxTown.Text))
                {
                    _newSchool = this.BLZSBELearning.School.New();
                    _newSchool.Name = _gTextBoxName.Text.Trim();
                    _newSchool.Town = _gTextBoxTown.Text.Trim();
                    this.BLZSBELearning.School.Save(_newSchool);
                }
                return _newSchool;
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // This stays true only when both fields are filled; each missing field sets it to
            // false.
            bool isError = true;
            List<string> warnings = new List<string>();
            // Clear old flags first, so a field corrected since the last click is no longer
            // marked.
            _gTextBoxName.ErrorText = null;
            _gTextBoxTown.ErrorText = null;
            if (string.IsNullOrEmpty(_gTextBoxName.Text))
            {
                // The same mandatory-value text marks the field and is also listed in the message
                // dialog.
                _gTextBoxName.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText);
                warnings.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText));
                isError = false;
            }
            if (string.IsNullOrEmpty(_gTextBoxTown.Text))
            {
                _gTextBoxTown.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelTown.PlainText);
                warnings.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelTown.PlainText));
                isError = false;
            }
            // Despite its name, isError being true here means both fields passed the check.
            if (isError)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // The OK button carries DialogResult.OK, so without resetting it here the dialog
                // would still close after the warning is shown.
                DialogResult = System.Windows.Forms.DialogResult.None;
                FDefaultMessage message = new FDefaultMessage();
                message.SetMessage = warnings;
                message.ShowDialog();
            }
        }

        /// <summary>
        /// Sets Cancel explicitly before closing, so a caller checking DialogResult never reads
        /// NewSchool after a cancel.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}
