/*
 * Lists client kinds as numbers; Other is 10, so 7 to 9 have no name.
 */
namespace Gemini.Core.BL.Interface
{
    public enum SessionClientType
    {
        WinForms = 1,
        WWW = 2,
        AJAX = 3,
        Mobile = 4,
        Service = 5,
        API = 6,
        Other = 10
    }
}
