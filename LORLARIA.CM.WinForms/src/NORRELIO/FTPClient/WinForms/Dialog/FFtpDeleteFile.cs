/*
 * Asks the user to confirm deleting one FTP file, then deletes it through an FtpTransfer. Callers
 * set FTPServerSettings and DestinationFileName before showing the dialog. The confirm button
 * builds a new transfer, hooks its events and calls Delete. Start and progress events drive the
 * bar, OnEnd closes the dialog with OK, and OnError shows the message in the red memo and enables
 * both buttons again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gemini.Core.WinForms.Interface;
using Gemini.Lib.FTP;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Dialog
{
	public partial class FFtpDeleteFile : LORLARIA.FM.N000.Base.WinForms.Controls.Form
	{
		public FFtpDeleteFile()
		{
			InitializeComponent();
		}

		public override void Initialize( IPlugIn ParentPlugIn, IEnvironment Environment )
		{
			base.Initialize( ParentPlugIn, Environment );
			// The error memo stays hidden until OnError reports a failure.
			_txtOut.Visible = false;
		}

		public FtpServerSettings FTPServerSettings
		{
			set{ _ftpServerSettings = value; }
			get{ return _ftpServerSettings; }
		}

		public string DestinationFileName
		{
			set
			{
				_destinationFileName = value;
				// The name is copied into the read-only box so the user sees which file will be
				// deleted.
				_txtFile.Text = value;
			}
			get{ return _destinationFileName; }
		}

		void _btnKasuj_Click( object sender, EventArgs e )
		{
			_txtOut.Visible = false;
			_transfer = new FtpTransfer( _ftpServerSettings );
			_transfer.OnEnd += _transfer_OnEnd;
			_transfer.OnError += _transfer_OnError;
			_transfer.OnProgress += _transfer_OnProgress;
			_transfer.OnStart += _transfer_OnStart;
			_transfer.Delete( _destinationFileName );
			// Keep the dialog open while the deletion runs or after it failed; OnEnd sets OK on success.
			if( _transfer != null || _txtOut.Visible )
				DialogResult = DialogResult.None;
		}

		void _btnAnuluj_Click( object sender, EventArgs e )
		{
			// A non-null _transfer means a deletion is under way, so Stop is requested and the
			// dialog stays open instead of closing with Cancel.
			if( _transfer != null )
			{
				_btnAnuluj.Enabled = false;
				_transfer.Stop();
				DialogResult = DialogResult.None;
			}
			else DialogResult = DialogResult.Cancel;

		}

		void _transfer_OnStart( FileEventArgs Args )
		{
			_btnKasuj.Enabled = false;
			_btnAnuluj.Enabled = true;
			_pbar.Minimum = 0;
			// The Length from the start event becomes the bar's maximum, matching the Position
			// values set in OnProgress.
			_pbar.Maximum = ( int )( Args.Length );
			_pbar.Value = 0;
			Application.DoEvents();
		}

		void _transfer_OnProgress( FileEventArgs Args )
		{
			_pbar.Value = ( int )( Args.Position );
			Application.DoEvents();
		}

		void _transfer_OnEnd( FileEventArgs Args )
		{
			_pbar.Value = 0;
			_btnKasuj.Enabled = true;
			_btnAnuluj.Enabled = true;

			// Unhooking before dropping the reference keeps the finished transfer from calling
			// back into this dialog.
			_transfer.OnEnd -= _transfer_OnEnd;
			_transfer.OnError -= _transfer_OnError;
			_transfer.OnProgress -= _transfer_OnProgress;
			_transfer.OnStart -= _transfer_OnStart;

			Application.DoEvents();
			_transfer = null;
			
			DialogResult = DialogResult.OK;
		}

		void _transfer_OnError( Exception Except )
		{
			_pbar.Value = 0;
			_txtOut.Visible = true;
			_txtOut.Text = Except.Message;

			_btnKasuj.Enabled = true;
			_btnAnuluj.Enabled = true;
			_transfer.OnEnd -= _transfer_OnEnd;
			_transfer.OnError -= _transfer_OnError;
			_transfer.OnProgress -= _transfer_OnProgress;
			_transfer.OnStart -= _transfer_OnStart;
			_transfer = null;
			
			Application.DoEvents();
		}

		FtpServerSettings _ftpServerSettings;
		string _destinationFileName;

		FtpTransfer _transfer;
	}
}
