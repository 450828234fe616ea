using Gemini.Core.WinForms.Controls.Type;

namespace LORLARIA.RG.N1504.WinForms
{
    /// <summary>
    /// Stałe ekranów wtyczki.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Akcje list kategorii (województwa, powiaty): bez tworzenia nowych pozycji, tylko zapis,
        /// odświeżenie i zamknięcie.
        /// </summary>
        public const ControlActionType AllowedActionsList = ControlActionType.Save | ControlActionType.Refresh | ControlActionType.Close;
    }
}
