/*
 * Exposes the designer-built HTML editor so that callers can read and set the static page text
 * directly.
 */
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;

using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using MSDN.Html.Editor;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    public partial class UCTabStaticPageText : TabPageContainerControl
    {
        public HtmlEditorControl HTMLText
        {
            get { return _htmlEditorControlText; }
        }
    }
}
