/*
 * Edits the settings for an opening and a closing knowledge test and stores them in a variable
 * repository under the PlugIn client. Each test keeps a course ID, a short name, a question
 * percentage, and an optional picture ID and URL. The constructor builds the controls.
 * OnInitialize then wires the file pickers, the preview boxes and the course pickers through the
 * details object. DoRestore fills the controls from the repository and DoSave writes them back
 * under the same keys, start section first, then end. Choosing a picture file reloads its preview
 * asynchronously, and the preview stays hidden until the load completes.
 */
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Config.Tests;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    /// <summary>
    /// A settings tab holding two identical groups, one for the opening knowledge test and one for
    /// the closing one. Each group has a course, a short name, a question percentage and an
    /// optional picture.
    /// </summary>
    public class UCTabKnowledgeTest : FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        /// <summary>
        /// This is a hard cast: the tab only works when UCBODetails is a UCOptionsDetails,
        /// otherwise it throws InvalidCastException.
        /// </summary>
        protected UCOptionsDetails UCDetails
        {
            // The cast runs on every access, so it reflects whichever details object the base
            // class holds at that moment.
            get { return (UCOptionsDetails)UCBODetails; }
        }

        /// <summary>
        /// Only builds the controls. Anything that needs UCDetails waits for OnInitialize, because
        /// the details object is read there.
        /// </summary>
        public UCTabKnowledgeTest()
        {
            InitializeComponent();
            // Set after InitializeComponent so the tab stretches to its container. The designer's
            // 620x469 size then only serves as the starting size.
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Event handlers are attached here rather than in the constructor because UCDetails,
        /// Environment and Plugin are used to set the controls up. Running this twice would attach
        /// each handler twice.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // The file control is initialized before its OnFileChanged handler is attached on the
            // following lines.
            _gftpControlImageStart.Initialize(UCDetails.Environment,UCDetails.Plugin,true);
            _gftpControlImageStart.FileFilter = Gemini.Dictionary.FileFilters.Picture;
            _gftpControlImageStart.OnFileChanged += StartImageChanged;
            _gPictureBoxStart.LoadCompleted += ImageLoadCompleted;

            // Both course pickers use AddCourse, so the start and end tests choose from the same
            // filtered course list.
            _gButtonEditDALStart.Initialize(UCDetails.BLZSBELearning.RBL.ELearning.Course,AddCourse,false);
            
            _gftpControlImageEnd.Initialize(UCDetails.Environment, UCDetails.Plugin, true);
            _gftpControlImageEnd.FileFilter = Gemini.Dictionary.FileFilters.Picture;
            _gftpControlImageEnd.OnFileChanged += EndImageChanged;
            _gPictureBoxEnd.LoadCompleted += ImageLoadCompleted;

            _gButtonEditDALEnd.Initialize(UCDetails.BLZSBELearning.RBL.ELearning.Course, AddCourse, false);
            
        }

        /// <summary>
        /// Both picture boxes share this handler. It works from the sender rather than a field, so
        /// it must stay wired only to GPictureBox instances.
        /// </summary>
        private void ImageLoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // A sender of any other type gives null here, and the handler then does nothing.
            var picture = sender as Gemini.Core.WinForms.Controls.GPictureBox;
            if(picture != null)
                picture.Visible = true;
        }

        /// <summary>
        /// Runs when the start test's file choice changes. With a file, the preview is reloaded
        /// from its URL; without one, the preview is only hidden and the old picture is not
        /// cleared.
        /// </summary>
        void StartImageChanged()
        {
            // The file control's own IsFileExist decides the branch. The same flag also decides,
            // in DoSave, whether the image ID and URL are stored or cleared.
            if(_gftpControlImageStart.IsFileExist)
            {
                // Hiding first keeps the old picture off screen while the new URL loads.
                // ImageLoadCompleted makes the box visible again.
                _gPictureBoxStart.Visible = false;
                _gPictureBoxStart.LoadAsync(_gftpControlImageStart.URL);
            }
            else
            {
                _gPictureBoxStart.Visible = false;
            }
            
        }

        /// <summary>
        /// Same rule as StartImageChanged, applied to the closing test's controls.
        /// </summary>
        void EndImageChanged()
        {
            // Mirrors StartImageChanged line for line, using the end test's file control and
            // picture box.
            if (_gftpControlImageEnd.IsFileExist)
            {
                _gPictureBoxEnd.Visible = false;
                _gPictureBoxEnd.LoadAsync(_gftpControlImageEnd.URL);
            }
            else
            {
                _gPictureBoxEnd.Visible = false;
            }
        }

        /// <summary>
        /// Makes ten Set calls, five per test, because each image branch writes two keys. It
        /// returns true only when all ten succeed. For example, if only the end test's URL write
        /// returns false, the result is true &amp; … &amp; false = false. The nine values written
        /// before and around it are not undone by this method.
        /// </summary>
        public override bool DoSave()
        {
            // The `&=` operator does not short-circuit, so every Set still runs after an earlier
            // one fails. The result is false if any single Set returned false.
            bool result = true;
            #region Test Początkowy
            result &= UCDetails.BLVariableRepository.Set(StartKnowledgeTest.Abbreviaton, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gTextBoxAbbreviationStart.Text);
            // The picker's ID starts as null in the designer, so an unpicked course is passed to
            // Set as null.
            result &= UCDetails.BLVariableRepository.Set(StartKnowledgeTest.CourseID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gButtonEditDALStart.ID);            
            // Stored as the spin edit's value and read back in DoRestore with GetDecimal, which
            // falls back to 50.
            result &= UCDetails.BLVariableRepository.Set(StartKnowledgeTest.RandomizePercent, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gSpinEditRandomizePercentStart.Value);
            // The image ID and URL are saved or cleared as a pair, so that neither outlives the
            // other.
            if (_gftpControlImageStart.IsFileExist)
            {
                // The ID and URL come from the same file control, so after a successful save they
                // describe the same file.
                result &= UCDetails.BLVariableRepository.Set(StartKnowledgeTest.ImageID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gftpControlImageStart.ID);
                result &= UCDetails.BLVariableRepository.Set(StartKnowledgeTest.ImageURL, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gftpControlImageStart.URL);
            }
            else
            {
                // With no file, the ID is stored as null and the URL as empty. This makes
                // DoRestore skip the preview on the next load.
                result &= UCDetails.BLVariableRepository.Set(StartKnowledgeTest.ImageID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, (long?)null);
                result &= UCDetails.BLVariableRepository.Set(StartKnowledgeTest.ImageURL, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, string.Empty);
            }
            #endregion
            #region Test Końcowy
            // Same five writes as the start section, keyed by EndKnowledgeTest instead of
            // StartKnowledgeTest. Any key added to one section must be added to the other here and
            // in DoRestore.
            result &= UCDetails.BLVariableRepository.Set(EndKnowledgeTest.Abbreviaton, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gTextBoxAbbreviationEnd.Text);
            result &= UCDetails.BLVariableRepository.Set(EndKnowledgeTest.CourseID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gButtonEditDALEnd.ID);
            result &= UCDetails.BLVariableRepository.Set(EndKnowledgeTest.RandomizePercent, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gSpinEditRandomizePercentEnd.Value);
            if (_gftpControlImageEnd.IsFileExist)
            {
                result &= UCDetails.BLVariableRepository.Set(EndKnowledgeTest.ImageID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gftpControlImageEnd.ID);
                result &= UCDetails.BLVariableRepository.Set(EndKnowledgeTest.ImageURL, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, _gftpControlImageEnd.URL);
            }
            else
            {
                result &= UCDetails.BLVariableRepository.Set(EndKnowledgeTest.ImageID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, (long?)null);
                result &= UCDetails.BLVariableRepository.Set(EndKnowledgeTest.ImageURL, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, string.Empty);
            }
            #endregion
            // Only reports success; DoSave does not change any control.
            return result;
        }

        /// <summary>
        /// Reads back the settings DoSave wrote, using the same keys and the PlugIn client. The
        /// start and end sections must stay in step with DoSave.
        /// </summary>
        public override void DoRestore()
        {
            // Each read uses the same key and PlugIn client that DoSave wrote with, so a renamed
            // key here breaks restoring the matching setting.
            _gTextBoxAbbreviationStart.Text = UCDetails.BLVariableRepository.GetString(StartKnowledgeTest.Abbreviaton, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn);
            _gButtonEditDALStart.ID = UCDetails.BLVariableRepository.GetLong(StartKnowledgeTest.CourseID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn);            
            // Only the file control's ID is restored. The stored URL is read separately below and
            // goes only to the picture box, not to the file control.
            _gftpControlImageStart.ID = UCDetails.BLVariableRepository.GetLong(StartKnowledgeTest.ImageID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn);
            // If no value is stored, 50 is used. The spin edits only accept whole numbers from 1
            // to 100, in steps of 5.
            _gSpinEditRandomizePercentStart.Value = UCDetails.BLVariableRepository.GetDecimal(StartKnowledgeTest.RandomizePercent, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn, 50);
            // The preview is loaded only when an image ID is stored and its URL is non-empty.
            // Otherwise the picture box keeps whatever state it already had.
            if (_gftpControlImageStart.ID != null)
            {
                // Read only when an image ID exists. DoSave writes an empty URL together with a
                // null ID, so a cleared picture fails both checks.
                var url = UCDetails.BLVariableRepository.GetString(StartKnowledgeTest.ImageURL,(long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn);
                if (!string.IsNullOrEmpty(url))
                {
                    // The picture box is hidden before the load starts. ImageLoadCompleted shows
                    // it again once LoadAsync finishes, so only a completed picture is displayed.
                    _gPictureBoxStart.Visible = false;
                    // Returns before the image arrives. LoadCompleted then runs
                    // ImageLoadCompleted, which shows the box.
                    _gPictureBoxStart.LoadAsync(url);
                }

            }
            #region Test końcowy
            
            // Mirrors the start section with EndKnowledgeTest keys, the same default of 50 and the
            // same two-step check before loading the preview.
            _gTextBoxAbbreviationEnd.Text = UCDetails.BLVariableRepository.GetString(EndKnowledgeTest.Abbreviaton, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn);
            _gButtonEditDALEnd.ID = UCDetails.BLVariableRepository.GetLong(EndKnowledgeTest.CourseID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn);
            _gftpControlImageEnd.ID = UCDetails.BLVariableRepository.GetLong(EndKnowledgeTest.ImageID, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn);
            _gSpinEditRandomizePercentEnd.Value = UCDetails.BLVariableRepository.GetDecimal(EndKnowledgeTest.RandomizePercent, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn,50);
            if (_gftpControlImageEnd.ID != null)
            {
                var url = UCDetails.BLVariableRepository.GetString(EndKnowledgeTest.ImageURL, (long)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Clients.PlugIn);
                if (!string.IsNullOrEmpty(url))
                {
                    _gPictureBoxEnd.Visible = false;
                    _gPictureBoxEnd.LoadAsync(url);
                }

            }
            #endregion
        }

        #region Zarządzanie Akcjami
        /// <summary>
        /// Opens the course list in choice mode, limited to the course data-part category, and
        /// returns the picked object. Object is read right after Show, so this relies on Show
        /// returning only after the choice is made.
        /// </summary>
        Gemini.Core.BL.Interface.BO.IBaseUnique<long?> AddCourse()
        {   
            // The Param object is how the chosen item comes back. Show receives it, and its Object
            // is read after Show returns.
            var paramwyboru = new Param(ShowMode.Choice); 
            
            // The search object narrows the course list to the category found on the next line.
            var paromodułu = new Course.Search ();
            // The `.ID` is taken straight from RestoreByEnum's result, so a missing category
            // throws here.
            paromodułu.TypeID = UCDetails.BLZSBELearning.BLELearning.Categorizatoin.RestoreByEnum((int)LORLARIA.GM.N610.ELearning.BL.Dictionary.CategoryType.CourseType, (int)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Category.CourseType.KnowledgeTest).ID;
            // Opens the course list screen in the e-learning module, passing the choice mode and
            // the search filter.
            Environment.WindowsHandler.Show(LORLARIA.GM.N610.ELearning.BL.Dictionary.WinFormsName, 
                                            new AccessDescription(LORLARIA.GM.N610.ELearning.BL.Dictionary.Objects.UI.CourseList),
                                            paramwyboru, 
                                            paromodułu);
            // This value goes back to the picker that was handed AddCourse in OnInitialize. The
            // same callback serves both the start and end pickers.
            return paramwyboru.Object;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container that owns the designer-created components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseStart;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxStart;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAbbreviationStart;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelImageStart;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxEnd;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel4;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelCourseEnd;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAbbreviationEnd;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelImageEnd;
        /// <summary>
        /// The fields come in start/end pairs, one set of controls per group. DoSave, DoRestore and
        /// the event handlers rely on each pair matching.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALStart;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviationStart;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlImageStart;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxStart;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBoxEnd;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxAbbreviationEnd;
        private Gemini.Core.WinForms.Controls.GButtonEditDAL _gButtonEditDALEnd;
        private LORLARIA.CM.N214.FTP.WinForms.GFTPControl _gftpControlImageEnd;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelRandomizePercentStart;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelRandomizePercentEnd;
        private Gemini.Core.WinForms.Controls.GSpinEdit _gSpinEditRandomizePercentStart;
        private Gemini.Core.WinForms.Controls.GSpinEdit _gSpinEditRandomizePercentEnd;

        /// <summary>
        /// The container is disposed only when disposing is true, meaning an explicit Dispose
        /// rather than finalization. The base class then handles the rest.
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
        /// Builds an outer one-column table whose row 0 holds the start group and row 1 the end
        /// group, with a third row taking the leftover height. Each group holds a two-column table
        /// with labels in a fixed 250-pixel column and editors in the rest. The rows are course,
        /// short name, percentage and picture file, and the preview spans both columns in row 4.
        /// The spin edits start at 1 here, but DoRestore overwrites that value with the stored one
        /// or 50.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxStart = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gftpControlImageStart = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gButtonEditDALStart = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gLabelCourseStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelAbbreviationStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelImageStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxAbbreviationStart = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gPictureBoxStart = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gGroupBoxEnd = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel4 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gftpControlImageEnd = new LORLARIA.CM.N214.FTP.WinForms.GFTPControl(this.components);
            this._gTextBoxAbbreviationEnd = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gButtonEditDALEnd = new Gemini.Core.WinForms.Controls.GButtonEditDAL(this.components);
            this._gLabelCourseEnd = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelAbbreviationEnd = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelImageEnd = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gPictureBoxEnd = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gLabelRandomizePercentStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelRandomizePercentEnd = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gSpinEditRandomizePercentStart = new Gemini.Core.WinForms.Controls.GSpinEdit(this.components);
            this._gSpinEditRandomizePercentEnd = new Gemini.Core.WinForms.Controls.GSpinEdit(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxStart)).BeginInit();
            this._gGroupBoxStart.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxEnd)).BeginInit();
            this._gGroupBoxEnd.SuspendLayout();
            this.gTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditRandomizePercentStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditRandomizePercentEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxStart, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxEnd, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 3;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(620, 469);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxStart
            // 
            this._gGroupBoxStart.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxStart.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxStart.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxStart.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxStart.AutoSize = true;
            this._gGroupBoxStart.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxStart.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxStart.Name = "_gGroupBoxStart";
            this._gGroupBoxStart.Size = new System.Drawing.Size(614, 183);
            this._gGroupBoxStart.TabIndex = 27;
            this._gGroupBoxStart.Text = "Test początkowy";
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gftpControlImageStart, 1, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gButtonEditDALStart, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelCourseStart, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelAbbreviationStart, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelImageStart, 0, 3);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxAbbreviationStart, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gPictureBoxStart, 0, 4);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelRandomizePercentStart, 0, 2);
            this.gTableLayoutPanel2.Controls.Add(this._gSpinEditRandomizePercentStart, 1, 2);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 5;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(610, 160);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gftpControlImageStart
            // 
            this._gftpControlImageStart.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gftpControlImageStart.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlImageStart.EditValue = "";
            this._gftpControlImageStart.FTPFile = null;
            this._gftpControlImageStart.ID = null;
            this._gftpControlImageStart.Location = new System.Drawing.Point(253, 81);
            this._gftpControlImageStart.Name = "_gftpControlImageStart";
            this._gftpControlImageStart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlImageStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlImageStart.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlImageStart.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlImageStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlImageStart.Properties.ReadOnly = true;
            this._gftpControlImageStart.Size = new System.Drawing.Size(354, 20);
            this._gftpControlImageStart.TabIndex = 63;
            // 
            // _gButtonEditDALStart
            // 
            this._gButtonEditDALStart.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gButtonEditDALStart.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALStart.ID = null;
            this._gButtonEditDALStart.Location = new System.Drawing.Point(253, 3);
            this._gButtonEditDALStart.Name = "_gButtonEditDALStart";
            this._gButtonEditDALStart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALStart.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALStart.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALStart.Properties.ReadOnly = true;
            this._gButtonEditDALStart.Size = new System.Drawing.Size(354, 20);
            this._gButtonEditDALStart.TabIndex = 61;
            // 
            // _gLabelCourseStart
            // 
            this._gLabelCourseStart.AllowHtmlString = true;
            this._gLabelCourseStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCourseStart.Location = new System.Drawing.Point(222, 6);
            this._gLabelCourseStart.Name = "_gLabelCourseStart";
            this._gLabelCourseStart.Size = new System.Drawing.Size(25, 13);
            this._gLabelCourseStart.TabIndex = 0;
            this._gLabelCourseStart.Text = "Kurs:";
            // 
            // _gLabelAbbreviationStart
            // 
            this._gLabelAbbreviationStart.AllowHtmlString = true;
            this._gLabelAbbreviationStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAbbreviationStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelAbbreviationStart.Location = new System.Drawing.Point(165, 32);
            this._gLabelAbbreviationStart.Name = "_gLabelAbbreviationStart";
            this._gLabelAbbreviationStart.Size = new System.Drawing.Size(82, 13);
            this._gLabelAbbreviationStart.TabIndex = 33;
            this._gLabelAbbreviationStart.Text = "Nazwa skrócona:";
            // 
            // _gLabelImageStart
            // 
            this._gLabelImageStart.AllowHtmlString = true;
            this._gLabelImageStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImageStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelImageStart.Location = new System.Drawing.Point(209, 84);
            this._gLabelImageStart.Name = "_gLabelImageStart";
            this._gLabelImageStart.Size = new System.Drawing.Size(38, 13);
            this._gLabelImageStart.TabIndex = 34;
            this._gLabelImageStart.Text = "Grafika:";
            // 
            // _gTextBoxAbbreviationStart
            // 
            this._gTextBoxAbbreviationStart.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxAbbreviationStart.EditValue = "";
            this._gTextBoxAbbreviationStart.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxAbbreviationStart.Integer = null;
            this._gTextBoxAbbreviationStart.Location = new System.Drawing.Point(253, 29);
            this._gTextBoxAbbreviationStart.Long = null;
            this._gTextBoxAbbreviationStart.Name = "_gTextBoxAbbreviationStart";
            this._gTextBoxAbbreviationStart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAbbreviationStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAbbreviationStart.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAbbreviationStart.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAbbreviationStart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAbbreviationStart.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAbbreviationStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAbbreviationStart.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAbbreviationStart.Size = new System.Drawing.Size(354, 20);
            this._gTextBoxAbbreviationStart.TabIndex = 62;
            // 
            // _gPictureBoxStart
            // 
            this.gTableLayoutPanel2.SetColumnSpan(this._gPictureBoxStart, 2);
            this._gPictureBoxStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxStart.Location = new System.Drawing.Point(3, 107);
            this._gPictureBoxStart.Name = "_gPictureBoxStart";
            this._gPictureBoxStart.Size = new System.Drawing.Size(604, 50);
            this._gPictureBoxStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxStart.TabIndex = 64;
            this._gPictureBoxStart.TabStop = false;
            // 
            // _gGroupBoxEnd
            // 
            this._gGroupBoxEnd.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxEnd.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this._gGroupBoxEnd.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxEnd.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxEnd.AutoSize = true;
            this._gGroupBoxEnd.Controls.Add(this.gTableLayoutPanel4);
            this._gGroupBoxEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxEnd.Location = new System.Drawing.Point(3, 192);
            this._gGroupBoxEnd.Name = "_gGroupBoxEnd";
            this._gGroupBoxEnd.Size = new System.Drawing.Size(614, 183);
            this._gGroupBoxEnd.TabIndex = 30;
            this._gGroupBoxEnd.Text = "Test końcowy";
            // 
            // gTableLayoutPanel4
            // 
            this.gTableLayoutPanel4.AutoSize = true;
            this.gTableLayoutPanel4.ColumnCount = 2;
            this.gTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel4.Controls.Add(this._gftpControlImageEnd, 1, 3);
            this.gTableLayoutPanel4.Controls.Add(this._gTextBoxAbbreviationEnd, 1, 1);
            this.gTableLayoutPanel4.Controls.Add(this._gButtonEditDALEnd, 1, 0);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelCourseEnd, 0, 0);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelAbbreviationEnd, 0, 1);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelImageEnd, 0, 3);
            this.gTableLayoutPanel4.Controls.Add(this._gPictureBoxEnd, 0, 4);
            this.gTableLayoutPanel4.Controls.Add(this._gLabelRandomizePercentEnd, 0, 2);
            this.gTableLayoutPanel4.Controls.Add(this._gSpinEditRandomizePercentEnd, 1, 2);
            this.gTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel4.Location = new System.Drawing.Point(2, 21);
            this.gTableLayoutPanel4.Name = "gTableLayoutPanel4";
            this.gTableLayoutPanel4.RowCount = 5;
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel4.Size = new System.Drawing.Size(610, 160);
            this.gTableLayoutPanel4.TabIndex = 0;
            // 
            // _gftpControlImageEnd
            // 
            this._gftpControlImageEnd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gftpControlImageEnd.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gftpControlImageEnd.EditValue = "";
            this._gftpControlImageEnd.FTPFile = null;
            this._gftpControlImageEnd.ID = null;
            this._gftpControlImageEnd.Location = new System.Drawing.Point(253, 81);
            this._gftpControlImageEnd.Name = "_gftpControlImageEnd";
            this._gftpControlImageEnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gftpControlImageEnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gftpControlImageEnd.Properties.Appearance.Options.UseBackColor = true;
            this._gftpControlImageEnd.Properties.Appearance.Options.UseForeColor = true;
            this._gftpControlImageEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gftpControlImageEnd.Properties.ReadOnly = true;
            this._gftpControlImageEnd.Size = new System.Drawing.Size(354, 20);
            this._gftpControlImageEnd.TabIndex = 64;
            // 
            // _gTextBoxAbbreviationEnd
            // 
            this._gTextBoxAbbreviationEnd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gTextBoxAbbreviationEnd.EditValue = "";
            this._gTextBoxAbbreviationEnd.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxAbbreviationEnd.Integer = null;
            this._gTextBoxAbbreviationEnd.Location = new System.Drawing.Point(253, 29);
            this._gTextBoxAbbreviationEnd.Long = null;
            this._gTextBoxAbbreviationEnd.Name = "_gTextBoxAbbreviationEnd";
            this._gTextBoxAbbreviationEnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxAbbreviationEnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxAbbreviationEnd.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxAbbreviationEnd.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxAbbreviationEnd.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxAbbreviationEnd.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxAbbreviationEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxAbbreviationEnd.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxAbbreviationEnd.Size = new System.Drawing.Size(354, 20);
            this._gTextBoxAbbreviationEnd.TabIndex = 63;
            // 
            // _gButtonEditDALEnd
            // 
            this._gButtonEditDALEnd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._gButtonEditDALEnd.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._gButtonEditDALEnd.ID = null;
            this._gButtonEditDALEnd.Location = new System.Drawing.Point(253, 3);
            this._gButtonEditDALEnd.Name = "_gButtonEditDALEnd";
            this._gButtonEditDALEnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gButtonEditDALEnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gButtonEditDALEnd.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditDALEnd.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditDALEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditDALEnd.Properties.ReadOnly = true;
            this._gButtonEditDALEnd.Size = new System.Drawing.Size(354, 20);
            this._gButtonEditDALEnd.TabIndex = 62;
            // 
            // _gLabelCourseEnd
            // 
            this._gLabelCourseEnd.AllowHtmlString = true;
            this._gLabelCourseEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelCourseEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelCourseEnd.Location = new System.Drawing.Point(222, 6);
            this._gLabelCourseEnd.Name = "_gLabelCourseEnd";
            this._gLabelCourseEnd.Size = new System.Drawing.Size(25, 13);
            this._gLabelCourseEnd.TabIndex = 0;
            this._gLabelCourseEnd.Text = "Kurs:";
            // 
            // _gLabelAbbreviationEnd
            // 
            this._gLabelAbbreviationEnd.AllowHtmlString = true;
            this._gLabelAbbreviationEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAbbreviationEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelAbbreviationEnd.Location = new System.Drawing.Point(165, 32);
            this._gLabelAbbreviationEnd.Name = "_gLabelAbbreviationEnd";
            this._gLabelAbbreviationEnd.Size = new System.Drawing.Size(82, 13);
            this._gLabelAbbreviationEnd.TabIndex = 33;
            this._gLabelAbbreviationEnd.Text = "Nazwa skrócona:";
            // 
            // _gLabelImageEnd
            // 
            this._gLabelImageEnd.AllowHtmlString = true;
            this._gLabelImageEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelImageEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelImageEnd.Location = new System.Drawing.Point(209, 84);
            this._gLabelImageEnd.Name = "_gLabelImageEnd";
            this._gLabelImageEnd.Size = new System.Drawing.Size(38, 13);
            this._gLabelImageEnd.TabIndex = 34;
            this._gLabelImageEnd.Text = "Grafika:";
            // 
            // _gPictureBoxEnd
            // 
            this.gTableLayoutPanel4.SetColumnSpan(this._gPictureBoxEnd, 2);
            this._gPictureBoxEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBoxEnd.Location = new System.Drawing.Point(3, 107);
            this._gPictureBoxEnd.Name = "_gPictureBoxEnd";
            this._gPictureBoxEnd.Size = new System.Drawing.Size(604, 50);
            this._gPictureBoxEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._gPictureBoxEnd.TabIndex = 36;
            this._gPictureBoxEnd.TabStop = false;
            // 
            // _gLabelRandomizePercentStart
            // 
            this._gLabelRandomizePercentStart.AllowHtmlString = true;
            this._gLabelRandomizePercentStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelRandomizePercentStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelRandomizePercentStart.Location = new System.Drawing.Point(103, 58);
            this._gLabelRandomizePercentStart.Name = "_gLabelRandomizePercentStart";
            this._gLabelRandomizePercentStart.Size = new System.Drawing.Size(144, 13);
            this._gLabelRandomizePercentStart.TabIndex = 65;
            this._gLabelRandomizePercentStart.Text = "Procent wykorzystania pytań:";
            // 
            // _gLabelRandomizePercentEnd
            // 
            this._gLabelRandomizePercentEnd.AllowHtmlString = true;
            this._gLabelRandomizePercentEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelRandomizePercentEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelRandomizePercentEnd.Location = new System.Drawing.Point(103, 58);
            this._gLabelRandomizePercentEnd.Name = "_gLabelRandomizePercentEnd";
            this._gLabelRandomizePercentEnd.Size = new System.Drawing.Size(144, 13);
            this._gLabelRandomizePercentEnd.TabIndex = 65;
            this._gLabelRandomizePercentEnd.Text = "Procent wykorzystania pytań:";
            // 
            // _gSpinEditRandomizePercentStart
            // 
            this._gSpinEditRandomizePercentStart.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this._gSpinEditRandomizePercentStart.Location = new System.Drawing.Point(253, 55);
            this._gSpinEditRandomizePercentStart.Name = "_gSpinEditRandomizePercentStart";
            this._gSpinEditRandomizePercentStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gSpinEditRandomizePercentStart.Properties.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this._gSpinEditRandomizePercentStart.Properties.IsFloatValue = false;
            this._gSpinEditRandomizePercentStart.Properties.Mask.EditMask = "N00";
            this._gSpinEditRandomizePercentStart.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this._gSpinEditRandomizePercentStart.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this._gSpinEditRandomizePercentStart.Size = new System.Drawing.Size(100, 20);
            this._gSpinEditRandomizePercentStart.TabIndex = 66;
            // 
            // _gSpinEditRandomizePercentEnd
            // 
            this._gSpinEditRandomizePercentEnd.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this._gSpinEditRandomizePercentEnd.Location = new System.Drawing.Point(253, 55);
            this._gSpinEditRandomizePercentEnd.Name = "_gSpinEditRandomizePercentEnd";
            this._gSpinEditRandomizePercentEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gSpinEditRandomizePercentEnd.Properties.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this._gSpinEditRandomizePercentEnd.Properties.IsFloatValue = false;
            this._gSpinEditRandomizePercentEnd.Properties.Mask.EditMask = "N00";
            this._gSpinEditRandomizePercentEnd.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this._gSpinEditRandomizePercentEnd.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this._gSpinEditRandomizePercentEnd.Size = new System.Drawing.Size(100, 20);
            this._gSpinEditRandomizePercentEnd.TabIndex = 66;
            // 
            // UCTabKnowledgeTest
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabKnowledgeTest";
            this.Size = new System.Drawing.Size(620, 469);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxStart)).EndInit();
            this._gGroupBoxStart.ResumeLayout(false);
            this._gGroupBoxStart.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxEnd)).EndInit();
            this._gGroupBoxEnd.ResumeLayout(false);
            this._gGroupBoxEnd.PerformLayout();
            this.gTableLayoutPanel4.ResumeLayout(false);
            this.gTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gftpControlImageEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxAbbreviationEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditDALEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBoxEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditRandomizePercentStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gSpinEditRandomizePercentEnd.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
