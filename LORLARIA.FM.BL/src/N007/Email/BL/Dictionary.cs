using Gemini.Core.BL.Base;

namespace LORLARIA.FM.N007.Email.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.FM.007.Email.BL";

        public static class Clients
        {
            /// <summary>
            /// Static initialisers run in text order, so the base ID is read before PlugIn uses it.
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("007");

            /// <summary>
            /// Client ID of the plug-in is one above the base reserved for module "007".
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }
    }
}
