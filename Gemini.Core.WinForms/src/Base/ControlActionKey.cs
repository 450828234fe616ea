/*
 * An action key that compares by value: it identifies an action by its type and a number. Lookups
 * such as UserControl.Exec compare a requested key with the registered ones through Equals.
 * Equality and hashing both use the two fields, so two separately built keys with the same values
 * find each other. The static fields hold the standard data actions, each with number 0.
 */
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;

namespace Gemini.Core.WinForms.Base
{
    /// <summary>
    /// Names an action by its type and a number that tells apart the custom actions of one type,
    /// e.g. (Tree, 101); the standard data actions have number 0. Equal type and number make equal
    /// keys.
    /// </summary>
    public class ControlActionKey : IControlActionKey
    {
        #region Standard keys

        /// <summary>
        /// new ControlActionKey(ControlActionType.Save, 0) equals Save, so callers may build keys
        /// instead of using these fields.
        /// </summary>
        public static readonly ControlActionKey First = new ControlActionKey(ControlActionType.First, 0);
        public static readonly ControlActionKey Previous = new ControlActionKey(ControlActionType.Previous, 0);
        public static readonly ControlActionKey Next = new ControlActionKey(ControlActionType.Next, 0);
        public static readonly ControlActionKey Last = new ControlActionKey(ControlActionType.Last, 0);
        public static readonly ControlActionKey Refresh = new ControlActionKey(ControlActionType.Refresh, 0);
        public static readonly ControlActionKey New = new ControlActionKey(ControlActionType.New, 0);
        public static readonly ControlActionKey Save = new ControlActionKey(ControlActionType.Save, 0);
        public static readonly ControlActionKey Delete = new ControlActionKey(ControlActionType.Delete, 0);

        #endregion

        #region Attribute

        private ControlActionType _controlActionType;
        /// <summary>
        /// Used only by equality and hashing; no property exposes it.
        /// </summary>
        private int _actionID;

        #endregion

        #region Constructor

        public ControlActionKey(ControlActionType ControlActionType, int ActionID)
        {
            _controlActionType = ControlActionType;
            _actionID = ActionID;
        }

        #endregion

        #region IControlActionKey Members

        public ControlActionType ControlActionType
        {
            get { return _controlActionType; }
        }

        #endregion

        #region Public Methods

        public override bool Equals(object obj)
        {
            ControlActionKey key = obj as ControlActionKey;
            // A key of another IControlActionKey class is never equal to this one, even with the
            // same type.
            return key != null && key._controlActionType == _controlActionType && key._actionID == _actionID;
        }

        public override int GetHashCode()
        {
            // For (Save, 0): 0x20 is 32, 32 × 397 = 12704, and XOR 0 leaves 12704. In the default
            // unchecked context a product too large for an int wraps instead of throwing.
            return ((int)_controlActionType * 397) ^ _actionID;
        }

        #endregion
    }
}
