/*
 * Folder plug-in: the same as StaticPage except that its ClientID is Folder_PlugIn.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;

namespace LORLARIA.MS.N1503.BL
{
    public class Folder : BaseCMS
    {
        public Folder(IEnvironment Environment) : base(Environment){}

        public override string Name { get { return Dictionary.PLUGIN_NAME; } }
        public override long ClientID { get { return Dictionary.Clients.Folder_PlugIn; } }
    }
}
