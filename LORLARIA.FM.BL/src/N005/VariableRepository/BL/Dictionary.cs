/*
 * Constants for the variable repository plugin: its name and a client number one above the base
 * number returned for "005".
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.FM.N005.VariableRepository.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "PI.FM.005.VariableRepository.BL";

        public static class Clients
        {
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("005");

            public static int PlugIn = BASE_CLIENT_ID + 1;
        }
    }
}
