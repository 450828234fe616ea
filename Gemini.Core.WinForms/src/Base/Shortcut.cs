/*
 * Holds one key combination for an action; the value given to the constructor, modifier flags
 * included, comes back unchanged from Key.
 */
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls.Interface;

namespace Gemini.Core.WinForms.Base
{
    /// <summary>
    /// Keyboard shortcut of an action, e.g. Keys.Control | Keys.S.
    /// </summary>
    public class Shortcut : IShortcut
    {
        #region Attribute

        private Keys _key;

        #endregion

        #region Constructor

        public Shortcut(Keys Key)
        {
            _key = Key;
        }

        #endregion

        #region IShortcut Members

        public Keys Key
        {
            get { return _key; }
        }

        #endregion
    }
}
