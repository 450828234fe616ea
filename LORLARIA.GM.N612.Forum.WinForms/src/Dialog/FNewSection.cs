/*
 * A Windows Forms dialog that creates or edits a forum section. Initialize fills the language
 * combo and the attribute checklist. Setting ForumElementList binds the element-type combo.
 * Setting Forum runs LoadDialog, which copies the section into fields and controls and builds the
 * client grid, the image upload control and the HTML description editor. On OK, _btnOK_Click
 * checks the name and gathers the control values into the fields, and for an existing section it
 * writes them back onto that object. Client associations are stored through the business layer as
 * soon as a grid row is added or deleted, not when OK is pressed.
 */
using System;
using System.Linq;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using Gemini.Utility.Collections;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Language;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N006.Const.BL.Utils;
using LORLARIA.GM.N612.Forum.BL;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.GM.N612.Forum.WinForms.Dialog;
using System.Collections.Generic;
using LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
using Pintexx.Components.Desktop.pinEdit;
using System.Windows.Forms;
using System.IO;
using plugin = LORLARIA.GM.N612.Forum.WinForms;


namespace LORLARIA.GM.N612.Forum.WinForms.Dialog
{
    using ForumElement = LORLARIA.GM.N612.Forum.BL.BO.ForumElement;
    /// <summary>
    /// The form closes through the buttons' DialogResult values, and the caller reads the outcome
    /// from the public properties or from the edited Forum object.
    /// </summary>
    public class FNewSection : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Initialize appends each flag's enum name to this prefix to build its translation key, so
        /// renaming an enum member also changes the key that is looked up.
        /// </summary>
        private const string SECTION_ATTRIBUTE = "ForumSectionAttribute_";
        

        /// <summary>
        /// Key strings for the translator: the title keys are looked up under Plugin.Name and the
        /// missing-name warning under TranslationNamespace.
        /// </summary>
        internal class TranslationKeys
        {
            public static string ForumSection_NameFieldRequired = "ForumSection_NameFieldRequired";
            public static string FormSectionNew = "FormSection_NewSection";
            public static string FormSectionEdit = "FormSection_EditSection";

        }

        /// <summary>
        /// Starts as false, so a new section reports IsTopic false unless the caller sets it or a
        /// section is loaded.
        /// </summary>
        private Boolean? _isTopic = false;
        /// <summary>
        /// Only Dispose reads this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpMain;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpButtons;
        private Gemini.Core.WinForms.Controls.GButton _btnOK;
        private Gemini.Core.WinForms.Controls.GButton _btnCancel;
        private Gemini.Core.WinForms.Controls.GLabel _lblLanguage;
        private Gemini.Core.WinForms.Controls.GComboBox _cmbLanguage;
        private Gemini.Core.WinForms.Controls.GLabel _lblForumSectionAttributes;
        /// <summary>
        /// Read-only in the designer; only the ParentSection setter writes text into it.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTextBox _txtForumSectionParent;
        private Gemini.Core.WinForms.Controls.GLabel _lblForumSectionParent;
        /// <summary>
        /// Holds only DisplayedFlag items, which LoadDialog and the OK handler cast back to read
        /// their enum values.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GCheckedListBox _chblForumSectionAttributes;
        private Gemini.Core.WinForms.Controls.GLabel _lblForumSectionElementType;
        /// <summary>
        /// Its items are ForumElement objects from ForumElementList, which the OK handler casts
        /// back to read the ID.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GComboBox _cmbForumElement;
        private Gemini.Core.WinForms.Controls.GTextBox _txtForumSectionName;
        private Gemini.Core.WinForms.Controls.GLabel _lblForumSectionName;
        /// <summary>
        /// Hosts three pages in this order: Opcje, Opis and Klient.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTabControl _tcOpcje;
        private DevExpress.XtraTab.XtraTabPage _tpOpcje;
        private DevExpress.XtraTab.XtraTabPage _tpKlient;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GToolBar _toolbarClients;
        private Gemini.Core.WinForms.Controls.GDataGridView _dgvClients;
        /// <summary>
        /// Empty after InitializeComponent; CreatePinEditOpis adds the HTML editor to it at run
        /// time.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage _tpOpis;
        /// <summary>
        /// Empty in the designer; LoadDialog docks the image upload control into it when a section
        /// is set.
        /// </summary>
        private GPanel _pnlFTP;
        private GLabel _lblIsVisible;
        /// <summary>
        /// The checkbox is the only place the visibility value is kept, because no field backs
        /// IsVisible.
        /// </summary>
        private GCheckBox _chbIsVisible;

        //Fields
        private string _sectionName;
        /// <summary>
        /// Loaded from the section, then replaced on OK with the editor's normalized HTML whenever
        /// the editor exists.
        /// </summary>
        private string _description;
        /// <summary>
        /// No control edits this value or Order: it comes from the section or from the caller and
        /// is written back as it stands.
        /// </summary>
        private long? _parentID;
        private int? _order;
        /// <summary>
        /// Null means no element type, which matches the empty choice in the element combo.
        /// </summary>
        private long? _forumElementID;
        private string _iso639_3;
        /// <summary>
        /// A bit set of section attributes. LoadDialog ticks items from it, and OK rebuilds it from
        /// the ticked items.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType _flags;
        private string _parentSection;
        /// <summary>
        /// Null while a new section is being created; non-null means OK writes the values back onto
        /// this object.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.BO.Forum _forum;
        private List<ForumElement> _forumElementList;

        /// <summary>
        /// Created and added to _pnlFTP in LoadDialog each time Forum is set to a section, so it
        /// exists only in edit mode.
        /// </summary>
        UCMaterialyButtons _imageUCmaterialyButtons;
        /// <summary>
        /// Inner XML of the plugin config's "ftp" node, passed to the upload constraints.
        /// </summary>
        string _ftpXmlConfig;
        /// <summary>
        /// Null until CreatePinEditOpis runs; the OK handler checks for this before reading the
        /// editor text.
        /// </summary>
        private pinEditWinFormControl _pinEditOpis;
             

        public FNewSection()
        {
            // Only builds the controls; translations, the attribute list and the language combo
            // come later in Initialize.
            InitializeComponent();

        }

        /// <summary>
        /// Call this before setting Forum. It fills the attribute list that LoadDialog ticks, and
        /// it sets the "new section" title, which would otherwise overwrite the edit title that
        /// LoadDialog sets.
        /// </summary>
        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            // The steps below use the Environment argument and the Plugin property, so base
            // initialization comes first.
            base.Initialize(ParentPlugIn, Environment);
            // Fills the combo with the available languages; LoadDialog later selects the section's
            // own language.
            LORLARIA.FM.N000.Base.WinForms.Language.Utils.InitializeLanguageComboBox(Environment, _cmbLanguage);
            // This title stays for a new section; LoadDialog replaces it with the edit title when
            // a section is set.
            this.Text = Environment.Translator[Plugin.Name, TranslationKeys.FormSectionNew];

            // Clearing first keeps a repeated Initialize call from adding every flag twice.
            _chblForumSectionAttributes.Items.Clear();
            // Every enum value except None becomes one checkbox item, in value order; an alias
            // repeats a value and gives no second item.
            foreach (LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType flag in Enum.GetValues(typeof(LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType)).Cast<LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType>().Distinct())
            {
                // None is skipped because (None & flags) == None holds for any flags value, so it
                // would always show as ticked while adding nothing when OR-ed back.
                if (flag != LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.None)
                {
                    // The translation key is the prefix plus the enum name, e.g.
                    // "ForumSectionAttribute_" followed by the flag's name.
                    _chblForumSectionAttributes.Items.Add(new DisplayedFlag(flag, Environment.Translator[Plugin.Name, String.Format("{0}{1}",SECTION_ATTRIBUTE, Enum.GetName(typeof(LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType), flag))]));   
                }
            }
        }

        /// <summary>
        /// Setting this loads every control from the section and builds the client grid, the image
        /// upload panel and the description editor. Leaving it unset means a new section, and the
        /// caller reads the result from the properties below.
        /// </summary>
        public LORLARIA.GM.N612.Forum.BL.BO.Forum Forum
        {
            // Returns the same object the dialog edits in place on OK, not a copy made here.
            get { return this._forum; }
            set
            {
                this._forum = value;
                // Runs on every assignment, null included, and each run creates and adds another
                // description editor.
                LoadDialog();
            }

        }

        /// <summary>
        /// The setter writes only the field, so a name set here is not shown in the text box and OK
        /// replaces it with the text box contents.
        /// </summary>
        public string SectionName
        {
            get { return this._sectionName; }
            set { this._sectionName = value; }
        }

        /// <summary>
        /// Setting this does not fill the editor, which only ever shows the section's own
        /// Description once it is ready.
        /// </summary>
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
        
        /// <summary>
        /// Carried through unchanged; for a new section the caller sets it and reads it back after
        /// OK.
        /// </summary>
        public long? ParentID
        {
            get { return this._parentID; }
            set { this._parentID = value; }
        }

        /// <summary>
        /// Same flow as ParentID: there is no control for it, and it goes back to the section
        /// untouched on OK.
        /// </summary>
        public int? Order
        {
            get { return this._order; }
            set { this._order = value; }
        }

        /// <summary>
        /// The setter does not select a combo item, and OK always overwrites the value from the
        /// combo's selection.
        /// </summary>
        public long? ForumElementID
        {
            get { return this._forumElementID; }
            set { this._forumElementID = value; }
        }

        /// <summary>
        /// The setter does not select a language, and OK replaces the value only when a language is
        /// selected.
        /// </summary>
        public string ISO639_3
        {
            get { return this._iso639_3; }
            set { this._iso639_3 = value; }
        }

        /// <summary>
        /// No control edits this value. It is taken from the section in LoadDialog and written back
        /// unchanged on OK.
        /// </summary>
        public Boolean? IsTopic
        {
            get { return this._isTopic; }
            set { this._isTopic = value; }
        }

        /// <summary>
        /// Always returns the checkbox state, so it is never null.
        /// </summary>
        public Boolean? IsVisible
        {
            get { return this._chbIsVisible.Checked; }
        }
           
        /// <summary>
        /// The setter does not tick any checkbox, and OK rebuilds the value from the ticked items,
        /// so a value set here is lost on OK.
        /// </summary>
        public LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType Flags
        {
            get { return this._flags; }
            set { this._flags = value; }
        }

        /// <summary>
        /// The value is shown in the read-only parent box and cannot be edited here.
        /// </summary>
        public string ParentSection
        {
            get { return this._parentSection; }
            set
            {
                // One chained assignment keeps the field and the read-only text box equal.
                this._parentSection = this._txtForumSectionParent.Text = value;
            }
        }

        /// <summary>
        /// Set this before Forum, because LoadDialog looks up the section's element type in this
        /// list to preselect it.
        /// </summary>
        public List<ForumElement> ForumElementList
        {
            get { return this._forumElementList; }
            set
            {
                this._forumElementList = value;
                // Rebinds the combo on every assignment, which replaces its items.
                LoadForumElementList();
            }
        }
        
        /// <summary>
        /// The elements themselves are the combo's values (no value member), shown by Name; an
        /// empty choice stands for "no element type". The OK handler maps it to a null
        /// ForumElementID.
        /// </summary>
        private void LoadForumElementList()
        {
            _cmbForumElement.SetDataSource(this._forumElementList, new string[] { string.Empty, "Name" }, true);
        }

        /// <summary>
        /// Copies an existing section into the fields and controls, then wires the client grid and
        /// the image upload control. It ends by creating the description editor whether or not a
        /// section is set.
        /// </summary>
        private void LoadDialog()
        {
            // Without a section only the editor is built, so the client grid and the upload panel
            // stay empty.
            if (this._forum != null)
            {
                if (this._forumElementList == null)
                {
                    // With no list set, the combo is bound to the still-null field, and the loop
                    // below falls back to an empty list, so no element gets preselected.
                    LoadForumElementList();
                }

                // Only an element whose ID matches the section's ForumElementID is selected. If
                // none matches, the combo keeps its current selection.
                foreach (ForumElement element in this._forumElementList ?? new List<ForumElement>())
                {
                    // The loop has no break, so if several elements share the ID, the last one
                    // stays selected.
                    if (element.ID == this._forum.ForumElementID)
                    {
                        this._cmbForumElement.SelectedItem = element;
                    }
                }
                
                // Fills the field and the text box from the section in one chained assignment.
                this._sectionName = _txtForumSectionName.Text = _forum.Name;
                // Only the field is set here; the editor gets the section's description later, in
                // its Ready handler.
                this._description = _forum.Description;
                _parentID = _forum.ParentID;
                _order = _forum.Order;
                _forumElementID = _forum.ForumElementID;
                _iso639_3 = _forum.ISO639_3;
                // The language combo is keyed by ISO 639-3 code, so the stored code selects its language.
                _cmbLanguage.SelectedItem = _forum.ISO639_3;
                // No control shows this value; it is only carried through to OK.
                _isTopic = _forum.IsTopic;
                // A null IsVisible shows as unchecked, and OK then saves it as false.
                _chbIsVisible.Checked = _forum.IsVisible == true;
                // Kept as loaded until OK, which rebuilds it from the ticked items.
                this._flags = _forum.Flags;
                

                // Example: flags 5 with items valued 1, 2 and 4 ticks items 1 and 4 and leaves
                // item 2 unticked.
                for (int i = 0; i < _chblForumSectionAttributes.Items.Count; i++)
                {
                    // The cast holds because Initialize adds only DisplayedFlag items.
                    DisplayedFlag tmpFlag = (DisplayedFlag)_chblForumSectionAttributes.Items[i];
                    // An item is ticked only when all of its bits are set in the flags. Items are
                    // only ever ticked here, never unticked.
                    if ((tmpFlag.FlagsType & this._flags) == tmpFlag.FlagsType)
                    {
                        _chblForumSectionAttributes.SetItemChecked(i, true);
                    }
                }

               
                // tytul okna przy edycji sekcji
                this.Text = Environment.Translator[Plugin.Name, TranslationKeys.FormSectionEdit];
                
                
                
                //Lista klientow
                _dataGridBinder = new GGridBinder<ClientView>(_dgvClients);
                // These column names are ClientView property names.
                _dataGridBinder.InitColumns("ID", "PlugInName", "Description");
                // Supplies the rows of the section's associated clients each time the binder
                // loads.
                _dataGridBinder.OnLoadData += new GGridBinderListEventHandler<ClientView>(OnLoadData);
                // Runs when a row is added from the toolbar; the association is stored at once.
                _dataGridBinder.OnCreate += new GGridBinderCreateObjectEventHandler<ClientView>(OnCreate);
                // Runs when a row is removed from the toolbar; the association is broken at once,
                // before OK or Cancel.
                _dataGridBinder.OnDelete += new GGridBinderDeleteObjectEventHandler<ClientView>(OnDelete);
                // The toolbar's add and delete buttons act through this binder.
                _toolbarClients.GGridBinder = _dataGridBinder;
                // end Lista klientow
                _dataGridBinder.LoadData(null);
                                
                // FTP pikanie
                _ftpXmlConfig = this.Plugin.ExtededConfig.SelectSingleNode("ftp").InnerXml;

                // A new control is built each time LoadDialog runs for a section.
                _imageUCmaterialyButtons = new UCMaterialyButtons();
                _imageUCmaterialyButtons.Plugin = this.Plugin;
                _imageUCmaterialyButtons.Dock = DockStyle.Top;
                // The file filter for the open-file dialog, taken from the FTP client's string
                // dictionary.
                _imageUCmaterialyButtons.OpenFileDialogFilter = this.Environment.Translator[this.TranslationNamespace, LORLARIA.CM.NORRELIO.FTPClient.BL.Dictionary.Strings.FTPUploadFilter];
                _imageUCmaterialyButtons.LabelText = this.Environment.Translator[this.TranslationNamespace, LORLARIA.GM.N612.Forum.WinForms.Dictionary.Strings.ForumImage_Image];
                // The control docks to the top of the panel reserved for it in the Opcje page.
                this._pnlFTP.Controls.Add(_imageUCmaterialyButtons);

                // The constraints keep this section, so uploaded file names can embed its ID.
                _imageUCmaterialyButtons.FtpContraints = new FtpContraintsImage(_forum, _ftpXmlConfig);
                // end FTP pikanie

                _imageUCmaterialyButtons.RefreshState();
                
            }
            // The editor is created even when no section is set, so a new section also gets a
            // description tab.
            CreatePinEditOpis();
                
        
        }


        /// <summary>
        /// Builds the HTML description editor in code, stores it in _pinEditOpis (replacing any
        /// earlier one) and adds it to the Opis page.
        /// </summary>
        protected void CreatePinEditOpis()
        {

            this._pinEditOpis = new Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl();
            this._pinEditOpis.AutoFocus = false;
            this._pinEditOpis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._pinEditOpis.ConfigToolbar = "";
            this._pinEditOpis.CustomToolbarCode = "";
            this._pinEditOpis.Design = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enStyle.Standard;
            // A Fill dock makes the page size the editor, so the Location and Size set below only
            // apply until layout runs.
            this._pinEditOpis.Dock = DockStyle.Fill;
            this._pinEditOpis.DocumentView = false;
            this._pinEditOpis.DocumentWidth = "794";
            this._pinEditOpis.EditorDirectory = "";
            this._pinEditOpis.FontSizeType = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enFontSizeType.Css;
            this._pinEditOpis.FormatMode = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enFormatMode.Design;
            this._pinEditOpis.HierarchyBar = false;
            // Editing, text and return modes are all HTML, so Description holds HTML markup.
            this._pinEditOpis.HtmlMode = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enHtmlMode.HTML;
            this._pinEditOpis.Language = "PL";
            this._pinEditOpis.LicenseKey = "YOUR_PINEDIT_LICENSE_KEY";
            this._pinEditOpis.Location = new System.Drawing.Point(3, 31);
            this._pinEditOpis.Menu = false;
            this._pinEditOpis.Mode = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enMode.HTML;
            this._pinEditOpis.ModeToolbar = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enToolbarConfiguration.Advanced_2;
            this._pinEditOpis.Optimizer = true;
            this._pinEditOpis.PdfAuthor = "";
            this._pinEditOpis.PdfCreator = "";
            this._pinEditOpis.PdfFooter = "";
            this._pinEditOpis.PdfFooterHeight = 0F;
            this._pinEditOpis.PdfHeader = "";
            this._pinEditOpis.PdfHeaderHeight = 0F;
            this._pinEditOpis.PdfKeyWords = "";
            this._pinEditOpis.PDFLicenseKey = "";
            this._pinEditOpis.PdfMarginBottom = 0F;
            this._pinEditOpis.PdfMarginLeft = 0F;
            this._pinEditOpis.PdfMarginRight = 0F;
            this._pinEditOpis.PdfMarginTop = 0F;
            this._pinEditOpis.PdfOrientation = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enPDFOrientation.Portrait;
            this._pinEditOpis.PdfOutputFileName = "";
            this._pinEditOpis.PdfOutputPath = "\\";
            this._pinEditOpis.PdfPaperSize = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enPDFPaperSize.A4;
            this._pinEditOpis.PdfResolution = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enPDFResolution.Printing;
            this._pinEditOpis.PdfSubject = "";
            this._pinEditOpis.PdfTitle = "";
            this._pinEditOpis.PdfUnit = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enPDFUnit.CM;
            this._pinEditOpis.ReadyState = false;
            this._pinEditOpis.ReturnMode = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enReturnMode.Client;
            this._pinEditOpis.Ruler = false;
            this._pinEditOpis.RulerUnit = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enRulerUnit.CM;
            this._pinEditOpis.Size = new System.Drawing.Size(805, 280);
            this._pinEditOpis.SpellDelay = ((long)(1500));
            this._pinEditOpis.StatusBar = false;
            this._pinEditOpis.TabIndex = 4;
            this._pinEditOpis.TextMode = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enTextMode.HTML;
            this._pinEditOpis.UserMode = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enUserMode.Advanced_Min;
            this._pinEditOpis.XHTMLType = Pintexx.Components.Desktop.pinEdit.pinEditWinFormControl.enXHTMLType.Transitional;
            this._pinEditOpis.UseFontTagFormatting = false;
            // Formatting is written as styles rather than font tags.
            this._pinEditOpis.UseOnlyStyleFormatting = true;
            // Always passes true, so the admin toolbar from the config is always used.
            this._pinEditOpis.ToolbarXMLString = GetToolBar(true);
            // The CSS and the section's text are applied only after the editor raises Ready.
            this._pinEditOpis.Ready += new pinEditWinFormControl.ReadyEventHandler(this._pinEditOpis_Ready);
            // Placed on the Opis tab, which was left empty by InitializeComponent.
            this._tpOpis.Controls.Add(this._pinEditOpis);
        
        }

        /// <summary>
        /// Runs only once: it unsubscribes itself first. The inline CSS and the initial text are
        /// applied once the editor has raised Ready.
        /// </summary>
        protected virtual void _pinEditOpis_Ready(object sender)
        {
            
            this._pinEditOpis.Ready -= new pinEditWinFormControl.ReadyEventHandler(this._pinEditOpis_Ready);
            // Uses InnerText, so only the text content of the "css" node becomes the editor's
            // inline style.
            this._pinEditOpis.InlineStyle = this.Plugin.ExtededConfig.SelectSingleNode("css").InnerText;
            // For a new section the editor starts empty.
            if (_forum != null)
            {
                
                _pinEditOpis.Text = _forum.Description;
           
            } 

            

        }

        /// <summary>
        /// Returns the inner XML of "toolbar_admin" or "toolbar_user" from the plugin config. That
        /// node must exist, because SelectSingleNode returns null for a missing node.
        /// </summary>
        protected string GetToolBar(bool IsAdmin)
        {
            // False selects the user toolbar node and true selects the admin one.
            if (IsAdmin == false)
            {
                return this.Plugin.ExtededConfig.SelectSingleNode("toolbar_user").InnerXml;
            }
            else
            {
                return this.Plugin.ExtededConfig.SelectSingleNode("toolbar_admin").InnerXml;
            }

        }

        #region GRIDBinder Process

        /// <summary>
        /// Created only in LoadDialog, so it stays null for a new section and the client grid then
        /// has no binder.
        /// </summary>
        GGridBinder<ClientView> _dataGridBinder;
        /// <summary>
        /// Set by OnLoadData, which LoadDialog triggers right after wiring the binder, so OnCreate
        /// finds it already built.
        /// </summary>
        private AutoDictionary<long?, string> _dictionaryPlugInName;
        
        /// <summary>
        /// Ignores Args and returns every client associated with the section being edited.
        /// </summary>
        private IList<ClientView> OnLoadData(GGridBinderArgs Args)
        {
            IList<ClientView> List = new List<ClientView>();
            // The lookup lambda below captures this instance, so names looked up later on still go
            // through it.
            LORLARIA.FM.N001.Account.BL.Account boClient = new LORLARIA.FM.N001.Account.BL.Account(Environment);
            // The name cache is rebuilt on every load and shared by all rows. Rows created later
            // in OnCreate reuse it. A client is a plug-in, named by the client's Name.
            this._dictionaryPlugInName = new AutoDictionary<long?, string>(ID => boClient.Client.Restore(ID).Name, String.Empty);
            // This local is the BL service and shadows the field. this._forum is still the section
            // being edited.
            LORLARIA.GM.N612.Forum.BL.Forum _forum = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);
            // GetAssociatedClients receives the edited section, reached through this._forum
            // because the local name hides the field.
            foreach (LORLARIA.FM.N001.Account.BL.BO.Client cl in _forum.GetAssociatedClients(this._forum))
            {
                List.Add(new ClientView(cl, this._dictionaryPlugInName));

            }
            // With no associated clients the list is empty, never null.
            return List;
        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves Args untouched.
        /// </summary>
        private void OnDelete(GGridBinderDeleteArgs<ClientView> Args)
        {
            if (MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                // A client with no ID has no stored association, so the row is removed without a
                // call to the BL.
                if (Args.Object._client.ID != null)
                {
                    LORLARIA.GM.N612.Forum.BL.Forum p = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);
                    // The grid row is removed only when BreakAssociation reports success.
                    Args.Success = p.BreakAssociation(Args.Object._client);
                }
                else
                {
                    Args.Success = true;
                }
            }
        }

        /// <summary>
        /// Opens the client list as a select dialog, associates the chosen client with the section
        /// and returns a row for it.
        /// </summary>
        private ClientView OnCreate(GGridBinderArgs Args)
        {
            // Carries the select mode into the opened window and brings the chosen object back.
            ShowParam param = new ShowParam();

            // Blocks until the selection window closes, then param.Object holds the chosen client
            // or null.
            Environment.WindowsHandler.Show(
                "PI.FM.001.Account.WinForms",
                 new AccessDescription(LORLARIA.FM.N001.Account.BL.Dictionary.Objects.UI.ClientList), param);

            // When the selection window returns no object, nothing is associated and null goes
            // back to the binder.
            if (param.Object != null)
            {
                // A new business-layer object is created for this single Associate call.
                LORLARIA.GM.N612.Forum.BL.Forum address = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);

                // A row is returned only if the association succeeds.
                if (address.Associate(this._forum, (Client)param.Object))
                {
                    // The new row shares the cache built by OnLoadData, so its name is looked up
                    // the same way as existing rows.
                    return new ClientView((Client)param.Object, _dictionaryPlugInName);
                }
            }
            return null;

        }

        #endregion

        #region Utility classes and methods

        /// <summary>
        /// Opens the client list as a select dialog and suppresses the no-rights message.
        /// </summary>
        private class ShowParam : LORLARIA.FM.N000.Base.WinForms.Classes.Param
        {
            /// <summary>
            /// Makes the opened client list act as a picker instead of a normal list window.
            /// </summary>
            public ShowParam() { this._showMode = Gemini.Core.WinForms.Interface.ShowMode.SelectDialog; }
            /// <summary>
            /// Returning false turns the no-rights message off for this window.
            /// </summary>
            protected override bool GetDisplayNoRightsMessage() { return false; }

        }

        /// <summary>
        /// One grid row per client; its properties ID, PlugInName and Description match the columns
        /// set up in LoadDialog.
        /// </summary>
        class ClientView
        {
            /// <summary>
            /// Internal so that OnDelete can read the client behind a row.
            /// </summary>
            internal Client _client;
            private AutoDictionary<long?, string> _dictionaryPlugInName;
            public ClientView(Client Client, AutoDictionary<long?, string> DictionaryPlugInName)
            {
                this._client = Client; this._dictionaryPlugInName = DictionaryPlugInName;
            }
            public long? ID { get { return this._client.ID; } }
            /// <summary>
            /// Returns the client's own ID, so the name cache restores that same client. Example:
            /// client 7 shows the Name of Restore(7).
            /// </summary>
            public long? PlugInID { get { return this._client.ID; } }
            public string Description { get { return this._client.Description; } }
            private string _plugInName;
            /// <summary>
            /// The name is looked up on first access and then cached. A null result is looked up
            /// again on the next access.
            /// </summary>
            public string PlugInName { get { if (this._plugInName == null) this._plugInName = this._dictionaryPlugInName.Restore(this.PlugInID); return this._plugInName; } }
        
        }

        /// <summary>
        /// Builds upload file names from the "file_name_pattern" constraint plus the section ID.
        /// </summary>
        public abstract class FtpContraintsRotatorImageBase : FtpContraints
        {
            /// <summary>
            /// The section whose ID goes into every uploaded file name.
            /// </summary>
            protected LORLARIA.GM.N612.Forum.BL.BO.Forum _forum;

            /// <summary>
            /// The XML and the FTP name go straight to the base class, which works out the
            /// constraints.
            /// </summary>
            public FtpContraintsRotatorImageBase(LORLARIA.GM.N612.Forum.BL.BO.Forum Forum, string XmlString, string FtpName)
                : base(XmlString, FtpName)
            {
              _forum = Forum;
            }

            /// <summary>
            /// Zwraca nazwę pliku docelowego utworzoną według wzorca z konfiguracji.
            /// </summary>
            public override string GetDestinationFileName(string FileName)
            {
                // Example: "C:\img\photo.jpg" gives "photo" here and ".jpg" on the next line; a
                // name without an extension gives an empty string there.
                string _name = Path.GetFileNameWithoutExtension(FileName);
                string _ext = Path.GetExtension(FileName);

                // String.Format ignores unused arguments, so a pattern may leave out any of the
                // three placeholders, but a placeholder above {2} throws a FormatException.
                string _pattern = _constraints["file_name_pattern"];

                // Here {0} is the name without extension, {1} is the extension including its dot,
                // and {2} is the section ID. Example: "photo.jpg", pattern "{2}_{0}{1}" and ID 15
                // give "15_photo.jpg".
                return String.Format(_pattern, _name, _ext, _forum.ID);
            }

        }

        /// <summary>
        /// The only concrete constraints class here; LoadDialog gives it the edited section and the
        /// FTP config.
        /// </summary>
        public class FtpContraintsImage : FtpContraintsRotatorImageBase
        {
            /// <summary>
            /// "image" selects which FTP entry of the config applies.
            /// </summary>
            public FtpContraintsImage(LORLARIA.GM.N612.Forum.BL.BO.Forum Forum, string XmlString)
                : base(Forum, XmlString, "image")
            {

            }
        }

        #endregion

        #region Items for ChecboxList

        /// <summary>
        /// Checkbox items display the translated text through ToString and carry the enum value for
        /// the OR-ing done on OK.
        /// </summary>
        class DisplayedFlag
        {
            /// <summary>
            /// The enum value that is tested against and OR-ed into the section's flags.
            /// </summary>
            private LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType _flagsType;
            /// <summary>
            /// Translated text that the checklist shows through ToString.
            /// </summary>
            private string _displayValue;

            public DisplayedFlag(LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType FlagsType, string DisplayValue)
            {
                this._flagsType = FlagsType;
                this._displayValue = DisplayValue;
            }

            public LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType FlagsType { get { return this._flagsType; } }

            public override string ToString()
            {
                // The checked list box shows this text as the item's label.
                return this._displayValue;
            }

        }

        

        #endregion

        #region EventHandlers

        /// <summary>
        /// Runs before the form closes with OK; it checks the name, gathers the control values and,
        /// in edit mode, copies them onto the section.
        /// </summary>
        private void _btnOK_Click(object sender, EventArgs e)
        {
            Boolean bValid = true;
            
            
                // Only null or empty counts as missing, so a name made only of spaces passes.
                if (String.IsNullOrEmpty(_txtForumSectionName.Text))
                {
                    // The warning text comes from TranslationNamespace, while the window titles
                    // use Plugin.Name.
                    MsgBox.Warning(Environment, TranslationNamespace, TranslationKeys.ForumSection_NameFieldRequired);
                    bValid = false;
                    // The OK button has DialogResult.OK. Resetting it to None keeps the dialog
                    // open until a name is entered.
                    this.DialogResult = DialogResult.None;
                }

                if (bValid)
                {
                    // Replaces any SectionName the caller set with the text box contents.
                    _sectionName = this._txtForumSectionName.Text;
                    // The editor exists only after LoadDialog. Without it, Description keeps
                    // whatever the caller set.
                    if (this._pinEditOpis != null)
                    {
                        _description = PINEdit.Normalize(this._pinEditOpis.Text, true, null);
                    }
                    // With no language selected, the previous ISO code is kept.
                    if (this._cmbLanguage.SelectedItem != null)
                    {
                        // The language combo's items are language descriptions, and only their ISO
                        // 639-3 code is kept.
                        _iso639_3 = ((ILanguageDescription)this._cmbLanguage.SelectedItem).ISO639_3;
                    }
                    // Flags are rebuilt from scratch so that unticked attributes are cleared.
                    // Ticking two items with values 1 and 4 gives 5.
                    this._flags = LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.None;

                    for (int i = 0; i < _chblForumSectionAttributes.Items.Count; i++)
                    {
                        if (_chblForumSectionAttributes.GetItemChecked(i))
                        {
                            DisplayedFlag tmpFlag = (DisplayedFlag)_chblForumSectionAttributes.Items[i];
                            // OR-ing collects every ticked bit; ticking nothing leaves None.
                            this._flags |= tmpFlag.FlagsType;
                        }
                    }

                    // An empty choice clears the element type.
                    if (_cmbForumElement.SelectedItem != null && _cmbForumElement.SelectedItem.ToString() != "")
                    {
                        // The combo's items are the ForumElement objects themselves, so the
                        // selection is cast back to read its ID.
                        _forumElementID = ((ForumElement)_cmbForumElement.SelectedItem).ID;
                    }
                    else
                    {
                        // Covers both no selection and the empty choice.
                        _forumElementID = null;
                    }
                    
                    // Only an existing section is updated in place. For a new one, the caller
                    // reads the properties.
                    if (this._forum != null)
                    {
                        // Only the in-memory object changes here; nothing is saved, so storing it
                        // is left to the caller.
                        _forum.Name = this._sectionName;
                        _forum.Description = this._description;
                        _forum.ParentID = this._parentID;
                        _forum.Order = this._order;
                        _forum.ForumElementID = this._forumElementID;
                        _forum.ISO639_3 = this._iso639_3;
                        // IsTopic goes back as loaded, since no control changes it.
                        _forum.IsTopic = this._isTopic;
                        // Read straight from the checkbox, so the section always gets true or
                        // false, never null.
                        _forum.IsVisible = this._chbIsVisible.Checked;
                        _forum.Flags = this._flags;
                    }
                }

            }

        #endregion

        #region Override

        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose, and only when the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form disposes its controls, the runtime-created editor and upload control
            // among them.
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Lays out the 816x480 form: the parent and name rows, the tab control and the OK and
        /// Anuluj buttons. The name box accepts at most 50 characters, and both buttons carry a
        /// DialogResult, so they close the form unless the OK handler resets it.
        /// </summary>
        private void InitializeComponent()
        {
            this._tlpMain = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._tlpButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._btnOK = new Gemini.Core.WinForms.Controls.GButton();
            this._btnCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._txtForumSectionName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblForumSectionName = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtForumSectionParent = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblForumSectionParent = new Gemini.Core.WinForms.Controls.GLabel();
            this._tcOpcje = new Gemini.Core.WinForms.Controls.GTabControl();
            this._tpOpcje = new DevExpress.XtraTab.XtraTabPage();
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._lblLanguage = new Gemini.Core.WinForms.Controls.GLabel();
            this._cmbLanguage = new Gemini.Core.WinForms.Controls.GComboBox();
            this._cmbForumElement = new Gemini.Core.WinForms.Controls.GComboBox();
            this._chblForumSectionAttributes = new Gemini.Core.WinForms.Controls.GCheckedListBox();
            this._lblForumSectionElementType = new Gemini.Core.WinForms.Controls.GLabel();
            this._lblForumSectionAttributes = new Gemini.Core.WinForms.Controls.GLabel();
            this._pnlFTP = new Gemini.Core.WinForms.Controls.GPanel();
            this._lblIsVisible = new Gemini.Core.WinForms.Controls.GLabel();
            this._chbIsVisible = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._tpOpis = new DevExpress.XtraTab.XtraTabPage();
            this._tpKlient = new DevExpress.XtraTab.XtraTabPage();
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._toolbarClients = new Gemini.Core.WinForms.Controls.GToolBar();
            this._dgvClients = new Gemini.Core.WinForms.Controls.GDataGridView();
            this._tlpMain.SuspendLayout();
            this._tlpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtForumSectionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtForumSectionParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tcOpcje)).BeginInit();
            this._tcOpcje.SuspendLayout();
            this._tpOpcje.SuspendLayout();
            this.gTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlFTP)).BeginInit();
            this._tpKlient.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvClients)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpMain
            // 
            this._tlpMain.ColumnCount = 4;
            this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlpMain.Controls.Add(this._tlpButtons, 1, 4);
            this._tlpMain.Controls.Add(this._txtForumSectionName, 2, 2);
            this._tlpMain.Controls.Add(this._lblForumSectionName, 1, 2);
            this._tlpMain.Controls.Add(this._txtForumSectionParent, 2, 1);
            this._tlpMain.Controls.Add(this._lblForumSectionParent, 1, 1);
            this._tlpMain.Controls.Add(this._tcOpcje, 1, 3);
            this._tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpMain.Location = new System.Drawing.Point(0, 0);
            this._tlpMain.Name = "_tlpMain";
            this._tlpMain.RowCount = 5;
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 326F));
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpMain.Size = new System.Drawing.Size(816, 480);
            this._tlpMain.TabIndex = 5;
            // 
            // _tlpButtons
            // 
            this._tlpButtons.ColumnCount = 2;
            this._tlpMain.SetColumnSpan(this._tlpButtons, 2);
            this._tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpButtons.Controls.Add(this._btnOK, 0, 0);
            this._tlpButtons.Controls.Add(this._btnCancel, 1, 0);
            this._tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpButtons.Location = new System.Drawing.Point(13, 406);
            this._tlpButtons.Name = "_tlpButtons";
            this._tlpButtons.RowCount = 1;
            this._tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this._tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this._tlpButtons.Size = new System.Drawing.Size(790, 71);
            this._tlpButtons.TabIndex = 6;
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(290, 20);
            this._btnOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 30);
            this._btnOK.TabIndex = 0;
            this._btnOK.Text = "OK";
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(400, 20);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 30);
            this._btnCancel.TabIndex = 1;
            this._btnCancel.Text = "Anuluj";
            // 
            // _txtForumSectionName
            // 
            this._txtForumSectionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtForumSectionName.EditValue = "";
            this._txtForumSectionName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.TEXT;
            this._txtForumSectionName.Integer = null;
            this._txtForumSectionName.Location = new System.Drawing.Point(212, 51);
            this._txtForumSectionName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtForumSectionName.Name = "_txtForumSectionName";
            this._txtForumSectionName.Properties.Appearance.Options.UseBackColor = true;
            this._txtForumSectionName.Properties.Appearance.Options.UseFont = true;
            this._txtForumSectionName.Properties.MaxLength = 50;
            this._txtForumSectionName.Size = new System.Drawing.Size(591, 21);
            this._txtForumSectionName.TabIndex = 1;
            // 
            // _lblForumSectionName
            // 
            this._lblForumSectionName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumSectionName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblForumSectionName.Location = new System.Drawing.Point(124, 53);
            this._lblForumSectionName.Name = "_lblForumSectionName";
            this._lblForumSectionName.Size = new System.Drawing.Size(82, 14);
            this._lblForumSectionName.TabIndex = 4;
            this._lblForumSectionName.Text = "Nazwa sekcji";
            // 
            // _txtForumSectionParent
            // 
            this._txtForumSectionParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtForumSectionParent.EditValue = "";
            this._txtForumSectionParent.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.TEXT;
            this._txtForumSectionParent.Integer = null;
            this._txtForumSectionParent.Location = new System.Drawing.Point(212, 17);
            this._txtForumSectionParent.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtForumSectionParent.Name = "_txtForumSectionParent";
            this._txtForumSectionParent.Properties.Appearance.Options.UseBackColor = true;
            this._txtForumSectionParent.Properties.Appearance.Options.UseFont = true;
            this._txtForumSectionParent.Properties.ReadOnly = true;
            this._txtForumSectionParent.Size = new System.Drawing.Size(591, 21);
            this._txtForumSectionParent.TabIndex = 0;
            // 
            // _lblForumSectionParent
            // 
            this._lblForumSectionParent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumSectionParent.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblForumSectionParent.Location = new System.Drawing.Point(88, 19);
            this._lblForumSectionParent.Name = "_lblForumSectionParent";
            this._lblForumSectionParent.Size = new System.Drawing.Size(118, 14);
            this._lblForumSectionParent.TabIndex = 2;
            this._lblForumSectionParent.Text = "Nadrzędna sekcja:";
            // 
            // _tcOpcje
            // 
            this._tlpMain.SetColumnSpan(this._tcOpcje, 2);
            this._tcOpcje.Cursor = System.Windows.Forms.Cursors.Default;
            this._tcOpcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tcOpcje.Location = new System.Drawing.Point(13, 80);
            this._tcOpcje.Name = "_tcOpcje";
            this._tcOpcje.SelectedTabPage = this._tpOpcje;
            this._tcOpcje.Size = new System.Drawing.Size(790, 320);
            this._tcOpcje.TabIndex = 7;
            this._tcOpcje.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this._tpOpcje,
            this._tpOpis,
            this._tpKlient});
            // 
            // _tpOpcje
            // 
            this._tpOpcje.Controls.Add(this.gTableLayoutPanel1);
            this._tpOpcje.Name = "_tpOpcje";
            this._tpOpcje.Size = new System.Drawing.Size(784, 294);
            this._tpOpcje.Text = "Opcje";
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.ColumnCount = 2;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.09241F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.90759F));
            this.gTableLayoutPanel1.Controls.Add(this._lblLanguage, 0, 4);
            this.gTableLayoutPanel1.Controls.Add(this._cmbLanguage, 1, 4);
            this.gTableLayoutPanel1.Controls.Add(this._cmbForumElement, 1, 0);
            this.gTableLayoutPanel1.Controls.Add(this._chblForumSectionAttributes, 1, 2);
            this.gTableLayoutPanel1.Controls.Add(this._lblForumSectionElementType, 0, 0);
            this.gTableLayoutPanel1.Controls.Add(this._lblForumSectionAttributes, 0, 2);
            this.gTableLayoutPanel1.Controls.Add(this._pnlFTP, 1, 5);
            this.gTableLayoutPanel1.Controls.Add(this._lblIsVisible, 0, 1);
            this.gTableLayoutPanel1.Controls.Add(this._chbIsVisible, 1, 1);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 7;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(784, 294);
            this.gTableLayoutPanel1.TabIndex = 0;
            // 
            // _lblLanguage
            // 
            this._lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblLanguage.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblLanguage.Location = new System.Drawing.Point(146, 146);
            this._lblLanguage.Name = "_lblLanguage";
            this._lblLanguage.Size = new System.Drawing.Size(39, 14);
            this._lblLanguage.TabIndex = 11;
            this._lblLanguage.Text = "Język:";
            // 
            // _cmbLanguage
            // 
            this._cmbLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbLanguage.FormattingEnabled = true;
            this._cmbLanguage.Location = new System.Drawing.Point(191, 139);
            this._cmbLanguage.Name = "_cmbLanguage";
            this._cmbLanguage.Size = new System.Drawing.Size(590, 21);
            this._cmbLanguage.TabIndex = 3;
            // 
            // _cmbForumElement
            // 
            this._cmbForumElement.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cmbForumElement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbForumElement.FormattingEnabled = true;
            this._cmbForumElement.Location = new System.Drawing.Point(191, 3);
            this._cmbForumElement.Name = "_cmbForumElement";
            this._cmbForumElement.Size = new System.Drawing.Size(590, 21);
            this._cmbForumElement.TabIndex = 0;
            // 
            // _chblForumSectionAttributes
            // 
            this._chblForumSectionAttributes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._chblForumSectionAttributes.CheckOnClick = true;
            this._chblForumSectionAttributes.ColumnWidth = 270;
            this._chblForumSectionAttributes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._chblForumSectionAttributes.FormattingEnabled = true;
            this._chblForumSectionAttributes.Location = new System.Drawing.Point(191, 76);
            this._chblForumSectionAttributes.Margin = new System.Windows.Forms.Padding(3, 8, 3, 1);
            this._chblForumSectionAttributes.MultiColumn = true;
            this._chblForumSectionAttributes.Name = "_chblForumSectionAttributes";
            this.gTableLayoutPanel1.SetRowSpan(this._chblForumSectionAttributes, 2);
            this._chblForumSectionAttributes.Size = new System.Drawing.Size(590, 59);
            this._chblForumSectionAttributes.TabIndex = 2;
            // 
            // _lblForumSectionElementType
            // 
            this._lblForumSectionElementType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumSectionElementType.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblForumSectionElementType.Location = new System.Drawing.Point(55, 10);
            this._lblForumSectionElementType.Name = "_lblForumSectionElementType";
            this._lblForumSectionElementType.Size = new System.Drawing.Size(130, 14);
            this._lblForumSectionElementType.TabIndex = 13;
            this._lblForumSectionElementType.Text = "Typ elementu forum:";
            // 
            // _lblForumSectionAttributes
            // 
            this._lblForumSectionAttributes.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumSectionAttributes.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblForumSectionAttributes.Location = new System.Drawing.Point(88, 78);
            this._lblForumSectionAttributes.Name = "_lblForumSectionAttributes";
            this._lblForumSectionAttributes.Size = new System.Drawing.Size(97, 14);
            this._lblForumSectionAttributes.TabIndex = 8;
            this._lblForumSectionAttributes.Text = "Atrybuty sekcji:";
            // 
            // _pnlFTP
            // 
            this._pnlFTP.Appearance.Options.UseBackColor = true;
            this._pnlFTP.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlFTP.Location = new System.Drawing.Point(188, 170);
            this._pnlFTP.Margin = new System.Windows.Forms.Padding(0);
            this._pnlFTP.Name = "_pnlFTP";
            this._pnlFTP.Size = new System.Drawing.Size(596, 34);
            this._pnlFTP.TabIndex = 4;
            // 
            // _lblIsVisible
            // 
            this._lblIsVisible.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblIsVisible.Location = new System.Drawing.Point(48, 44);
            this._lblIsVisible.Name = "_lblIsVisible";
            this._lblIsVisible.Size = new System.Drawing.Size(137, 14);
            this._lblIsVisible.TabIndex = 15;
            this._lblIsVisible.Text = "Sekcja jest widoczna:";
            // 
            // _chbIsVisible
            // 
            this._chbIsVisible.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._chbIsVisible.AutoSize = true;
            this._chbIsVisible.Location = new System.Drawing.Point(191, 44);
            this._chbIsVisible.Name = "_chbIsVisible";
            this._chbIsVisible.Size = new System.Drawing.Size(15, 14);
            this._chbIsVisible.TabIndex = 1;
            this._chbIsVisible.UseVisualStyleBackColor = true;
            // 
            // _tpOpis
            // 
            this._tpOpis.Name = "_tpOpis";
            this._tpOpis.Size = new System.Drawing.Size(784, 294);
            this._tpOpis.Text = "Opis";
            // 
            // _tpKlient
            // 
            this._tpKlient.Controls.Add(this.gTableLayoutPanel2);
            this._tpKlient.Name = "_tpKlient";
            this._tpKlient.Size = new System.Drawing.Size(784, 294);
            this._tpKlient.Text = "Klienci";
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.ColumnCount = 1;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gTableLayoutPanel2.Controls.Add(this._toolbarClients, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._dgvClients, 0, 1);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 2;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(784, 294);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _toolbarClients
            // 
            this._toolbarClients.DisplayRecordCountInfo = true;
            this._toolbarClients.Location = new System.Drawing.Point(0, 0);
            this._toolbarClients.Name = "_toolbarClients";
            this._toolbarClients.Size = new System.Drawing.Size(784, 25);
            this._toolbarClients.TabIndex = 0;
            this._toolbarClients.Text = "gToolBar1";
            // 
            // _dgvClients
            // 
            this._dgvClients.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dgvClients.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dgvClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvClients.Location = new System.Drawing.Point(0, 34);
            this._dgvClients.Margin = new System.Windows.Forms.Padding(0);
            this._dgvClients.Name = "_dgvClients";
            this._dgvClients.RowHeadersVisible = false;
            this._dgvClients.RowTemplate.Height = 18;
            this._dgvClients.Size = new System.Drawing.Size(784, 260);
            this._dgvClients.TabIndex = 1;
            // 
            // FNewSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 480);
            this.Controls.Add(this._tlpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FNewSection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FNewSection";
            this._tlpMain.ResumeLayout(false);
            this._tlpMain.PerformLayout();
            this._tlpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtForumSectionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtForumSectionParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tcOpcje)).EndInit();
            this._tcOpcje.ResumeLayout(false);
            this._tpOpcje.ResumeLayout(false);
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlFTP)).EndInit();
            this._tpKlient.ResumeLayout(false);
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvClients)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
