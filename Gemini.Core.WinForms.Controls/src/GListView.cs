/*
 * Declares a ListView subclass that keeps the standard designer and COM attributes, plus an
 * internal table of colors for editor states.
 */
namespace Gemini.Core.WinForms.Controls
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Gemini.Core;

    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true), DefaultProperty("Items"), DefaultEvent("SelectedIndexChanged"), Designer("System.Windows.Forms.Design.ListViewDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class GListView : ListView
    {
        public GListView()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
        }
    }

    internal static class Dictionary
    {
        internal static class Colors
        {
            /// <summary>
            /// These fields are static but not readonly, so any code in the assembly can reassign
            /// them.
            /// </summary>
            internal static System.Drawing.Color NORMAL = System.Drawing.Color.LightSteelBlue;
            internal static System.Drawing.Color READ_ONLY = System.Drawing.Color.Gainsboro;
            internal static System.Drawing.Color REQUIRED = System.Drawing.Color.GhostWhite;
            /// <summary>
            /// An opaque color with red at 255 and green and blue at 110.
            /// </summary>
            internal static System.Drawing.Color VALIDATE_ERROCOLOR = System.Drawing.Color.FromArgb(255, 110, 110);
        }
    }
}
