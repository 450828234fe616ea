/*
 * Shows a dialog that collects a name and a main competence and turns them into a new competence
 * part business object. After construction, one of the Initialize overloads must run: it sets the
 * base environment that the lazily created business layer depends on, and it fills the competence
 * combo. When a main competence is passed in, the combo is preset to it and its row is hidden. The
 * OK handler checks that both fields are filled before closing with OK, and NewCompetencePart
 * builds the object from the same two fields.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface;
#endregion

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
    public class FNewCompetencePart : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Private Variables
        /// <summary>
        /// Backing field for the ZSBELearning property; only that getter assigns it.
        /// </summary>
        private ZSBELearning _blZSBELearning;
        /// <summary>
        /// Cache behind NewCompetencePart; it stays null until that getter succeeds.
        /// </summary>
        private LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart _newCompetencePart;
        #endregion


        #region Business Layer
        /// <summary>
        /// This one business layer instance both lists competences for the combo and creates the
        /// new part.
        /// </summary>
        protected ZSBELearning ZSBELearning
        {
            get
            {
                // Created lazily on first use, so base.Environment must be set by then.
                if (_blZSBELearning == null) _blZSBELearning = new ZSBELearning((Gemini.Core.BL.Interface.IEnvironment)base.Environment);
                return _blZSBELearning;
            }
        }
        #endregion


        #region Public Class Properties
      
        /// <summary>
        /// Only builds the controls; the combo stays empty until an Initialize overload runs.
        /// </summary>
        public FNewCompetencePart()
		{
			InitializeComponent();
		}
           
        /// <summary>
        /// The selected combo value is cast to Competence, which relies on the data source from
        /// Initialize holding Competence objects.
        /// </summary>
        public ZB.N1200.ELearning.BL.BO.CompetencePart NewCompetencePart
        {
            get 
            {
                // Built once, on the first read after both fields are filled, and then cached, so
                // later edits to the fields do not change it. Returns null while either field is
                // empty.
                if (_newCompetencePart == null && !String.IsNullOrEmpty(_gTextBoxName.Text) && _gComboBoxCompetence.GetSelectedObjectValue() != null)
                {
                    // The stored name is trimmed, e.g. "  Basics " becomes "Basics".
                    _newCompetencePart = this.ZSBELearning.CompetencePart.New(_gTextBoxName.Text.Trim(), (LORLARIA.ZB.N1200.ELearning.BL.BO.Competence)_gComboBoxCompetence.GetSelectedObjectValue());
                }
                return _newCompetencePart;
            }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Inicjalizacja.
        /// </summary>
        /// <param name="Competence">Kompetencja główna, do której tworzona jest kompetencja składowa.</param>
        /// <param name="ParentPlugIn">PlugIn rodzic.</param>
        /// <param name="Environment">Środowisko pracy.</param>
        public void Initialize(ZB.N1200.ELearning.BL.BO.Competence Competence, IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            // Runs first so the combo already holds its data when the ID is selected below.
            Initialize(ParentPlugIn, Environment);
            // With null the combo stays visible and empty, so the user must pick a competence,
            // which the OK handler then requires.
            if (Competence != null)
            {
                _gComboBoxCompetence.SetSelectedID<LORLARIA.ZB.N1200.ELearning.BL.BO.Competence>(Competence.ID);
                // A preset main competence cannot be changed, so its row is hidden.
                SetRowHidden(_tableLayoutPanel, _gComboBoxCompetence);
            }            
        }

        /// <summary>
        /// Hides rather than overrides the base method, so a call through a base-class reference
        /// skips filling the combo.
        /// </summary>
        public new void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            // Must come first, because the business layer used below is built from
            // base.Environment on first access.
            base.Initialize(ParentPlugIn, Environment);
            // Every competence returned by Restore is offered, and the other overload selects by
            // ID from this same list.
            _gComboBoxCompetence.SetDataSource(this.ZSBELearning.Competence.Restore(), new string[] { "ID", "Name" });
        } 

        #endregion

        #region Private Methods
        /// <summary>
        /// Validates both fields and closes with OK only when neither is missing.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
		{
			// Both checks run before deciding, so every missing field is flagged and listed in one
			// message.
			bool validate = true;
			List<string> items = new List<string>();
			// Clear earlier flags so that only fields still invalid after this click show an
			// error.
			_gTextBoxName.ErrorText = null;
            _gComboBoxCompetence.ErrorText = null;
			if(String.IsNullOrWhiteSpace(_gTextBoxName.Text))
			{
				// The field shows the same formatted warning that goes into the list, built from
				// the label's plain text.
				_gTextBoxName.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText);
				items.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelName.PlainText));
				validate = false;
			}

            if (_gComboBoxCompetence.GetSelectedObjectValue() == null)
            {
                _gComboBoxCompetence.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelCompetence.PlainText);
                items.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelCompetence.PlainText));
                validate = false;
            }

			if(validate)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				// The OK button's own DialogResult is OK, so WinForms has already set the form's
				// result before this handler runs. Resetting it to None keeps the dialog open for
				// correction.
				this.DialogResult = DialogResult.None;
				// Lists every collected warning in one modal message; the form stays open
				// afterwards.
				FDefaultMessage dlg = new FDefaultMessage();
				dlg.SetMessage = items;
				dlg.ShowDialog();
			}
		}		
    
        /// <summary>
        /// Escape also reaches this handler, because this button is the form's CancelButton.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposed in Dispose; nothing in InitializeComponent assigns it, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxNew;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCompetence;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxCompetence;

        /// <summary>
        /// Frees the container only on explicit disposal, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column 0 holds the picture across all five rows, rows 1 and 2 hold the name and
        /// competence fields, and row 4 holds the buttons across columns 1 and 2. Rows 0 and 3 each
        /// take 50% of the spare height, which centres the fields vertically. The equal minimum and
        /// maximum sizes fix the form at 560 by 140, and Enter triggers OK through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewCompetencePart));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton();
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._gPictureBoxNew = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelCompetence = new Gemini.Core.WinForms.Controls.GLabel();
            this._gComboBoxCompetence = new Gemini.Core.WinForms.Controls.GComboBox();
            this._tableLayoutPanel.SuspendLayout();
            this._tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCompetence.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 4);
            this._tableLayoutPanel.Controls.Add(this._gPictureBoxNew, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelName, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gLabelCompetence, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxCompetence, 2, 2);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 5;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(554, 118);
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
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(63, 75);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(488, 40);
            this._tableLayoutPanelButtons.TabIndex = 5;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(139, 5);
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
            this._buttonCancel.Location = new System.Drawing.Point(249, 5);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _gPictureBoxNew
            // 
            this._gPictureBoxNew.BackgroundImage = Resources.plus_48;
            this._gPictureBoxNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBoxNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxNew.Location = new System.Drawing.Point(3, 3);
            this._gPictureBoxNew.Name = "_gPictureBoxNew";
            this._tableLayoutPanel.SetRowSpan(this._gPictureBoxNew, 5);
            this._gPictureBoxNew.Size = new System.Drawing.Size(54, 112);
            this._gPictureBoxNew.TabIndex = 59;
            this._gPictureBoxNew.TabStop = false;
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelName.Location = new System.Drawing.Point(63, 16);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(147, 13);
            this._gLabelName.TabIndex = 3;
            this._gLabelName.Text = "Nazwa kompetencji składowej:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(213, 13);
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
            // _gLabelCompetence
            // 
            this._gLabelCompetence.AllowHtmlString = true;
            this._gLabelCompetence.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCompetence.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelCompetence.Location = new System.Drawing.Point(103, 42);
            this._gLabelCompetence.Name = "_gLabelCompetence";
            this._gLabelCompetence.Size = new System.Drawing.Size(104, 13);
            this._gLabelCompetence.TabIndex = 60;
            this._gLabelCompetence.Text = "Kompetencja główna:";
            // 
            // _gComboBoxCompetence
            // 
            this._gComboBoxCompetence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxCompetence.Location = new System.Drawing.Point(213, 39);
            this._gComboBoxCompetence.Name = "_gComboBoxCompetence";
            this._gComboBoxCompetence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxCompetence.Properties.NullText = "";
            this._gComboBoxCompetence.SelectedItem = null;
            this._gComboBoxCompetence.Size = new System.Drawing.Size(338, 20);
            this._gComboBoxCompetence.TabIndex = 61;
            // 
            // FNewCompetencePart
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(554, 118);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(560, 140);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(560, 140);
            this.Name = "FNewCompetencePart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa kompetencja składowa";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxCompetence.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
