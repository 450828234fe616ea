/*
 * Declares a named business-object property linked to its schema description, with current and old
 * values, a modified flag, update, cancel and a change event.
 */
using Gemini.Core.BL.Interface.DBD;

namespace Gemini.Core.BL.Interface.BO
{
    public interface IBaseProperty 
    {
        string Name { get; }
        bool Modified { get; }
        IProperty Property { get; }
        object Value { get; set; }
        object OldValue { get; }
        void Update();
        void Cancel();

        event PropertyChangedEventHandler OnChanged;
    }
}
