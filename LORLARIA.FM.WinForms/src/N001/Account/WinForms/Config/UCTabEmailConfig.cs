/*
 * Edits the e-mail settings (server, port, SSL, address, sender, password), stored as repository
 * variables keyed by option and the PlugIn client id. DoRestore loads each value into its control
 * and DoSave writes them back, then stores a flag saying whether all required fields were filled.
 */
using System;
using System.Windows.Forms;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Controls;
using static LORLARIA.FM.N001.Account.BL.Dictionary;
using Gemini.Dictionary;

namespace LORLARIA.FM.N001.Account.WinForms.Config
{
    public partial class UCTabEmailConfig : TabPageContainerControl
    {      

        public UCTabEmailConfig()
            : base()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
        protected UCOptionsDetails UCDetails
        {
            // The cast throws if UCBODetails is not a UCOptionsDetails.
            get { return (UCOptionsDetails)UCBODetails; }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Integer input mode lets DoSave and DoRestore read and write the port through Integer
            // rather than Text.
            _gTextBoxPort.InputTypeMode = GTextBox.InputType.INT;
        }       
      
        public override bool DoSave()
        {
            // Each write's result is ANDed in, so one failed Set makes DoSave return false; &=
            // does not short-circuit, so later writes still run.
            Boolean result = true;
            result &= UCDetails.BLVariableRepository.Set(Options.Email.Adress, (Int64)Clients.PlugIn, _gTextBoxEmail.Text);
            result &= UCDetails.BLVariableRepository.Set(Options.Email.From, (Int64)Clients.PlugIn, _gTextBoxFrom.Text);
            result &= UCDetails.BLVariableRepository.Set(Options.Email.IsSSL, (Int64)Clients.PlugIn, _gCheckBoxSSL.Checked);
            result &= UCDetails.BLVariableRepository.Set(Options.Email.Password, (Int64)Clients.PlugIn, _gTextBoxPassword.Text);
            // The nullable Integer is stored, so an empty port box saves null.
            result &= UCDetails.BLVariableRepository.Set(Options.Email.Port, (Int64)Clients.PlugIn, _gTextBoxPort.Integer);
            result &= UCDetails.BLVariableRepository.Set(Options.Email.Server, (Int64)Clients.PlugIn, _gTextBoxServer.Text);
            // Becomes false if any of the four text boxes is empty or the port has no number; for
            // example, an empty password gives false. The SSL box is not checked.
            Boolean isValid = true;
            isValid &= !string.IsNullOrEmpty(_gTextBoxEmail.Text);
            isValid &= !string.IsNullOrEmpty(_gTextBoxFrom.Text);
            isValid &= !string.IsNullOrEmpty(_gTextBoxPassword.Text);
            isValid &= !string.IsNullOrEmpty(_gTextBoxServer.Text);
            isValid &= _gTextBoxPort.Integer.HasValue;
            result &= UCDetails.BLVariableRepository.Set(Options.Email.IsEmailValid, (Int64)Clients.PlugIn, isValid);
            return result;
        }

        public override void DoRestore()
        {
            _gTextBoxEmail.Text = UCDetails.BLVariableRepository.GetString(Options.Email.Adress, (Int64)Clients.PlugIn);
            _gTextBoxFrom.Text = UCDetails.BLVariableRepository.GetString(Options.Email.From, (Int64)Clients.PlugIn);
            _gCheckBoxSSL.Checked = UCDetails.BLVariableRepository.GetBool(Options.Email.IsSSL, (Int64)Clients.PlugIn, false);
            _gTextBoxPassword.Text = UCDetails.BLVariableRepository.GetString(Options.Email.Password, (Int64)Clients.PlugIn);
            // A missing port falls back to ServerPorts.SMTP, and a missing SSL flag falls back to
            // false.
            _gTextBoxPort.Integer = UCDetails.BLVariableRepository.GetInt(Options.Email.Port, (Int64)Clients.PlugIn, ServerPorts.SMTP);
            _gTextBoxServer.Text = UCDetails.BLVariableRepository.GetString(Options.Email.Server, (Int64)Clients.PlugIn);
        }
    }
}
