namespace Gemini.Dictionary
{
    /// <summary>
    /// Sections of the Windows Forms client's configuration: its windows (plug-ins) and control translators.
    /// </summary>
    public partial class Node
    {
        public const string Windows = "windows";
        public const string Window = "window";
        public const string ControlTranslators = "controltranslators";
        public const string ControlTranslator = "controltranslator";
    }

    /// <summary>
    /// Attributes of a web page component entry of the Windows Forms client's configuration.
    /// </summary>
    public partial class Attribute
    {
        public const string PlugInName = "pluginname";
        public const string ControlAdd = "controladd";
        public const string ControlEdit = "controledit";
        public const string ControlList = "controllist";
    }
}
