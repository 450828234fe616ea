/*
 * Tab page that shows and stores two plug-in client settings: the system name and the minimum
 * password length. It reads and writes them through the variable repository of the details
 * control. DoRestore fills both boxes from stored values, falling back to global defaults. DoSave
 * raises an empty or too-small length to the global minimum before writing both settings.
 */
using System.Windows.Forms;
using Gemini.Dictionary;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using _Setting = LORLARIA.FM.N001.Account.BL.Dictionary.Options;
using Clients = LORLARIA.FM.N001.Account.BL.Dictionary.Clients;

namespace LORLARIA.FM.N001.Account.WinForms.Config
{
	public partial class UCTabMainOptions : TabPageContainerControl
	{
		#region Constructors

		public UCTabMainOptions()
		{
			InitializeComponent();
			this.Dock = DockStyle.Fill;
		}

		#endregion

		#region Properties

		protected UCOptionsDetails UCDetails {get{return (UCOptionsDetails)base.UCBODetails;}}

		#endregion

		#region Methods

		protected override void OnInitialize()
		{
			base.OnInitialize();
		}
		public override bool DoSave()
		{
			bool b;
			// An empty box or a value below the global minimum (e.g. 3 when the minimum is 8) is
			// replaced by that minimum, so a length under it is never saved.
			if (_gTextBoxPasswordMinLength.Integer < GlobalParams.MPasswordLength || !_gTextBoxPasswordMinLength.Integer.HasValue) _gTextBoxPasswordMinLength.Integer = Gemini.Dictionary.GlobalParams.MPasswordLength;
			b = UCDetails.BLVariableRepository.Set(_Setting.SystemName, (long)Clients.PlugIn, _gTextBoxSystemName.Text);
			// `&=` does not short-circuit, so this write runs even if the first one failed, and
			// DoSave returns true only when both writes succeed.
			b &= UCDetails.BLVariableRepository.Set(_Setting.PasswordMinLength, (long)Clients.PlugIn, _gTextBoxPasswordMinLength.Integer);
			return b;
		}
		public override void DoRestore()
		{
			_gTextBoxSystemName.Text = UCDetails.BLVariableRepository.GetString(_Setting.SystemName, (long)Clients.PlugIn, GlobalParams.SystemName);
			_gTextBoxPasswordMinLength.Integer = UCDetails.BLVariableRepository.GetInt(_Setting.PasswordMinLength, (long)Clients.PlugIn, GlobalParams.MPasswordLength);
		}

		#endregion
	}
}
