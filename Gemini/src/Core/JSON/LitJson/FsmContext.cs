#region Header

/**
 * FsmContext.cs
 *   Context variables for the finite state machine.
 **/

#endregion




namespace Gemini.Core.JSON.LitJson {
    /// <summary>
    /// Mutable state shared by the parser's state handlers between steps.
    /// </summary>
    internal class FsmContext {
        public bool    Return;
        public int     NextState;
        public Lexer   L;
        public int     StateStack;
    }
}
