using System;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;


namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
	/// <summary>
	/// Formatka potwierdzenia usunięcia strony WWW razem z jej stronami podrzędnymi
	/// </summary>
	public partial class FRemoveWebPage : LORLARIA.FM.N000.Base.WinForms.Controls.Form
	{
		public FRemoveWebPage()
		{
			this.InitializeComponent();
		}

		#region Initialize

		/// <summary>
		/// Shows the page's title and how many child pages the remove takes with it.
		/// </summary>
		public void Initialize(string Title, int ChildrenCount)
		{
			this._gLabelMessage.Text = string.Format(Gemini.Dictionary.Text.WebPage_ConfirmRemove.Value, Title, ChildrenCount);
		}

		#endregion

		#region ButtonOK_Click

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion
	}
}
