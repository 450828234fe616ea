/*
 * A WinForms tab-page control that lays out an editor for one style record: a read-only ID, a
 * name, a description, and text-formatting options. The options are font family, font color,
 * background color, font size, and six yes/no toggles. Everything sits in one table of 3 columns
 * and 14 rows. Each of the four value options has a checkbox in column 1 next to its editor in
 * column 2. The toggles have only a checkbox. The class holds no values of its own; the read-only
 * properties hand out the controls themselves, so callers read and set values on them directly.
 * InitializeComponent must run before the constructor's own setup, which uses the controls it
 * creates.
 */
namespace LORLARIA.CM.N213.CSS.WinForms
{
    using Gemini.Core.WinForms.Controls;
    using DevExpress.XtraEditors;
    using LORLARIA.FM.N000.Base.WinForms.Controls;

    /// <summary>
    /// CSS tab details.
    /// </summary>
    public class UCCSSTabDetails : TabPageContainerControl
    {
        #region private fields

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds every other control. Columns are 150 px for labels, 32 px for the checkboxes, and
        /// the rest for editors. Rows 0–12 are 25 px each and row 13 takes the leftover height.
        /// </summary>
        private GTableLayoutPanel _gTableLayoutPanel;

        private GLabel _gLabelCSSID;
        private GLabel _gLabelCSSName;
        /// <summary>
        /// Read-only and spanning columns 1–2, so the ID can be shown but not typed into.
        /// </summary>
        private GTextBox _gTextBoxCSSID;
        private GTextBox _gTextBoxCSSName;
        private GLabel _gLabelCSSDescription;
        /// <summary>
        /// Font-color editor in row 4, column 2. It starts as Color.Empty, and the FontColor
        /// property exposes it.
        /// </summary>
        private DevExpress.XtraEditors.ColorEdit _colorEdit;
        private DevExpress.XtraEditors.FontEdit _fontEdit;
        private GTextBox _gTextBoxDescription;
        private GLabel _gLabelFontFamili;
        private GLabel _gLabelFontColor;
        private GLabel _gLabelFontSize;
        private GLabel _gLabelItalic;
        private GCheckBox _gCheckBoxItalic;
        private GLabel _gLabelBold;
        private GCheckBox _gCheckBoxBold;
        private GLabel _gLabelSmallCaps;
        private GCheckBox _gCheckBoxSmallCaps;
        private GLabel _gLabelUnderline;
        private GCheckBox _gCheckBoxUnderline;
        private GLabel _gLabelLineThrough;
        private GCheckBox _gCheckBoxLineThrough;
        private GLabel _gLabelOverline;
        private GCheckBox _gCheckBoxOverline;
        /// <summary>
        /// Font-size picker in row 6, column 2. Its item list is filled in the constructor, not in
        /// InitializeComponent.
        /// </summary>
        private GComboBox _gComboBoxFontSize;
        /// <summary>
        /// Background-color editor in row 5, column 2. Unlike _colorEdit, it is set to allow null
        /// input.
        /// </summary>
        private ColorEdit _colorEditFontBackground;
        /// <summary>
        /// Checkbox beside _fontEdit in row 3. The next three checkboxes pair the same way with
        /// font size (row 6), font color (row 4) and background (row 5).
        /// </summary>
        private GCheckBox _gCheckBoxFont;
        private GCheckBox _gCheckBoxFontSize;
        private GCheckBox _gCheckBoxFontColor;
        private GLabel _gLabelFontBackground;
        private GCheckBox _gCheckBoxFontBackground;
        #endregion
      


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call (disposing true), not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the base control releases its own resources and child
            // controls.
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _gTableLayoutPanel = new GTableLayoutPanel();
            _colorEditFontBackground = new ColorEdit();
            _gLabelCSSID = new GLabel();
            _gLabelCSSName = new GLabel();
            _gTextBoxCSSID = new GTextBox();
            _gTextBoxCSSName = new GTextBox();
            _gLabelCSSDescription = new GLabel();
            _gTextBoxDescription = new GTextBox();
            _gLabelFontFamili = new GLabel();
            _gLabelFontSize = new GLabel();
            _gLabelItalic = new GLabel();
            _gCheckBoxItalic = new GCheckBox();
            _gLabelBold = new GLabel();
            _gCheckBoxBold = new GCheckBox();
            _gLabelSmallCaps = new GLabel();
            _gCheckBoxSmallCaps = new GCheckBox();
            _gLabelUnderline = new GLabel();
            _gCheckBoxUnderline = new GCheckBox();
            _gLabelLineThrough = new GLabel();
            _gCheckBoxLineThrough = new GCheckBox();
            _gLabelOverline = new GLabel();
            _gCheckBoxOverline = new GCheckBox();
            _gComboBoxFontSize = new GComboBox();
            _fontEdit = new DevExpress.XtraEditors.FontEdit();
            _gCheckBoxFont = new GCheckBox();
            _gCheckBoxFontSize = new GCheckBox();
            _gLabelFontColor = new GLabel();
            _gCheckBoxFontColor = new GCheckBox();
            _colorEdit = new DevExpress.XtraEditors.ColorEdit();
            _gLabelFontBackground = new GLabel();
            _gCheckBoxFontBackground = new GCheckBox();
            _gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_colorEditFontBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxCSSID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxCSSName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxItalic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxSmallCaps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxUnderline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxLineThrough.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxOverline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gComboBoxFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_fontEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxFontBackground.Properties)).BeginInit();
            SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            _gTableLayoutPanel.ColumnCount = 3;
            _gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            _gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            _gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            _gTableLayoutPanel.Controls.Add(_colorEditFontBackground, 2, 5);
            _gTableLayoutPanel.Controls.Add(_gLabelCSSID, 0, 0);
            _gTableLayoutPanel.Controls.Add(_gLabelCSSName, 0, 1);
            _gTableLayoutPanel.Controls.Add(_gTextBoxCSSID, 1, 0);
            _gTableLayoutPanel.Controls.Add(_gTextBoxCSSName, 1, 1);
            _gTableLayoutPanel.Controls.Add(_gLabelCSSDescription, 0, 2);
            _gTableLayoutPanel.Controls.Add(_gTextBoxDescription, 1, 2);
            _gTableLayoutPanel.Controls.Add(_gLabelFontFamili, 0, 3);
            _gTableLayoutPanel.Controls.Add(_gLabelFontSize, 0, 6);
            _gTableLayoutPanel.Controls.Add(_gLabelItalic, 0, 7);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxItalic, 1, 7);
            _gTableLayoutPanel.Controls.Add(_gLabelBold, 0, 8);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxBold, 1, 8);
            _gTableLayoutPanel.Controls.Add(_gLabelSmallCaps, 0, 9);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxSmallCaps, 1, 9);
            _gTableLayoutPanel.Controls.Add(_gLabelUnderline, 0, 10);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxUnderline, 1, 10);
            _gTableLayoutPanel.Controls.Add(_gLabelLineThrough, 0, 11);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxLineThrough, 1, 11);
            _gTableLayoutPanel.Controls.Add(_gLabelOverline, 0, 12);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxOverline, 1, 12);
            _gTableLayoutPanel.Controls.Add(_gComboBoxFontSize, 2, 6);
            _gTableLayoutPanel.Controls.Add(_fontEdit, 2, 3);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxFont, 1, 3);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxFontSize, 1, 6);
            _gTableLayoutPanel.Controls.Add(_gLabelFontColor, 0, 4);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxFontColor, 1, 4);
            _gTableLayoutPanel.Controls.Add(_colorEdit, 2, 4);
            _gTableLayoutPanel.Controls.Add(_gLabelFontBackground, 0, 5);
            _gTableLayoutPanel.Controls.Add(_gCheckBoxFontBackground, 1, 5);
            _gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            _gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            _gTableLayoutPanel.Name = "_gTableLayoutPanel";
            _gTableLayoutPanel.RowCount = 14;
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            _gTableLayoutPanel.Size = new System.Drawing.Size(391, 462);
            _gTableLayoutPanel.TabIndex = 0;
            // 
            // _colorEditFontBackground
            // 
            _colorEditFontBackground.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _colorEditFontBackground.EditValue = System.Drawing.Color.Empty;
            _colorEditFontBackground.Location = new System.Drawing.Point(185, 128);
            _colorEditFontBackground.Name = "_colorEditFontBackground";
            _colorEditFontBackground.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            _colorEditFontBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _colorEditFontBackground.Properties.NullValuePromptShowForEmptyValue = true;
            _colorEditFontBackground.Size = new System.Drawing.Size(137, 20);
            _colorEditFontBackground.TabIndex = 29;
            // 
            // _gLabelCSSID
            // 
            _gLabelCSSID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelCSSID.Location = new System.Drawing.Point(132, 6);
            _gLabelCSSID.Name = "_gLabelCSSID";
            _gLabelCSSID.Size = new System.Drawing.Size(15, 13);
            _gLabelCSSID.TabIndex = 0;
            _gLabelCSSID.Text = "ID:";
            // 
            // _gLabelCSSName
            // 
            _gLabelCSSName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelCSSName.Location = new System.Drawing.Point(111, 31);
            _gLabelCSSName.Name = "_gLabelCSSName";
            _gLabelCSSName.Size = new System.Drawing.Size(36, 13);
            _gLabelCSSName.TabIndex = 1;
            _gLabelCSSName.Text = "Nazwa:";
            //
            // _gTextBoxCSSID
            // 
            _gTableLayoutPanel.SetColumnSpan(_gTextBoxCSSID, 2);
            _gTextBoxCSSID.EditValue = "";
            _gTextBoxCSSID.InputTypeMode = GTextBox.InputType.String;
            _gTextBoxCSSID.Integer = null;
            _gTextBoxCSSID.Location = new System.Drawing.Point(153, 3);
            _gTextBoxCSSID.Long = null;
            _gTextBoxCSSID.Name = "_gTextBoxCSSID";
            _gTextBoxCSSID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            _gTextBoxCSSID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            _gTextBoxCSSID.Properties.Appearance.Options.UseBackColor = true;
            _gTextBoxCSSID.Properties.Appearance.Options.UseForeColor = true;
            _gTextBoxCSSID.Properties.ReadOnly = true;
            _gTextBoxCSSID.Size = new System.Drawing.Size(72, 20);
            _gTextBoxCSSID.TabIndex = 2;
            // 
            // _gTextBoxCSSName
            // 
            _gTextBoxCSSName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            _gTableLayoutPanel.SetColumnSpan(_gTextBoxCSSName, 2);
            _gTextBoxCSSName.EditValue = "";
            _gTextBoxCSSName.InputTypeMode = GTextBox.InputType.String;
            _gTextBoxCSSName.Integer = null;
            _gTextBoxCSSName.Location = new System.Drawing.Point(153, 28);
            _gTextBoxCSSName.Long = null;
            _gTextBoxCSSName.Name = "_gTextBoxCSSName";
            _gTextBoxCSSName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            _gTextBoxCSSName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            _gTextBoxCSSName.Properties.Appearance.Options.UseBackColor = true;
            _gTextBoxCSSName.Properties.Appearance.Options.UseForeColor = true;
            _gTextBoxCSSName.Size = new System.Drawing.Size(235, 20);
            _gTextBoxCSSName.TabIndex = 3;
            // 
            // _gLabelCSSDescription
            // 
            _gLabelCSSDescription.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelCSSDescription.Location = new System.Drawing.Point(122, 56);
            _gLabelCSSDescription.Name = "_gLabelCSSDescription";
            _gLabelCSSDescription.Size = new System.Drawing.Size(25, 13);
            _gLabelCSSDescription.TabIndex = 4;
            _gLabelCSSDescription.Text = "Opis:";
            //
            // _gTextBoxDescription
            // 
            _gTextBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            _gTableLayoutPanel.SetColumnSpan(_gTextBoxDescription, 2);
            _gTextBoxDescription.EditValue = "";
            _gTextBoxDescription.InputTypeMode = GTextBox.InputType.String;
            _gTextBoxDescription.Integer = null;
            _gTextBoxDescription.Location = new System.Drawing.Point(153, 53);
            _gTextBoxDescription.Long = null;
            _gTextBoxDescription.Name = "_gTextBoxDescription";
            _gTextBoxDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            _gTextBoxDescription.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            _gTextBoxDescription.Properties.Appearance.Options.UseBackColor = true;
            _gTextBoxDescription.Properties.Appearance.Options.UseForeColor = true;
            _gTextBoxDescription.Size = new System.Drawing.Size(235, 20);
            _gTextBoxDescription.TabIndex = 7;
            // 
            // _gLabelFontFamili
            // 
            _gLabelFontFamili.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelFontFamili.Location = new System.Drawing.Point(101, 81);
            _gLabelFontFamili.Name = "_gLabelFontFamili";
            _gLabelFontFamili.Size = new System.Drawing.Size(46, 13);
            _gLabelFontFamili.TabIndex = 8;
            _gLabelFontFamili.Text = "Czcionka:";
            // 
            // _gLabelFontSize
            // 
            _gLabelFontSize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelFontSize.Location = new System.Drawing.Point(66, 156);
            _gLabelFontSize.Name = "_gLabelFontSize";
            _gLabelFontSize.Size = new System.Drawing.Size(81, 13);
            _gLabelFontSize.TabIndex = 10;
            _gLabelFontSize.Text = "Rozmiar czcionki:";
            // 
            // _gLabelItalic
            // 
            _gLabelItalic.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelItalic.Location = new System.Drawing.Point(102, 181);
            _gLabelItalic.Name = "_gLabelItalic";
            _gLabelItalic.Size = new System.Drawing.Size(45, 13);
            _gLabelItalic.TabIndex = 11;
            _gLabelItalic.Text = "Kursywa:";
            // 
            // _gCheckBoxItalic
            // 
            _gCheckBoxItalic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxItalic.Location = new System.Drawing.Point(153, 178);
            _gCheckBoxItalic.Name = "_gCheckBoxItalic";
            _gCheckBoxItalic.Properties.AutoWidth = true;
            _gCheckBoxItalic.Properties.Caption = "";
            _gCheckBoxItalic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxItalic.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxItalic.TabIndex = 12;
            // 
            // _gLabelBold
            // 
            _gLabelBold.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelBold.Location = new System.Drawing.Point(44, 206);
            _gLabelBold.Name = "_gLabelBold";
            _gLabelBold.Size = new System.Drawing.Size(103, 13);
            _gLabelBold.TabIndex = 13;
            _gLabelBold.Text = "Czcionka pogrubiona:";
            // 
            // _gCheckBoxBold
            // 
            _gCheckBoxBold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxBold.Location = new System.Drawing.Point(153, 203);
            _gCheckBoxBold.Name = "_gCheckBoxBold";
            _gCheckBoxBold.Properties.AutoWidth = true;
            _gCheckBoxBold.Properties.Caption = "";
            _gCheckBoxBold.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxBold.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxBold.TabIndex = 14;
            // 
            // _gLabelSmallCaps
            // 
            _gLabelSmallCaps.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelSmallCaps.Location = new System.Drawing.Point(102, 231);
            _gLabelSmallCaps.Name = "_gLabelSmallCaps";
            _gLabelSmallCaps.Size = new System.Drawing.Size(45, 13);
            _gLabelSmallCaps.TabIndex = 15;
            _gLabelSmallCaps.Text = "Kapitaliki:";
            // 
            // _gCheckBoxSmallCaps
            // 
            _gCheckBoxSmallCaps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxSmallCaps.Location = new System.Drawing.Point(153, 228);
            _gCheckBoxSmallCaps.Name = "_gCheckBoxSmallCaps";
            _gCheckBoxSmallCaps.Properties.AutoWidth = true;
            _gCheckBoxSmallCaps.Properties.Caption = "";
            _gCheckBoxSmallCaps.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxSmallCaps.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxSmallCaps.TabIndex = 16;
            // 
            // _gLabelUnderline
            // 
            _gLabelUnderline.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelUnderline.Location = new System.Drawing.Point(83, 256);
            _gLabelUnderline.Name = "_gLabelUnderline";
            _gLabelUnderline.Size = new System.Drawing.Size(64, 13);
            _gLabelUnderline.TabIndex = 17;
            _gLabelUnderline.Text = "Podkreślenie:";
            // 
            // _gCheckBoxUnderline
            // 
            _gCheckBoxUnderline.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxUnderline.Location = new System.Drawing.Point(153, 253);
            _gCheckBoxUnderline.Name = "_gCheckBoxUnderline";
            _gCheckBoxUnderline.Properties.AutoWidth = true;
            _gCheckBoxUnderline.Properties.Caption = "";
            _gCheckBoxUnderline.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxUnderline.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxUnderline.TabIndex = 18;
            // 
            // _gLabelLineThrough
            // 
            _gLabelLineThrough.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelLineThrough.Location = new System.Drawing.Point(80, 281);
            _gLabelLineThrough.Name = "_gLabelLineThrough";
            _gLabelLineThrough.Size = new System.Drawing.Size(67, 13);
            _gLabelLineThrough.TabIndex = 19;
            _gLabelLineThrough.Text = "Przekreślenie:";
            // 
            // _gCheckBoxLineThrough
            // 
            _gCheckBoxLineThrough.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxLineThrough.Location = new System.Drawing.Point(153, 278);
            _gCheckBoxLineThrough.Name = "_gCheckBoxLineThrough";
            _gCheckBoxLineThrough.Properties.AutoWidth = true;
            _gCheckBoxLineThrough.Properties.Caption = "";
            _gCheckBoxLineThrough.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxLineThrough.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxLineThrough.TabIndex = 20;
            // 
            // _gLabelOverline
            // 
            _gLabelOverline.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelOverline.Location = new System.Drawing.Point(82, 306);
            _gLabelOverline.Name = "_gLabelOverline";
            _gLabelOverline.Size = new System.Drawing.Size(65, 13);
            _gLabelOverline.TabIndex = 21;
            _gLabelOverline.Text = "Nadkreślenie:";
            // 
            // _gCheckBoxOverline
            // 
            _gCheckBoxOverline.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxOverline.Location = new System.Drawing.Point(153, 303);
            _gCheckBoxOverline.Name = "_gCheckBoxOverline";
            _gCheckBoxOverline.Properties.AutoWidth = true;
            _gCheckBoxOverline.Properties.Caption = "";
            _gCheckBoxOverline.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxOverline.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxOverline.TabIndex = 22;
            // 
            // _gComboBoxFontSize
            // 
            _gComboBoxFontSize.Location = new System.Drawing.Point(185, 153);
            _gComboBoxFontSize.Name = "_gComboBoxFontSize";
            _gComboBoxFontSize.SelectedItem = null;
            _gComboBoxFontSize.Size = new System.Drawing.Size(137, 20);
            _gComboBoxFontSize.TabIndex = 23;
            // 
            // _fontEdit
            // 
            _fontEdit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _fontEdit.Location = new System.Drawing.Point(185, 78);
            _fontEdit.Name = "_fontEdit";
            _fontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            _fontEdit.Properties.NullValuePromptShowForEmptyValue = true;
            _fontEdit.Size = new System.Drawing.Size(137, 20);
            _fontEdit.TabIndex = 6;
            // 
            // _gCheckBoxFont
            // 
            _gCheckBoxFont.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxFont.Location = new System.Drawing.Point(153, 78);
            _gCheckBoxFont.Name = "_gCheckBoxFont";
            _gCheckBoxFont.Properties.AutoWidth = true;
            _gCheckBoxFont.Properties.Caption = "";
            _gCheckBoxFont.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxFont.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxFont.TabIndex = 24;
            // 
            // _gCheckBoxFontSize
            // 
            _gCheckBoxFontSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxFontSize.Location = new System.Drawing.Point(153, 153);
            _gCheckBoxFontSize.Name = "_gCheckBoxFontSize";
            _gCheckBoxFontSize.Properties.AutoWidth = true;
            _gCheckBoxFontSize.Properties.Caption = "";
            _gCheckBoxFontSize.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxFontSize.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxFontSize.TabIndex = 26;
            // 
            // _gLabelFontColor
            // 
            _gLabelFontColor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelFontColor.Location = new System.Drawing.Point(80, 106);
            _gLabelFontColor.Name = "_gLabelFontColor";
            _gLabelFontColor.Size = new System.Drawing.Size(67, 13);
            _gLabelFontColor.TabIndex = 9;
            _gLabelFontColor.Text = "Kolor czcionki:";
            // 
            // _gCheckBoxFontColor
            // 
            _gCheckBoxFontColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxFontColor.Location = new System.Drawing.Point(153, 103);
            _gCheckBoxFontColor.Name = "_gCheckBoxFontColor";
            _gCheckBoxFontColor.Properties.AutoWidth = true;
            _gCheckBoxFontColor.Properties.Caption = "";
            _gCheckBoxFontColor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxFontColor.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxFontColor.TabIndex = 25;
            // 
            // _colorEdit
            // 
            _colorEdit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _colorEdit.EditValue = System.Drawing.Color.Empty;
            _colorEdit.Location = new System.Drawing.Point(185, 103);
            _colorEdit.Name = "_colorEdit";
            _colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            _colorEdit.Properties.NullValuePromptShowForEmptyValue = true;
            _colorEdit.Size = new System.Drawing.Size(137, 20);
            _colorEdit.TabIndex = 5;
            // 
            // _gLabelFontBackground
            // 
            _gLabelFontBackground.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelFontBackground.Location = new System.Drawing.Point(103, 131);
            _gLabelFontBackground.Name = "_gLabelFontBackground";
            _gLabelFontBackground.Size = new System.Drawing.Size(44, 13);
            _gLabelFontBackground.TabIndex = 27;
            _gLabelFontBackground.Text = "Kolor tła:";
            // 
            // _gCheckBoxFontBackground
            // 
            _gCheckBoxFontBackground.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _gCheckBoxFontBackground.Location = new System.Drawing.Point(153, 128);
            _gCheckBoxFontBackground.Name = "_gCheckBoxFontBackground";
            _gCheckBoxFontBackground.Properties.AutoWidth = true;
            _gCheckBoxFontBackground.Properties.Caption = "";
            _gCheckBoxFontBackground.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            _gCheckBoxFontBackground.Size = new System.Drawing.Size(23, 19);
            _gCheckBoxFontBackground.TabIndex = 28;
            // 
            // UCCSSTabDetails
            // 
            Controls.Add(_gTableLayoutPanel);
            Name = "UCCSSTabDetails";
            Size = new System.Drawing.Size(391, 462);
            _gTableLayoutPanel.ResumeLayout(false);
            _gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_colorEditFontBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxCSSID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxCSSName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gTextBoxDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxItalic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxBold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxSmallCaps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxUnderline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxLineThrough.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxOverline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gComboBoxFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_fontEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxFontColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gCheckBoxFontBackground.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Default.
        /// </summary>
        public UCCSSTabDetails()
        {
            // Must come first: the next two lines use _gComboBoxFontSize and set docking, and the
            // field is null until this call creates it.
            InitializeComponent();

            // Filling the parent replaces the fixed 391×462 size from InitializeComponent, so the
            // table stretches with the hosting page.
            Dock = System.Windows.Forms.DockStyle.Fill;
            // Seventeen sizes from 7 to 72 are supplied as strings, so the combo's items are text,
            // not numbers.
            _gComboBoxFontSize.SetDataSourceStringList(new[] { "7", "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" });
        }

        #region properties


        /// <summary>
        /// Label CSS ID.
        /// </summary>
        public GLabel LabelCSSID
        {
            // Each property below only returns the field created in InitializeComponent, so the
            // same instance is given out on every call.
            get { return _gLabelCSSID; }
        }


        /// <summary>
        /// Label CSS name.
        /// </summary>
        public GLabel LabelCSSName
        {
            get { return _gLabelCSSName; }
        }

        /// <summary>
        /// TextBox CSS ID.
        /// </summary>
        public GTextBox TextBoxCSSID
        {
            get { return _gTextBoxCSSID; }
        }


        /// <summary>
        /// TextBox CSS name.
        /// </summary>
        public GTextBox TextBoxCSSName
        {
            get { return _gTextBoxCSSName; }
        }


        /// <summary>
        /// Label CSS description.
        /// </summary>
        public GLabel LabelCSSDescription
        {
            get { return _gLabelCSSDescription; }
        }

        /// <summary>
        /// Color editor.
        /// </summary>
        public ColorEdit FontColor
        {
            // Returns _colorEdit, the row-4 font-color editor, under a name that differs from the
            // field's.
            get { return _colorEdit; }
        }

        /// <summary>
        /// Font editor.
        /// </summary>
        public FontEdit FontEdit
        {
            // Exposes the row-3 font-family editor; its checkbox is reached through CheckBoxFont.
            get { return _fontEdit; }
        }

        /// <summary>
        /// TextBox CSS description.
        /// </summary>
        public GTextBox TextBoxDescription
        {
            get { return _gTextBoxDescription; }
        }


        /// <summary>
        /// Label CSS font family.
        /// </summary>
        public GLabel LabelFontFamili
        {
            get { return _gLabelFontFamili; }
        }


        /// <summary>
        /// Label CSS font color.
        /// </summary>
        public GLabel LabelFontColor
        {
            get { return _gLabelFontColor; }
        }

        /// <summary>
        /// Label font size.
        /// </summary>
        public GLabel LabelFontSize
        {
            get { return _gLabelFontSize; }
        }

        /// <summary>
        /// Label italic.
        /// </summary>
        public GLabel LabelItalic
        {
            get { return _gLabelItalic; }
        }

        /// <summary>
        /// CheckBox italic.
        /// </summary>
        public GCheckBox CheckBoxItalic
        {
            get { return _gCheckBoxItalic; }
        }

        /// <summary>
        /// Label bold.
        /// </summary>
        public GLabel LabelBold
        {
            get { return _gLabelBold; }
        }

        /// <summary>
        /// CheckBox bold.
        /// </summary>
        public GCheckBox CheckBoxBold
        {
            get { return _gCheckBoxBold; }
        }

        /// <summary>
        /// Label small caps.
        /// </summary>
        public GLabel LabelSmallCaps
        {
            get { return _gLabelSmallCaps; }
        }

        /// <summary>
        /// CheckBox small caps.
        /// </summary>
        public GCheckBox CheckBoxSmallCaps
        {
            get { return _gCheckBoxSmallCaps; }
        }

        /// <summary>
        /// Label underline.
        /// </summary>
        public GLabel LabelUnderline
        {
            get { return _gLabelUnderline; }
        }

        /// <summary>
        /// CheckBox underline.
        /// </summary>
        public GCheckBox CheckBoxUnderline
        {
            get { return _gCheckBoxUnderline; }
        }

        /// <summary>
        /// Label line through.
        /// </summary>
        public GLabel LabelLineThrough
        {
            get { return _gLabelLineThrough; }
        }

        /// <summary>
        /// CheckBox line through.
        /// </summary>
        public GCheckBox CheckBoxLineThrough
        {
            get { return _gCheckBoxLineThrough; }
        }


        /// <summary>
        /// Label overline.
        /// </summary>
        public GLabel LabelOverline
        {
            get { return _gLabelOverline; }
        }

        /// <summary>
        /// CheckBox overline.
        /// </summary>
        public GCheckBox CheckBoxOverline
        {
            get { return _gCheckBoxOverline; }
        }
        
        /// <summary>
        /// ComboBox font size.
        /// </summary>
        public GComboBox ComboBoxFontSize
        {
            // Exposes the combo whose string list the constructor sets.
            get { return _gComboBoxFontSize; }
        }

        /// <summary>
        /// Check box font.
        /// </summary>
        public GCheckBox CheckBoxFont
        {
            // Checkbox in row 3, column 1, next to the font-family editor.
            get { return _gCheckBoxFont; }
        }

        /// <summary>
        /// Check box font size.
        /// </summary>
        public GCheckBox CheckBoxFontSize
        {
            // Checkbox in row 6, column 1, next to the font-size combo.
            get { return _gCheckBoxFontSize; }
        }

        /// <summary>
        /// Check box font color.
        /// </summary>
        public GCheckBox CheckBoxFontColor
        {
            // Checkbox in row 4, column 1, next to the font-color editor.
            get { return _gCheckBoxFontColor; }
        }

        /// <summary>
        /// Label font background.
        /// </summary>
        public GLabel LabelFontBackground
        {
            get { return _gLabelFontBackground; }
        }

        /// <summary>
        /// Check box font background.
        /// </summary>
        public GCheckBox CheckBoxFontBackground
        {
            // Checkbox in row 5, column 1, next to the background-color editor.
            get { return _gCheckBoxFontBackground; }
        }

        /// <summary>
        /// Color editor.
        /// </summary>
        public ColorEdit FontBackground
        {
            // Returns _colorEditFontBackground, the row-5 editor that allows null input.
            get { return _colorEditFontBackground; }
        }
        #endregion
    }
}
