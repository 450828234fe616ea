using System.Windows.Forms;

namespace Gemini.Core.WinForms.Interface
{
    /// <summary>
    /// A dialog of a plug-in, shown modally.
    /// </summary>
    public interface IForm
    {
        DialogResult ShowDialog();
    }
}
