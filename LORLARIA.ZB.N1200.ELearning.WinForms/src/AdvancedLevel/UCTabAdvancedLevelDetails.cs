/*
 * Edits one advanced level. The name and both multipliers are bound through DataManager, and the
 * two score ranges are copied between Current and the range bars by hand. DoRestore looks up the
 * neighbouring levels, works out the bounds, clamps Current and then fills the bars. While the
 * user drags, the ValueChanged handlers hold the bars inside those bounds. DoSave copies the bars
 * back and moves the touching edges of both neighbours. The neighbour and bound fields are filled
 * only by DoRestore and read by the handlers and DoSave, so DoRestore has to run first for each
 * record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL;
using LORLARIA.ZB.N1200.ELearning.WinForms;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using DevExpress.XtraEditors.Repository;
using Gemini.Core.WinForms.Controls.Interface;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.AdvancedLevel
{
    /// <summary>
    /// Details tab for one advanced level. The two score ranges are kept inside bounds taken from
    /// the levels one Weight below and above, and saving rewrites those neighbours so the ranges
    /// stay contiguous.
    /// </summary>
    public class UCTabAdvancedLevelDetails : TabPageContainerControl
    {
        private System.ComponentModel.IContainer components = null;
        GTableLayoutPanel _gTableLayoutPanel;
        GGroupBox _gGroupBox;
        GTableLayoutPanel _gTableLayoutPanelAvatar;
        GLabel _gLabelFromTo;
        GLabel _gLabePointsWeight;
        GLabel _gLabelSalaryWeight;
        GLabel _gLabelName;
        GTextBox _gTextBoxName;
        GRangeTrackBar _gRangeTrackBarFromTo;
        GSpinEdit _gSpinEditPointsWeight;
        GSpinEdit _gSpinEditSalaryWeight;
        GRangeTrackBar _gRangeTrackBarChangeFromTo;
        GLabel _gLabelTrackBarChangeFromTo;
        GTextBox _gTextBoxDificulty;

        /// <summary>
        /// Null when no level exists at that Weight. Null makes this the lowest or highest level,
        /// which switches the handlers and DoSave to the 0 and 100 rules.
        /// </summary>
        private LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel _previousAdvancedLevel;
        private LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel _nextAdvancedLevel;
        /// <summary>
        /// Score range bounds set from the neighbours in DoRestore. They are only used when that
        /// neighbour exists.
        /// </summary>
        private int _min;
        /// <summary>
        /// The defaults 0 and 100 match the bars' Maximum of 100. DoRestore sets these fields only
        /// when the neighbour exists, so a value from an earlier record can linger, but the
        /// handlers ignore it because they check the neighbour first.
        /// </summary>
        private int _max = 100;
        /// <summary>
        /// Bounds for the adaptive range, worked out from the neighbours' ChangeFrom and ChangeTo
        /// in the same way as _min and _max.
        /// </summary>
        private int _minChange;
        private int _maxChange = 100;

        /// <summary>
        /// Disposing components also disposes every control InitializeComponent created with that
        /// container.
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
        /// Sets up a five-row grid with labels in column 0 and editors from column 1. The range
        /// bars span three columns and run from 0 to 100, starting at 0..0. The read-only
        /// difficulty box sits in column 3 of the first row. The spin edits step by
        /// decimal(1,0,0,65536), which is 1 with scale 1, that is 0.1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanelAvatar = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelFromTo = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gRangeTrackBarFromTo = new Gemini.Core.WinForms.Controls.GRangeTrackBar(this.components);
            this._gLabePointsWeight = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gSpinEditPointsWeight = new Gemini.Core.WinForms.Controls.GSpinEdit(this.components);
            this._gRangeTrackBarChangeFromTo = new Gemini.Core.WinForms.Controls.GRangeTrackBar(this.components);
            this._gLabelTrackBarChangeFromTo = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxDificulty = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelSalaryWeight = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gSpinEditSalaryWeight = new Gemini.Core.WinForms.Controls.GSpinEdit(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanelAvatar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarFromTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditPointsWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarChangeFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarChangeFromTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDificulty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditSalaryWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.TabIndex = 1;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanelAvatar);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(784, 178);
            this._gGroupBox.TabIndex = 30;
            // 
            // _gTableLayoutPanelAvatar
            // 
            this._gTableLayoutPanelAvatar.AutoSize = true;
            this._gTableLayoutPanelAvatar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelAvatar.ColumnCount = 4;
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelAvatar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelFromTo, 0, 3);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gRangeTrackBarFromTo, 1, 3);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabePointsWeight, 0, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxName, 1, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gSpinEditPointsWeight, 1, 1);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gRangeTrackBarChangeFromTo, 1, 4);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelTrackBarChangeFromTo, 0, 4);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelName, 0, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gTextBoxDificulty, 3, 0);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gLabelSalaryWeight, 0, 2);
            this._gTableLayoutPanelAvatar.Controls.Add(this._gSpinEditSalaryWeight, 1, 2);
            this._gTableLayoutPanelAvatar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelAvatar.Location = new System.Drawing.Point(2, 2);
            this._gTableLayoutPanelAvatar.Name = "_gTableLayoutPanelAvatar";
            this._gTableLayoutPanelAvatar.RowCount = 5;
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelAvatar.Size = new System.Drawing.Size(780, 174);
            this._gTableLayoutPanelAvatar.TabIndex = 0;
            // 
            // _gLabelFromTo
            // 
            this._gLabelFromTo.AllowHtmlString = true;
            this._gLabelFromTo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelFromTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelFromTo.Location = new System.Drawing.Point(115, 95);
            this._gLabelFromTo.Name = "_gLabelFromTo";
            this._gLabelFromTo.Size = new System.Drawing.Size(82, 13);
            this._gLabelFromTo.TabIndex = 61;
            this._gLabelFromTo.Text = "Zakres punktacji:";
            // 
            // _gRangeTrackBarFromTo
            // 
            this._gRangeTrackBarFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTableLayoutPanelAvatar.SetColumnSpan(this._gRangeTrackBarFromTo, 3);
            this._gRangeTrackBarFromTo.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 0);
            this._gRangeTrackBarFromTo.Location = new System.Drawing.Point(203, 81);
            this._gRangeTrackBarFromTo.Name = "_gRangeTrackBarFromTo";
            this._gRangeTrackBarFromTo.Properties.HighlightSelectedRange = false;
            this._gRangeTrackBarFromTo.Properties.Maximum = 100;
            this._gRangeTrackBarFromTo.Properties.ShowValueToolTip = true;
            this._gRangeTrackBarFromTo.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this._gRangeTrackBarFromTo.Size = new System.Drawing.Size(574, 42);
            this._gRangeTrackBarFromTo.TabIndex = 72;
            // 
            // _gLabePointsWeight
            // 
            this._gLabePointsWeight.AllowHtmlString = true;
            this._gLabePointsWeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabePointsWeight.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabePointsWeight.Location = new System.Drawing.Point(109, 32);
            this._gLabePointsWeight.Name = "_gLabePointsWeight";
            this._gLabePointsWeight.Size = new System.Drawing.Size(88, 13);
            this._gLabePointsWeight.TabIndex = 66;
            this._gLabePointsWeight.Text = "Mnożnik punktacji:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTableLayoutPanelAvatar.SetColumnSpan(this._gTextBoxName, 2);
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Regular;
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
            this._gTextBoxName.Size = new System.Drawing.Size(524, 20);
            this._gTextBoxName.TabIndex = 71;
            // 
            // _gSpinEditPointsWeight
            // 
            this._gSpinEditPointsWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gSpinEditPointsWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._gSpinEditPointsWeight.Location = new System.Drawing.Point(203, 29);
            this._gSpinEditPointsWeight.Name = "_gSpinEditPointsWeight";
            this._gSpinEditPointsWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gSpinEditPointsWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._gSpinEditPointsWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._gSpinEditPointsWeight.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._gSpinEditPointsWeight.Size = new System.Drawing.Size(94, 20);
            this._gSpinEditPointsWeight.TabIndex = 74;
            // 
            // _gRangeTrackBarChangeFromTo
            // 
            this._gRangeTrackBarChangeFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTableLayoutPanelAvatar.SetColumnSpan(this._gRangeTrackBarChangeFromTo, 3);
            this._gRangeTrackBarChangeFromTo.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 0);
            this._gRangeTrackBarChangeFromTo.Location = new System.Drawing.Point(203, 129);
            this._gRangeTrackBarChangeFromTo.Name = "_gRangeTrackBarChangeFromTo";
            this._gRangeTrackBarChangeFromTo.Properties.Maximum = 100;
            this._gRangeTrackBarChangeFromTo.Properties.ShowValueToolTip = true;
            this._gRangeTrackBarChangeFromTo.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this._gRangeTrackBarChangeFromTo.Size = new System.Drawing.Size(574, 42);
            this._gRangeTrackBarChangeFromTo.TabIndex = 76;
            // 
            // _gLabelTrackBarChangeFromTo
            // 
            this._gLabelTrackBarChangeFromTo.AllowHtmlString = true;
            this._gLabelTrackBarChangeFromTo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelTrackBarChangeFromTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelTrackBarChangeFromTo.Location = new System.Drawing.Point(49, 143);
            this._gLabelTrackBarChangeFromTo.Name = "_gLabelTrackBarChangeFromTo";
            this._gLabelTrackBarChangeFromTo.Size = new System.Drawing.Size(148, 13);
            this._gLabelTrackBarChangeFromTo.TabIndex = 77;
            this._gLabelTrackBarChangeFromTo.Text = "Zakres punktacji adaptacyjnej:";
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelName.Location = new System.Drawing.Point(161, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(36, 13);
            this._gLabelName.TabIndex = 70;
            this._gLabelName.Text = "Nazwa:";
            // 
            // _gTextBoxDificulty
            // 
            this._gTextBoxDificulty.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gTextBoxDificulty.EditValue = "";
            this._gTextBoxDificulty.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Regular;
            this._gTextBoxDificulty.Integer = null;
            this._gTextBoxDificulty.Location = new System.Drawing.Point(733, 3);
            this._gTextBoxDificulty.Long = null;
            this._gTextBoxDificulty.Name = "_gTextBoxDificulty";
            this._gTextBoxDificulty.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxDificulty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxDificulty.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxDificulty.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxDificulty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxDificulty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxDificulty.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxDificulty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxDificulty.Properties.ReadOnly = true;
            this._gTextBoxDificulty.Size = new System.Drawing.Size(44, 20);
            this._gTextBoxDificulty.TabIndex = 78;
            // 
            // _gLabelSalaryWeight
            // 
            this._gLabelSalaryWeight.AllowHtmlString = true;
            this._gLabelSalaryWeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSalaryWeight.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSalaryWeight.Location = new System.Drawing.Point(79, 58);
            this._gLabelSalaryWeight.Name = "_gLabelSalaryWeight";
            this._gLabelSalaryWeight.Size = new System.Drawing.Size(118, 13);
            this._gLabelSalaryWeight.TabIndex = 67;
            this._gLabelSalaryWeight.Text = "Mnożnik wynagrodzenia:";
            // 
            // _gSpinEditSalaryWeight
            // 
            this._gSpinEditSalaryWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gSpinEditSalaryWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._gSpinEditSalaryWeight.Location = new System.Drawing.Point(203, 55);
            this._gSpinEditSalaryWeight.Name = "_gSpinEditSalaryWeight";
            this._gSpinEditSalaryWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gSpinEditSalaryWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._gSpinEditSalaryWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._gSpinEditSalaryWeight.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._gSpinEditSalaryWeight.Size = new System.Drawing.Size(94, 20);
            this._gSpinEditSalaryWeight.TabIndex = 75;
            // 
            // UCTabAdvancedLevelDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabAdvancedLevelDetails";
            this.Size = new System.Drawing.Size(790, 367);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanelAvatar.ResumeLayout(false);
            this._gTableLayoutPanelAvatar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarFromTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditPointsWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarChangeFromTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gRangeTrackBarChangeFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxDificulty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditSalaryWeight.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        public UCTabAdvancedLevelDetails()
        {
            InitializeComponent();
            // Filling the parent is set after InitializeComponent, so the designer size of 790x367
            // only applies until the tab page lays the control out.
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// A direct cast, so it throws if UCBODetails holds another type and returns null if it is
        /// null.
        /// </summary>
        protected UCAdvancedLevelDetails UCDetails
        {
            get
            {
                return (UCAdvancedLevelDetails)base.UCBODetails;
            }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Name and both multipliers are bound. The two ranges are loaded and stored by hand in
            // DoRestore and DoSave.
            UCDetails.DataManager.Bindings.Add(_gTextBoxName, "Name", _gLabelName);
            UCDetails.DataManager.Bindings.Add(_gSpinEditSalaryWeight, "SalaryWeight", _gLabelSalaryWeight);
            UCDetails.DataManager.Bindings.Add(_gSpinEditPointsWeight, "PointsWeight", _gLabePointsWeight);
            // The handlers are attached here, so they also run when DoRestore assigns Value, not
            // only on user drags.
            _gRangeTrackBarFromTo.ValueChanged += new EventHandler(RangeTrackBarFromTo_ValueChanged);
            _gRangeTrackBarChangeFromTo.ValueChanged += new EventHandler(RangeTrackBarChangeFromTo_ValueChanged);
        }

        /// <summary>
        /// Pins the first level to 0 and the last to 100. Other levels are kept within _min.._max,
        /// with the upper bound applied before the lower.
        /// </summary>
        void RangeTrackBarFromTo_ValueChanged(object sender, EventArgs e)
        {
            if (_nextAdvancedLevel == null)
            {
                if (_gRangeTrackBarFromTo.Value.Maximum < 100)
                {
                    // For the last level, 40..90 becomes 40..100, so the top end can never be
                    // moved below 100.
                    _gRangeTrackBarFromTo.Value = new TrackBarRange(_gRangeTrackBarFromTo.Value.Minimum, 100);
                }
            }
            if (_nextAdvancedLevel != null)
            {
                if (_gRangeTrackBarFromTo.Value.Maximum > _max)
                {
                    // With _max at 78, dragging to 30..90 becomes 30..78. The upper bound is
                    // applied first, so the check below reads the already-clamped Maximum.
                    _gRangeTrackBarFromTo.Value = new TrackBarRange(_gRangeTrackBarFromTo.Value.Minimum, _max);
                }
            }
            if (_previousAdvancedLevel == null)
            {
                if (_gRangeTrackBarFromTo.Value.Minimum > 0)
                {
                    _gRangeTrackBarFromTo.Value = new TrackBarRange(0, _gRangeTrackBarFromTo.Value.Maximum);
                }
            }
            if (_previousAdvancedLevel != null)
            {
                if (_gRangeTrackBarFromTo.Value.Minimum < _min)
                {
                    // With _min at 32, dragging to 20..50 becomes 32..50.
                    _gRangeTrackBarFromTo.Value = new TrackBarRange(_min, _gRangeTrackBarFromTo.Value.Maximum);
                }
            }
        }

        /// <summary>
        /// Same rules for the adaptive range, using _minChange and _maxChange.
        /// </summary>
        void RangeTrackBarChangeFromTo_ValueChanged(object sender, EventArgs e)
        {
            if (_nextAdvancedLevel == null)
            {
                if (_gRangeTrackBarChangeFromTo.Value.Maximum < 100)
                {
                    _gRangeTrackBarChangeFromTo.Value = new TrackBarRange(_gRangeTrackBarChangeFromTo.Value.Minimum, 100);
                }
            }
            if (_nextAdvancedLevel != null)
            {
                if (_gRangeTrackBarChangeFromTo.Value.Maximum > _maxChange)
                {
                    // For example, if the next level's ChangeTo is 60, _maxChange is 58, and an
                    // adaptive range of 10..70 becomes 10..58.
                    _gRangeTrackBarChangeFromTo.Value = new TrackBarRange(_gRangeTrackBarChangeFromTo.Value.Minimum, _maxChange);
                }
            }
            if (_previousAdvancedLevel == null)
            {
                if (_gRangeTrackBarChangeFromTo.Value.Minimum > 0)
                {
                    _gRangeTrackBarChangeFromTo.Value = new TrackBarRange(0, _gRangeTrackBarChangeFromTo.Value.Maximum);
                }
            }
            if (_previousAdvancedLevel != null)
            {
                if (_gRangeTrackBarChangeFromTo.Value.Minimum < _minChange)
                {
                    _gRangeTrackBarChangeFromTo.Value = new TrackBarRange(_minChange, _gRangeTrackBarChangeFromTo.Value.Maximum);
                }
            }
        }

        /// <summary>
        /// Does nothing when there is no Current record, so the bars and neighbour fields keep
        /// whatever the previous record left.
        /// </summary>
        public override void DoRestore()
        {
            if (UCDetails.DataManager.Current != null)
            {
                // Shows the Difficulty category value looked up by the level's DifficultyEnumID.
                // The box is read-only, and DoSave never writes it back.
                _gTextBoxDificulty.Text = UCDetails.BLZSBELearning.BLELearning.Categorizatoin.RestoreByEnum((int)LORLARIA.GM.N610.ELearning.BL.Dictionary.CategoryType.Difficulty, UCDetails.DataManager.Current.DifficultyEnumID).Value;
                // Neighbours are found by Weight minus and plus one. Weight must be set, or .Value
                // throws.
                _previousAdvancedLevel = UCDetails.BLZSBELearning.AdvancedLevel.RestoreByWeight(UCDetails.DataManager.Current.Weight.Value - 1);
                _nextAdvancedLevel = UCDetails.BLZSBELearning.AdvancedLevel.RestoreByWeight(UCDetails.DataManager.Current.Weight.Value + 1);

                // The lowest level always starts both ranges at 0.
                if (_previousAdvancedLevel == null)
                {
                    UCDetails.DataManager.Current.From = 0;
                    UCDetails.DataManager.Current.ChangeFrom = 0;
                }
                else
                {
                    // Leaves the level below at least two points. If its From is 30, _min is 32,
                    // so after saving its To is at least 31 and it keeps 30..31.
                    this._min = _previousAdvancedLevel.From.Value + 2;
                    this._minChange = _previousAdvancedLevel.ChangeFrom.Value + 2;
                    // A null From is left unchanged here and shown as 0 on the bar.
                    if (UCDetails.DataManager.Current.From < _min && UCDetails.DataManager.Current.From != null)
                    {
                        UCDetails.DataManager.Current.From = this._min;
                    }
                    if (UCDetails.DataManager.Current.ChangeFrom < _minChange && UCDetails.DataManager.Current.ChangeFrom != null)
                    {
                        UCDetails.DataManager.Current.ChangeFrom = this._minChange;
                    }
                }

                // The highest level always ends both ranges at 100.
                if (_nextAdvancedLevel == null)
                {
                    UCDetails.DataManager.Current.To = 100;
                    UCDetails.DataManager.Current.ChangeTo = 100;
                }
                else
                {
                    // Same margin above. If the next level's To is 80, _max is 78, so the next
                    // level keeps at least 79..80.
                    this._max = _nextAdvancedLevel.To.Value - 2;
                    this._maxChange = _nextAdvancedLevel.ChangeTo.Value - 2;
                    // As with From, a null To is kept here and shown as 0 on the bar. For example,
                    // a To of 90 with _max 78 becomes 78.
                    if (UCDetails.DataManager.Current.To > _max && UCDetails.DataManager.Current.To != null)
                    {
                        UCDetails.DataManager.Current.To = this._max;
                    }
                    if (UCDetails.DataManager.Current.ChangeTo > _maxChange && UCDetails.DataManager.Current.ChangeTo != null)
                    {
                        UCDetails.DataManager.Current.ChangeTo = this._maxChange;
                    }
                }

                // Current is adjusted before the bars are set, so the values shown already respect
                // the neighbour bounds.
                _gRangeTrackBarFromTo.Value = new TrackBarRange(UCDetails.DataManager.Current.From ?? 0, UCDetails.DataManager.Current.To ?? 0);
                // A null ChangeFrom or ChangeTo shows as 0 here, just like From and To above.
                _gRangeTrackBarChangeFromTo.Value = new TrackBarRange(UCDetails.DataManager.Current.ChangeFrom ?? 0, UCDetails.DataManager.Current.ChangeTo ?? 0);
            }
        }

        /// <summary>
        /// Current itself is not saved here. This method only copies the bars into it and saves the
        /// neighbours.
        /// </summary>
        public override bool DoSave()
        {
            if (UCDetails.DataManager.Current != null)
            {
                // The range bars are not bound, so their values are copied into Current first,
                // before the neighbour bounds are derived from them.
                UCDetails.DataManager.Current.From = _gRangeTrackBarFromTo.Value.Minimum;
                UCDetails.DataManager.Current.To = _gRangeTrackBarFromTo.Value.Maximum;
                UCDetails.DataManager.Current.ChangeFrom = _gRangeTrackBarChangeFromTo.Value.Minimum;
                UCDetails.DataManager.Current.ChangeTo = _gRangeTrackBarChangeFromTo.Value.Maximum;

                // _previousAdvancedLevel is the one DoRestore found, so a Weight change made after
                // restoring still edits the old neighbour.
                if (_previousAdvancedLevel != null)
                {
                    // The level below ends one point before this one starts, e.g. From 40 gives
                    // the previous level To 39. Both neighbours are saved at once, not through
                    // DataManager.
                    _previousAdvancedLevel.To = UCDetails.DataManager.Current.From.Value - 1;
                    _previousAdvancedLevel.ChangeTo = UCDetails.DataManager.Current.ChangeFrom.Value - 1;
                    UCDetails.BLZSBELearning.AdvancedLevel.Save(_previousAdvancedLevel);
                }

                if (_nextAdvancedLevel != null)
                {
                    // The level above starts one point after this one ends, e.g. To 70 gives the
                    // next level From 71.
                    _nextAdvancedLevel.From = UCDetails.DataManager.Current.To + 1;
                    _nextAdvancedLevel.ChangeFrom = UCDetails.DataManager.Current.ChangeTo + 1;
                    UCDetails.BLZSBELearning.AdvancedLevel.Save(_nextAdvancedLevel);
                }
            }
            // Returns true whether or not any neighbour was saved, so nothing here stops the save
            // from going ahead.
            return true;
        }
    }
}
