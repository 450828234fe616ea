/*
 * Dialog that asks for a new domain address and builds a domain object from it. The OK handler
 * checks that the address field is not empty. If it is empty, the mandatory-value warning goes on
 * the text box and into a message dialog, and the form stays open. Otherwise the form closes with
 * DialogResult.OK, and the caller reads NewDomain, which then creates the domain through the
 * business-layer manager. The Cancel button and Escape close the form with Cancel, set up in the
 * designer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;


using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;


namespace LORLARIA.WA.N300.WebPageManager.WinForms.Domain
{
	/// <summary>
	/// Formatka do wprowadzenia nowej domeny
	/// </summary>
	public partial class FNewDomain : LORLARIA.FM.N000.Base.WinForms.Controls.Form
	{
		public FNewDomain()
		{
			this.InitializeComponent();
		}

		#region Properties

		/// <summary>
		/// The manager is created from the form's Environment on first use and reused for every
		/// later access.
		/// </summary>
		protected LORLARIA.WA.N300.WebPageManager.BL.Manager BLMenager
		{
			get
			{
				return (this._blMenager ?? (this._blMenager = new LORLARIA.WA.N300.WebPageManager.BL.Manager (this.Environment)));
			}
		}


		public LORLARIA.WA.N300.WebPageManager.BL.BO.Domain NewDomain
		{
			get
			{
				// Returns null while the address is empty. The domain is created once and cached,
				// so editing the text after the first read does not change the returned object.
				if (_Domain == null && !string.IsNullOrEmpty(this._gTextBoxAddress.Text))
					_Domain = BLMenager.Domain.Create(this._gTextBoxAddress.Text);

				return _Domain;
			}
		}


		private LORLARIA.WA.N300.WebPageManager.BL.Manager _blMenager;
		private LORLARIA.WA.N300.WebPageManager.BL.BO.Domain _Domain;

		#endregion

		#region ButtonOK_Click

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			bool success = true;
			var messages = new List<string>();

			//walidacja adresu domeny
			this._gTextBoxAddress.ErrorText = null;
			// Only null or empty text fails here. An address made only of spaces passes the check.
			if (string.IsNullOrEmpty(this._gTextBoxAddress.Text))
			{
				success = false;
				this._gTextBoxAddress.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabeAddress.PlainText);
				messages.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabeAddress.PlainText));
			}

			if (success)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				new FDefaultMessage(){ SetMessage = messages }.ShowDialog();
				// None keeps the dialog open after the message box closes, so the user can correct
				// the address.
				this.DialogResult = DialogResult.None;
			}
		}

		#endregion
	}
}
