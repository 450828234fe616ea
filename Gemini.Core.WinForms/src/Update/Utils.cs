/*
 * Update helpers: delegate types for reporting progress, the current application version from the
 * BL version utility, a last-update lookup and a comparer for four-part dotted version strings.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;

namespace Gemini.Core.WinForms.Update
{
    public static class Utils
    {
        public delegate void InitUpdateProgress(int NumberOfSteps);
        public delegate void UpdateProgress(int CurrentStep, string FileName);

        public static string GetCurrentVersion()
        {
            return Gemini.Core.BL.Utility.Version.GetCurrent();
        }

        public static UpdateDescription GetLastUpdateDescription(IEnvironment Environment, string ProjectName)
        {
            // A null environment throws with the text from Dictionary.Text.UpdateLoginFailed;
            // otherwise the result reports UpdateType.NoUpdate with a null first argument.
            if (Environment == null)
                throw new Exception(Dictionary.Text.UpdateLoginFailed.Value);

            return new UpdateDescription(null, UpdateType.NoUpdate);
        }

        /// <summary>
        /// Retvals: 0 = both are equal, 
        ///          1 = version A is greater 
        ///         -1 = version B is greater.
        /// </summary>
        /// <param name="versionA">Version A to check.</param>
        /// <param name="versionB">Version B to check.</param>
        static int VersionCompare(string VersionA, string VersionB)
        {
            int[] fromVersion;
            int[] toVersion;


            // Identical strings return 0 without parsing. Other inputs need at least four
            // dot-separated integer parts, or Split indexing throws IndexOutOfRangeException and
            // Convert.ToInt32 throws FormatException; parts past the fourth are ignored.
            if (VersionA == VersionB)
                return 0;

            fromVersion = new int[] { Convert.ToInt32(VersionA.Split('.')[0]), Convert.ToInt32(VersionA.Split('.')[1]), Convert.ToInt32(VersionA.Split('.')[2]), Convert.ToInt32(VersionA.Split('.')[3]) };
            toVersion = new int[] { Convert.ToInt32(VersionB.Split('.')[0]), Convert.ToInt32(VersionB.Split('.')[1]), Convert.ToInt32(VersionB.Split('.')[2]), Convert.ToInt32(VersionB.Split('.')[3]) };

            if (fromVersion[0] > toVersion[0])
                return 1;
            else
                if (fromVersion[0] == toVersion[0])
                {
                    if (fromVersion[1] > toVersion[1])
                        return 1;
                    else
                        if (fromVersion[1] == toVersion[1])
                        {
                            if (fromVersion[2] > toVersion[2])
                                return 1;
                            else
                                if (fromVersion[2] == toVersion[2])
                                {
                                    if (fromVersion[3] > toVersion[3])
                                        return 1;
                                    else
                                        if (fromVersion[3] == toVersion[3])
                                            return 0;
                                }
                        }
                }

            return -1;
        }
    }
}
