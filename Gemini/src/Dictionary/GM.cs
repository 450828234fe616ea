using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Messages of the business libraries whose objects can be fixed on a web page.
    /// </summary>
    public partial class Text
    {
        public static Translation RemoveDeniedObjectIsFixed = New("RemoveDeniedObjectIsFixed", "Nie można usunąć obiektu, ponieważ jest na stałe umieszczony na stronie.");
    }
}
