/*
 * Groups action flags into named sets and tests whether an action fits within a set.
 */
namespace Gemini.Core.WinForms.Controls.Type
{
    using System;

    public class ControlAction
    {
        /// <summary>
        /// Of these sets, only Move names MoveUp or MoveDown.
        /// </summary>
        public const ControlActionType All = (ControlActionType.Custom | ControlActionType.First | ControlActionType.Previous | ControlActionType.Next | ControlActionType.Last | ControlActionType.Refresh | ControlActionType.New | ControlActionType.Save | ControlActionType.Delete | ControlActionType.Help | ControlActionType.Search | ControlActionType.RefreshCurrent);
        public const ControlActionType Data = (ControlActionType.Refresh | ControlActionType.New | ControlActionType.Save | ControlActionType.Delete | ControlActionType.Search | ControlActionType.RefreshCurrent);
        public const ControlActionType Move = (ControlActionType.MoveUp | ControlActionType.MoveDown);
        public const ControlActionType Navigate = (ControlActionType.First | ControlActionType.Previous | ControlActionType.Next | ControlActionType.Last);

        public static bool Check(ControlActionType actionToCheck, ControlActionType allowedActions)
        {
            // True only when every bit of actionToCheck is also in allowedActions. For example,
            // Check(Save, Data) is true, while any bit outside the allowed set makes it false. A
            // zero actionToCheck always passes.
            return ((actionToCheck & allowedActions) == actionToCheck);
        }
    }
}
