/*
 * Holds the plugin name as a public, writable static string.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms
{
    public class Dictionary
    {
        public static string PluginName = "LORLARIA.GM.610.ELearning.WinForms";
    }
}
