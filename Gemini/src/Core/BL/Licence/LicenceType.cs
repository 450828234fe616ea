/*
 * Names licence kinds; None is zero, so it is the default value.
 */
namespace Gemini.Core.BL.Licence
{
    public enum LicenceType
    {
        None = 0,
        Free = 1,
        Time = 2
    }
}
