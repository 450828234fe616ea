/*
 * Shows a school year's name and its active and closed flags on one tab page. The constructor
 * builds a designer layout: an outer one-column table holds a group box, and inside it a
 * two-column table places a caption label beside each control. OnInitialize then binds the name
 * text box and the two read-only check boxes to properties of the hosting details control's
 * DataManager. DoRestore and DoSave copy no data themselves.
 */
using System.ComponentModel;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear
{
  /// <summary>
  /// Standardowa profile details view
  /// </summary>
  public class UCTabSchoolYearDetails : TabPageContainerControl
  {
    #region Class private fields

    /// <summary>
    /// Owns the designer controls and is disposed with this tab.
    /// </summary>
    private IContainer _components = null;
    /// <summary>
    /// One full-width column; the group box sits in row 0 and row 1 takes the remaining height, so
    /// the fields stay at the top of the page.
    /// </summary>
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
    private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
    /// <summary>
    /// Rows pair a label with its control: row 0 is the name, row 1 IsActive and row 2 IsClosed,
    /// with the labels in a fixed 150-pixel column.
    /// </summary>
    private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelAvatar;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelIsClosed;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
    private Gemini.Core.WinForms.Controls.GLabel _gLabelIsActive;
    private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
    private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsActive;
    private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxIsClosed;
 
    #endregion

    #region Class properties

    /// <summary>
    /// Throws InvalidCastException if the hosting details control is not a UCSchoolYearDetails.
    /// </summary>
    protected UCSchoolYearDetails UCDetails
    {
      get { return   (UCSchoolYearDetails)this.UCBODetails; }
    }

    
    #endregion

    #region Initialization and Initialize
 
    /// <summary>
    /// Release used resources
    /// </summary>
    /// <param name="disposing">true is stream should be release</param>
    protected override void Dispose( bool disposing )
    {
      if (disposing && (_components != null))
      {
        _components.Dispose();
      }
      base.Dispose(disposing);
    }
 
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this._components = new System.ComponentModel.Container();
      this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this._components );
      this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox( this._components );
      this._gTableLayoutPanelAvatar = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this._components );
      this._gLabelIsClosed = new Gemini.Core.WinForms.Controls.GLabel( this._components );
      this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel( this._components );
      this._gLabelIsActive = new Gemini.Core.WinForms.Controls.GLabel( this._components );
      this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox( this._components );
      this._gCheckBoxIsActive = new Gemini.Core.WinForms.Controls.GCheckBox( this._components );
      this._gCheckBoxIsClosed = new Gemini.Core.WinForms.Controls.GCheckBox( this._components );
      this._gTableLayoutPanel.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this._gGroupBox ) ).BeginInit();
      this._gGroupBox.SuspendLayout();
      this._gTableLayoutPanelAvatar.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this._gTextBoxName.Properties ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this._gCheckBoxIsActive.Properties ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this._gCheckBoxIsClosed.Properties ) ).BeginInit();
      this.SuspendLayout();
      // 
      // _gTableLayoutPanel
      // 
      this._gTableLayoutPanel.ColumnCount = 1;
      this._gTableLayoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
      this._gTableLayoutPanel.Controls.Add( this._gGroupBox, 0, 0 );
      this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gTableLayoutPanel.Location = new System.Drawing.Point( 0, 0 );
      this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
      this._gTableLayoutPanel.RowCount = 2;
      this._gTableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
      this._gTableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
      this._gTableLayoutPanel.Size = new System.Drawing.Size( 790, 367 );
      this._gTableLayoutPanel.TabIndex = 1;
      // 
      // _gGroupBox
      // 
      this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold );
      this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DimGray;
      this._gGroupBox.AppearanceCaption.Options.UseFont = true;
      this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
      this._gGroupBox.AutoSize = true;
      this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this._gGroupBox.Controls.Add( this._gTableLayoutPanelAvatar );
      this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gGroupBox.Location = new System.Drawing.Point( 3, 3 );
      this._gGroupBox.Name = "_gGroupBox";
      this._gGroupBox.ShowCaption = false;
      this._gGroupBox.Size = new System.Drawing.Size( 784, 80 );
      this._gGroupBox.TabIndex = 30;
      // 
      // _gTableLayoutPanelAvatar
      // 
      this._gTableLayoutPanelAvatar.AutoSize = true;
      this._gTableLayoutPanelAvatar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this._gTableLayoutPanelAvatar.ColumnCount = 2;
      this._gTableLayoutPanelAvatar.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 150F ) );
      this._gTableLayoutPanelAvatar.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 60F ) );
      this._gTableLayoutPanelAvatar.Controls.Add( this._gLabelIsClosed, 0, 2 );
      this._gTableLayoutPanelAvatar.Controls.Add( this._gLabelName, 0, 0 );
      this._gTableLayoutPanelAvatar.Controls.Add( this._gLabelIsActive, 0, 1 );
      this._gTableLayoutPanelAvatar.Controls.Add( this._gTextBoxName, 1, 0 );
      this._gTableLayoutPanelAvatar.Controls.Add( this._gCheckBoxIsActive, 1, 1 );
      this._gTableLayoutPanelAvatar.Controls.Add( this._gCheckBoxIsClosed, 1, 2 );
      this._gTableLayoutPanelAvatar.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gTableLayoutPanelAvatar.Location = new System.Drawing.Point( 2, 2 );
      this._gTableLayoutPanelAvatar.Name = "_gTableLayoutPanelAvatar";
      this._gTableLayoutPanelAvatar.RowCount = 3;
      this._gTableLayoutPanelAvatar.RowStyles.Add( new System.Windows.Forms.RowStyle() );
      this._gTableLayoutPanelAvatar.RowStyles.Add( new System.Windows.Forms.RowStyle() );
      this._gTableLayoutPanelAvatar.RowStyles.Add( new System.Windows.Forms.RowStyle() );
      this._gTableLayoutPanelAvatar.Size = new System.Drawing.Size( 780, 76 );
      this._gTableLayoutPanelAvatar.TabIndex = 0;
      // 
      // _gLabelIsClosed
      // 
      this._gLabelIsClosed.AllowHtmlString = true;
      this._gLabelIsClosed.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelIsClosed.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 32 ) ) ) ), ( (int)( ( (byte)( 31 ) ) ) ), ( (int)( ( (byte)( 53 ) ) ) ) );
      this._gLabelIsClosed.Location = new System.Drawing.Point( 94, 57 );
      this._gLabelIsClosed.Name = "_gLabelIsClosed";
      this._gLabelIsClosed.Size = new System.Drawing.Size( 53, 13 );
      this._gLabelIsClosed.TabIndex = 1;
      this._gLabelIsClosed.Text = "Zamknięty:";
      // 
      // _gLabelName
      // 
      this._gLabelName.AllowHtmlString = true;
      this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelName.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 32 ) ) ) ), ( (int)( ( (byte)( 31 ) ) ) ), ( (int)( ( (byte)( 53 ) ) ) ) );
      this._gLabelName.Location = new System.Drawing.Point( 111, 6 );
      this._gLabelName.Name = "_gLabelName";
      this._gLabelName.Size = new System.Drawing.Size( 36, 13 );
      this._gLabelName.TabIndex = 61;
      this._gLabelName.Text = "Nazwa:";
      // 
      // _gLabelIsActive
      // 
      this._gLabelIsActive.AllowHtmlString = true;
      this._gLabelIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this._gLabelIsActive.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 32 ) ) ) ), ( (int)( ( (byte)( 31 ) ) ) ), ( (int)( ( (byte)( 53 ) ) ) ) );
      this._gLabelIsActive.Location = new System.Drawing.Point( 107, 32 );
      this._gLabelIsActive.Name = "_gLabelIsActive";
      this._gLabelIsActive.Size = new System.Drawing.Size( 40, 13 );
      this._gLabelIsActive.TabIndex = 62;
      this._gLabelIsActive.Text = "Bieżący:";
      // 
      // _gTextBoxName
      // 
      this._gTextBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this._gTextBoxName.EditValue = "";
      this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
      this._gTextBoxName.Integer = null;
      this._gTextBoxName.Location = new System.Drawing.Point( 153, 3 );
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
      this._gTextBoxName.Size = new System.Drawing.Size( 624, 20 );
      this._gTextBoxName.TabIndex = 65;
      // 
      // _gCheckBoxIsActive
      // 
      this._gCheckBoxIsActive.Location = new System.Drawing.Point( 153, 29 );
      this._gCheckBoxIsActive.Name = "_gCheckBoxIsActive";
      this._gCheckBoxIsActive.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxIsActive.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxIsActive.Properties.AutoWidth = true;
      this._gCheckBoxIsActive.Properties.Caption = "";
      this._gCheckBoxIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this._gCheckBoxIsActive.Properties.ReadOnly = true;
      this._gCheckBoxIsActive.Size = new System.Drawing.Size( 23, 19 );
      this._gCheckBoxIsActive.TabIndex = 66;
      // 
      // _gCheckBoxIsClosed
      // 
      this._gCheckBoxIsClosed.Location = new System.Drawing.Point( 153, 54 );
      this._gCheckBoxIsClosed.Name = "_gCheckBoxIsClosed";
      this._gCheckBoxIsClosed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this._gCheckBoxIsClosed.Properties.Appearance.Options.UseBackColor = true;
      this._gCheckBoxIsClosed.Properties.AutoWidth = true;
      this._gCheckBoxIsClosed.Properties.Caption = "";
      this._gCheckBoxIsClosed.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this._gCheckBoxIsClosed.Properties.ReadOnly = true;
      this._gCheckBoxIsClosed.Size = new System.Drawing.Size( 23, 19 );
      this._gCheckBoxIsClosed.TabIndex = 67;
      // 
      // UCTabSchoolYearDetails
      // 
      this.AutoScroll = true;
      this.Controls.Add( this._gTableLayoutPanel );
      this.Name = "UCTabSchoolYearDetails";
      this.Size = new System.Drawing.Size( 790, 367 );
      this._gTableLayoutPanel.ResumeLayout( false );
      this._gTableLayoutPanel.PerformLayout();
      ( (System.ComponentModel.ISupportInitialize)( this._gGroupBox ) ).EndInit();
      this._gGroupBox.ResumeLayout( false );
      this._gGroupBox.PerformLayout();
      this._gTableLayoutPanelAvatar.ResumeLayout( false );
      this._gTableLayoutPanelAvatar.PerformLayout();
      ( (System.ComponentModel.ISupportInitialize)( this._gTextBoxName.Properties ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this._gCheckBoxIsActive.Properties ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this._gCheckBoxIsClosed.Properties ) ).EndInit();
      this.ResumeLayout( false );

    }
    /// <summary>
    /// Konstruktor standardowy 
    /// </summary>
    public UCTabSchoolYearDetails()
    {
      // Creates every control field before OnInitialize binds them, so it must stay the
      // constructor's first step.
      InitializeComponent();



      // Set after the designer code so the tab fills its page.
      Dock=System.Windows.Forms.DockStyle.Fill;
    }
    /// <summary>
    /// Inicjalizacja bindingów
    /// </summary>
    protected override void OnInitialize()
    {
      // Bindings need the hosting details control, so they are added after base initialization.
      base.OnInitialize();

      // Podpięcie labelów 
      UCDetails.DataManager.Bindings.Add( _gTextBoxName, "Name", _gLabelName );
      // Both checkboxes are read-only, so IsActive and IsClosed are shown here but not edited.
      UCDetails.DataManager.Bindings.Add( _gCheckBoxIsActive, "IsActive", _gLabelIsActive );
      // Each binding passes the control, the property name on the current object and the label
      // beside it.
      UCDetails.DataManager.Bindings.Add( _gCheckBoxIsClosed, "IsClosed", _gLabelIsClosed );

    }
 
    #endregion

    #region Public methods - Restore, Save, ApplySecurity

    /// <summary>
    /// Restore detailsy
    /// </summary>
    public override void DoRestore()
    {
    }

    /// <summary>
    /// zapisanie detalsów
    /// </summary>
    /// <returns></returns>
    public override bool DoSave()
    {
      var SchoolYear = UCDetails.DataManager.Current;
     
      // Always reports success.
      return true;
    }
    #endregion
  }
}
