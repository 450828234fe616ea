using System;
using System.Drawing;
using Gemini.Core.WinForms.Controls.Type;

namespace Gemini.Core.WinForms.Controls.Interface
{
    /// <summary>
    /// One toolbar, ribbon or menu action of a screen; Action raises its handler.
    /// </summary>
    public interface IControlActionDescription
    {
        IControlActionKey ControlActionKey { get; }
        bool Handled { get; set; }
        string TitleKey { get; set; }
        string Title { get; set; }
        IShortcut Shortcut { get; set; }
        ControlActionVisibilityType ControlActionVisibility { get; set; }
        Image Image { get; set; }
        object Tag { get; set; }

        event EventHandler OnAction;

        void Action();
    }
}
