/*
 * Provides the exercise editor tab for points, estimated solving time, the statistics switch,
 * answer shuffling and language, and embeds a list of the units that reference the exercise.
 * Initialize must run first, because UCDetails and Environment come from the host passed to it.
 * Initialize binds the editors to the data manager's current record and decides whether the
 * language picker is shown. DoRestore then fills the boxes that are not bound, sets whether
 * shuffling can be edited, and creates or refreshes the unit list. ParamSearch keeps one search
 * object that is used both when the list is first shown and on every later refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.WinForms.Interface;
using LORLARIA.GM.N610.ELearning.BL;
using static LORLARIA.GM.N610.ELearning.BL.BO.Unit;
using LORLARIA.GM.N610.ELearning.WinForms.Unit;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;
    /// <summary>
    /// Advanced-details tab of the exercise editor. It binds points, estimated time, statistics,
    /// answer shuffling and language to the current exercise, and embeds the list of units that use
    /// it.
    /// </summary>
    public class UCTabExerciseAdvancedDetails : TabPageContainerControl
    {
        #region Construction

        /// <summary>
        /// Owns every control built in InitializeComponent, since each one is constructed with it.
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelRandomize;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelIsStatistic;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMaxPoints;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxMaxPoints;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelISO639_3;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxISO639_3;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxBasicDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelBasicDetails;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsStatistic;
        private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsRandomize;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelEstimateTimeSpan;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxEstimateTimeSpan;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelUnit_Exercise_UserCount;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxUnit_Exercise_UserCount;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxExerciseUsage;

        /// <summary>
        /// The container is released only on an explicit dispose (disposing is true). The base
        /// class then releases the rest.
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
        /// The outer one-column table gives the details group a fixed 183-pixel row and the usage
        /// group a percent row that fills the remaining height. Inside the details group, labels
        /// sit in a 220-pixel column with their editors beside them in rows 0 to 5. The points and
        /// statistic-count boxes are read-only, and the estimate box takes integers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            _gLabelRandomize = new Gemini.Core.WinForms.Controls.GLabel(components);
            _gLabelIsStatistic = new Gemini.Core.WinForms.Controls.GLabel(components);
            _gLabelMaxPoints = new Gemini.Core.WinForms.Controls.GLabel(components);
            _gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(components);
            _gGroupBoxBasicDetails = new Gemini.Core.WinForms.Controls.GGroupBox(components);
            _gTableLayoutPanelBasicDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(components);
            _gTextBoxMaxPoints = new Gemini.Core.WinForms.Controls.GTextBox(components);
            _gCheckBoxIsStatistic = new Gemini.Core.WinForms.Controls.GCheckBox(components);
            _gCheckBoxIsRandomize = new Gemini.Core.WinForms.Controls.GCheckBox(components);
            _gLabelEstimateTimeSpan = new Gemini.Core.WinForms.Controls.GLabel(components);
            _gTextBoxEstimateTimeSpan = new Gemini.Core.WinForms.Controls.GTextBox(components);
            _gComboBoxISO639_3 = new Gemini.Core.WinForms.Controls.GComboBox(components);
            _gLabelISO639_3 = new Gemini.Core.WinForms.Controls.GLabel(components);
            _gLabelUnit_Exercise_UserCount = new Gemini.Core.WinForms.Controls.GLabel(components);
            _gTextBoxUnit_Exercise_UserCount = new Gemini.Core.WinForms.Controls.GTextBox(components);
            _gGroupBoxExerciseUsage = new Gemini.Core.WinForms.Controls.GGroupBox(components);
            _gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_gGroupBoxBasicDetails)).BeginInit();
            _gGroupBoxBasicDetails.SuspendLayout();
            _gTableLayoutPanelBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxMaxPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxIsStatistic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxIsRandomize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxEstimateTimeSpan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gComboBoxISO639_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxUnit_Exercise_UserCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gGroupBoxExerciseUsage)).BeginInit();
            this.SuspendLayout();
            // 
            // _gLabelRandomize
            // 
            this._gLabelRandomize.AllowHtmlString = true;
            this._gLabelRandomize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelRandomize.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelRandomize.Location = new System.Drawing.Point(111, 83);
            this._gLabelRandomize.Name = "_gLabelRandomize";
            this._gLabelRandomize.Size = new System.Drawing.Size(106, 13);
            this._gLabelRandomize.TabIndex = 9;
            this._gLabelRandomize.Text = "Mieszanie odpowiedzi:";
            // 
            // _gLabelIsStatistic
            // 
            this._gLabelIsStatistic.AllowHtmlString = true;
            this._gLabelIsStatistic.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelIsStatistic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelIsStatistic.Location = new System.Drawing.Point(140, 58);
            this._gLabelIsStatistic.Name = "_gLabelIsStatistic";
            this._gLabelIsStatistic.Size = new System.Drawing.Size(77, 13);
            this._gLabelIsStatistic.TabIndex = 8;
            this._gLabelIsStatistic.Text = "Zapis statystyk:";
            // 
            // _gLabelMaxPoints
            // 
            this._gLabelMaxPoints.AllowHtmlString = true;
            this._gLabelMaxPoints.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelMaxPoints.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMaxPoints.Location = new System.Drawing.Point(166, 6);
            this._gLabelMaxPoints.Name = "_gLabelMaxPoints";
            this._gLabelMaxPoints.Size = new System.Drawing.Size(51, 13);
            this._gLabelMaxPoints.TabIndex = 1;
            this._gLabelMaxPoints.Text = "Punktacja:";
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxBasicDetails, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gGroupBoxExerciseUsage, 0, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 183F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(532, 354);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBoxBasicDetails
            // 
            this._gGroupBoxBasicDetails.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxBasicDetails.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxBasicDetails.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxBasicDetails.Controls.Add(this._gTableLayoutPanelBasicDetails);
            this._gGroupBoxBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxBasicDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxBasicDetails.Name = "_gGroupBoxBasicDetails";
            this._gGroupBoxBasicDetails.ShowCaption = false;
            this._gGroupBoxBasicDetails.Size = new System.Drawing.Size(526, 177);
            this._gGroupBoxBasicDetails.TabIndex = 48;
            // 
            // _gTableLayoutPanelBasicDetails
            // 
            this._gTableLayoutPanelBasicDetails.AutoSize = true;
            this._gTableLayoutPanelBasicDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelBasicDetails.ColumnCount = 2;
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this._gTableLayoutPanelBasicDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelIsStatistic, 0, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelMaxPoints, 0, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxMaxPoints, 1, 0);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelRandomize, 0, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gCheckBoxIsStatistic, 1, 2);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gCheckBoxIsRandomize, 1, 3);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelEstimateTimeSpan, 0, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxEstimateTimeSpan, 1, 1);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gComboBoxISO639_3, 1, 5);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelISO639_3, 0, 5);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gLabelUnit_Exercise_UserCount, 0, 4);
            this._gTableLayoutPanelBasicDetails.Controls.Add(this._gTextBoxUnit_Exercise_UserCount, 1, 4);
            this._gTableLayoutPanelBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBasicDetails.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelBasicDetails.Name = "_gTableLayoutPanelBasicDetails";
            this._gTableLayoutPanelBasicDetails.RowCount = 7;
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBasicDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelBasicDetails.Size = new System.Drawing.Size(522, 173);
            this._gTableLayoutPanelBasicDetails.TabIndex = 0;
            // 
            // _gTextBoxMaxPoints
            // 
            this._gTextBoxMaxPoints.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxMaxPoints.EditValue = "";
            this._gTextBoxMaxPoints.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxMaxPoints.Integer = null;
            this._gTextBoxMaxPoints.Location = new System.Drawing.Point(223, 3);
            this._gTextBoxMaxPoints.Long = null;
            this._gTextBoxMaxPoints.Name = "_gTextBoxMaxPoints";
            this._gTextBoxMaxPoints.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxMaxPoints.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxMaxPoints.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxMaxPoints.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxMaxPoints.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxMaxPoints.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxMaxPoints.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxMaxPoints.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxMaxPoints.Properties.ReadOnly = true;
            this._gTextBoxMaxPoints.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxMaxPoints.TabIndex = 29;
            // 
            // _gCheckBoxIsStatistic
            // 
            this._gCheckBoxIsStatistic.Location = new System.Drawing.Point(223, 55);
            this._gCheckBoxIsStatistic.Name = "_gCheckBoxIsStatistic";
            this._gCheckBoxIsStatistic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsStatistic.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsStatistic.Properties.AutoWidth = true;
            this._gCheckBoxIsStatistic.Properties.Caption = "";
            this._gCheckBoxIsStatistic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsStatistic.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsStatistic.TabIndex = 48;
            // 
            // _gCheckBoxIsRandomize
            // 
            this._gCheckBoxIsRandomize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gCheckBoxIsRandomize.Location = new System.Drawing.Point(223, 80);
            this._gCheckBoxIsRandomize.Name = "_gCheckBoxIsRandomize";
            this._gCheckBoxIsRandomize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gCheckBoxIsRandomize.Properties.Appearance.Options.UseBackColor = true;
            this._gCheckBoxIsRandomize.Properties.AutoWidth = true;
            this._gCheckBoxIsRandomize.Properties.Caption = "";
            this._gCheckBoxIsRandomize.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._gCheckBoxIsRandomize.Size = new System.Drawing.Size(23, 19);
            this._gCheckBoxIsRandomize.TabIndex = 49;
            // 
            // _gLabelEstimateTimeSpan
            // 
            this._gLabelEstimateTimeSpan.AllowHtmlString = true;
            this._gLabelEstimateTimeSpan.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEstimateTimeSpan.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelEstimateTimeSpan.Location = new System.Drawing.Point(31, 32);
            this._gLabelEstimateTimeSpan.Name = "_gLabelEstimateTimeSpan";
            this._gLabelEstimateTimeSpan.Size = new System.Drawing.Size(186, 13);
            this._gLabelEstimateTimeSpan.TabIndex = 50;
            this._gLabelEstimateTimeSpan.Text = "Szacowany czas rozwiązywania (min.):";
            // 
            // _gTextBoxEstimateTimeSpan
            // 
            this._gTextBoxEstimateTimeSpan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxEstimateTimeSpan.EditValue = "";
            this._gTextBoxEstimateTimeSpan.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
            this._gTextBoxEstimateTimeSpan.Integer = null;
            this._gTextBoxEstimateTimeSpan.Location = new System.Drawing.Point(223, 29);
            this._gTextBoxEstimateTimeSpan.Long = null;
            this._gTextBoxEstimateTimeSpan.Name = "_gTextBoxEstimateTimeSpan";
            this._gTextBoxEstimateTimeSpan.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEstimateTimeSpan.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEstimateTimeSpan.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEstimateTimeSpan.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEstimateTimeSpan.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxEstimateTimeSpan.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxEstimateTimeSpan.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxEstimateTimeSpan.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxEstimateTimeSpan.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxEstimateTimeSpan.TabIndex = 51;
            // 
            // _gComboBoxISO639_3
            // 
            this._gComboBoxISO639_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gComboBoxISO639_3.Location = new System.Drawing.Point(223, 131);
            this._gComboBoxISO639_3.MinimumSize = new System.Drawing.Size(100, 0);
            this._gComboBoxISO639_3.Name = "_gComboBoxISO639_3";
            this._gComboBoxISO639_3.Properties.NullText = "";
            this._gComboBoxISO639_3.SelectedItem = null;
            this._gComboBoxISO639_3.Size = new System.Drawing.Size(100, 20);
            this._gComboBoxISO639_3.TabIndex = 41;
            // 
            // _gLabelISO639_3
            // 
            this._gLabelISO639_3.AllowHtmlString = true;
            this._gLabelISO639_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelISO639_3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelISO639_3.Location = new System.Drawing.Point(186, 134);
            this._gLabelISO639_3.Name = "_gLabelISO639_3";
            this._gLabelISO639_3.Size = new System.Drawing.Size(31, 13);
            this._gLabelISO639_3.TabIndex = 40;
            this._gLabelISO639_3.Text = "Język:";
            // 
            // _gLabelUnit_Exercise_UserCount
            // 
            this._gLabelUnit_Exercise_UserCount.AllowHtmlString = true;
            this._gLabelUnit_Exercise_UserCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelUnit_Exercise_UserCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelUnit_Exercise_UserCount.Location = new System.Drawing.Point(94, 108);
            this._gLabelUnit_Exercise_UserCount.Name = "_gLabelUnit_Exercise_UserCount";
            this._gLabelUnit_Exercise_UserCount.Size = new System.Drawing.Size(123, 13);
            this._gLabelUnit_Exercise_UserCount.TabIndex = 52;
            this._gLabelUnit_Exercise_UserCount.Text = "Ilość wpisów w statsytce:";
            // 
            // _gTextBoxUnit_Exercise_UserCount
            // 
            this._gTextBoxUnit_Exercise_UserCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxUnit_Exercise_UserCount.EditValue = "";
            this._gTextBoxUnit_Exercise_UserCount.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Integer;
            this._gTextBoxUnit_Exercise_UserCount.Integer = null;
            this._gTextBoxUnit_Exercise_UserCount.Location = new System.Drawing.Point(223, 105);
            this._gTextBoxUnit_Exercise_UserCount.Long = null;
            this._gTextBoxUnit_Exercise_UserCount.Name = "_gTextBoxUnit_Exercise_UserCount";
            this._gTextBoxUnit_Exercise_UserCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxUnit_Exercise_UserCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxUnit_Exercise_UserCount.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxUnit_Exercise_UserCount.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxUnit_Exercise_UserCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxUnit_Exercise_UserCount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxUnit_Exercise_UserCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxUnit_Exercise_UserCount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxUnit_Exercise_UserCount.Properties.ReadOnly = true;
            this._gTextBoxUnit_Exercise_UserCount.Size = new System.Drawing.Size(100, 20);
            this._gTextBoxUnit_Exercise_UserCount.TabIndex = 53;
            // 
            // _gGroupBoxExerciseUsage
            // 
            this._gGroupBoxExerciseUsage.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxExerciseUsage.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxExerciseUsage.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxExerciseUsage.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxExerciseUsage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxExerciseUsage.Location = new System.Drawing.Point(3, 186);
            this._gGroupBoxExerciseUsage.Name = "_gGroupBoxExerciseUsage";
            this._gGroupBoxExerciseUsage.Size = new System.Drawing.Size(526, 165);
            this._gGroupBoxExerciseUsage.TabIndex = 49;
            this._gGroupBoxExerciseUsage.Text = "Powiązane zestawy ćwiczeń";
            // 
            // UCTabExerciseAdvancedDetails
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabExerciseAdvancedDetails";
            this.Size = new System.Drawing.Size(532, 354);
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_gGroupBoxBasicDetails)).EndInit();
            _gGroupBoxBasicDetails.ResumeLayout(false);
            _gGroupBoxBasicDetails.PerformLayout();
            _gTableLayoutPanelBasicDetails.ResumeLayout(false);
            _gTableLayoutPanelBasicDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxMaxPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxIsStatistic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxIsRandomize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxEstimateTimeSpan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gComboBoxISO639_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxUnit_Exercise_UserCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gGroupBoxExerciseUsage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Construction

        #region Properties

        /// <summary>
        /// The unit list receives this search both when it is first shown and on each refresh.
        /// </summary>
        internal LORLARIA.GM.N610.ELearning.BL.BO.Unit.Search ParamSearch
        {
            get
            {
                if (_paramSearch == null)
                {
                    _paramSearch = new LORLARIA.GM.N610.ELearning.BL.BO.Unit.Search();
                }

                // The cached search object is reused, so its exercise ID is set again on every
                // read. That keeps it pointing at the exercise loaded now.
                _paramSearch.ExerciseID = UCDetails.DataManager.Current.ID;


                return _paramSearch;
            }
        }


        /// <summary>
        /// Created lazily by ParamSearch and kept for the life of the tab.
        /// </summary>
        private LORLARIA.GM.N610.ELearning.BL.BO.Unit.Search _paramSearch;
        /// <summary>
        /// Embedded unit list. It stays null until RestoreUnit gets a control back from the windows
        /// handler.
        /// </summary>
        private UCUnitList _UCUnitList;
        #endregion Properties

        #region Construction & Destruction

        public UCTabExerciseAdvancedDetails()
        {
            InitializeComponent();
            // Makes the tab fill whatever container hosts it.
            this.Dock = DockStyle.Fill;
            
        }
        #endregion Construction & Destruction

        #region Methods

        /// <summary>
        /// Host details control, cast from the base class's UCBODetails.
        /// </summary>
        protected UCExerciseDetails UCDetails
        {
            // Throws InvalidCastException if the tab is hosted by any other details control.
            get { return (UCExerciseDetails)UCBODetails;}
        }
        public override void Initialize(LORLARIA.FM.N000.Base.WinForms.Classes.IUCBODetails UCBODetails, Gemini.Core.WinForms.Interface.IEnvironment Environment, Gemini.Core.WinForms.Interface.IPlugIn PlugIn)
        {
            // Runs before the bindings, which reach the data manager through UCDetails.
            base.Initialize(UCBODetails, Environment, PlugIn);
           
            // The language list is loaded into the combo before the combo is bound to ISO639_3.
            _gComboBoxISO639_3.SetDataSource(Environment.LanguageConfig.All, new string[] { "ISO639_3" });
            // Each binding links an editor to a property of the data manager's current record and
            // pairs it with its label.
            UCDetails.DataManager.Bindings.Add(_gComboBoxISO639_3, "ISO639_3", _gLabelISO639_3);               
            UCDetails.DataManager.Bindings.Add(_gTextBoxMaxPoints, "MaxPoints", _gLabelMaxPoints);
            UCDetails.DataManager.Bindings.Add(_gTextBoxEstimateTimeSpan, "EstimateTimeSpan", _gLabelEstimateTimeSpan);
            UCDetails.DataManager.Bindings.Add(_gCheckBoxIsStatistic, "IsStatistic", _gLabelIsStatistic);
            UCDetails.DataManager.Bindings.Add(_gCheckBoxIsRandomize, "IsAnswerRandomize", _gLabelRandomize);
            
            // Visibility is decided once, from the language count at initialization. It is not
            // re-checked on restore.
            SetISO639_3Visibiliti();

        }
        public override bool DoSave()
        {
            
            // Saving changes nothing in the data. It only copies MaxPoints back into the read-only
            // box, and it always reports success.
            _gTextBoxMaxPoints.Integer = UCDetails.DataManager.Current.MaxPoints;
        
            return true;
        }

        /// <summary>
        /// Refreshes what the bindings do not cover: the displayed points, the statistic count,
        /// whether shuffling can be edited, and the embedded unit list.
        /// </summary>
        public override void DoRestore()
        {
            // Counts statistic records filtered by the current exercise's ID.
            BL.BO.Statistic_Exercise.Search beStaticExercise = new BL.BO.Statistic_Exercise.Search()
            {
                ExerciseID = UCDetails.DataManager.Current.ID
            };

            // MaxPoints is written through the box's Integer property, not through a binding.
            _gTextBoxMaxPoints.Integer = UCDetails.DataManager.Current.MaxPoints;
            // Number of statistic records stored for this exercise. The box is read-only.
            _gTextBoxUnit_Exercise_UserCount.Integer = UCDetails.BLELearning.Statistic.Exercise.Count(beStaticExercise);

            // Runs on every restore, so the enabled state follows the record loaded at that
            // moment.
            SetResolvableVisibility();

            RestoreUnit();
        }


        private void RestoreUnit()
        {
            // With no current record, the unit list is neither created nor refreshed.
            if (UCDetails.DataManager.Current != null)
            {

                // The unit list is created and embedded only once. Later restores refresh it with
                // the same search object.
                if (_UCUnitList == null)
                {
                    // Asks the windows handler to open the unit list with UCDetails as owner, in
                    // modal mode, and filtered by ParamSearch. The result is cast to UCUnitList.
                    _UCUnitList = (UCUnitList)base.Environment.WindowsHandler.Show(
                            UCDetails,
                            null,
                            "LORLARIA.GM.610.ELearning.WinForms",
                            new AccessDescription(BL.Dictionary.Objects.UI.UnitList, null),
                            new Param(ShowMode.Modal),
                            ParamSearch);

                    // If Show returns null, nothing is embedded and the field stays null, so the
                    // next restore calls Show again.
                    if (_UCUnitList != null)
                    {
                        // Docking it to fill lets the list take the whole usage group box.
                        _UCUnitList.WindowsFormsControl.Dock = DockStyle.Fill;
                        _gGroupBoxExerciseUsage.Controls.Add(_UCUnitList.WindowsFormsControl);
                    }
                }
                else
                {
                    // Refreshes the existing list instead of creating a new one. ParamSearch
                    // re-reads the current ID, so the list follows the exercise loaded now.
                    _UCUnitList.Exec(Gemini.Core.WinForms.Base.ControlActionKey.Refresh, new Param(ShowMode.Modal), ParamSearch);
                }

            }
        }

        /// <summary>
        /// Example: with one configured language the label and combo are hidden; with two or more
        /// they are shown.
        /// </summary>
        private void SetISO639_3Visibiliti()
        {
            // The language picker appears only when more than one language is configured. Its
            // binding stays in place either way.
            if (base.Environment.LanguageConfig.Count > 1)
            {
                _gLabelISO639_3.Visible = true;
                _gComboBoxISO639_3.Visible = true;
            }
            else
            {
                _gLabelISO639_3.Visible = false;
                _gComboBoxISO639_3.Visible = false;
            }
        }

        private void SetResolvableVisibility()
        {
            // Shuffling can be edited only when IsResolveable is exactly true. A disabled box
            // keeps its bound value.
            if (UCDetails.DataManager.Current.IsResolveable == true)
            {
                _gCheckBoxIsRandomize.Enabled = true;
            }
            else
            {
                _gCheckBoxIsRandomize.Enabled = false;
            }
        }
        #endregion Methods
    }
}
