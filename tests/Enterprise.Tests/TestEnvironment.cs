using System;
using System.IO;
using System.Xml;
using Gemini.Core.BL.Interface;

namespace Enterprise.Tests
{
    /// <summary>
    /// The XML environment over the shipped configuration, as a program builds it from its directory.
    /// </summary>
    public class TestEnvironment : Gemini.Configuration.XML.BL.Base.Environment
    {
        public static string Directory
        {
            get { return Path.GetDirectoryName(typeof(TestEnvironment).Assembly.Location); }
        }

        public static XmlNode LoadConfig()
        {
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(Directory, Gemini.Dictionary.File.Config));
            return document.DocumentElement;
        }

        public TestEnvironment()
            : base("Enterprise", Directory, false, false, LoadConfig())
        {
        }

        public override bool AllowSetup
        {
            get { return false; }
        }

        public override Gemini.Core.BL.Interface.DAL.IChangeLog ChangeLog
        {
            get { return null; }
        }

        protected override IUserGroup DoLogin(string Login, string Pwd)
        {
            return null;
        }
    }
}
