using System;

using System.IO;
using System.Collections.Generic;
using System.Net;


namespace Gemini.Utility {
    public class IO {
        /// <summary>
        /// Each search path is joined to FileName by plain concatenation, so paths must already end
        /// with a backslash. The folder is returned, not the full file path.
        /// </summary>
        public static string FindFilePath(string FileName, List<string> PathSearchList, bool IsMandatory) {
            string CurrentPath;
            foreach (string Path in PathSearchList) {
                CurrentPath = Path + FileName;

                if (File.Exists(CurrentPath)) {
                    return Path;
                }
            }

            // When the file is not mandatory, a miss on every path, including an empty list,
            // returns null.
            if (IsMandatory) {
                throw new Core.BL.Base.Exception(string.Format("File find failed. {0}", FileName), "Gemini.Utility.IO.FindFile", new object[] { FileName, PathSearchList });
            }

            return null;
        }

        public static string GetValidPath(string Path, Core.BL.Interface.BO.IEnvironment Environment) {
            //Level of checking
            //1st level - If null throw exception, because it is mandatory
            //2nd level - If nothing or starting with "\", the path is relative to the application directory
            //3rd level - If "\" remove it and perform the step for next CHAR
            //Any other path is returned as it is
            //Trim it, just to be sure nobody entered " " in the Text

            if (Path == null) {
                throw new Core.BL.Base.Exception(string.Format(Dictionary.Text.ValueCannotBe.Value, "Paths", "NULL"));
            }

            Path = Path.Trim();

            //Check if the Path is empty or there is a backslash in the first position
            if (Path == string.Empty || Path[0] == '\\') {

                //Remove all backslash as a first letter
                while (Path.StartsWith(@"\") && Path.Length > 1) {
                    Path = Path.Substring(1);
                }

                // For example "\data" becomes ApplicationDirectory + "data\".
                Path = Environment.ApplicationDirectory + Path;

                //Check if there is backslash on the end of the Path  
                if (!Path.EndsWith(@"\")) {
                    Path += @"\";
                }
            }

            return Path;
        }

        public static System.IO.Stream HTTPLoad(string URL, string User, string Password) {
            System.IO.Stream LocalStream = null;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);

            // Credentials are set only when both user and password are given; one without the
            // other sends none.
            if (User != null && Password != null) {
                request.Credentials = new NetworkCredential(User, Password);
            }

            // An HTTP error status surfaces here as an exception. The caller owns the returned
            // stream and must dispose it to release the response.
            HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse();

            LocalStream = webResponse.GetResponseStream();

            return LocalStream;
        }
        public static System.IO.Stream HTTPLoad(string URL) {
            return IO.HTTPLoad(URL, null, null);
        }
    }
}
