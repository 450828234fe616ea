using Gemini.Core.BL.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using static LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N001.Account.WinForms.Group.DesignHelper
{
    /// <summary>
    /// Kontrolka służąca do Projektowania
    /// wyświetlania szczegółów grupy
    /// </summary>
    public class UCGroupDetailsDesignHelper : UCBODetails<global::LORLARIA.FM.N001.Account.BL.BO.View.Group, Search>
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public UCGroupDetailsDesignHelper()
        {
            // empty
        }

        /// <summary>
        /// Funkcja zapisująca
        /// </summary>
        /// <returns>wynik zapisu</returns>
        protected override MethodResult DoSave()
        {
            return new MethodResult();
        }

        /// <summary>
        /// Funkcja odczytująca grupę
        /// </summary>
        /// <param name="ID">identyfikator grupy</param>
        /// <returns>czy grupę odczytano</returns>
        protected override bool DoRestore(long? ID)
        {
            return false;
        }
    }
}
