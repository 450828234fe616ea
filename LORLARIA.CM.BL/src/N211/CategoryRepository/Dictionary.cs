/*
 * Holds the plug-in name and its client ID, computed once as one above the base ID registered for
 * "211".
 */
using Gemini.Core.BL.Base;

namespace LORLARIA.CM.N211.CategoryRepository
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.CM.211.CategoryRepository.BL";
        public static class Clients
        {
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("211");
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }
    }
}
