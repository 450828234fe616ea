/*
 * Exposes the fields of an FTP server object as seven read-write properties (name, address, HTTP
 * access, password, path, username and port) that a grid can bind to. Every getter reads from
 * Source and every setter writes to it at once. The view keeps no fields or cached values of its
 * own, so the view and Source can never disagree.
 */
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.CM.N214.FTP.BL.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;

#pragma warning disable 1591

namespace LORLARIA.CM.N214.FTP.WinForms
{
    /// <summary>
    /// This is the grid wrapper for FTPServer. Every property passes straight through to Source, so
    /// grid edits change the server object directly and nothing is checked here.
    /// </summary>
    public class FTPServerView : BaseView<FTPServer, BL.FTP>
    {
        #region Constructor

            /// <summary>
            /// The server goes to the base class. The properties below reach it only through
            /// Source, never through this parameter.
            /// </summary>
            public FTPServerView(FTPServer FTPServer)
                : base(FTPServer)
            { }

        #endregion

        #region Properties public

            public string Name
            {
                get
                {
                    return Source.Name;
                }

                set
                {
                    Source.Name = value;
                }
            }

            public string Address
            {
                get
                {
                    return Source.Address;
                }

                set
                {
                    Source.Address = value;
                }
            }

            /// <summary>
            /// Like the other string properties, any string is stored as given, including null or
            /// empty, with no trimming or format check.
            /// </summary>
            public string HttpAccess
            {
                get
                {
                    return Source.HttpAccess;
                }

                set
                {
                    Source.HttpAccess = value;
                }
            }

            public string Password
            {
                get
                {
                    return Source.Password;
                }

                set
                {
                    Source.Password = value;
                }
            }

            public string Path
            {
                get
                {
                    return Source.Path;
                }

                set
                {
                    Source.Path = value;
                }
            }

            public string Username
            {
                get
                {
                    return Source.Username;
                }

                set
                {
                    Source.Username = value;
                }
            }

            /// <summary>
            /// Null passes through unchanged in both directions.
            /// </summary>
            public int? Port
            {
                get
                {
                    return Source.Port;
                }

                // No default port is substituted here, so null stays null. Out-of-range numbers
                // are not rejected either.
                set
                {
                    Source.Port = value;
                }
            }

        #endregion
    }
}

#pragma warning restore 1591
