using Gemini.Core.WinForms.Controls.Type;

namespace LORLARIA.FM.N000.Base.WinForms.Determinants
{
    /// <summary>
    /// Sets of grid actions the FM screens allow.
    /// </summary>
    public static class DeterminantsFMWControlActionType
    {
        /// <summary>
        /// Moving through the rows, adding, saving, removing and reloading them.
        /// </summary>
        public const ControlActionType Basic = ControlActionType.First | ControlActionType.Previous | ControlActionType.Next | ControlActionType.Last
            | ControlActionType.New | ControlActionType.Save | ControlActionType.Delete | ControlActionType.Refresh;
    }
}
