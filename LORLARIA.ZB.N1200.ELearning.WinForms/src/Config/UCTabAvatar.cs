/*
 * Edits the avatar settings for the plug-in client: one integer width plus three sections (load,
 * check, resolve), each holding a text and an optional picture chosen through an FTP control and
 * previewed in a picture box. OnInitialize binds the three FTP controls to the details'
 * Environment and Plugin and attaches the preview handlers. DoRestore reads every value from
 * BLVariableRepository into the controls, and DoSave writes them back under the same keys. Each
 * preview box is hidden before its image loads and shown by the shared LoadCompleted handler once
 * loading finishes.
 */
namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config {
	using System.ComponentModel;
	using Gemini.Dictionary;
	using Gemini.Core.BL;
	using Gemini.Core.WinForms;
	using LORLARIA.FM.N000.Base.WinForms.Controls;
	using LORLARIA.ZB.N1200.ELearning.BL;
    using LORLARIA.CM.N214.FTP.WinForms;

	/// <summary>
	/// Control okna związanego z <c>Config</c>.
	/// </summary>
	public partial class UCTabAvatar : TabPageContainerControl {

		#region Constructor
		/// <summary>
		/// Inicjalizuje nową instancję klasy <see cref="UCTabAvatar"/>.
		/// </summary>
		public UCTabAvatar() {
			InitializeComponent();
			this.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		#endregion

		#region UCBODetails
		/// <summary>
		/// Hard cast of the host details control, so a host of any other type throws
		/// InvalidCastException. Every repository access and the FTP setup in this class goes
		/// through it.
		/// </summary>
		protected UCOptionsDetails UCDetails {
			get {
				return (UCOptionsDetails)this.UCBODetails;
			}
		}
		#endregion

		#region OnInit
		/// <summary>
		/// The base call runs first. Each section then gets the same four steps: bind to the
		/// environment, restrict choices to picture files, react to file changes, and reveal the
		/// preview when loading completes.
		/// </summary>
		protected override void OnInitialize() {
			base.OnInitialize();

			_gftpControlLoad.Initialize(this.UCDetails.Environment, this.UCDetails.Plugin, true);
			_gftpControlLoad.FileFilter = Gemini.Dictionary.FileFilters.Picture;
			_gftpControlLoad.OnFileChanged+=new LORLARIA.CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(ImageChangedLoad);
			_gPictureBoxLoad.LoadCompleted+=new AsyncCompletedEventHandler(ImageLoadCompleted);

			_gftpControlCheck.Initialize(this.UCDetails.Environment, this.UCDetails.Plugin, true);
			_gftpControlCheck.FileFilter = Gemini.Dictionary.FileFilters.Picture;
			_gftpControlCheck.OnFileChanged+=new LORLARIA.CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(ImageChangedCheck);
			_gPictureBoxCheck.LoadCompleted+=new AsyncCompletedEventHandler(ImageLoadCompleted);

			_gftpControlResolve.Initialize(this.UCDetails.Environment, this.UCDetails.Plugin, true);
			_gftpControlResolve.FileFilter = Gemini.Dictionary.FileFilters.Picture;
			_gftpControlResolve.OnFileChanged+=new LORLARIA.CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(ImageChangedResolve);
			_gPictureBoxResolve.LoadCompleted+=new AsyncCompletedEventHandler(ImageLoadCompleted);
		}

		/// <summary>
		/// One handler serves all three picture boxes and reveals whichever box raised the event.
		/// The `as` cast leaves any other sender untouched.
		/// </summary>
		private void ImageLoadCompleted(object sender, AsyncCompletedEventArgs e) {
			Gemini.Core.WinForms.Controls.GPictureBox xPictureBox = sender as Gemini.Core.WinForms.Controls.GPictureBox;
			if(xPictureBox!=null) {
				xPictureBox.Visible = true;
			}
		}

		/// <summary>
		/// The box is hidden before LoadAsync so the previous picture is not shown while the new
		/// one downloads; ImageLoadCompleted makes it visible again. When no file exists, the box
		/// simply stays hidden.
		/// </summary>
		private void ImageChangedLoad() {
			if(_gftpControlLoad.IsFileExist) {
				_gPictureBoxLoad.Visible = false;
				_gPictureBoxLoad.LoadAsync(((LORLARIA.CM.N214.FTP.WinForms.GFTPControl)_gftpControlLoad).URL);
			}
			else {
				_gPictureBoxLoad.Visible = false;
			}
		}
		/// <summary>
		/// Same flow as ImageChangedLoad, for the check section.
		/// </summary>
		private void ImageChangedCheck() {
			if(_gftpControlCheck.IsFileExist) {
				_gPictureBoxCheck.Visible = false;
				_gPictureBoxCheck.LoadAsync(((LORLARIA.CM.N214.FTP.WinForms.GFTPControl)_gftpControlCheck).URL);
			}
			else {
				_gPictureBoxCheck.Visible = false;
			}
		}
		/// <summary>
		/// Same flow as ImageChangedLoad, for the resolve section.
		/// </summary>
		private void ImageChangedResolve() {
			if(_gftpControlResolve.IsFileExist) {
				_gPictureBoxResolve.Visible = false;
				_gPictureBoxResolve.LoadAsync(_gftpControlResolve.URL);
			}
			else {
				_gPictureBoxResolve.Visible = false;
			}
		}
		#endregion

		#region DoSave
		/// <summary>
		/// `&amp;=` is not short-circuiting, so every Set call runs even after one returns false,
		/// and the result is true only if all of them succeeded. Every value is stored under the
		/// plug-in client id.
		/// </summary>
		public override bool DoSave() {
			bool xRet = true;

			// Variables
			xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Width, (long)Dictionary.Clients.PlugIn, _gTextBoxWidth.Integer);

			// Load
			xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Load.Text, (long)Dictionary.Clients.PlugIn, _gMemoEditLoad.Text);
			// Without a file, the ID is stored as null and the URL as an empty string. DoRestore
			// treats either one as having no picture, so a removed image leaves no stale preview.
			if(_gftpControlLoad.IsFileExist) {
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Load.ImageID, (long)Dictionary.Clients.PlugIn, _gftpControlLoad.ID);
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Load.ImageURL, (long)Dictionary.Clients.PlugIn, _gftpControlLoad.URL);
			}
			else {
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Load.ImageID, (long)Dictionary.Clients.PlugIn, (long?)null);
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Load.ImageURL, (long)Dictionary.Clients.PlugIn, string.Empty);
			}

			// Check
			xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Check.Text, (long)Dictionary.Clients.PlugIn, _gMemoEditCheck.Text);
			// Same store-or-clear rule as the load section.
			if(_gftpControlCheck.IsFileExist) {
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Check.ImageID, (long)Dictionary.Clients.PlugIn, _gftpControlCheck.ID);
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Check.ImageURL, (long)Dictionary.Clients.PlugIn, _gftpControlCheck.URL);
			}
			else {
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Check.ImageID, (long)Dictionary.Clients.PlugIn, (long?)null);
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Check.ImageURL, (long)Dictionary.Clients.PlugIn, string.Empty);
			}

			// Resolve
			xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Resolve.Text, (long)Dictionary.Clients.PlugIn, _gMemoEditResolve.Text);
			// Same store-or-clear rule as the load section.
			if(_gftpControlResolve.IsFileExist) {
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Resolve.ImageID, (long)Dictionary.Clients.PlugIn, _gftpControlResolve.ID);
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Resolve.ImageURL, (long)Dictionary.Clients.PlugIn, _gftpControlResolve.URL);
			}
			else {
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Resolve.ImageID, (long)Dictionary.Clients.PlugIn, (long?)null);
				xRet &= this.UCDetails.BLVariableRepository.Set(Dictionary.Config.Avatar.Resolve.ImageURL, (long)Dictionary.Clients.PlugIn, string.Empty);
			}

			return xRet;
		}
		#endregion

		#region DoRestore
		/// <summary>
		/// Reads the same keys that DoSave writes.
		/// </summary>
		public override void DoRestore() {
			// Variables
			_gTextBoxWidth.Integer = this.UCDetails.BLVariableRepository.GetInt(Dictionary.Config.Avatar.Width, (long)Dictionary.Clients.PlugIn);

			// Load
			_gMemoEditLoad.Text = this.UCDetails.BLVariableRepository.GetString(Dictionary.Config.Avatar.Load.Text, (long)Dictionary.Clients.PlugIn);
			_gftpControlLoad.ID = this.UCDetails.BLVariableRepository.GetLong(Dictionary.Config.Avatar.Load.ImageID, (long)Dictionary.Clients.PlugIn);
			// The box is hidden before any check, so a section without a picture never keeps
			// showing a previously loaded image.
			_gPictureBoxLoad.Visible = false;
			// The preview loads only when both the ID and the URL are set. For example, ID 12 with
			// an empty URL leaves the box hidden, and a null ID skips the URL lookup entirely.
			if(_gftpControlLoad.ID.HasValue) {
				string xURL = this.UCDetails.BLVariableRepository.GetString(Dictionary.Config.Avatar.Load.ImageURL, (long)Dictionary.Clients.PlugIn);
				if(!string.IsNullOrEmpty(xURL)) {
					_gPictureBoxLoad.Visible = false;
					// The preview uses the stored URL rather than asking the FTP control; the box
					// appears once loading completes.
					_gPictureBoxLoad.LoadAsync(xURL);
				}
			}
			
			// Check
			_gMemoEditCheck.Text = this.UCDetails.BLVariableRepository.GetString(Dictionary.Config.Avatar.Check.Text, (long)Dictionary.Clients.PlugIn);
			// Same restore steps as the load section.
			_gftpControlCheck.ID = this.UCDetails.BLVariableRepository.GetLong(Dictionary.Config.Avatar.Check.ImageID, (long)Dictionary.Clients.PlugIn);
			_gPictureBoxCheck.Visible = false;
			if(_gftpControlCheck.ID.HasValue) {
				string xURL = this.UCDetails.BLVariableRepository.GetString(Dictionary.Config.Avatar.Check.ImageURL, (long)Dictionary.Clients.PlugIn);
				if(!string.IsNullOrEmpty(xURL)) {
					_gPictureBoxCheck.Visible = false;
					_gPictureBoxCheck.LoadAsync(xURL);
				}
			}

			// Resolve
			_gMemoEditResolve.Text = this.UCDetails.BLVariableRepository.GetString(Dictionary.Config.Avatar.Resolve.Text, (long)Dictionary.Clients.PlugIn);
			// Same restore steps as the load section.
			_gftpControlResolve.ID = this.UCDetails.BLVariableRepository.GetLong(Dictionary.Config.Avatar.Resolve.ImageID, (long)Dictionary.Clients.PlugIn);
			_gPictureBoxResolve.Visible = false;
			if(_gftpControlResolve.ID.HasValue) {
				string xURL = this.UCDetails.BLVariableRepository.GetString(Dictionary.Config.Avatar.Resolve.ImageURL, (long)Dictionary.Clients.PlugIn);
				if(!string.IsNullOrEmpty(xURL)) {
					_gPictureBoxResolve.Visible = false;
					_gPictureBoxResolve.LoadAsync(xURL);
				}
			}
		}
		#endregion

	}
}
