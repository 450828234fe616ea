using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
using static LORLARIA.CM.NORRELIO.FTPClient.BL.Dictionary;
using LORLARIA.CM.NORRELIO.FTPClient.WinForms.Dialog;
using System.IO;
using System.Diagnostics;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control
{
	/// <summary>
	/// Kontrolka wgrywania pliku na FTP.
	/// </summary>
	public class UCFTPClient : GUserControl
	{
		#region Fields
		private IPlugIn _plugin;
		private string _openFileDialogFilter;
		private Common.ButtonEventHandler _buttonClick;
		private FtpContraints _ftpContraints;
		#endregion

		#region Constructor
		public UCFTPClient()
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Wykonuje operacje po ustawieniu pluginu.
		/// </summary>
		protected virtual void OnSetPlugin()
		{
			// A filter assigned before Plugin is kept; only an unset filter gets the translated
			// default.
			if (_openFileDialogFilter == null)
				_openFileDialogFilter = Environment.Translator[Plugin.Name, Strings.FTPUploadFilter];
		}

		/// <summary>
		/// The base has no buttons; until overridden, Set* calls do nothing and Get* calls return
		/// false.
		/// </summary>
		protected virtual GButton GetButton(Common.ButtonType Button)
		{
			return null;
		}

		/// <summary>
		/// With no label, SetLabelStatus does nothing.
		/// </summary>
		protected virtual GLabel GetLabel()
		{
			return null;
		}

		/// <summary>
		/// Zwraca typ przycisku sterującego kontrolką.
		/// </summary>
		/// <param name="Button"></param>
		/// <returns></returns>
		protected virtual Common.ButtonType GetButtonType(GButton Button)
		{
			return Common.ButtonType.AddFile;
		}

		public virtual string LabelText
		{
			get { return String.Empty; }
			set { }
		}

		protected virtual Image GetStatusLabelImage(Common.StatusType StatusType)
		{
			return null;
		}

		protected virtual string GetStatusLabel(Common.StatusType StatusType)
		{
			switch (StatusType)
			{
				case Common.StatusType.None:
					return String.Empty;
				case Common.StatusType.FileNotUploaded:
					// Without a plugin there is no Environment or Translator, so fixed text is
					// used.
					if (_plugin == null) return "brak";
					return Environment.Translator[Plugin.Name, Strings.FTP_StatusLabelNO];
				case Common.StatusType.FileUploaded:
					if (_plugin == null) return "jest";
					return Environment.Translator[Plugin.Name, Strings.FTP_StatusLabelOK];
				default:
					return null;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Pobiera lub ustawia plugin kontrolki.
		/// </summary>
		public IPlugIn Plugin
		{
			get
			{
				return _plugin;
			}
			set
			{
				_plugin = value;
				// Clearing the plugin does not run OnSetPlugin, so the filter stays as it was.
				if (_plugin != null) OnSetPlugin();
			}
		}

		public IEnvironment Environment
		{
			get
			{
				if (_plugin == null)
					return null;
				return _plugin.Environment;
			}
		}

		/// <summary>
		/// Pobiera lub ustawia filtr dla pliku, jaki będzie wgrywany na serwer FTP.
		/// </summary>
		public string OpenFileDialogFilter
		{
			get { return _openFileDialogFilter; }
			set { _openFileDialogFilter = value; }
		}
		#endregion

		#region Events

		protected void ButtonClick(object sender, EventArgs e)
		{
			// No dialog opens and OnButtonClick is not raised either.
			if (_ftpContraints == null) return; // FtpContraints nie ustawione

			GButton Button = sender as GButton;
			// If sender is not a GButton, it is null here. The base mapping always gives AddFile,
			// so subclasses must override it.
			Common.ButtonType ButtonType = GetButtonType(Button);

			switch (ButtonType)
			{ 
				case Common.ButtonType.AddFile:
					FFtpUploadFile fUpload;
					fUpload = Gemini.Core.WinForms.Base.Form.Create<FFtpUploadFile>(Plugin, Environment);
					fUpload.FTPServerSettings = _ftpContraints.FtpServerSettings;
					fUpload.OpenFileDialogFilter = _openFileDialogFilter;
					fUpload.OnCheckFile += new FFtpUploadFile.CheckFileEventHandler(OnCheckFile);
					if (fUpload.ShowDialog() == DialogResult.OK)
					{
						SetLabelStatus(Common.StatusType.FileUploaded);
					}
					break;

				case Common.ButtonType.ShowFile:
					FFtpDownloadFile fDownload;
					fDownload = Gemini.Core.WinForms.Base.Form.Create<FFtpDownloadFile>(Plugin, Environment);
					fDownload.FTPServerSettings = _ftpContraints.FtpServerSettings;
					// GetTempPath ends with a separator, so a temp path "C:\Temp\" plus "a.pdf"
					// gives "C:\Temp\a.pdf".
					fDownload.LocalFileName = String.Format("{0}{1}", Path.GetTempPath(), _ftpContraints.GetDestinationFileName());
					fDownload.DestinationFileName = _ftpContraints.GetDestinationFileName();
					if (fDownload.ShowDialog() == DialogResult.OK)
					{
						// A data file's name is started as a document, so it opens in whatever
						// application the shell associates with its extension.
						Process p = new Process();
						p.StartInfo.FileName = fDownload.LocalFileName;
						p.Start();
					}
					break;

				case Common.ButtonType.DeleteFile:
					FFtpDeleteFile fDelete;
					fDelete = Gemini.Core.WinForms.Base.Form.Create<FFtpDeleteFile>(Plugin, Environment);
					fDelete.FTPServerSettings = _ftpContraints.FtpServerSettings;
					fDelete.DestinationFileName = _ftpContraints.GetDestinationFileName();
					if (fDelete.ShowDialog() == DialogResult.OK)
					{
						SetLabelStatus(Common.StatusType.FileNotUploaded);
					}
					break;

				default:
					break;
			}

			// This runs after every button, whatever the dialog returned. It asks the server
			// again, so its label replaces the one set above. It runs before OnButtonClick
			// handlers, so they see the refreshed buttons.
			RefreshState();

			if (_buttonClick != null)
				_buttonClick(this, Button, ButtonType);
		}

		private bool OnCheckFile(string FileName, out string DestinationFileName, out string ValidationMessage)
		{
			ValidationMessage = null;
			DestinationFileName = null;
			// Plugin must be set; Plugin.Name is read without a null check.
			return _ftpContraints.CheckFile(Environment, Plugin.Name, FileName, out DestinationFileName, out ValidationMessage);
		}

		public event Common.ButtonEventHandler OnButtonClick
		{
			add { _buttonClick += value; }
			remove { _buttonClick -= value; }
		}
		#endregion

		public FtpContraints FtpContraints 
		{
			get { return _ftpContraints; }
			set { _ftpContraints = value; }
		}

		/// <summary>
		/// Ustawia widoczność określonego przycisku.
		/// </summary>
		/// <param name="ButtonType">Typ przycisku.</param>
		/// <param name="Visible">Widoczność przycisku.</param>
		public void SetButtonVisible(Common.ButtonType ButtonType, Boolean Visible)
		{
			GButton Button = GetButton(ButtonType);
			if (Button == null) return;
			Button.Visible = Visible;
		}

		/// <summary>
		/// Ustawia aktywność określonego przycisku.
		/// </summary>
		/// <param name="ButtonType">Typ przycisku.</param>
		/// <param name="Enabled">Aktywność przycisku.</param>
		public void SetButtonEnabled(Common.ButtonType ButtonType, Boolean Enabled)
		{
			GButton Button = GetButton(ButtonType);
			if (Button == null) return;
			Button.Enabled = Enabled;
		}

		/// <summary>
		/// Pobiera wartość określającą widoczność określonego przycisku.
		/// </summary>
		/// <param name="ButtonType">Typ przycisku.</param>
		/// <returns>Wartość określającą widoczność określonego przycisku.</returns>
		public Boolean GetButtonVisible(Common.ButtonType ButtonType)
		{
			GButton Button = GetButton(ButtonType);
			if (Button == null) return false;
			return Button.Visible;
		}

		/// <summary>
		/// Pobiera wartość określającą aktywność określonego przycisku.
		/// </summary>
		/// <param name="ButtonType">Typ przycisku.</param>
		/// <returns>Wartość określającą aktywność określonego przycisku.</returns>
		public Boolean GetButtonEnabled(Common.ButtonType ButtonType)
		{
			GButton Button = GetButton(ButtonType);
			if (Button == null) return false;
			return Button.Enabled;
		}

		/// <summary>
		/// Ustawia status.
		/// </summary>
		/// <param name="Status">Status.</param>
		public void SetLabelStatus(Common.StatusType Status)
		{
			GLabel Label = GetLabel();
			if (Label != null)
			{
				Label.Appearance.Image = GetStatusLabelImage(Status);
				Label.Text = GetStatusLabel(Status);
			}
		}

		/// <summary>
		/// Odświeża stan kontrolki.
		/// </summary>
		public Boolean RefreshState()
		{
			Boolean Exists = FtpCheckFileExists();
			SetButtonVisible(Common.ButtonType.ShowFile, Exists);
			SetButtonVisible(Common.ButtonType.DeleteFile, Exists);
			SetButtonEnabled(Common.ButtonType.ShowFile, Exists);
			SetButtonEnabled(Common.ButtonType.DeleteFile, Exists);
			SetLabelStatus(Exists ? Common.StatusType.FileUploaded : Common.StatusType.FileNotUploaded);
			return Exists;
		}

		/// <summary>
		/// Sprawdza czy plik isnieje na FTP.
		/// </summary>
		/// <returns>true - plik istenieje na FTP, false - plik nie istnieje</returns>
		public Boolean FtpCheckFileExists()
		{
			// Any failure counts as "not there", so false may also mean the server could not be
			// reached.
			if (_ftpContraints != null)
			{
				try
				{
					FtpTransfer FtpTransfer = new FtpTransfer(_ftpContraints.FtpServerSettings);
					return FtpTransfer.Exists(_ftpContraints.GetDestinationFileName());
				}
				catch
				{
				}
			}
			return false;
		}

		/// <summary>
		/// Pobiera nazwę pliku na FTP.
		/// </summary>
		/// <returns>Nazwa pliku na FTP lub pusty ciąg jeżeli wyjątek.</returns>
		public String FtpGetFileName()
		{
			if (_ftpContraints != null)
			{
				try
				{
					// Any exception from building the name gives an empty string.
					return _ftpContraints.GetDestinationFileName();
				}
				catch
				{
				}
			}
			return String.Empty;
		}

		/// <summary>
		/// Zwraca adres do pobrania pliku po dostępie HTTP.
		/// </summary>
		/// <returns>Adres do pobrania pliku po dostępie HTTP.</returns>
		public String HttpGetFileURL()
		{
			if (_ftpContraints != null)
			{
				try
				{
					// GetHttpAccess is a format pattern: "…/{0}" with file "a.pdf" gives
					// "…/a.pdf". A bad pattern throws and yields an empty string.
					return String.Format(_ftpContraints.GetHttpAccess(), _ftpContraints.GetDestinationFileName());
				}
				catch
				{
				}
			}
			return String.Empty;
		}
	}
}
