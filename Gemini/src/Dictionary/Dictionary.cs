/*
 * Constant names for the configuration files' elements, attributes, files and folders, plus the
 * framework's translated texts. Each text is a static Translation built by New under one fixed
 * plug-in name and language code. Only the key and the default text differ between texts. Text and
 * the other partial classes are extended in other files, which add more constants and nested text
 * groups in the same way. The Core.BL.Dictionary classes derive from these, so code there reaches
 * the same constants through the derived names.
 */
using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Names of the elements of the configuration files.
    /// </summary>
    public partial class Node
    {
        /// <summary>
        /// These values are the literal element names in the files. Changing one changes the name
        /// every reader of the constant looks for.
        /// </summary>
        public const string Config = "config";
        public const string Root = "root";
        public const string Languages = "languages";
        public const string Language = "language";
        public const string Translator = "translator";
        public const string Translations = "translations";
        public const string Cryptos = "cryptos";
        public const string Crypto = "crypto";
        public const string Drivers = "drivers";
        public const string Driver = "driver";
        public const string Bls = "bls";
        public const string Bl = "bl";
        public const string Params = "params";
        public const string Param = "param";
        public const string Profiles = "profiles";
        public const string Profile = "profile";
        public const string Users = "users";
        public const string User = "user";
        public const string Applications = "applications";
        public const string Application = "application";
        public const string Services = "services";
        public const string Service = "service";
        public const string Licence = "licence";
        public const string LicenceWinForms = "winforms";
        public const string LicenceWebApplication = "webapplication";
        public const string DateFrom = "datefrom";
        public const string DateTo = "dateto";
        public const string Description = "description";
        public const string Customer = "customer";
        public const string Type = "type";
    }

    /// <summary>
    /// Names of the attributes of the configuration files.
    /// </summary>
    public partial class Attribute
    {
        public const string Name = "name";
        public const string Value = "value";
        public const string Default = "default";
        public const string Assembly = "assembly";
        public const string Namespace = "namespace";
        public const string Class = "class";
        public const string Driver = "driver";
        public const string ISO639_3 = "iso639_3";
        public const string Id = "id";
        public const string Password = "password";
        public const string Domains = "domains";
        public const string ProjectName = "projectname";
    }

    /// <summary>
    /// Names of the configuration files.
    /// </summary>
    public partial class File
    {
        /// <summary>
        /// The plain and encrypted forms of the main configuration. The ServerPorts key and IV
        /// apply to the encrypted one.
        /// </summary>
        public const string Config = "config.xml";
        public const string ConfigEncrypted = "config.des";
        public const string ProjectConfig = "projects.xml";
        public const string LicenceConfig = "licence.xml";
    }

    public partial class Path
    {
        /// <summary>
        /// Ends with a backslash so a file name can be appended directly: Licence +
        /// File.LicenceConfig gives "licence\licence.xml".
        /// </summary>
        public const string Licence = @"licence\";
        public const string ResorcesProjects = "projects";
    }

    public partial class FileExtention
    {
        /// <summary>
        /// The extensions include the leading dot, so they append straight onto a base name: "x" +
        /// XML gives "x.xml".
        /// </summary>
        public const string XML = ".xml";
        public const string HTML = ".html";
    }

    /// <summary>
    /// Key and initialisation vector of the encrypted configuration file (eight digits each).
    /// </summary>
    public partial class ServerPorts
    {
        public const long Key = 20481443;
        public const long IV = 80804431;
    }

    /// <summary>
    /// Texts of the framework, translated per language.
    /// </summary>
    public partial class Text
    {
        /// <summary>
        /// Both are const, so they are already set when the static Translation fields below call
        /// New. Field initialisation order cannot leave them empty.
        /// </summary>
        private const string PLUGIN_NAME = "Gemini";
        private const string ISO639_3 = "pol";

        /// <summary>
        /// Protected and static, so nested groups such as Grid and the Text classes in other files
        /// can build their texts the same way. The key, not the default text, identifies a
        /// translation, so keys must stay unique across all parts of Text.
        /// </summary>
        protected static Translation New(string Key, string DefaultText)
        {
            return new Translation(PLUGIN_NAME, Key, DefaultText, ISO639_3);
        }

        /// <summary>
        /// Has two format placeholders, the missing element and the section, so it needs two values
        /// when formatted.
        /// </summary>
        public static Translation DictionaryKeyError = New("DictionaryKeyError", "Brak elementu '{0}' w sekcji '{1}' konfiguracji.");
        public static Translation ErroParamMissing = New("ErroParamMissing", "Brak wymaganego atrybutu w konfiguracji.");
        public static Translation ErroParamNoTable = New("ErroParamNoTable", "Parametr nie zawiera listy wartości.");
        public static Translation ErroParamTableMissingName = New("ErroParamTableMissingName", "Lista wartości parametru nie ma nazwy.");
        /// <summary>
        /// ErrorLoadAssemblyType, ErrorLoadDBDriver and ErrorLoadRemoteConfig also take values: the
        /// class and library for the type error, and one name each for the other two.
        /// </summary>
        public static Translation ErrorLoadAssembly = New("ErrorLoadAssembly", "Nie można załadować biblioteki '{0}'.");
        public static Translation ErrorLoadAssemblyType = New("ErrorLoadAssemblyType", "Nie można utworzyć klasy '{0}' z biblioteki '{1}'.");
        public static Translation ErrorLoadDBDriver = New("ErrorLoadDBDriver", "Nie można załadować sterownika bazy danych '{0}'. ");
        public static Translation ErrorLoadRemoteConfig = New("ErrorLoadRemoteConfig", "Nie można wczytać konfiguracji biblioteki '{0}'.");
        public static Translation LicenceFailed = New("LicenceFailed", "Nie można odczytać licencji.");
        /// <summary>
        /// MissingConfigurationInformation takes two values, the section and then the missing item.
        /// </summary>
        public static Translation MissingConfigurationInformation = New("MissingConfigurationInformation", "Brak informacji w konfiguracji {0}: '{1}'.");
        public static Translation ValueCannotBe = New("ValueCannotBe", "Wartość '{0}' nie może być {1}.");
        public static Translation Yes = New("Yes", "Tak");
        public static Translation No = New("No", "Nie");
    }
}

namespace Gemini.Core.BL.Dictionary
{
    /// <summary>
    /// The framework's dictionary as the business layer names it.
    /// </summary>
    public class Text : Gemini.Dictionary.Text { }
    /// <summary>
    /// These classes add no members. Any constant reached through them is the base class's value.
    /// </summary>
    public class Node : Gemini.Dictionary.Node { }
    public class Attribute : Gemini.Dictionary.Attribute { }
    public class File : Gemini.Dictionary.File { }
    public class Path : Gemini.Dictionary.Path { }
    public class FileExtention : Gemini.Dictionary.FileExtention { }
}
