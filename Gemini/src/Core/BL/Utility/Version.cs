/*
 * Reports the version number of the assembly containing this code as text, falling back to a fixed
 * string when no name is obtained.
 */
using System;
using System.Reflection;

namespace Gemini.Core.BL.Utility
{
    public static class Version
    {
        public static string GetCurrent()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            if (assembly != null)
            {
                AssemblyName assemblyName = assembly.GetName();
                if (assemblyName != null)
                {
                    return assemblyName.Version.ToString();
                }
            }
            return "NO VERSION";
        }
    }
}
