/*
 * Holds the plugin's shared constants in one static class, split into nested classes by use. These
 * cover the plugin and WinForms names, the client id, UI object ids, and the XML node and
 * attribute names for AJAX replies and for stored exercises. It also holds exercise type codes and
 * enums, Polish default translations and configuration keys. Only BoxValue carries state: it reads
 * a box option from an XML VALUE node or builds one from editor text, and it writes one back
 * through AddXmlNode. The three Text methods turn enum values into Translation objects keyed by
 * the enum's name.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Base;
using Gemini.Utility;

namespace LORLARIA.GM.N610.ELearning.BL
{
    /// <summary>
    /// Static only, so there are no instances. Most members are public static fields rather than
    /// const or readonly, so any code in the process can reassign them, and every later reader then
    /// sees the new value.
    /// </summary>
    public static class Dictionary
    {
        /// <summary>
        /// Passed as the first argument to every Translation built in this class. Because it is
        /// const, other assemblies copy the value in at compile time and keep it until they are
        /// rebuilt.
        /// </summary>
        public const string PLUGIN_NAME = "LORLARIA.GM.610.ELearning.BL";
        public const string WinFormsName = "LORLARIA.GM.610.ELearning.WinForms";

        /// <summary>
        /// Computes the plugin's client id once, when the nested class is first touched. It starts
        /// from the base id the core plugin layer returns for "610".
        /// </summary>
        public static class Clients
        {
            /// <summary>
            /// Static field initializers run in the order they are written. This field must stay
            /// above PlugIn: if the two were swapped, PlugIn would read the field before it is set,
            /// see 0, and end up as 1.
            /// </summary>
            private static int BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("610");
            
            /// <summary>
            /// The plugin's own client id, one above the base. For a base of 5000 it would be 5001.
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }

        public static class Objects
        {
            public static class UI
            {
                /// <summary>
                /// The UI object ids run from 101 to 108 with no gaps or repeats. A new screen
                /// should take the next free number so that no two screens share an id.
                /// </summary>
                public static int ExerciseList     = 101;
                public static int ExerciseEdit     = 102;
                public static int CourseList       = 103;
                public static int CourseEdit       = 104;
                public static int UnitList         = 105;
                public static int UnitEdit         = 106;
                public static int CategoryList     = 107;
                public static int ConfigEdit       = 108;
            }
        }

        /// <summary>
        /// Names used in the XML that the plugin exchanges over AJAX. Sender and receiver must use
        /// exactly these strings, because XML element and attribute names are case-sensitive.
        /// </summary>
        public static class AjaxCommunication
        {
            /// <summary>
            /// Several of these values match names in Exercise.XMLNodes: Exercise and Unit here
            /// equal Exercise.XMLNodes.Exercise and Exercise.XMLNodes.Unit. Menu matches
            /// Exercise.XMLNodes.Menu. They are separate fields, so changing one leaves the other
            /// alone.
            /// </summary>
            public static class XMLNodes
            {
                // ODPOWIEDZI PRZY ROZWIAZYWANIU
                public static string Resolv_Exercise      = "RESOLV_EXERCISE";
                // ODPOWIEDZI PRZY SPRAWDZANIU
                public static string Check_Exercise       = "CHECK_EXERCISE";
                // SEKCJA IMPORTANTA DO WYSWIETLENIA BREDCRUMB Z MENU
                public static string Breadcrumbs_Menu     = "BREADCRUMBS_MENU";
                // SEKCJA IMPORTANTA DO WYSWIETLENIA NAWIGACJI
                public static string Breadcrumbs_Navigation = "BREADCRUMBS_NAVIGATION";
                // SEKCJA IMPORTANTA DO WYSWIETLENIA INFORMACJI O ILOSC STRON
                public static string Breadcrumbs_Info = "BREADCRUMBS_INFO";
                // DANE DO ZESTAWU ĆWICZEŃ
                public static string Unit                 = "UNIT";
                // DANE DO ĆWICZENIA
                public static string Exercise             = "EXERCISE";
                // DANE DO MENU
                public static string Menu                 = "MENU";
                // DANE DO INTERAKCJI
                public static string Next_Exercise        = "NEXT_EXERCISE";
                public static string Prev_Exercise        = "PREV_EXERCISE";
                public static string Current_Exercise     = "CUR_EXERCISE";
                // DANE DO PLIKU
                public static string Object_Size          = "OBJECT_SIZE";
                public static string Object_Order         = "OBJECT_ORDER";
                public static string Object               = "OBJECT";
                // DANE DO KONFIGURACJI
                public static string Config               = "CONFIG";
            }

            /// <summary>
            /// Some attributes here differ only in letter case from their counterparts in
            /// Exercise.XMLAttributes. For example, "courseID" here and "courseId" there are
            /// different XML attribute names and cannot be swapped for each other.
            /// </summary>
            public static class XMLAttributes
            {
                // REZULTAT ODPOWIEDZI
                public static string IsCorrect      = "isCorrect";
                /// <summary>
                /// This value is the same string as Exercise.XMLAttributes.AnswerId, "answerID".
                /// The same holds for AudioURL and Title.
                /// </summary>
                public static string AnswerID        = "answerID";
                public static string Points          = "points";
                public static string PointsMax = "maxPoints";
                public static string PointsPercent = "pointsPercent";
                // CZY TO ĆWICZENIE JEST AKTUALNE
                public static string IsCurrent      = "isCurrent";
                // TYP KURSU
                public static string CourseType             = "courseType";
                // IDENTYFIKATORY KURSU, ZESTAWU I ĆWICZENIA
                public static string CourseID    = "courseID";
                /// <summary>
                /// "unitID" and "exerciseID" here differ in case from "unitId" and "exerciseId" in
                /// Exercise.XMLAttributes.
                /// </summary>
                public static string UnitID       = "unitID";
                public static string ExerciseID   = "exerciseID";
                /// <summary>
                /// The same string as Exercise.XMLAttributes.ContextObjectID. ModeID likewise
                /// matches Exercise.XMLAttributes.ModeID.
                /// </summary>
                public static string ContextObjectID = "contextObjectID";
                // TYP WIDOKU
                public static string ModeID          = "modeID";
                // TYP AKCJI
                public static string IsResolve      = "isResolve";
                public static string IsCheck        = "isCheck";
                public static string IsMenu         = "isMenu";
                public static string IsReload       = "isReload";
                public static string IsNext         = "isNext";
                public static string IsPrev         = "isPrev";
                public static string IsRepeat       = "isRepeat";
                public static string PagePosition         = "pagePosition";
                public static string PageCounter         = "pageCounter";
                // KOLEJNOŚĆ STRON
                public static string Index          = "index";
                // SCIEZKA DO PLIKU AUDIO
                public static string AudioURL       = "audioURL";
                // PRZYPASANY MENU
                public static string Title = "title"; 
            }
        }

        /// <summary>
        /// Groups everything tied to a single exercise: event names, type codes and enums, XML
        /// names for the stored exercise, delimiters, and the BoxValue class.
        /// </summary>
        public static class Exercise
        {
            /// <summary>
            /// Because this is const, callers in other assemblies keep the value they were compiled
            /// with until they are rebuilt. Exercise.XMLAttributes.Version is the attribute name
            /// that sits next to it.
            /// </summary>
            public const int Version = 2;

            /// <summary>
            /// These string names match the Load, Check and Resolve members of EventType by name
            /// only. No conversion between the two is defined here.
            /// </summary>
            public static class Events
            {
                public static string Load = "loadExercise";
                public static string Check = "checkExercise";
                public static string Resolve = "resolveExercise";
            }
            /// <summary>
            /// Short string codes, one per stored member of Types, matched by field name. There is
            /// no lookup between the code and the enum value in this class, so a new type needs an
            /// entry in both places.
            /// </summary>
            public static class TypesCode
            {
                /// <summary>
                /// Unlike the other codes, None is the empty string, so an empty code stands for no
                /// type.
                /// </summary>
                public static string None = string.Empty;
                public static string ComboBox_Section              = "CBS";
                public static string OpenGap_Section               = "OGS";
                public static string MovingBox_Section             = "MBS";
                public static string MovingBox_Text                = "MBR";
                public static string ComboBox_Text                 = "CBR";
                public static string OpenGap_Text                  = "OGR";
                public static string Questions_OpenGap             = "QOG";
                public static string Questions_MovingBox           = "QMB";
                public static string Questions_ComboBox            = "QCB";
                /// <summary>
                /// All twenty codes are distinct, but some are prefixes of others: "D" begins
                /// "DQOG" and "M" begins "MBA". They only work as identifiers when compared as
                /// whole strings.
                /// </summary>
                public static string Text                          = "G";
                public static string Text_MissingSection           = "RMS";
                public static string Questions_ABCD                = "QABCD";
                public static string SimpleSection_Questions_OpenGap    = "DQOG";
                public static string SimpleSection_Questions_MovingBox  = "DQMB";
                public static string SimpleSection_Questions_ComboBox   = "DQCB";
                public static string SimpleSection_Questions_ABCD       = "DQABCD";
                public static string SimpleSection                 = "D";
                public static string MovingBox_Areas               = "MBA";
                public static string Matching                      = "M";
                public static string MovingBox_Points              = "MBP";
            }
            /// <summary>
            /// Element names for the stored exercise XML. Exercise, Menu and Unit share their
            /// values with AjaxCommunication.XMLNodes.
            /// </summary>
            public static class XMLNodes
            {
                public static string Exercise = "EXERCISE";
                public static string Order = "EXERCISE_ORDER";
                public static string Exercise_Text = "EXERCISE_TEXT";
                public static string Matching = "MATCHING";
                public static string Matching_Left = "MATCHING_LEFT";
                public static string Matching_Right = "MATCHING_RIGHT";
                public static string Sections = "SECTIONS";
                public static string Simple_Sections = "SIMPLE_SECTIONS";
                public static string Section = "SECTION";
                public static string Statistic = "STATISTIC";
                public static string Questions = "QUESTIONS";
                public static string Question = "QUESTION";
                public static string Answer = "ANSWER";
                public static string Text = "TEXT";
                public static string Box = "BOX";
                public static string Value = "VALUE";
                public static string Extra_Box = "EXTRA_BOX";
                public static string Common_Box = "COMMON_BOX";
                public static string Areas = "AREAS";
                public static string Area = "AREA";
                public static string Note = "NOTE";
                public static string Exercise_Audio = "EXERCISE_AUDIO";
                public static string Notes = "NOTES";
                public static string UsedIDS = "UIDS";
                public static string UsedID = "UID";
                public static string ParkingBox = "PARKING_BOX";
                /// <summary>
                /// A composite format string rather than a fixed name. For example,
                /// string.Format(Box_Id, 3) gives "BOX_3", so each box gets its own element name
                /// from its number.
                /// </summary>
                public static string Box_Id = "BOX_{0}";
                public static string Units = "UNITS";
                public static string Menu = "MENU";
                public static string Unit = "UNIT";
            }
            /// <summary>
            /// Attribute names for the stored exercise XML. Readers and writers must use these
            /// exact strings, including case.
            /// </summary>
            public static class XMLAttributes
            {
                public static string MenuModules = "menuModules";
                public static string ExerciseConfig = "exerciseConfig";
                public static string PageCategory = "pageCategory";
                public static string ExerciseType = "exerciseType";
                public static string NoteConfig = "noteConfig";
                public static string Id = "id";
                public static string CourseId = "courseId";
                public static string ContextObjectID = "contextObjectID";
                public static string ModeID = "modeID";
                public static string UnitId = "unitId";
                public static string ExerciseId = "exerciseId";
                public static string AnswerId = "answerID";
                public static string AuxyliaryID = "auxyliaryID";
                public static string Points = "points";
                public static string IsAnswerOrderImportand = "isAnswerOrderImportant";
                public static string IsAnswerCorrect = "isAnswerCorrect";
                public static string IsAnswerCommon = "isAnswerCommon";
                public static string IsMultipleChoice = "isMultipleChoice";
                public static string IsMainText = "isMainText";
                public static string IsOnLoad = "isOnLoad";
                public static string IsOnCheck = "isOnCheck";
                public static string IsOnResolve = "isOnResolve";
                public static string ImageID = "imageID";
                public static string ImageURL = "imageURL";
                public static string ImageHeight = "imageHeight";
                public static string ImageWidth = "imageWidth";
                public static string AudioURL = "audioURL";
                public static string MovingBoxID = "movingBoxID";
                /// <summary>
                /// From here to MatchingWidthRight the values are short literal attribute names
                /// such as "oo", "bh" and "mwl". The XML holds the value, not the field name.
                /// </summary>
                public static string ObjectOrder = "oo";
                public static string Title = "title";
                public static string Version = "version";
                public static string Height = "height";
                public static string Width = "width";
                public static string BoxHeight = "bh";
                public static string BoxWidth = "bw";
                public static string AreaHeight = "ah";
                public static string AreaWidth = "aw";
                public static string MatchingHeight = "mh";
                public static string MatchingWidthLeft = "mwl";
                public static string MatchingWidthRight = "mwr";
                /// <summary>
                /// Plain "x" and "y" attribute names used for positions.
                /// </summary>
                public static string X = "x";
                public static string Y = "y";
                /// <summary>
                /// The attribute name "exerciseEvent" is a different string from the event names in
                /// Events, such as "loadExercise".
                /// </summary>
                public static string ExerciseEvent = "exerciseEvent";

            }
            /// <summary>
            /// Single characters used as markers in exercise text.
            /// </summary>
            public static class Delimiter
            {
                /// <summary>
                /// The two markers are different characters, so one text can carry both without
                /// clashing.
                /// </summary>
                public static char CorrectAnswer = '@';
                public static char FalseAnswer  = '#';
                // The exercise editor's text marks a box by these two around the box's text:
                // "Ala ma [kota]." holds the box "kota".
                public static char BoxStart = '[';
                public static char BoxEnd = ']';
            }
            // <summary> Przechowuje informacje o wartościach boxa (popupa)</summary>
            public class BoxValue
            {
                /// <summary>
                /// Holds the raw, untrimmed text. Text and OpenGapNormalizedText trim it each time
                /// they are read, while AddXmlNode writes it unchanged.
                /// </summary>
                private string _text;
                private bool _isAnsverCorrect;
                private bool _isAnsverCommon;
                /// <summary>
                /// Only the XML constructor sets this. An object built from editor text keeps the
                /// default 0.
                /// </summary>
                private int _id;
                public int Id { get { return _id; } }
                // <summary> Konstruktor używany w momnecie tworzenia zestawu pytań, posada pytania oraz listy istniejących do tej pory wartości wspólnych dostępnych dla boxów (czytaj Common Value)<param name="IsAnsverCorrect"> Czy dana opcja jest odpowiedzią prawidłową </param> <param name="CommonAnsver"> Lista wspólnych wartości dla boxów (ze zdefiniowanych do tego czasu w zestawie boxów </param></summary>
                public BoxValue(string Text, bool IsAnsverCorrect, List<String> CommonAnsver)
                {
                    // Stored as given. A null Text here makes the Text and OpenGapNormalizedText
                    // getters throw later.
                    this._text = Text;
                    this._isAnsverCorrect = IsAnsverCorrect;
                    // Marks the option as common when its raw text is already in the list.
                    // List.Contains uses default string equality, which is exact and
                    // case-sensitive, so "kota " does not match "kota". A null list throws here.
                    this._isAnsverCommon = CommonAnsver.Contains(this._text);
                }
                // <summary> Konstruktor używany w momnecie kolejnych definicji pytań, przyjmuje on wezęł XML typu 'Value { @Value = "" }'</summary>
                public BoxValue(System.Xml.XmlNode XmlValue)
                {
                    // The option's text comes from the node's CDATA content, not from an
                    // attribute.
                    this._text = XML.Node.Get.CDATA(XmlValue);
                    // The two flags come from the same attribute names that AddXmlNode writes, so
                    // a node it writes can be read back by this constructor.
                    this._isAnsverCorrect = XML.Attribute.Get.Bool(XmlValue, Dictionary.Exercise.XMLAttributes.IsAnswerCorrect);
                    this._isAnsverCommon = XML.Attribute.Get.Bool(XmlValue, Dictionary.Exercise.XMLAttributes.IsAnswerCommon);
                    // Reads the "id" attribute. AddXmlNode does not write one, so the id only
                    // comes from XML produced elsewhere.
                    this._id = XML.Attribute.Get.Int(XmlValue, Dictionary.Exercise.XMLAttributes.Id);
                }
                
                /// <summary>
                /// Trims on every read and leaves the stored text unchanged. For a stored " kota ",
                /// this returns "kota".
                /// </summary>
                public string Text { get { return this._text.Trim(); } }
                /// <summary>
                /// Runs three steps in order: space normalization through Normalize.NormalizeSpace,
                /// trimming, then ToLower, which uses the current culture. Comparing two options
                /// through this property ignores differences in case and outer spaces.
                /// </summary>
                public string OpenGapNormalizedText { get { return Normalize.NormalizeSpace(this._text).Trim().ToLower(); } }
                public bool IsAnsverCorrect { get { return this._isAnsverCorrect; } }
                public bool IsAnsverCommon { get { return this._isAnsverCommon; } }
                /// <summary>
                /// Appends one VALUE child to Parent in the given document.
                /// </summary>
                public void AddXmlNode(System.Xml.XmlDocument  XmlDocument, System.Xml.XmlNode Parent)
                {
                    System.Xml.XmlNode _xmlNode = XML.Node.Add(XmlDocument, Parent, Dictionary.Exercise.XMLNodes.Value, false);
                    // The common and correct flags go in as attributes named by
                    // Exercise.XMLAttributes.
                    XML.Attribute.Add(XmlDocument, _xmlNode, Dictionary.Exercise.XMLAttributes.IsAnswerCommon, this._isAnsverCommon);
                    XML.Attribute.Add(XmlDocument, _xmlNode, Dictionary.Exercise.XMLAttributes.IsAnswerCorrect, this._isAnsverCorrect);
                    // Writes the raw text, including any outer spaces, as CDATA. The node ends up
                    // with the two flags and the text and no id.
                    XML.Node.Set.CDATA(XmlDocument, _xmlNode, this._text);
                }
            }
            /// <summary>
            /// Each main event has its own bit (1, 2 and 4), so values can be combined. For
            /// example, Load | Check is 3. The enum has no Flags attribute, so ToString on 3 gives
            /// "3" rather than the member names.
            /// </summary>
            public enum EventType
            {
                None = 0,
                Load = 1 << 0,
                Check = 1 << 1,
                Resolve = 1 << 2,

                // The names the school edition uses: the owl before the exercise, after saving
                // (checking) and after solving; Popup has no code of its own.
                OnStart = Load, Popup = Check, Solution = Resolve, AfterSolve = Resolve, Solve = Resolve
            }
            /// <summary>
            /// Member values are what get compared and stored, and many names share one value.
            /// Enum.Parse accepts any of the names, and a stored value cannot show which name was
            /// used. When a value has several names, .NET does not specify which one Enum.ToString
            /// returns.
            /// </summary>
            public enum Types
            {
                /// <summary>
                /// Zero, the default of any uninitialized Types field or variable.
                /// </summary>
                None = 0,
                // Only for the notice that no revision is left (ELearning_Ajax.NoMoreRevision); never stored,
                // so its value is kept clear of the stored types.
                IncorrectRevision = 100,
                /// <summary>
                /// The stored types take the unbroken range 1 to 20, in the same order as
                /// TypesCode. The school-edition codes, 21, 22 and 100 all lie outside this range.
                /// </summary>
                ComboBox_Section = 1,
                OpenGap_Section = 2,
                MovingBox_Section = 3,
                ComboBox_Text = 4,
                OpenGap_Text = 5,
                MovingBox_Text = 6,
                Questions_OpenGap = 7,
                Questions_MovingBox = 8,
                Questions_ComboBox = 9,
                Text = 10,
                Text_MissingSection = 11,
                Questions_ABCD = 12,
                SimpleSection_Questions_OpenGap = 13,
                SimpleSection_Questions_MovingBox = 14,
                SimpleSection_Questions_ComboBox = 15,
                SimpleSection_Questions_ABCD = 16,
                SimpleSection = 17,
                MovingBox_Areas = 18,
                Matching = 19,
                MovingBox_Points = 20,

                // The exercise types of the school edition, by the codes its mobile API gives them
                // ([2155] Uzupelnianie luk I, ...), then the other names its converters use for
                // the same types (by family, in the order of the codes). OpenGapLive and ABCDLive
                // have no code; they take the next free numbers.
                Klasyfikacja = 2066, UzupelnianieWyrazow = 2096, Slajd = 2117, UzupelnianieLukIII = 2151,
                UzupelnianieLukI = 2155, UzupelnianieLuk_Rozbudowane = 2160, UzupelnianieLuk_Blad = 2162,
                PytanieZObrazkiem = 2166, Pytanie_WybierzOdpIProstaPetla = 2170, UzupelnianieLukII = 2176,
                LaczeniePar = 2180, UzupelnianieLuk_Tekst = 2183, UzupelnianieLukIII_Blad = 3175, UzupelnianieLukIII_Wybor = 3176,
                OpenGapLive = 21, ABCDLive = 22,
                /// <summary>
                /// From here each name is only an alias for an earlier value. For example,
                /// (int)Types.Wyrazy2 is 2155, the same as UzupelnianieLukI, so switches and
                /// comparisons treat the two as one type.
                /// </summary>
                Wyrazy2 = UzupelnianieLukI, Wyrazy3 = UzupelnianieLuk_Rozbudowane, WyrazyC2 = UzupelnianieLuk_Blad,
                MovingSections = UzupelnianieLukI, MovingBoxLetterDown = UzupelnianieLuk_Rozbudowane, QuestionMovingBox = UzupelnianieLuk_Blad,
                WybraneTakChyba2 = UzupelnianieLukII, WybraneTakChyba3 = UzupelnianieLuk_Tekst, WybraneTakChybaC2 = UzupelnianieWyrazow,
                Section = UzupelnianieLukII, Questions = UzupelnianieWyrazow,
                WyrazySluchanie2 = UzupelnianieLukIII, WyrazySluchanie3 = UzupelnianieLukIII_Blad, WyrazySluchanieC2 = UzupelnianieLukIII_Wybor,
                OpenGapSection = UzupelnianieLukIII, OpenGapText = UzupelnianieLukIII_Blad, OpenGapQuestions = UzupelnianieLukIII_Wybor,
                DokonczZdania = Pytanie_WybierzOdpIProstaPetla, ABCDQuestions = Pytanie_WybierzOdpIProstaPetla,
                LaczenieKolumn = LaczeniePar, PytaniezObrazkiem = PytanieZObrazkiem, Prezentacja = Slajd, Slide = Slajd,

                // The names the exercise editor (WinForms) uses for the types above. The type
                // pictures (Exercise_NN_...) and the editor's components per type show which type
                // each name is; within one family of box sizes and for the moving-box identifiers
                // the order of the names is the editor's own.
                Section_with_sorted_combo = ComboBox_Section, Section_with_insertion = OpenGap_Section, Section_with_permutation = MovingBox_Section,
                Text_with_sorted_combo = ComboBox_Text, Text_with_insertion = OpenGap_Text, Text_with_permutation = MovingBox_Text,
                Section_with_insertion_question = Questions_OpenGap, Section_with_permutation_question = Questions_MovingBox,
                Section_with_multiple_selection_question = Questions_ComboBox, Text_with_missing_section = Text,
                Text_with_missing_section_with_sorted_combo = Text_MissingSection, Section_with_closed_test_question = Questions_ABCD,
                Simple_section_with_insertion_question = SimpleSection_Questions_OpenGap, Simple_section_with_permutation_question = SimpleSection_Questions_MovingBox,
                Simple_section_with_multiple_selection_question = SimpleSection_Questions_ComboBox, Simple_section_with_closed_test_question = SimpleSection_Questions_ABCD,
                Simple_static_section = SimpleSection, Section_with_permutation_of_areas = MovingBox_Areas, Section_with_matching = Matching,
                Section_with_permutation_of_points = MovingBox_Points,
                /// <summary>
                /// These editor names reuse the values 1 to 20 again.
                /// </summary>
                Arrows = ComboBox_Section, Dragging = OpenGap_Section, LesterTest = MovingBox_Section, TextInText = ComboBox_Text,
                NumberAndTextInTextMix = OpenGap_Text, QuestionWithOneAnswerInTextMix = MovingBox_Text, QuestionWithSeveralAnswers = Questions_OpenGap,
                QuestionWithOneAnswer = Questions_MovingBox, OpenQuestion = Questions_ComboBox, General = Text, NumberInText = Text_MissingSection,
                QuestionAndAnswerTableDragging = Questions_ABCD, QuestionTableWithSeveralCorrectAnswers = SimpleSection_Questions_OpenGap,
                QuestionTableWithOneCorrectAnswer = SimpleSection_Questions_MovingBox, QuestionTableWithOneCorrectAnswerPerRow = SimpleSection_Questions_ComboBox,
                AnswerTableDragging = SimpleSection_Questions_ABCD, AssociationBetweenBoxes = SimpleSection, AssociationInBoxes = MovingBox_Areas,
                AssociationBetweenBoxesMatching = Matching, AreaSelectionsInSchema = MovingBox_Points,
                InsertPhrases = OpenGap_Section, InsertPhrasesNotList = OpenGap_Text, InsertPhrasesNL = Questions_OpenGap, InsertPhrasesStandard = SimpleSection_Questions_OpenGap,
                Combobox = ComboBox_Section, Standard = ComboBox_Text, ComboboxNL = Questions_ComboBox, ComboboxStandard = SimpleSection_Questions_ComboBox,
                MovingPhrases = MovingBox_Section, HorizontalOrdering = MovingBox_Text, MovingPhrasesNL = Questions_MovingBox,
                MovingPhrasesNLSingleLineAnswer = SimpleSection_Questions_MovingBox, NonLinearNotList = Text_MissingSection, NonLinear = MovingBox_Points,
                Separation = MovingBox_Areas, MultipleAnswers = Questions_ABCD,
                /// <summary>
                /// Many names fall on one value. MovingBox_Section (3) is also
                /// Section_with_permutation, LesterTest, MovingPhrases, Puzzle, Drag, DropDelete,
                /// Dropdown and SwitchPlace.
                /// </summary>
                Puzzle = MovingBox_Section, FlashcardsMixedLists = MovingBox_Text, FallingColumns = Questions_MovingBox, FlashcardsFlippingCards = Text_MissingSection,
                SynonymsAndAntonyms = SimpleSection_Questions_MovingBox, TrueOrFalse = MovingBox_Areas, SentenceFormation = MovingBox_Points,
                /// <summary>
                /// DragAndDropIntoBox, DragAndDropIntoOntoBox, DragAndDropPictureOnText and
                /// DragAndDropPresentationTypeQuiz all equal MovingBox_Text (6). DragAndDropOntoBox
                /// equals Text_MissingSection (11).
                /// </summary>
                DragAndDropIntoBox = MovingBox_Text, DragAndDropOntoBox = Text_MissingSection, DragAndDropIntoOntoBox = MovingBox_Text,
                DragAndDropPictureOnText = MovingBox_Text, DragAndDropPresentationTypeQuiz = MovingBox_Text,
                Drag = MovingBox_Section, DropDelete = MovingBox_Section, Dropdown = MovingBox_Section, SwitchPlace = MovingBox_Section
            }
            
            

            /// <summary>
            /// Commands of the exercise view (DBD.View.Exercise.Commands) under the names its data
            /// access uses.
            /// </summary>
            public static class SP
            {
                /// <summary>
                /// The casts make both fields compile-time constants. Callers copy the numbers in
                /// when they are compiled, so a change in the Commands values needs those callers
                /// rebuilt.
                /// </summary>
                public const int ExerciseRestore = (int)DBD.View.Exercise.Commands.RestoreBySearch;
                public const int Exercise_Restore_Unit = (int)DBD.View.Exercise.Commands.RestoreByUnitID;
            }

            /// <summary>
            /// The three non-None members are negative: -1, -2 and -3. None is 0.
            /// </summary>
            public enum AuxyliaryTypes
            {
                None = 0,
                CourseMenu = -1,
                CourseSummary = -2,
                NoAccess = -3
            }
        }
        
        /// <summary>
        /// Builds Translation objects. Each one carries the plugin name, a key, the Polish default
        /// text and the language code "POL".
        /// </summary>
        public static class Text
        {
            /// <summary>
            /// Builds a fresh Translation on each call. The key is "ExerciseType_" followed by the
            /// enum's ToString, and the Polish text comes from the case that matches. For example,
            /// Types.None gives the key "ExerciseType_None" with the text "Brak typu ćwiczenia".
            /// </summary>
            public static Gemini.Core.BL.Base.Translation ExerciseType(Exercise.Types EnumTypes)
            {
                // Only None and the stored types 1 to 20 have cases. The school-edition types,
                // OpenGapLive, ABCDLive and IncorrectRevision all reach the default.
                switch (EnumTypes)
                {
                    case Exercise.Types.ComboBox_Section:               return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Zdania ComboBox", "POL");
                    case Exercise.Types.OpenGap_Section:                return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Zdania OpenGap", "POL");
                    case Exercise.Types.ComboBox_Text:                  return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Tekst ComboBox", "POL");
                    case Exercise.Types.MovingBox_Section:              return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Zdania MovingBox", "POL");
                    case Exercise.Types.MovingBox_Text:                 return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Tekst MovingBox", "POL");
                    case Exercise.Types.OpenGap_Text:                   return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Tekst OpenGap", "POL");
                    case Exercise.Types.Questions_ComboBox:             return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Pytania ComboBox", "POL");
                    case Exercise.Types.Questions_MovingBox:            return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Pytania MovingBox", "POL");
                    case Exercise.Types.Questions_OpenGap:              return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Pytania OpenGap", "POL");
                    case Exercise.Types.Text:                           return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Tekst statyczny", "POL");
                    case Exercise.Types.None:                           return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Brak typu ćwiczenia", "POL");
                    case Exercise.Types.Text_MissingSection:            return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Dopasowanie paragrafy", "POL");
                    case Exercise.Types.Questions_ABCD:                 return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Pytania ABCD", "POL");
                    case Exercise.Types.SimpleSection_Questions_OpenGap:    return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Zestaw zdań z pytaniami OpenGap", "POL");
                    case Exercise.Types.SimpleSection_Questions_MovingBox:  return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Zestaw zdań z pytaniami MovingBox", "POL");
                    case Exercise.Types.SimpleSection_Questions_ComboBox:   return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Zestaw zdań z pytaniami ComboBox", "POL");
                    case Exercise.Types.SimpleSection_Questions_ABCD:       return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Zestaw zdań z pytaniami ABCD", "POL");
                    case Exercise.Types.SimpleSection:                  return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Zestaw zdań", "POL");
                    case Exercise.Types.MovingBox_Areas:                return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Obszary MovingBox", "POL");
                    case Exercise.Types.Matching:                       return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Łączenie", "POL");
                    case Exercise.Types.MovingBox_Points:               return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "Dopasowywanie  MovingBox", "POL");
                    // The default keeps a key but has an empty Polish text. IncorrectRevision, for
                    // example, gives the key "ExerciseType_IncorrectRevision" with the text "".
                    default:                                            return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseType_{0}", EnumTypes.ToString()), "", "POL");
                }
            }
            /// <summary>
            /// Has cases only for the three single bits. A combined value such as Load | Check (3)
            /// has no name, so it gets the key "ExerciseEvent_3" and an empty text.
            /// </summary>
            public static Gemini.Core.BL.Base.Translation ExerciseEvent(Exercise.EventType Event)
            {
                switch (Event)
                {
                    case Exercise.EventType.Check:      return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseEvent_{0}", Event.ToString()), "Sprawdzenie ćwiczenie", "POL");
                    case Exercise.EventType.Load:       return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseEvent_{0}", Event.ToString()), "Załadowanie ćwiczenia", "POL");
                    case Exercise.EventType.Resolve:    return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseEvent_{0}", Event.ToString()), "Rozwiązanie ćwiczenia", "POL");
                    default:                            return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("ExerciseEvent_{0}", Event.ToString()), "", "POL");
                }
            }
            /// <summary>
            /// Keys are built as "CategoryzationType_" followed by the enum's ToString. For
            /// example, Difficulty gives "CategoryzationType_Difficulty" with the text "Poziom
            /// trudności".
            /// </summary>
            public static Gemini.Core.BL.Base.Translation Category(CategoryType EnumTypes)
            {
                switch (EnumTypes)
                {
                    case CategoryType.Difficulty:       return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("CategoryzationType_{0}", EnumTypes.ToString()), "Poziom trudności", "POL");
                    case CategoryType.Subject:          return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("CategoryzationType_{0}", EnumTypes.ToString()), "Temat", "POL");
                    case CategoryType.Branch:           return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("CategoryzationType_{0}", EnumTypes.ToString()), "Zagadnienie", "POL");
                    case CategoryType.CourseType:       return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("CategoryzationType_{0}", EnumTypes.ToString()), "Typ kursu", "POL");
                    // Unlike the other two methods, the fallback text here is the enum's own
                    // ToString rather than an empty string. For example, Difficulty | Branch (3)
                    // has no name, so both the key suffix and the text become "3".
                    default:                            return new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, string.Format("CategoryzationType_{0}", EnumTypes.ToString()), EnumTypes.ToString(), "POL");
                }
            }

            /// <summary>
            /// These static Translation objects are created once, when the Text class is first
            /// used, and every caller then shares the same instance.
            /// </summary>
            public static Gemini.Core.BL.Base.Translation QuestionUpdateTeachingPlan = new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, "QuestionUpdateTeachingPlan", "Czy jesteś pewnien aktualizacji planu nauczania? Istnieją podpięte statystyki dla tego planu. Jeżeli zapiszesz zmiany, wówczas statystyki zostaną utracone bezpowrotnie.", "POL");
            public static Gemini.Core.BL.Base.Translation Edit_ControlCaption = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Edit_ControlCaption", "Ćwiczenie", "POL");
            /// <summary>
            /// The {0} in these texts is a composite-format placeholder, and &lt;b&gt; tags wrap
            /// the inserted name.
            /// </summary>
            public static Gemini.Core.BL.Base.Translation Exercise_ConfirmSaveConnectedWithStatistic = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Exercise_ConfirmSaveConnectedWithStatistic", "Ćwiczenie <b>{0}</b> posiada zapisy statystyk dla Użytkowników. Zapisanie zmian  może spowodować utratę spójności danych. Czy na pewno zapisać?", "POL");
            public static Gemini.Core.BL.Base.Translation Exercise_ConfirmRemoveConnectedWithStatistic = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Exercise_ConfirmRemoveConnectedWithStatistic", "Ćwiczenie <b>{0}</b> posiada zapisy statystyk dla Użytkowników. Usunięcie tego ćwiczenia może spowodować utratę spójności danych. Czy na pewno usunąć?", "POL");
            public static Gemini.Core.BL.Base.Translation Exercise_ConfirmRemoveConnectedWithUnit = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Exercise_ConfirmRemoveConnectedWithUnit", "Ćwiczenie <b>{0}</b> jest przyporządkowane do zestawu ćwiczeń. Czy na pewno usunąć?", "POL");
            public static Gemini.Core.BL.Base.Translation Exercise_ConfirmRemove = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Exercise_ConfirmRemove", "Czy na pewno usunąć ćwiczenie <b>{0}</b>?", "POL");

            public static Gemini.Core.BL.Base.Translation Unit_ConfirmRemoveConnectedWithStatistic = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Unit_ConfirmRemoveConnectedWithStatistic", "Zestaw ćwiczeń <b>{0}</b> posiada zapisy statystyk dla Użytkowników. Usunięcie tego zestawu może spowodować utratę spójności danych. Czy na pewno usunąć?", "POL");
            public static Gemini.Core.BL.Base.Translation Unit_ConfirmChangesConnectedWithStatistic = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Unit_ConfirmChangesConnectedWithStatistic", "Zestaw ćwiczeń <b>{0}</b> posiada zapisy statystyk dla Użytkowników. Wprowadzanie zmian do tego zestawu może spowodować utratę spójności danych. Czy chcesz kontynułować?", "POL");
            public static Gemini.Core.BL.Base.Translation Unit_ConfirmRemoveConnectedWithUnit = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Unit_ConfirmRemoveConnectedWithUnit", "Zestaw ćwiczeń <b>{0}</b> jest przyporządkowane do kursu. Czy na pewno usunąć?", "POL");
            public static Gemini.Core.BL.Base.Translation Unit_ConfirmRemove = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Unit_ConfirmRemove", "Czy na pewno usunąć zestaw ćwiczeń <b>{0}</b>?", "POL");

            public static Gemini.Core.BL.Base.Translation Course_ConfirmRemove = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Course_ConfirmRemove", "Czy na pewno usunąć kurs <b>{0}</b>?", "POL");
            public static Gemini.Core.BL.Base.Translation Course_ConfirmChangesConnectedWithStatistic = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Course_ConfirmChangesConnectedWithStatistic", "Kurs <b>{0}</b> posiada zapisy statystyk dla Użytkowników. Wprowadzanie zmian do tego kursu może spowodować utratę spójności danych. Czy chcesz kontynułować?", "POL");
            public static Gemini.Core.BL.Base.Translation Course_ConfirmRemoveConnectedWithStatistic = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Course_ConfirmRemoveConnectedWithStatistic", "Kurs <b>{0}</b> posiada zapisy statystyk dla Użytkowników. Usunięcie tego kursu może spowodować utratę spójności danych. Czy na pewno usunąć?", "POL");
            /// <summary>
            /// Unlike the confirmation texts around it, this message has no placeholder.
            /// </summary>
            public static Gemini.Core.BL.Base.Translation Unit_HasAssociatedCourse = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Unit_HasAssociatedCourse", "Nie można wykonać operacji towrzenia Kursu dla tego Rozdziału. Ten Rozdział został już skojarzony z kursem.", "POL");
 
            /// <summary>
            /// Grid column captions.
            /// </summary>
            public static class Grid
            {
                public static Gemini.Core.BL.Base.Translation Course = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Grid_Course", "Kurs", "POL");
                public static Gemini.Core.BL.Base.Translation Unit = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Grid_Unit", "Zestaw ćwiczeń", "POL");
                public static Gemini.Core.BL.Base.Translation Text = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Grid_Exercise", "Ćwiczenie", "POL");
                public static Gemini.Core.BL.Base.Translation Exercise = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Grid_Text", "Tekst", "POL");

            }
            /// <summary>
            /// These texts take two arguments. Going by the wording, {0} is the entry and {1} is
            /// the category.
            /// </summary>
            public static class Categoryzation
            {
                public static Gemini.Core.BL.Base.Translation HasAssociatedObject = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Categoryzation_HasAssociatedObject", "Nie można usunąć pozycji <b>{0}</b> z kateogrii <b>{1}</b> gdyż jest ona wykorzysytwana w systemie. Proszę najpierw zmienić wpisy dla kategorii <b>{1}</b> tak aby nie korzystałą z tej pozycji.", "POL");
                public static Gemini.Core.BL.Base.Translation SystemEnum = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Categoryzation_SystemEnum", "Nie można usunąć pozycji <b>{0}</b> z kateogrii <b>{1}</b> gdyż jest ona wymagana przez system.", "POL");
                public static Gemini.Core.BL.Base.Translation ConfirmRemove = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Categoryzation_ConfirmRemove", "Czy na pewno usunąć pozycję <b>{0}</b> z kateogrii <b>{1}</b>?", "POL");
                /// <summary>
                /// The text uses {1} before {0}. Argument order still follows the numbers, not the
                /// order in which they appear.
                /// </summary>
                public static Gemini.Core.BL.Base.Translation ValueAlreadyExist = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Categoryzation_ValueAlreadyExist", "Już istnieje wpis dla kategorii <b>{1}</b> z wartościa <b>{0}</b>.", "POL");
            }
            /// <summary>
            /// Panel and item captions. The numbered captions such as "Tekst {0}" and "Obszar {0}"
            /// take one argument.
            /// </summary>
            public static class Panel
            {
                public static Gemini.Core.BL.Base.Translation PanelQuestions = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_PanelQuestions", "Zestaw pytań", "POL");
                public static Gemini.Core.BL.Base.Translation PanelAreas = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_PanelAreas", "Zestaw obszarów", "POL");
                public static Gemini.Core.BL.Base.Translation PanelNotes = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_PanelNotes", "Zestaw notatek", "POL");
                public static Gemini.Core.BL.Base.Translation PanelSection = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_PanelSection", "Zestaw tekstów", "POL");
                public static Gemini.Core.BL.Base.Translation PanelMatching_Left = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_PanelMatching_Left", "Zestaw tekstów - lewy", "POL");
                public static Gemini.Core.BL.Base.Translation PanelMatching_Right = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_PanelMatching_Right", "Zestaw tekstów - prawy", "POL");
                public static Gemini.Core.BL.Base.Translation Section = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_Section", "Tekst {0}", "POL");
                public static Gemini.Core.BL.Base.Translation Area = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_Area", "Obszar {0}", "POL");
                public static Gemini.Core.BL.Base.Translation Matching_Left = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_Matching_Left", "Tekst lewy {0}", "POL");
                public static Gemini.Core.BL.Base.Translation Matching_Right = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_Matching_Right", "Tekst prawy {0}", "POL");
                public static Gemini.Core.BL.Base.Translation Note = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_Note", "Notatka {0}", "POL");
                public static Gemini.Core.BL.Base.Translation Question = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_Question", "Pytanie {0}", "POL");
                /// <summary>
                /// Labels for the size settings of the three box kinds: ComboBox, OpenGap and
                /// MovingBox.
                /// </summary>
                public static class Size
                {
                    public static Gemini.Core.BL.Base.Translation ComboBoxSize = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_SizeConfiguration_ComboBox", "Rozmiar listy ComboBox:", "POL");
                    public static Gemini.Core.BL.Base.Translation OpenGapSize = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_SizeConfiguration_OpenGap", "Rozmiar pola OpenGap:", "POL");
                    public static Gemini.Core.BL.Base.Translation MovingBoxSize = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "PanelExercise_SizeConfiguration_MovingBox", "Rozmiar pola MovingBox:", "POL");
                }
            }
            /// <summary>
            /// Edit panel captions that insert the object number into {0}.
            /// </summary>
            public static class EditPanel
            {
                public static Gemini.Core.BL.Base.Translation Exercise = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "EditPanel_Exercise", "Ćwiczenie nr. {0}", "POL");
                public static Gemini.Core.BL.Base.Translation Unit = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "EditPanel_Unit", "Zestaw ćwiczeń nr. {0}", "POL");
                public static Gemini.Core.BL.Base.Translation Course = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "EditPanel_Course", "Kurs nr. {0}", "POL");
            }
        }

        /// <summary>
        /// Names of configuration keys. These are the keys themselves, not their values.
        /// </summary>
        public static class Config
        {
            public static class Plugin
            {
                /// <summary>
                /// The key for the plugin-wide setting on exercise encryption.
                /// </summary>
                public static string IsExerciseEncrypted = "Plugin_IsExerciseEncrypted";
            }
            /// <summary>
            /// Keys come in groups per category type. Difficulty and Branch have four each, Subject
            /// has three, and CourseType has two.
            /// </summary>
            public static class Categorization
            {
                // Poziom trudności
                public static string Difficulty_IsDynamic            = "Difficulty_IsDynamic";
                public static string Difficulty_IsMandatoryCourse    = "Difficulty_IsMandatoryCourse";
                public static string Difficulty_IsMandatoryUnit      = "Difficulty_IsMandatoryUnit";
                public static string Difficulty_IsMandatoryExercise  = "Difficulty_IsMandatoryExercise";

                // Zagadnienia
                public static string Branch_IsDynamic           = "Branch_IsDynamic";
                public static string Branch_IsMandatoryCourse   = "Branch_IsMandatoryCourse";
                public static string Branch_IsMandatoryUnit     = "Branch_IsMandatoryUnit";
                public static string Branch_IsMandatoryExercise = "Branch_IsMandatoryExercise";

                // Tematy
                public static string Subject_IsDynamic           = "Subject_IsDynamic";
                /// <summary>
                /// Subject has keys for units and exercises but none for courses.
                /// </summary>
                public static string Subject_IsMandatoryUnit     = "Subject_IsMandatoryUnit";
                public static string Subject_IsMandatoryExercise = "Subject_IsMandatoryExercise";

                // Typ kursu
                public static string CourseType_IsDynamic         = "CourseType_IsDynamic";
                /// <summary>
                /// CourseType has only the dynamic flag and the course flag.
                /// </summary>
                public static string CourseType_IsMandatoryCourse = "CourseType_IsMandatoryCourse";
            }
            /// <summary>
            /// Keys that name the CSS settings for each exercise part.
            /// </summary>
            public static class CSS
            {
                public static string Order      = "CSS_Order";
                public static string Note       = "CSS_Note";
                public static string Text       = "CSS_Text";
                public static string Section    = "CSS_Section";
                public static string Question   = "CSS_Question";
                public static string Matching   = "CSS_Matching";
            }
        }



        /// <summary>
        /// Difficulty, Branch and Subject each take one bit: 1, 2 and 4.
        /// </summary>
        public enum CategoryType
        {
            None = 0,
            Difficulty = 1 << 0,
            Branch = 1 << 1,
            Subject = 1 << 2,
            /// <summary>
            /// 7 is not a bit of its own. It equals Difficulty | Branch | Subject (1 | 2 | 4), so a
            /// mask test such as (value &amp; Subject) != 0 is also true for CourseType.
            /// </summary>
            CourseType = 7,

            // The names the category screens use: the course type, and the start of the type
            // picker before a type is chosen.
            Type = CourseType, EducationCategoryType = CourseType, PathOfUse = None
        }
        /// <summary>
        /// Sequential values 1, 2 and 3 rather than bits, so values are meant to be used one at a
        /// time, not combined.
        /// </summary>
        public enum CategoryContextType
        {
            Course = 1,
            Unit = 2,
            Exercise = 3,

            // The names the editor screens use for the same contexts.
            EducationObject = Course,
            /// <summary>
            /// Element and Main both equal Unit (2), so a switch on this enum cannot tell them
            /// apart.
            /// </summary>
            Element = Unit,
            Main = Unit
        }
        /// <summary>
        /// History (1) and Revision (2) are separate bits, so the two can be combined into 3. None
        /// (0) means neither is set.
        /// </summary>
        public enum ModeType
        {
            None = 0,
            History = 1 << 0,
            Revision = 1 << 1,

            // The name the web player uses for the plain mode.
            ModeType_Normal = None
        }
    }
}
