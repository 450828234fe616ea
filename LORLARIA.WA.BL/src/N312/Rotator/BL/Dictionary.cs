using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.WA.N312.Rotator.BL
{
    /// <summary>
    /// Dictionaries for compoennt: Rotator
    /// </summary>
    public static class Dictionary
    {
        /// <summary>
        /// BusinessLogic PlugIn Name
        /// </summary>
        public const string PLUGIN_NAME = "LORLARIA.WA.312.Rotator.BL";

        /// <summary>
        /// Business logic ClientID
        /// </summary>
        public static class Clients
        {
            /// <summary>
            /// Base Client ID
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("312");

            /// <summary>
            /// Rotator client ID
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }

        /// <summary>
        /// UI and access object IDs for the rotator; the UI values 101 and 102 repeat those used by
        /// StaticPage.
        /// </summary>
        public static class Objects
        {
            public static class UI
            {
                public static int RotatorSet_PageList = 101;
                public static int RotatorSet_PageEdit = 102;
            }

            public static class AC
            {
                /// <summary>
                /// Access-control IDs 20 and 21 are public static, not const, and can be changed at
                /// runtime.
                /// </summary>
                public static int Rotator_Administrator = 20;
                public static int Rotator_Viewer = 21;               
            }
        }
    }
}
