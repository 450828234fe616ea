namespace Gemini.Core.WinForms.Controls.Interface
{
    /// <summary>
    /// Marks a control, column or item that the control translator leaves as it is.
    /// </summary>
    public interface INoTranslateControl
    {
    }
}
