using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;

namespace LORLARIA.WA.N310.StaticPage.BL
{
    /// <summary>
    /// BusinessLogic pro objekty FolderPage.
    /// </summary>
    public class FolderPage : StaticPage
    {
        /// <summary>
        /// Inicializace objektu.
        /// </summary>
        /// <param name="Environment">World.</param>
        public FolderPage(IEnvironment Environment)
            : base(Environment)
        {
        }
        /// <summary>
        /// Jméno pro generickou businessLogic.
        /// </summary>
        public override string Name
        {
            // Shares the StaticPage plugin name; only the ClientID distinguishes folder pages.
            get { return "LORLARIA.WA.310.StaticPage.BL"; }
        }
        /// <summary>
        /// Identifikátor objektu FolderPage.
        /// </summary>
        public override long ClientID
        {
            // Folder pages are stored through the StaticPage logic but registered under their own
            // client ID.
            get { return Dictionary.Clients.PlugInFolderPage; }
        }
    }
}
