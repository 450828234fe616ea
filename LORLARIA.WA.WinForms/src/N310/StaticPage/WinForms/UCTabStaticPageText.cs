/*
 * Tab for editing a static page's text. The constructor builds the designer controls, then docks
 * the tab to fill its host.
 */
using Gemini.Core.BL.Base;

using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    /// <summary>
    /// Zakładka do edycji Tekstu strony statycznej
    /// </summary>
    public partial class UCTabStaticPageText : TabPageContainerControl
	{
        public UCTabStaticPageText()
		{
			this.InitializeComponent();
			this.Dock = System.Windows.Forms.DockStyle.Fill;
		}
    }
}
