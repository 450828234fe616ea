/*
 * Edits settings for two advanced tests, start and end, through the parent details control. Each
 * test has an abbreviation text, a course chosen from a filtered course list, and an image held by
 * an FTP control with a picture-box preview. OnInitialize must run before the other members,
 * because it wires the FTP controls, preview handlers and course pickers to the environment and
 * plug-in of that details control. DoRestore fills the controls from stored variables keyed by the
 * plug-in client, and DoSave writes the same keys back. Before each asynchronous preview load, the
 * preview is hidden; ImageLoadCompleted makes it visible again.
 */
using DevExpress.XtraEditors;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.CM.N214.FTP.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using static LORLARIA.GM.N610.ELearning.BL.BO.Course;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using Dictionary = LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    public partial class UCTabAdvancedTest : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        #region Constructors

        public UCTabAdvancedTest()
            : base()
        {
            InitializeComponent();
            // Set after InitializeComponent so the whole user control fills its tab page whatever
            // size the designer gave it.
            Dock = DockStyle.Fill;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// The hard cast throws an InvalidCastException if the host assigned a different details
        /// type. Every repository, environment and plug-in access in this class goes through this
        /// property.
        /// </summary>
        protected UCOptionsDetails UCDetails { get { return (UCOptionsDetails)UCBODetails; } }

        protected override void OnInitialize()
        {
            // Base initialization runs first, so UCBODetails is available to the lines below.
            base.OnInitialize();

            _gftpControlImageStart.Initialize(UCDetails.Environment, UCDetails.Plugin, true);
            _gftpControlImageStart.FileFilter = Gemini.Dictionary.FileFilters.Picture;
            // Fires whenever the user picks or clears a file, keeping the preview in step with the
            // FTP control.
            _gftpControlImageStart.OnFileChanged += StartImageChanged;

            // Both preview boxes share this handler, which decides which box to show from the
            // sender.
            _gPictureBoxStart.LoadCompleted += ImageLoadCompleted;
            // Both course pickers call AddCourse, so start and end tests offer the same
            // advanced-test course list.
            _gButtonEditDALStart.Initialize(UCDetails.BLZSBELearning.RBL.ELearning.Course, AddCourse, false);
            
            _gftpControlImageEnd.Initialize(UCDetails.Environment, UCDetails.Plugin, true);
            _gftpControlImageEnd.FileFilter = Gemini.Dictionary.FileFilters.Picture;
            _gftpControlImageEnd.OnFileChanged += EndImageChanged;

            _gPictureBoxEnd.LoadCompleted += ImageLoadCompleted;
            _gButtonEditDALEnd.Initialize(UCDetails.BLZSBELearning.RBL.ELearning.Course, AddCourse, false);
        }

        /// <summary>
        /// Senders that are not a GPictureBox are ignored.
        /// </summary>
        private void ImageLoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            GPictureBox pictureBox = sender as GPictureBox;
            if (pictureBox != null) pictureBox.Visible = true;
        }

        private void StartImageChanged()
        {
            // Both branches hide the preview first. With a file, it reappears only once LoadAsync
            // completes; without one, it stays hidden.
            if (_gftpControlImageStart.IsFileExist)
            {
                _gPictureBoxStart.Visible = false;
                _gPictureBoxStart.LoadAsync(_gftpControlImageStart.URL);
            }
            else
                _gPictureBoxStart.Visible = false;
        }
        private void EndImageChanged()
        {
            if (_gftpControlImageEnd.IsFileExist)
            {
                _gPictureBoxEnd.Visible = false;
                _gPictureBoxEnd.LoadAsync(_gftpControlImageEnd.URL);
            }
            else
                _gPictureBoxEnd.Visible = false;
        }
        

        /// <summary>
        /// Writes eight variables, four per test. Using &amp;= instead of &amp;&amp; means every
        /// Set still runs after a failure. For example, if only the second Set returns false, the
        /// remaining six are still written and the method returns false.
        /// </summary>
        public override bool DoSave()
        {
            bool isSaved = true;

            isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.StartAdvancedTest.Abbreviaton, (long)Dictionary.Clients.PlugIn, _gTextBoxAbbreviationStart.Text);
            isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.StartAdvancedTest.CourseID, (long)Dictionary.Clients.PlugIn, _gButtonEditDALStart.ID);                       
           
            // With no file, the ID is stored as null and the URL as empty. DoRestore then finds no
            // image and shows no preview.
            if (_gftpControlImageStart.IsFileExist)
            {                 
                isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.StartAdvancedTest.ImageID, (long)Dictionary.Clients.PlugIn, _gftpControlImageStart.ID);
                isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.StartAdvancedTest.ImageURL, (long)Dictionary.Clients.PlugIn, _gftpControlImageStart.URL);                
            }
            else
            {             
                isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.StartAdvancedTest.ImageID, (long)Dictionary.Clients.PlugIn, default(long?));
                isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.StartAdvancedTest.ImageURL, (long)Dictionary.Clients.PlugIn, string.Empty);
            }

            isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.EndAdvancedTest.Abbreviaton, (long)Dictionary.Clients.PlugIn, _gTextBoxAbbreviationEnd.Text);
            isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.EndAdvancedTest.CourseID, (long)Dictionary.Clients.PlugIn, _gButtonEditDALEnd.ID);
            if (_gftpControlImageEnd.IsFileExist)
            {
                isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.EndAdvancedTest.ImageID, (long)Dictionary.Clients.PlugIn, _gftpControlImageEnd.ID);
                isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.EndAdvancedTest.ImageURL, (long)Dictionary.Clients.PlugIn, _gftpControlImageEnd.URL);
            }
            else
            {
                isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.EndAdvancedTest.ImageID, (long)Dictionary.Clients.PlugIn, default(long?));
                isSaved &= UCDetails.BLVariableRepository.Set(Dictionary.Config.Tests.EndAdvancedTest.ImageURL, (long)Dictionary.Clients.PlugIn, string.Empty);
            }
            return isSaved;
        }

        /// <summary>
        /// Restores text and course IDs unconditionally. A preview load starts only when both a
        /// stored image ID and a non-empty URL exist; otherwise the preview's visibility is left as
        /// it was.
        /// </summary>
        public override void DoRestore()
        {
            
            _gTextBoxAbbreviationStart.Text = UCDetails.BLVariableRepository.GetString(Dictionary.Config.Tests.StartAdvancedTest.Abbreviaton, (long)Dictionary.Clients.PlugIn);
            _gButtonEditDALStart.ID = UCDetails.BLVariableRepository.GetLong(Dictionary.Config.Tests.StartAdvancedTest.CourseID, (long)Dictionary.Clients.PlugIn);
                       
            
            _gftpControlImageStart.ID = UCDetails.BLVariableRepository.GetLong(Dictionary.Config.Tests.StartAdvancedTest.ImageID, (long)Dictionary.Clients.PlugIn);
            // Assigning the ID first lets the FTP control reflect the stored file, even when the
            // URL check below skips the preview.
            if (_gftpControlImageStart.ID != null )
            {
                string url = UCDetails.BLVariableRepository.GetString(Dictionary.Config.Tests.StartAdvancedTest.ImageURL, (long)Dictionary.Clients.PlugIn);
                if(!string.IsNullOrEmpty(url))
                {
                    _gPictureBoxStart.Visible = false;
                    // Loads from the stored URL, not from the FTP control's URL property, so the
                    // preview matches the saved value.
                    _gPictureBoxStart.LoadAsync(url);
                }
            }

            _gTextBoxAbbreviationEnd.Text = UCDetails.BLVariableRepository.GetString(Dictionary.Config.Tests.EndAdvancedTest.Abbreviaton, (long)Dictionary.Clients.PlugIn);
            _gButtonEditDALEnd.ID = UCDetails.BLVariableRepository.GetLong(Dictionary.Config.Tests.EndAdvancedTest.CourseID, (long)Dictionary.Clients.PlugIn);
            

            _gftpControlImageEnd.ID = UCDetails.BLVariableRepository.GetLong(Dictionary.Config.Tests.EndAdvancedTest.ImageID, (long)Dictionary.Clients.PlugIn);
            if (_gftpControlImageEnd.ID.HasValue)
            {
                string url = UCDetails.BLVariableRepository.GetString(Dictionary.Config.Tests.EndAdvancedTest.ImageURL, (long)Dictionary.Clients.PlugIn);
                if (!string.IsNullOrEmpty(url))
                {
                    _gPictureBoxEnd.Visible = false;
                    _gPictureBoxEnd.LoadAsync(url);
                }
            }
            
        }

        /// <summary>
        /// Opens the course list in Select mode, filtered to courses whose category type is the
        /// advanced-test course type. Whatever the list window leaves in param.Object becomes the
        /// picker's selection.
        /// </summary>
        private Gemini.Core.BL.Interface.BO.IBaseUnique<long?> AddCourse()
        {
            Param param = new Param(Gemini.Core.WinForms.Interface.ShowMode.Select);
            GM.N610.ELearning.BL.BO.Course.Search search = new GM.N610.ELearning.BL.BO.Course.Search();

            // Looks up the advanced-test course-type category by its enum pair and uses its ID as
            // the search filter.
            search.TypeID = UCDetails.BLZSBELearning.BLELearning.Categorizatoin.RestoreByEnum((int)LORLARIA.GM.N610.ELearning.BL.Dictionary.CategoryType.CourseType, (int)LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Category.CourseType.AdvancedTest).ID;
            Environment.WindowsHandler.Show(
                "LORLARIA.GM.610.ELearning.WinForms",
                new AccessDescription(GM.N610.ELearning.BL.Dictionary.Objects.UI.CourseList),
                param,
                search);
            // Read immediately after Show returns, so the selection must already be stored on
            // param by then.
            return param.Object;
        }
        
        #endregion Methods
    }
}
