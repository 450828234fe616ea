/*
 * Runs a modal dialog that gathers a title, a language and three category choices, then creates
 * and saves a new unit from them. The caller runs one of the Initialize overloads, which sets up
 * the base form, fills the combos from the business layer and, when a course is given, preselects
 * some of its values. ButtonOK_Click only validates and closes with OK. The unit is built and
 * saved later, when the caller reads NewUnit. The business-layer object is built lazily from
 * Environment and shared by loading, validation and saving.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System.Windows.Forms;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using static LORLARIA.FM.N000.Base.WinForms.Dictionary;
using LORLARIA.FM.N000.Base.WinForms.Language;
using static LORLARIA.GM.N610.ELearning.WinForms.Dictionary;
using Gemini.Dictionary;

#endregion

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    public class FNewUnit : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
	#region Members

	/// <summary>
	/// Built from Environment on first read and kept for the form's lifetime. A later Initialize
	/// with a different environment still uses the instance created first.
	/// </summary>
	protected BL.ELearning BLELearning
	{
	    get { return _blELearning ?? ( _blELearning = new BL.ELearning( Environment ) ); }
	}
        BL.ELearning _blELearning;

        /// <summary>
        /// Null means nothing has been saved yet for the current use of the dialog. NewUnit fills
        /// it and Initialize clears it.
        /// </summary>
        BL.BO.Unit _newUnit;

	#endregion

	#region Constructor

	public FNewUnit()
	{
	    InitializeComponent();
	}

	#endregion Constructor

	#region Initialize

	public BL.BO.Unit NewUnit
	{
	    // Reading this saves a new unit as a side effect, and only once. It does so only when the
	    // title is non-empty and a language is selected; otherwise it returns null. Later reads
	    // return the cached unit even if the inputs have changed since.
	    get
	    {
		if ( _newUnit == null
		    && !String.IsNullOrEmpty( _gTextBoxTitle.Text )
		    && _gComboBoxLanguage.GetSelectedObjectValue() != null )
		{
		    _newUnit = BLELearning.Unit.New();

		    _newUnit.Title = _gTextBoxTitle.Text;
		    // The selected object must be an ILanguageDescription, or this cast throws.
		    _newUnit.ISO639_3 = ((Gemini.Core.BL.Interface.BO.ILanguageDescription)_gComboBoxLanguage.GetSelectedObjectValue()).ISO639_3;

		    // Category IDs are copied as selected. The getter does not apply the
		    // IsCategoryRequired checks that ButtonOK_Click makes, so reading it without going
		    // through OK skips those rules.
		    _newUnit.SubjectID = _gComboBoxCategorySubject.GetSelectedID();
		    _newUnit.BranchID = _gComboBoxCategoryBranch.GetSelectedID();
		    _newUnit.DifficultyID = _gComboBoxCategoryDifficulty.GetSelectedID();
		    // These two flags are fixed here; no control on this form sets them.
		    _newUnit.IsStatistic = true;
		    _newUnit.IsActive = false;

		    BLELearning.Unit.Save( _newUnit );
		}

		return _newUnit;
	    }
	}

	/// <summary>
	/// Without a course, only the single-language default from InitializeLanguageComboBox can
	/// preselect anything.
	/// </summary>
	public void Initialize( IPlugIn parentPlugIn, IEnvironment environment )
	{
	    Initialize( (BL.BO.Course)null, parentPlugIn, environment );
	}

	public void Initialize( BL.BO.Course course, IPlugIn parentPlugIn, IEnvironment environment )
	{
	    // Cleared so a reused dialog creates and saves a fresh unit instead of handing back the
	    // previous one.
	    _newUnit = null;

	    // Must run before BLELearning is first touched, since that instance is built from
	    // Environment and then kept.
	    base.Initialize( parentPlugIn, environment );
	    InitializeLanguageComboBox();
	    // Each category combo is bound to the restored categorizations, using ID and DisplayValue
	    // as columns. These loads must come before the SetSelectedID calls below, which look up
	    // items in this data.
	    _gComboBoxCategoryBranch.SetDataSource( BLELearning.Categorizatoin.Restore( CategoryType.Branch ), new string[] { "ID", "DisplayValue" } );
	    _gComboBoxCategorySubject.SetDataSource( BLELearning.Categorizatoin.Restore( CategoryType.Subject ), new string[] { "ID", "DisplayValue" } );
	    _gComboBoxCategoryDifficulty.SetDataSource( BLELearning.Categorizatoin.Restore( CategoryType.Difficulty ), new string[] { "ID", "DisplayValue" } );

	    // Subject is left unselected; only branch, difficulty and language are taken from the
	    // course.
	    if ( course != null )
	    {
		_gComboBoxCategoryBranch.SetSelectedID<BL.BO.Categorization>( course.BranchID );
		_gComboBoxCategoryDifficulty.SetSelectedID<BL.BO.Categorization>( course.DifficultyID );
		Utils.SelectLanguageComboBox( _gComboBoxLanguage, course.ISO639_3 );
	    }
	}

	#endregion

	#region Events

	#region Places (Save/Cancel)

	/// <summary>
	/// Validates only; nothing is saved here. The title and language tests match the getter's
	/// conditions, so after a successful OK the first read of NewUnit creates the unit.
	/// </summary>
	private void ButtonOK_Click( object sender, EventArgs e )
	{
	    // Every check runs, so all missing fields are reported together in one message.
	    bool status = true;
	    List<string> temp = new List<string>();

	    // Cleared first so markers from an earlier failed attempt vanish for fields now filled in.
	    _gTextBoxTitle.ErrorText = null;
	    _gComboBoxLanguage.ErrorText = null;
	    _gComboBoxCategoryBranch.ErrorText = null;
	    _gComboBoxCategoryDifficulty.ErrorText = null;
	    _gComboBoxCategorySubject.ErrorText = null;

	    if ( String.IsNullOrEmpty( _gTextBoxTitle.Text ) )
	    {
		_gTextBoxTitle.ErrorText = String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelTitle.PlainText );
		temp.Add( String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelTitle.PlainText ) );
		status = false;
	    }

	    if ( _gComboBoxLanguage.GetSelectedObjectValue() == null )
	    {
		_gComboBoxLanguage.ErrorText = String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelLanguage.PlainText );
		temp.Add( String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelLanguage.PlainText ) );
		status = false;
	    }

	    // Whether a category is mandatory is asked anew on every click; when it is not required,
	    // an empty choice passes.
	    if ( BLELearning.Categorizatoin.IsCategoryRequired( CategoryType.Branch, CategoryContextType.Element ) && _gComboBoxCategoryBranch.GetSelectedObjectValue() == null )
	    {
		_gComboBoxCategoryBranch.ErrorText = String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelBranch.PlainText );
		temp.Add( String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelBranch.PlainText ) );
		status = false;
	    }

	    if ( BLELearning.Categorizatoin.IsCategoryRequired( CategoryType.Difficulty, CategoryContextType.Element ) && _gComboBoxCategoryDifficulty.GetSelectedObjectValue() == null )
	    {
		_gComboBoxCategoryDifficulty.ErrorText = String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelDifficulty.PlainText );
		temp.Add( String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelDifficulty.PlainText ) );
		status = false;
	    }

	    if ( BLELearning.Categorizatoin.IsCategoryRequired( CategoryType.Subject, CategoryContextType.Element ) && _gComboBoxCategorySubject.GetSelectedObjectValue() == null )
	    {
		_gComboBoxCategorySubject.ErrorText = String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSubject.PlainText );
		temp.Add( String.Format( Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelSubject.PlainText ) );
		status = false;
	    }

	    if ( status )
	    {
		// Set explicitly, even though the button already carries OK, so closing through the
		// AcceptButton key path gives the same result.
		DialogResult = DialogResult.OK;
		Close();
	    }
	    else
	    {
		// The OK button carries DialogResult.OK, so without resetting to None here the dialog
		// would close despite the errors.
		DialogResult = DialogResult.None;
		// The collected messages go to one modal box; the form stays open so the user can correct
		// the marked fields.
		FDefaultMessage fDefaultMessage = new FDefaultMessage { SetMessage = temp };
		fDefaultMessage.ShowDialog();
	    }
	}

	/// <summary>
	/// Cancel saves nothing itself; only reading NewUnit does.
	/// </summary>
	private void ButtonCancel_Click( object sender, EventArgs e )
	{
	    DialogResult = DialogResult.Cancel;
	    Close();
	}

	#endregion

	#region General

	/// <summary>
	/// Worked cases: with one configured language, the combo is hidden and index 0 is selected, so
	/// the language check passes unseen. With none configured, the combo is hidden with no
	/// selection, and OK reports a language error on a field the user cannot see.
	/// </summary>
	private void InitializeLanguageComboBox()
	{
	    Utils.InitializeLanguageComboBox( Environment, _gComboBoxLanguage );

	    // If only one language is to be used...
	    if ( Environment.LanguageConfig.Count < 2 )
	    {
		// The combobox is not visible.
		_gComboBoxLanguage.Visible = false;
		_gLabelLanguage.Visible = false;

		// By default, the combobox selected value is the first language value...
		if ( Environment.LanguageConfig.Count > 0 )
		{
		    _gComboBoxLanguage.ItemIndex = 0;
		}
	    }
	}

	#endregion

	#endregion Events

	#region Generated

	/// <summary>
	/// Disposes the designer's component container, which holds the controls created with it,
	/// before the base form cleans up.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
	    if( disposing && (components != null) )
	    {
		components.Dispose();
	    }
	    base.Dispose( disposing );
	}

	/// <summary>
	/// Column 0 holds the picture across all six rows, column 1 the labels and column 2 the
	/// editors, with the buttons in row 5. Equal minimum and maximum sizes fix the form at 610 by
	/// 200.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewUnit));
		this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
		this._gComboBoxCategorySubject = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
		this._gComboBoxCategoryBranch = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
		this._gComboBoxCategoryDifficulty = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
		this._gLabelSubject = new Gemini.Core.WinForms.Controls.GLabel(this.components);
		this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
		this._tableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
		this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
		this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
		this._gLabelTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
		this._gLabelLanguage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
		this._gComboBoxLanguage = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
		this._gTextBoxTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
		this._gLabelDifficulty = new Gemini.Core.WinForms.Controls.GLabel(this.components);
		this._gLabelBranch = new Gemini.Core.WinForms.Controls.GLabel(this.components);
		this._tableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategorySubject.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
		this._tableLayoutPanelButtons.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this._gComboBoxLanguage.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// _tableLayoutPanel
		// 
		this._tableLayoutPanel.AutoSize = true;
		this._tableLayoutPanel.ColumnCount = 3;
		this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
		this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
		this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this._tableLayoutPanel.Controls.Add(this._gComboBoxCategorySubject, 2, 3);
		this._tableLayoutPanel.Controls.Add(this._gComboBoxCategoryBranch, 2, 2);
		this._tableLayoutPanel.Controls.Add(this._gComboBoxCategoryDifficulty, 2, 1);
		this._tableLayoutPanel.Controls.Add(this._gLabelSubject, 1, 3);
		this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
		this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelButtons, 1, 5);
		this._tableLayoutPanel.Controls.Add(this._gLabelTitle, 1, 0);
		this._tableLayoutPanel.Controls.Add(this._gLabelLanguage, 1, 4);
		this._tableLayoutPanel.Controls.Add(this._gComboBoxLanguage, 2, 4);
		this._tableLayoutPanel.Controls.Add(this._gTextBoxTitle, 2, 0);
		this._tableLayoutPanel.Controls.Add(this._gLabelDifficulty, 1, 1);
		this._tableLayoutPanel.Controls.Add(this._gLabelBranch, 1, 2);
		this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		this._tableLayoutPanel.Name = "_tableLayoutPanel";
		this._tableLayoutPanel.RowCount = 6;
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this._tableLayoutPanel.Size = new System.Drawing.Size(604, 178);
		this._tableLayoutPanel.TabIndex = 2;
		// 
		// _gComboBoxCategorySubject
		// 
		this._gComboBoxCategorySubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this._gComboBoxCategorySubject.Location = new System.Drawing.Point(283, 81);
		this._gComboBoxCategorySubject.Name = "_gComboBoxCategorySubject";
		this._gComboBoxCategorySubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this._gComboBoxCategorySubject.Properties.NullText = "";
		this._gComboBoxCategorySubject.SelectedItem = null;
		this._gComboBoxCategorySubject.Size = new System.Drawing.Size(318, 20);
		this._gComboBoxCategorySubject.TabIndex = 58;
		// 
		// _gComboBoxCategoryBranch
		// 
		this._gComboBoxCategoryBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this._gComboBoxCategoryBranch.Location = new System.Drawing.Point(283, 55);
		this._gComboBoxCategoryBranch.Name = "_gComboBoxCategoryBranch";
		this._gComboBoxCategoryBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this._gComboBoxCategoryBranch.Properties.NullText = "";
		this._gComboBoxCategoryBranch.SelectedItem = null;
		this._gComboBoxCategoryBranch.Size = new System.Drawing.Size(318, 20);
		this._gComboBoxCategoryBranch.TabIndex = 57;
		// 
		// _gComboBoxCategoryDifficulty
		// 
		this._gComboBoxCategoryDifficulty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this._gComboBoxCategoryDifficulty.Location = new System.Drawing.Point(283, 29);
		this._gComboBoxCategoryDifficulty.Name = "_gComboBoxCategoryDifficulty";
		this._gComboBoxCategoryDifficulty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this._gComboBoxCategoryDifficulty.Properties.NullText = "";
		this._gComboBoxCategoryDifficulty.SelectedItem = null;
		this._gComboBoxCategoryDifficulty.Size = new System.Drawing.Size(318, 20);
		this._gComboBoxCategoryDifficulty.TabIndex = 56;
		// 
		// _gLabelSubject
		// 
		this._gLabelSubject.AllowHtmlString = true;
		this._gLabelSubject.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this._gLabelSubject.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
		this._gLabelSubject.Location = new System.Drawing.Point(243, 84);
		this._gLabelSubject.Name = "_gLabelSubject";
		this._gLabelSubject.Size = new System.Drawing.Size(34, 13);
		this._gLabelSubject.TabIndex = 54;
		this._gLabelSubject.Text = "Temat:";
		// 
		// _pictureBox
		// 
		this._pictureBox.BackgroundImage = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.plus_128;
		this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this._pictureBox.Location = new System.Drawing.Point(0, 0);
		this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
		this._pictureBox.Name = "_pictureBox";
		this._tableLayoutPanel.SetRowSpan(this._pictureBox, 6);
		this._pictureBox.Size = new System.Drawing.Size(130, 178);
		this._pictureBox.TabIndex = 0;
		this._pictureBox.TabStop = false;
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
		this._tableLayoutPanelButtons.Location = new System.Drawing.Point(133, 133);
		this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
		this._tableLayoutPanelButtons.RowCount = 1;
		this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanelButtons.Size = new System.Drawing.Size(468, 42);
		this._tableLayoutPanelButtons.TabIndex = 5;
		// 
		// _buttonOK
		// 
		this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
		this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		this._buttonOK.Location = new System.Drawing.Point(129, 6);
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
		this._buttonCancel.Location = new System.Drawing.Point(239, 6);
		this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this._buttonCancel.Name = "_buttonCancel";
		this._buttonCancel.Size = new System.Drawing.Size(100, 30);
		this._buttonCancel.TabIndex = 1;
		this._buttonCancel.Text = "Anuluj";
		this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
		// 
		// _gLabelTitle
		// 
		this._gLabelTitle.AllowHtmlString = true;
		this._gLabelTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this._gLabelTitle.Appearance.ForeColor = System.Drawing.Color.Black;
		this._gLabelTitle.Location = new System.Drawing.Point(165, 6);
		this._gLabelTitle.Name = "_gLabelTitle";
		this._gLabelTitle.Size = new System.Drawing.Size(112, 13);
		this._gLabelTitle.TabIndex = 3;
		this._gLabelTitle.Text = "Tytuł zestawu ćwiczeń:";
		// 
		// _gLabelLanguage
		// 
		this._gLabelLanguage.AllowHtmlString = true;
		this._gLabelLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this._gLabelLanguage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
		this._gLabelLanguage.Location = new System.Drawing.Point(246, 110);
		this._gLabelLanguage.Name = "_gLabelLanguage";
		this._gLabelLanguage.Size = new System.Drawing.Size(31, 13);
		this._gLabelLanguage.TabIndex = 4;
		this._gLabelLanguage.Text = "Język:";
		// 
		// _gComboBoxLanguage
		// 
		this._gComboBoxLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this._gComboBoxLanguage.Location = new System.Drawing.Point(283, 107);
		this._gComboBoxLanguage.Name = "_gComboBoxLanguage";
		this._gComboBoxLanguage.Properties.NullText = "";
		this._gComboBoxLanguage.SelectedItem = null;
		this._gComboBoxLanguage.Size = new System.Drawing.Size(113, 20);
		this._gComboBoxLanguage.TabIndex = 1;
		// 
		// _gTextBoxTitle
		// 
		this._gTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this._gTextBoxTitle.EditValue = "";
		this._gTextBoxTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
		this._gTextBoxTitle.Integer = null;
		this._gTextBoxTitle.Location = new System.Drawing.Point(283, 3);
		this._gTextBoxTitle.Long = null;
		this._gTextBoxTitle.Name = "_gTextBoxTitle";
		this._gTextBoxTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
		this._gTextBoxTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
		this._gTextBoxTitle.Properties.Appearance.Options.UseBackColor = true;
		this._gTextBoxTitle.Properties.Appearance.Options.UseFont = true;
		this._gTextBoxTitle.Properties.Appearance.Options.UseForeColor = true;
		this._gTextBoxTitle.Size = new System.Drawing.Size(318, 20);
		this._gTextBoxTitle.TabIndex = 0;
		// 
		// _gLabelDifficulty
		// 
		this._gLabelDifficulty.AllowHtmlString = true;
		this._gLabelDifficulty.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this._gLabelDifficulty.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
		this._gLabelDifficulty.Location = new System.Drawing.Point(193, 32);
		this._gLabelDifficulty.Name = "_gLabelDifficulty";
		this._gLabelDifficulty.Size = new System.Drawing.Size(84, 13);
		this._gLabelDifficulty.TabIndex = 41;
		this._gLabelDifficulty.Text = "Poziom trudności:";
		// 
		// _gLabelBranch
		// 
		this._gLabelBranch.AllowHtmlString = true;
		this._gLabelBranch.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this._gLabelBranch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
		this._gLabelBranch.Location = new System.Drawing.Point(215, 58);
		this._gLabelBranch.Name = "_gLabelBranch";
		this._gLabelBranch.Size = new System.Drawing.Size(62, 13);
		this._gLabelBranch.TabIndex = 42;
		this._gLabelBranch.Text = "Zagadnienie:";
		// 
		// FNewUnit
		// 
		this.AcceptButton = this._buttonOK;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoSize = true;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.CancelButton = this._buttonCancel;
		this.ClientSize = new System.Drawing.Size(604, 178);
		this.Controls.Add(this._tableLayoutPanel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(610, 200);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(610, 200);
		this.Name = "FNewUnit";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Nowy zestaw ćwiczeń";
		this.TopMost = true;
		this._tableLayoutPanel.ResumeLayout(false);
		this._tableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategorySubject.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryBranch.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._gComboBoxCategoryDifficulty.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
		this._tableLayoutPanelButtons.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this._gComboBoxLanguage.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._gTextBoxTitle.Properties)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	/// <summary>
	/// Controls are constructed with this container, so disposing it in Dispose releases them
	/// together.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private GTableLayoutPanel _tableLayoutPanel;
	private GPictureBox _pictureBox;
	private GLabel _gLabelLanguage;
    private GLabel _gLabelTitle;
    private GTextBox _gTextBoxTitle;
	private GComboBox _gComboBoxLanguage;
	private GTableLayoutPanel _tableLayoutPanelButtons;
	private GButton _buttonOK;
	private GButton _buttonCancel;
	private GLabel _gLabelDifficulty;
	private GLabel _gLabelBranch;
	private GLabel _gLabelSubject;
	private GComboBox _gComboBoxCategoryDifficulty;
	private GComboBox _gComboBoxCategoryBranch;
	private GComboBox _gComboBoxCategorySubject;

	#endregion
    }
}
