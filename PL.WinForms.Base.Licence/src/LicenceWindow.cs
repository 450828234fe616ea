/*
 * Shows the licence found for the current project in a fixed, borderless dialog. The constructor
 * only builds the controls. Initialize runs the base setup, then Init looks up the licence and
 * writes its dates into the labels. Init also fills a read-only memo with the licence description
 * and the remote profile paths. The Ok button carries DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Gemini.Configuration.XML;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Licence;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;

namespace PL.WinForms.Base.Licence
{
	/// <summary>
	/// Borderless, fixed-size 500x290 licence dialog; values are filled in by Initialize, not by
	/// the constructor.
	/// </summary>
	public class LicenceWindow : Gemini.Core.WinForms.Base.Form
	{
		private IContainer components;
		private GTableLayoutPanel _tlpMain;
		private GTableLayoutPanel gTableLayoutPanel1;
		private GLabel _lblWaznaOdTxt;
		private GLabel _lblWaznaOd;
		private GLabel _lblWaznaDoTxt;
		private GLabel _lblWaznaDo;
		private GMemoEdit _txtLicence;
		private GButton _btnOk;

		public LicenceWindow()
		{
			InitializeComponent();
			return; 
		}

		public override void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
		{
			base.Initialize(ParentPlugIn, Environment);
			// Init reads Environment and its Translator, so it must run after base.Initialize.
			Init();
			return; 
		}

		private void Init()
		{
			// Looks up the licence for the environment's project name from the file source; the
			// null check below handles the case where none is found.
			var licence = Gemini.Core.BL.Licence.Licence.GetLicence(Environment, Environment.ProjectName, LicenceSource.File);
			// With no licence found, the designer placeholder dates and an empty description stay
			// visible.
			if (licence == null)
			{
				return; 
			}
			// ToShortDateString follows the current culture, so the shown dates may not match the
			// yyyy-MM-dd format of the designer placeholders.
			_lblWaznaOd.Text = licence.From.ToShortDateString();
			// Free licences show the translated "licencefree" text instead of an end date.
			if (licence.LicenceType == LicenceType.Free)
			{
				_lblWaznaDo.Text = Environment.Translator["licencefree"];
			}
			else
			{
				_lblWaznaDo.Text = licence.To.ToShortDateString();
			}
			_txtLicence.Text = licence.Description;
			// Each profile value goes on its own line after the description; a null value leaves
			// only its label.
			if (Environment.RemoteProfile != null)
			{
				_txtLicence.Text += "\r\n ConfigPath:" + Environment.RemoteProfile.ConfigPath;
				_txtLicence.Text += "\r\n CustomerLogoFile:" + Environment.RemoteProfile.CustomerLogoFile;
				_txtLicence.Text += "\r\n HomeDirectory:" + Environment.RemoteProfile.HomeDirectory;
				_txtLicence.Text += "\r\n LicenceFile:" + Environment.RemoteProfile.LicenceFile;
				_txtLicence.Text += "\r\n ProjectName:" + Environment.RemoteProfile.ProjectName;
				_txtLicence.Text += "\r\n TranslationPath:" + Environment.RemoteProfile.TranslationPath;
				_txtLicence.Text += "\r\n UpdatePath:" + Environment.RemoteProfile.UpdatePath;
			}
			return; 
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// A three-column, five-row table fills the form. Its middle column holds the date row in
		/// row 1 and the memo in row 2, and the Ok button spans all three columns in row 3.
		/// </summary>
		private void InitializeComponent()
		{
			_tlpMain = new GTableLayoutPanel();
			_btnOk = new GButton();
			gTableLayoutPanel1 = new GTableLayoutPanel();
			_lblWaznaOdTxt = new GLabel();
			_lblWaznaOd = new GLabel();
			_lblWaznaDoTxt = new GLabel();
			_lblWaznaDo = new GLabel();
			_txtLicence = new GMemoEdit();
			_tlpMain.SuspendLayout();
			gTableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)(_txtLicence.Properties)).BeginInit();
			SuspendLayout();
			// 
			// _tlpMain
			// 
			_tlpMain.BackColor = Color.Transparent;
			_tlpMain.ColumnCount = 3;
			_tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 143F));
			_tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			_tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 37F));
			_tlpMain.Controls.Add(_btnOk, 0, 3);
			_tlpMain.Controls.Add(gTableLayoutPanel1, 1, 1);
			_tlpMain.Controls.Add(_txtLicence, 1, 2);
			_tlpMain.Dock = DockStyle.Fill;
			_tlpMain.Location = new Point(0, 0);
			_tlpMain.Name = "_tlpMain";
			_tlpMain.RowCount = 5;
			_tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 87F));
			_tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			_tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			_tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
			_tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			_tlpMain.Size = new Size(500, 290);
			_tlpMain.TabIndex = 0;
			// 
			// _btnOk
			// 
			_btnOk.Anchor = AnchorStyles.None;
			_tlpMain.SetColumnSpan(_btnOk, 3);
			_btnOk.DialogResult = DialogResult.OK;
			_btnOk.Location = new Point(223, 234);
			_btnOk.Margin = new Padding(0);
			_btnOk.Name = "_btnOk";
			_btnOk.Size = new Size(54, 28);
			_btnOk.TabIndex = 15;
			_btnOk.Text = "Ok";
			// 
			// gTableLayoutPanel1
			// 
			gTableLayoutPanel1.BackColor = Color.Transparent;
			gTableLayoutPanel1.ColumnCount = 4;
			gTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.24841F));
			gTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 26.11465F));
			gTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.598726F));
			gTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41.71975F));
			gTableLayoutPanel1.Controls.Add(_lblWaznaOdTxt, 0, 0);
			gTableLayoutPanel1.Controls.Add(_lblWaznaOd, 1, 0);
			gTableLayoutPanel1.Controls.Add(_lblWaznaDoTxt, 2, 0);
			gTableLayoutPanel1.Controls.Add(_lblWaznaDo, 3, 0);
			gTableLayoutPanel1.Dock = DockStyle.Fill;
			gTableLayoutPanel1.Location = new Point(146, 90);
			gTableLayoutPanel1.Name = "gTableLayoutPanel1";
			gTableLayoutPanel1.RowCount = 1;
			gTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			gTableLayoutPanel1.Size = new Size(314, 24);
			gTableLayoutPanel1.TabIndex = 13;
			// 
			// _lblWaznaOdTxt
			// 
			_lblWaznaOdTxt.Anchor = AnchorStyles.Left;
			_lblWaznaOdTxt.Appearance.BackColor = Color.Transparent;
			_lblWaznaOdTxt.Appearance.ForeColor = Color.Black;
			_lblWaznaOdTxt.Location = new Point(3, 5);
			_lblWaznaOdTxt.Name = "_lblWaznaOdTxt";
			_lblWaznaOdTxt.Size = new Size(52, 13);
			_lblWaznaOdTxt.TabIndex = 0;
			_lblWaznaOdTxt.Text = "Ważna od:";
			// 
			// _lblWaznaOd
			// 
			_lblWaznaOd.Anchor = AnchorStyles.Left;
			_lblWaznaOd.Appearance.BackColor = Color.Transparent;
			_lblWaznaOd.Appearance.ForeColor = Color.Black;
			_lblWaznaOd.Location = new Point(76, 5);
			_lblWaznaOd.Name = "_lblWaznaOd";
			_lblWaznaOd.Size = new Size(56, 13);
			_lblWaznaOd.TabIndex = 1;
			_lblWaznaOd.Tag = "SKIP_TRANSLATION";
			_lblWaznaOd.Text = "2011-01-01";
			// 
			// _lblWaznaDoTxt
			// 
			_lblWaznaDoTxt.Anchor = AnchorStyles.Right;
			_lblWaznaDoTxt.Appearance.BackColor = Color.Transparent;
			_lblWaznaDoTxt.Appearance.ForeColor = Color.Black;
			_lblWaznaDoTxt.Location = new Point(163, 5);
			_lblWaznaDoTxt.Name = "_lblWaznaDoTxt";
			_lblWaznaDoTxt.Size = new Size(16, 13);
			_lblWaznaDoTxt.TabIndex = 2;
			_lblWaznaDoTxt.Text = "do:";
			// 
			// _lblWaznaDo
			// 
			_lblWaznaDo.Anchor = AnchorStyles.Left;
			_lblWaznaDo.Appearance.BackColor = Color.Transparent;
			_lblWaznaDo.Appearance.ForeColor = Color.Black;
			_lblWaznaDo.Location = new Point(185, 5);
			_lblWaznaDo.Name = "_lblWaznaDo";
			_lblWaznaDo.Size = new Size(56, 13);
			_lblWaznaDo.TabIndex = 3;
			_lblWaznaDo.Tag = "SKIP_TRANSLATION";
			_lblWaznaDo.Text = "2011-02-02";
			// 
			// _txtLicence
			// 
			_txtLicence.Dock = DockStyle.Fill;
			_txtLicence.Location = new Point(146, 120);
			_txtLicence.Name = "_txtLicence";
			_txtLicence.Properties.Appearance.BackColor = Color.White;
			_txtLicence.Properties.Appearance.ForeColor = Color.Black;
			_txtLicence.Properties.Appearance.Options.UseBackColor = true;
			_txtLicence.Properties.Appearance.Options.UseFont = true;
			_txtLicence.Properties.Appearance.Options.UseForeColor = true;
			_txtLicence.Properties.ReadOnly = true;
			_txtLicence.Size = new Size(314, 108);
			_txtLicence.TabIndex = 14;
			_txtLicence.TabStop = false;
			// 
			// LicenceWindow
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImageLayoutStore = ImageLayout.Center;
			BackgroundImageStore = Properties.Resources.gemini_splash1;
			ClientSize = new Size(500, 290);
			ControlBox = false;
			Controls.Add(_tlpMain);
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MaximumSize = new Size(500, 290);
			MinimizeBox = false;
			MinimumSize = new Size(500, 290);
			Name = "LicenceWindow";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Licencja";
			_tlpMain.ResumeLayout(false);
			gTableLayoutPanel1.ResumeLayout(false);
			gTableLayoutPanel1.PerformLayout();
			((ISupportInitialize)(_txtLicence.Properties)).EndInit();
			ResumeLayout(false);
		}
	}
}
