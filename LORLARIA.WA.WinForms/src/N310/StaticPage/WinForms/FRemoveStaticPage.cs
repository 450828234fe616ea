using System;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;


namespace LORLARIA.WA.N310.StaticPage.WinForms
{
	/// <summary>
	/// Formatka potwierdzenia usunięcia tekstu wykorzystywanego na stronach WWW
	/// </summary>
	public partial class FRemoveStaticPage : LORLARIA.FM.N000.Base.WinForms.Controls.Form
	{
		public FRemoveStaticPage()
		{
			this.InitializeComponent();
		}

		#region Initialize

		/// <summary>
		/// The message is set after the window's texts are translated.
		/// </summary>
		public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
		{
			base.Initialize(ParentPlugIn, Environment);
			this._gLabelMessage.Text = BL.Dictionary.Text.RemoveConfirm.Value;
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
