/*
 * Names licence sources; None is zero, so it is the default value.
 */
namespace Gemini.Core.BL.Licence
{
    public enum LicenceSource
    {
        None = 0,
        WinForms = 1,
        WebApplication = 2,
        File = 3
    }
}
