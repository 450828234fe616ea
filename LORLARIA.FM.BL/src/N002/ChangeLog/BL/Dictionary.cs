/*
 * Constants for the change log plugin: its name and a client number one above the base number for
 * "002".
 */
using Gemini.Core.BL.Base;

namespace LORLARIA.FM.N002.ChangeLog.BL
{
    public static class Dictionary
    {
        public const string PI_FM_002_ChangeLog_BL_NAME = "PI.FM.002.ChangeLog.BL";

        public static class Clients
        {
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("002");

            public static int PI_FM_002_ChangeLog_BL = BASE_CLIENT_ID + 1;
        }
    }
}
