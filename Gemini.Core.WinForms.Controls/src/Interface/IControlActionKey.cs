using Gemini.Core.WinForms.Controls.Type;

namespace Gemini.Core.WinForms.Controls.Interface
{
    /// <summary>
    /// Identifies an action of a screen; two keys are equal when they name the same action.
    /// </summary>
    public interface IControlActionKey
    {
        ControlActionType ControlActionType { get; }
    }

    /// <summary>
    /// Keyboard shortcut of an action.
    /// </summary>
    public interface IShortcut
    {
        System.Windows.Forms.Keys Key { get; }
    }

    /// <summary>
    /// What a screen gives back for an executed action.
    /// </summary>
    public interface IControlActionResult
    {
    }
}
