/*
 * Declares a single contract for copying state from another assignable object.
 */
namespace Gemini.Core.BL.Interface.BO
{
    public interface IAssignable
    {
        void Assign(IAssignable Source);
    }
}
