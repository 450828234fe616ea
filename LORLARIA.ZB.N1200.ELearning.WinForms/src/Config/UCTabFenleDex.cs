/*
 * A settings tab that edits the game address, the teacher panel address and an image file, all
 * stored as plugin-scoped variables in the details control's variable repository. DoRestore fills
 * the controls from those variables and starts loading the preview. DoSave writes them back. The
 * preview box is hidden before each asynchronous load and is shown again by the LoadCompleted
 * handler. OnInitialize wires these handlers and sets up the file control with the details
 * control's environment and plugin.
 */
using System;
using System.ComponentModel;
using Gemini.Core.WinForms.Controls;
using Gemini.Dictionary;
using LORLARIA.CM.N214.FTP.WinForms;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    using Config = LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Config;

    public partial class UCTabFenleDex : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        /// <summary>
        /// A direct cast, so this throws InvalidCastException if the base details control is of any
        /// other type.
        /// </summary>
        protected UCOptionsDetails UCDetails => (UCOptionsDetails)base.UCBODetails;

        public UCTabFenleDex()
        {
            InitializeComponent();
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // The last argument and the picture filter set how the file control browses; changing
            // the file raises ImageChanged below.
            _gftpControlImageFileID.Initialize(UCDetails.Environment, UCDetails.Plugin, true);
            _gftpControlImageFileID.FileFilter = FileFilters.Picture;
            _gftpControlImageFileID.OnFileChanged += ImageChanged;
            _gPictureBox.LoadCompleted += ImageLoadCompleted;
        }

        /// <summary>
        /// Makes the box visible only after LoadAsync finishes, so the preview stays hidden while
        /// the image is loading.
        /// </summary>
        void ImageLoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            GPictureBox clicked = sender as GPictureBox;
            if (clicked != null)
                clicked.Visible = true;
        }

        void ImageChanged()
        {
            if (_gftpControlImageFileID.IsFileExist)
            {
                _gPictureBox.Visible = false;
                _gPictureBox.LoadAsync(_gftpControlImageFileID.URL);
            }
            else
            {
                _gPictureBox.Visible = false;
            }
        }


        public override bool DoSave()
        {
            bool result = true;
            // With &=, every Set still runs even after one fails, and a single false makes the
            // whole save return false.
            result &= UCDetails.BLVariableRepository.Set(Config.fenleDex.AdminAddress, (long)Clients.PlugIn, _gTextBoxAdministrationPanelAdress.Text);
            result &= UCDetails.BLVariableRepository.Set(Config.fenleDex.GameAddress, (long)Clients.PlugIn, _gTextBoxAddress.Text);
          
            // With no file, the ID is cleared to null and the URL is set to empty, so DoRestore
            // later skips the preview.
            if (_gftpControlImageFileID.IsFileExist)
            {
                result &= UCDetails.BLVariableRepository.Set(Config.fenleDex.ImageID, (long)Clients.PlugIn, _gftpControlImageFileID.ID);
                result &= UCDetails.BLVariableRepository.Set(Config.fenleDex.ImageURL, (long)Clients.PlugIn, _gftpControlImageFileID.URL);
            }
            else
            {
                result &= UCDetails.BLVariableRepository.Set(Config.fenleDex.ImageID, (long)Clients.PlugIn, (long?)null);
                result &= UCDetails.BLVariableRepository.Set(Config.fenleDex.ImageURL, (long)Clients.PlugIn, String.Empty);
            }
            return result;
        }

        public override void DoRestore()
        {
            _gTextBoxAdministrationPanelAdress.Text = UCDetails.BLVariableRepository.GetString(Config.fenleDex.AdminAddress, (long)Clients.PlugIn, string.Empty);
            _gTextBoxAddress.Text = UCDetails.BLVariableRepository.GetString(Config.fenleDex.GameAddress, (long)Clients.PlugIn, String.Empty);
            _gftpControlImageFileID.ID = UCDetails.BLVariableRepository.GetLong(Config.fenleDex.ImageID, (long)Clients.PlugIn);
            _gPictureBox.Visible = false;

            // The preview loads only when the stored ID has a value and the stored URL is
            // non-empty. Otherwise the box stays hidden.
            if (_gftpControlImageFileID.ID.HasValue)
            {
                string file = UCDetails.BLVariableRepository.GetString(Config.fenleDex.ImageURL, (long)Clients.PlugIn);
                if (!String.IsNullOrEmpty(file))
                {
                    _gPictureBox.Visible = false;
                    _gPictureBox.LoadAsync(file);
                }
            }
        }
    }
}
