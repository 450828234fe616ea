using System.Collections.Generic;

namespace LORLARIA.WA.N319.AlphabeticalIndex.BL
{
    /// <summary>
    /// Třída slovník (ID a zkratky).
    /// </summary>
    public static class Dictionary
    {
        /// <summary>
        /// Název pluginu.
        /// </summary>
        public const string PLUGIN_NAME = "LORLARIA.WA.319.AlphabeticalIndex.BL";

        /// <summary>
        /// Class Clients
        /// </summary>
        public static class Clients
        {
            /// <summary>
            /// Base client ID.
            /// </summary>
            internal static int BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("319");

            /// <summary>
            /// Identifikátor pluginu.
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }
    } 
}
