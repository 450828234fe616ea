/*
 * Describes one action a control offers: a title key or literal title, a key object, an optional
 * shortcut, visibility, image and tag, plus an OnAction event that Action raises. Each shorter
 * constructor fills the missing arguments with null or the enum's default and forwards down the
 * chain to the full constructor, which alone stores the values and subscribes the passed handler.
 * Two descriptions compare equal when they hold the same ControlActionKey instance.
 */
using System;
using System.Drawing;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;

namespace Gemini.Core.WinForms.Base
{
    public class ControlActionDescription : IControlActionDescription
    {
        #region Attribute

        private bool _handled;
        private string _titleKey;
        private string _title;
        private IControlActionKey _ControlActionKey;
        private IShortcut _shortcut;
        private ControlActionVisibilityType _commandControlVisibility;
        private Image _image;
        private object _tag;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves TitleKey, Title, Shortcut, Image and Tag null and the visibility at the enum's
        /// zero value.
        /// </summary>
        public ControlActionDescription(IControlActionKey ControlActionKey, EventHandler ActionEvent)
            : this(null, ControlActionKey, null, default(ControlActionVisibilityType), ActionEvent)
        {
        }

        public ControlActionDescription(string TitleKey, IControlActionKey ControlActionKey, EventHandler ActionEvent)
            : this(TitleKey, ControlActionKey, null, default(ControlActionVisibilityType), ActionEvent)
        {
        }

        public ControlActionDescription(string TitleKey, IControlActionKey ControlActionKey, IShortcut Shortcut, EventHandler ActionEvent)
            : this(TitleKey, ControlActionKey, Shortcut, default(ControlActionVisibilityType), ActionEvent)
        {
        }

        public ControlActionDescription(string TitleKey, IControlActionKey ControlActionKey, IShortcut Shortcut, ControlActionVisibilityType ControlActionVisibility, EventHandler ActionEvent)
            : this(TitleKey, ControlActionKey, Shortcut, ControlActionVisibility, null, ActionEvent)
        {
        }

        public ControlActionDescription(string TitleKey, IControlActionKey ControlActionKey, IShortcut Shortcut, ControlActionVisibilityType ControlActionVisibility, Image Image, EventHandler ActionEvent)
            : this(TitleKey, ControlActionKey, Shortcut, ControlActionVisibility, Image, null, ActionEvent)
        {
        }

        /// <summary>
        /// Forwards with Title null; only the full constructor accepts a literal Title.
        /// </summary>
        public ControlActionDescription(string TitleKey, IControlActionKey ControlActionKey, IShortcut Shortcut, ControlActionVisibilityType ControlActionVisibility, Image Image, object Tag, EventHandler ActionEvent)
            : this(TitleKey, null, ControlActionKey, Shortcut, ControlActionVisibility, Image, Tag, ActionEvent)
        {
        }

        public ControlActionDescription(string TitleKey, string Title, IControlActionKey ControlActionKey, IShortcut Shortcut, ControlActionVisibilityType ControlActionVisibility, Image Image, object Tag, EventHandler ActionEvent)
        {
            _titleKey = TitleKey;
            _ControlActionKey = ControlActionKey;
            _shortcut = Shortcut;
            _commandControlVisibility = ControlActionVisibility;
            _image = Image;
            _tag = Tag;
            _title = Title;
            // The handler is wrapped in a new delegate and added to OnAction, so it runs each time
            // Action is called; further handlers can still be added through the event.
            OnAction += new EventHandler(ActionEvent);
        }

        #endregion

        #region Attribute Properties

        public IControlActionKey ControlActionKey
        {
            get { return _ControlActionKey; }
        }

        /// <summary>
        /// Handled is a plain flag here; Action neither reads nor resets it.
        /// </summary>
        public bool Handled
        {
            get { return _handled; }
            set { _handled = value; }
        }

        public string TitleKey
        {
            get { return _titleKey; }
            set { _titleKey = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public IShortcut Shortcut
        {
            get { return _shortcut; }
            set { _shortcut = value; }
        }

        public ControlActionVisibilityType ControlActionVisibility
        {
            get { return _commandControlVisibility; }
            set { _commandControlVisibility = value; }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        #endregion

        #region EventHandler

        public event EventHandler OnAction;

        #endregion

        #region Methods

        public void Action()
        {
            // The sender is this description and the args are a fresh EventArgs; with no
            // subscribers the call does nothing.
            if (OnAction != null) OnAction(this, new EventArgs());
        }

        #endregion

        /// <summary>
        /// Negates ==. Null operands are compared without throwing.
        /// </summary>
        public static bool operator !=(ControlActionDescription left, ControlActionDescription right)
        {
            return !(left == right);
        }

        public static bool operator ==(ControlActionDescription left, ControlActionDescription right)
        {
            if (ReferenceEquals(left, right)) return true;
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null)) return false;
            // IControlActionKey is an interface, so this == is reference equality: two
            // descriptions match only when they hold the same key object or both keys are null,
            // and titles, shortcuts and handlers are ignored.
            return left.ControlActionKey == right.ControlActionKey;
        }

        public override bool Equals(object obj)
        {
            // Any object that is not a ControlActionDescription, including null, gives false;
            // otherwise the result follows the key comparison in ==.
            return obj is ControlActionDescription && this == (ControlActionDescription)obj;
        }

        public override int GetHashCode()
        {
            // Hashing uses the object's identity, not the key.
            return base.GetHashCode();
        }
    }
}
