using Gemini.Core.WinForms.Controls.Type;

namespace LORLARIA.WA.N312.Rotator.BL.Type
{
    /// <summary>
    /// Actions the rotator editor allows on the set and on its images. They are WinForms action
    /// values, so they are kept with the screens rather than in the business logic.
    /// </summary>
    public static class ActionAllowedType
    {
        /// <summary>
        /// The set itself is only edited; it is created and removed from the list of sets.
        /// </summary>
        public const ControlActionType RotatorImageSet = ControlActionType.Edit;

        /// <summary>
        /// The images of the set are edited and browsed.
        /// </summary>
        public const ControlActionType RotatorImage = ControlActionType.Edit | ControlActionType.Browse;
    }
}
