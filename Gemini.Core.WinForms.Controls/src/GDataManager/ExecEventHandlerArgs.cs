/*
 * Carries an action key and an optional parameter to event handlers, together with a Handled flag
 * that a handler sets to report the action as dealt with. The key and the parameter are fixed at
 * construction.
 */
namespace Gemini.Core.WinForms.Controls.GDataManager
{
    public class ExecEventHandlerArgs
    {
        Interface.IControlActionKey _controlActionKey = null;
        object _param = null;
        bool _handled = false;

        public ExecEventHandlerArgs(Interface.IControlActionKey ControlActionKey, object Param)
        {
            _controlActionKey = ControlActionKey;
            _param = Param;
        }

        public Interface.IControlActionKey ControlActionKey { get { return _controlActionKey; } }
        public object Param { get { return _param; } }
        public bool Handled 
        {
            get { return _handled; }
            set {
                if (_handled != value)
                    _handled = value;
            }
        }
    }
}
