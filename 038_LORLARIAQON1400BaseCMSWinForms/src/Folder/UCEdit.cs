using static LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView;
using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.QO.N1400.BaseCMS.WinForms.Folder
{
    /// <summary>
    /// Folder editing screen; all behaviour comes from the generic base.
    /// </summary>
    public class UCEdit : UCStaticPageEdit<UCStaticPageDetails>
    {
        public UCEdit()
        {
        }
    }
}
