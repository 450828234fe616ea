/*
 * Collects the fixed identifiers, codes and default texts of the school e-learning plug-in in one
 * class. Most members are static fields of nested static classes, and the runtime initialises each
 * nested class on its first use. At that moment Clients derives its ID from BusinessLogicPlugIn,
 * and Exercise copies its values from the engine's dictionary under GMDictionary. The enums use
 * aliases, so several names share one value. Every Translation pairs PLUGIN_NAME with a key and a
 * Polish default text.
 */
using System;

using Gemini.Core.BL.Base;

using GMDictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    /// <summary>
    /// Names and codes of the school e-learning plug-in: its client, the screens rights are given
    /// to, the groups and course types it registers, the auxiliary pages of the exercise player,
    /// the keys of its settings and its texts. The mobile API's Dictionary derives from it, so the
    /// class is not static; its constructor is protected.
    /// </summary>
    public class Dictionary
    {
        /// <summary>
        /// Passed as the first argument of every Translation in Text, so all of them carry this
        /// same value. Because it is a const, it is compiled into the code that reads it.
        /// </summary>
        public const string PLUGIN_NAME = "LORLARIA.ZB.1200.ELearning.BL";

        /// <summary>
        /// The body is empty. All members are static, so a derived class has nothing to construct
        /// here, but it can still reach the nested types through its own name.
        /// </summary>
        protected Dictionary()
        {
        }

        #region Clients

        public static class Clients
        {
            /// <summary>
            /// Static fields initialise in textual order, so this one stays above PlugIn.
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("1200");

            /// <summary>
            /// One above the base ID: if GetBaseClientID("1200") returned 500, PlugIn would be 501.
            /// It is computed once, when Clients is first used. As a plain static field, it keeps
            /// whatever value was last assigned to it.
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }

        #endregion

        #region Objects

        /// <summary>
        /// Screens of the administration that rights are given to.
        /// </summary>
        public static class Objects
        {
            public static class UI
            {
                /// <summary>
                /// The right codes run from 101 to 113 with no gaps, one per screen, so a new
                /// screen needs a value that is not already taken here.
                /// </summary>
                public static int Config = 101;
                public static int ExerciseAvatar = 102;
                public static int SchoolYear = 103;
                public static int CompetenceList = 104;
                public static int CompetenceEdit = 105;
                public static int CompetencePartList = 106;
                public static int CompetencePartEdit = 107;
                public static int AdvancedLevelList = 108;
                public static int EvaluationSheetList = 109;
                public static int SchoolList = 110;
                public static int InstructorList = 111;
                public static int ClassList = 112;
                public static int StudentList = 113;
            }
        }

        #endregion

        #region Groups, categories, modes and pages

        /// <summary>
        /// The EnumID of the account groups the plug-in sets up (Setup: 1 teacher, 2 student,
        /// 3 instructor).
        /// </summary>
        public enum GroupType
        {
            /// <summary>
            /// Only 2 and 3 have names. Casting 1 to GroupType is still legal, and ToString on that
            /// value gives "1".
            /// </summary>
            Student = 2,
            Instructor = 3
        }

        /// <summary>
        /// Values the plug-in registers in the course categorization of the e-learning engine
        /// (Setup): the EnumID of each entry.
        /// </summary>
        public static class Category
        {
            /// <summary>
            /// Entries of the course type category (CategoryType.CourseType = 7). None: the course
            /// has no type.
            /// </summary>
            public enum CourseType
            {
                /// <summary>
                /// As the zero member, None is the value an unassigned CourseType field holds.
                /// </summary>
                None = 0,
                KnowledgeTest = 1,
                AdvancedTest = 2,
                CompetenceCourse = 3,
                CompetenceTheory = 4,
                Case = 5,

                /// <summary>
                /// Undefined and the lowercase aliases are the same constants as None, Case,
                /// CompetenceCourse and CompetenceTheory. A switch therefore cannot list an alias
                /// and its target as two case labels, and ToString on a shared value may print
                /// either name.
                /// </summary>
                Undefined = None,

                // The names the learning panels use: the competence part's case study (knowledge)
                // and course (practice), the theory a finished course repeats.
                none = None, knowledge = Case, practice = CompetenceCourse, Repeat = CompetenceTheory,

                // The coursetype request codes of the four tests (the valid context's links).
                StartKnowledgeTest = 10,
                StartAdvancedTest = 11,
                EndKnowledgeTest = 12,
                /// <summary>
                /// The request codes 10 to 13 lie apart from the entries 0 to 5, so one CourseType
                /// value can hold either kind without a clash. Their order (start knowledge, start
                /// advanced, end knowledge, end advanced) is the same as that of the context
                /// objects -1 to -4 in Config.Tests.
                /// </summary>
                EndAdvancedTest = 13
            }

            /// <summary>
            /// Entries of the difficulty category (CategoryType.Difficulty = 1).
            /// </summary>
            public enum DifficultyType
            {
                /// <summary>
                /// There is no zero member, so default(DifficultyType) is 0 and prints as "0". A to
                /// C take 1 to 3, and Instructor takes 4.
                /// </summary>
                A = 1,
                B = 2,
                C = 3,
                Instructor = 4
            }
        }

        /// <summary>
        /// Modes of the exercise player of the school edition, as values of the engine's ModeType.
        /// NormalMode is the engine's plain mode; FinishedCourse browses a finished course.
        /// </summary>
        public static class ModeType
        {
            /// <summary>
            /// A const of the engine's enum type equal to its None, so it compares directly with
            /// GMDictionary.ModeType values.
            /// </summary>
            public const GMDictionary.ModeType NormalMode = GMDictionary.ModeType.None;
            /// <summary>
            /// 1 &lt;&lt; 2 is 4, a single bit. The cast gives the engine's enum the value 4
            /// whether or not that enum declares a name for it.
            /// </summary>
            public const GMDictionary.ModeType FinishedCourse = (GMDictionary.ModeType)(1 << 2);
        }

        /// <summary>
        /// Pages the exercise player shows instead of an exercise. They travel as an exercise ID of
        /// 0 or below (ContextParam); 0 is a plain exercise page. CourseMenu, Summary and NoAccess
        /// keep the codes of the engine's Exercise.AuxyliaryTypes.
        /// </summary>
        public enum AuxyliaryPagesType
        {
            /// <summary>
            /// The zero member, which is what an exercise ID of 0 maps to.
            /// </summary>
            _NONE = 0,
            CourseMenu = -1,
            Summary = -2,
            NoAccess = -3,
            StartSummary = -4,
            Redirect = -5,
            Fraud = -6,
            Error = -7,
            /// <summary>
            /// -8 is the lowest named code. Casting a received ID of -2 gives Summary, while -9 or
            /// anything below gives an unnamed value. The aliases on the next line add no new
            /// codes.
            /// </summary>
            NoExercises = -8,

            // The other names of the plain exercise page and of the course menu.
            None = _NONE, none = _NONE, Normal = _NONE, Nostandard = _NONE, Exercise = _NONE, Menu = CourseMenu, Info = StartSummary
        }

        #endregion

        #region Exercise

        /// <summary>
        /// The exercise names of the engine as the school edition reads them.
        /// </summary>
        public static class Exercise
        {
            /// <summary>
            /// Each field takes the engine's string when this nested class is initialised. They are
            /// static fields rather than consts, so they cannot serve as case labels.
            /// </summary>
            public static class XMLNodes
            {
                public static string Exercise_Text = GMDictionary.Exercise.XMLNodes.Exercise_Text;
                public static string Matching = GMDictionary.Exercise.XMLNodes.Matching;
                public static string Matching_Left = GMDictionary.Exercise.XMLNodes.Matching_Left;
                public static string Matching_Right = GMDictionary.Exercise.XMLNodes.Matching_Right;
                public static string Sections = GMDictionary.Exercise.XMLNodes.Sections;
                public static string Section = GMDictionary.Exercise.XMLNodes.Section;
                public static string Questions = GMDictionary.Exercise.XMLNodes.Questions;
                public static string Question = GMDictionary.Exercise.XMLNodes.Question;
                public static string Text = GMDictionary.Exercise.XMLNodes.Text;
                public static string Box = GMDictionary.Exercise.XMLNodes.Box;
                public static string Extra_Box = GMDictionary.Exercise.XMLNodes.Extra_Box;
                public static string Areas = GMDictionary.Exercise.XMLNodes.Areas;
                public static string Area = GMDictionary.Exercise.XMLNodes.Area;
            }

            /// <summary>
            /// The same scheme as XMLNodes, for the two attribute names.
            /// </summary>
            public static class XMLAttributes
            {
                public static string Id = GMDictionary.Exercise.XMLAttributes.Id;
                public static string AnswerId = GMDictionary.Exercise.XMLAttributes.AnswerId;
            }

            /// <summary>
            /// The exercise types the mobile API converts (codes in the engine's Exercise.Types).
            /// </summary>
            public static class Types
            {
                /// <summary>
                /// Unlike the XML names, these are consts of the engine's enum, so they can be case
                /// labels in a switch over GMDictionary.Exercise.Types.
                /// </summary>
                public const GMDictionary.Exercise.Types UzupelnianieLukI = GMDictionary.Exercise.Types.UzupelnianieLukI;
                public const GMDictionary.Exercise.Types UzupelnianieLuk_Rozbudowane = GMDictionary.Exercise.Types.UzupelnianieLuk_Rozbudowane;
                public const GMDictionary.Exercise.Types UzupelnianieLuk_Blad = GMDictionary.Exercise.Types.UzupelnianieLuk_Blad;
                public const GMDictionary.Exercise.Types UzupelnianieLukII = GMDictionary.Exercise.Types.UzupelnianieLukII;
                public const GMDictionary.Exercise.Types UzupelnianieLuk_Tekst = GMDictionary.Exercise.Types.UzupelnianieLuk_Tekst;
                public const GMDictionary.Exercise.Types UzupelnianieWyrazow = GMDictionary.Exercise.Types.UzupelnianieWyrazow;
                public const GMDictionary.Exercise.Types UzupelnianieLukIII = GMDictionary.Exercise.Types.UzupelnianieLukIII;
                public const GMDictionary.Exercise.Types UzupelnianieLukIII_Blad = GMDictionary.Exercise.Types.UzupelnianieLukIII_Blad;
                public const GMDictionary.Exercise.Types UzupelnianieLukIII_Wybor = GMDictionary.Exercise.Types.UzupelnianieLukIII_Wybor;
                public const GMDictionary.Exercise.Types LaczeniePar = GMDictionary.Exercise.Types.LaczeniePar;
                public const GMDictionary.Exercise.Types Klasyfikacja = GMDictionary.Exercise.Types.Klasyfikacja;
                public const GMDictionary.Exercise.Types PytanieZObrazkiem = GMDictionary.Exercise.Types.PytanieZObrazkiem;
                public const GMDictionary.Exercise.Types Slajd = GMDictionary.Exercise.Types.Slajd;
                public const GMDictionary.Exercise.Types Pytanie_WybierzOdpIProstaPetla = GMDictionary.Exercise.Types.Pytanie_WybierzOdpIProstaPetla;
            }
        }

        /// <summary>
        /// Nodes the plug-in adds to the exercise XML.
        /// </summary>
        public static class XMLNodes
        {
            /// <summary>
            /// This is the plug-in's own node name, not one copied from the engine, so it sits
            /// outside Exercise.XMLNodes.
            /// </summary>
            public static string Avatar = "AVATAR";
        }

        /// <summary>
        /// Placeholders of the avatar texts, replaced by the user's nickname and the points of the
        /// checked exercise.
        /// </summary>
        public static class Avatar
        {
            /// <summary>
            /// Example: the text "[User]: [Point]/[MaxPoint]" for the nickname Ace and 7 of 10
            /// points reads "Ace: 7/10".
            /// </summary>
            public static string User = "[User]";
            public static string Point = "[Point]";
            public static string MaxPoint = "[MaxPoint]";
        }

        #endregion

        #region Config

        /// <summary>
        /// Keys of the plug-in's settings in the variable repository (client Clients.PlugIn), and
        /// the fixed context objects of the four tests.
        /// </summary>
        public static class Config
        {
            public static class Tests
            {
                public static class StartKnowledgeTest
                {
                    /// <summary>
                    /// The four tests take the fixed IDs -1 to -4 in place of a stored context
                    /// object. Because these are consts, they can be used as case labels.
                    /// </summary>
                    public const long ContextObjectID = -1;
                    /// <summary>
                    /// Each key here is "Tests_", then the test name, "_" and the setting. Only the
                    /// two knowledge tests have a RandomizePercent key.
                    /// </summary>
                    public static string CourseID = "Tests_StartKnowledgeTest_CourseID";
                    public static string RandomizePercent = "Tests_StartKnowledgeTest_RandomizePercent";
                    public static string Abbreviaton = "Tests_StartKnowledgeTest_Abbreviation";
                    public static string ImageID = "Tests_StartKnowledgeTest_ImageID";
                    public static string ImageURL = "Tests_StartKnowledgeTest_ImageURL";
                }
                public static class StartAdvancedTest
                {
                    public const long ContextObjectID = -2;
                    public static string CourseID = "Tests_StartAdvancedTest_CourseID";
                    public static string Abbreviaton = "Tests_StartAdvancedTest_Abbreviation";
                    public static string ImageID = "Tests_StartAdvancedTest_ImageID";
                    public static string ImageURL = "Tests_StartAdvancedTest_ImageURL";
                }
                public static class EndKnowledgeTest
                {
                    public const long ContextObjectID = -3;
                    public static string CourseID = "Tests_EndKnowledgeTest_CourseID";
                    public static string RandomizePercent = "Tests_EndKnowledgeTest_RandomizePercent";
                    public static string Abbreviaton = "Tests_EndKnowledgeTest_Abbreviation";
                    public static string ImageID = "Tests_EndKnowledgeTest_ImageID";
                    public static string ImageURL = "Tests_EndKnowledgeTest_ImageURL";
                }
                public static class EndAdvancedTest
                {
                    public const long ContextObjectID = -4;
                    public static string CourseID = "Tests_EndAdvancedTest_CourseID";
                    public static string Abbreviaton = "Tests_EndAdvancedTest_Abbreviation";
                    public static string ImageID = "Tests_EndAdvancedTest_ImageID";
                    public static string ImageURL = "Tests_EndAdvancedTest_ImageURL";
                }
            }

            public static class Avatar
            {
                /// <summary>
                /// Avatar_Width is the only avatar key that is not tied to one of the three moments
                /// below.
                /// </summary>
                public static string Width = "Avatar_Width";

                /// <summary>
                /// Load, Check and Resolve each have an image ID, an image URL and a text key. Each
                /// key is built as "Avatar_", then the moment, "_" and the setting.
                /// </summary>
                public static class Load
                {
                    public static string ImageID = "Avatar_Load_ImageID";
                    public static string ImageURL = "Avatar_Load_ImageURL";
                    public static string Text = "Avatar_Load_Text";
                }
                public static class Check
                {
                    public static string ImageID = "Avatar_Check_ImageID";
                    public static string ImageURL = "Avatar_Check_ImageURL";
                    public static string Text = "Avatar_Check_Text";
                }
                public static class Resolve
                {
                    public static string ImageID = "Avatar_Resolve_ImageID";
                    public static string ImageURL = "Avatar_Resolve_ImageURL";
                    public static string Text = "Avatar_Resolve_Text";
                }
            }

            public static class fenleDex
            {
                /// <summary>
                /// The fenleDex settings are two addresses and an image pair, and every key starts
                /// with "fenleDex_".
                /// </summary>
                public static string GameAddress = "fenleDex_GameAddress";
                public static string AdminAddress = "fenleDex_AdminAddress";
                public static string ImageID = "fenleDex_ImageID";
                public static string ImageURL = "fenleDex_ImageURL";
            }

            public static class AdditionalConfig
            {
                /// <summary>
                /// The only key not tied to a test, the avatar or fenleDex.
                /// </summary>
                public static string MainPortalAddress = "AdditionalConfig_MainPortalAddress";
            }
        }

        #endregion

        #region Text

        /// <summary>
        /// Each key is the field's path under Text joined by underscores; for example,
        /// Grid.School.Name gives "Grid_School_Name". Each Translation has "POL" as its last
        /// argument and a Polish default text.
        /// </summary>
        public static class Text
        {
            public static class Group
            {
                /// <summary>
                /// Teacher has a text here, though GroupType names no teacher member.
                /// </summary>
                public static Translation Teacher = new Translation(PLUGIN_NAME, "Group_Teacher", "Nauczyciele", "POL");
                public static Translation Student = new Translation(PLUGIN_NAME, "Group_Student", "Uczniowie", "POL");
                public static Translation Instructor = new Translation(PLUGIN_NAME, "Group_Instructor", "Instruktorzy", "POL");
            }

            public static class School
            {
                /// <summary>
                /// The default text says a school cannot be removed while classes belong to it.
                /// </summary>
                public static Translation RemoveFailedClassExist = new Translation(PLUGIN_NAME, "School_RemoveFailedClassExist", "Nie można usunąć szkoły, do której należą klasy.", "POL");
                public static Translation Confirm_Delete = new Translation(PLUGIN_NAME, "School_Confirm_Delete", "Czy na pewno usunąć szkołę <b>{0}</b>?", "POL");
            }

            public static class SchoolYear
            {
                public static Translation Confirm_Delete = new Translation(PLUGIN_NAME, "SchoolYear_Confirm_Delete", "Czy na pewno usunąć rok szkolny <b>{0}</b>?", "POL");
                public static Translation Confirm_Close = new Translation(PLUGIN_NAME, "SchoolYear_Confirm_Close", "Czy na pewno zamknąć rok szkolny <b>{0}</b>?", "POL");
                /// <summary>
                /// The default text says an active or closed school year cannot be removed.
                /// </summary>
                public static Translation DeleteForbidden = new Translation(PLUGIN_NAME, "SchoolYear_DeleteForbidden", "Nie można usunąć aktywnego lub zamkniętego roku szkolnego.", "POL");
                /// <summary>
                /// The default text ends with an ellipsis and reads as a progress message for
                /// closing the year named by {0}.
                /// </summary>
                public static Translation DoClose = new Translation(PLUGIN_NAME, "SchoolYear_DoClose", "Zamykanie roku szkolnego {0}...", "POL");
            }

            public static class Class
            {
                public static Translation SaveFailed = new Translation(PLUGIN_NAME, "Class_SaveFailed", "Nie udało się zapisać klasy <b>{0}</b>.", "POL");
                public static Translation RemoveFailed = new Translation(PLUGIN_NAME, "Class_RemoveFailed", "Nie udało się usunąć klasy <b>{0}</b>.", "POL");
                public static Translation NameAlreadyExist = new Translation(PLUGIN_NAME, "Class_NameAlreadyExist", "Klasa o nazwie <b>{0}</b> już istnieje.", "POL");
            }

            public static class Instructor
            {
                /// <summary>
                /// SaveFailed has two placeholders, {0} and {1}. If it is formatted with
                /// string.Format and only one argument is passed, a FormatException is thrown.
                /// </summary>
                public static Translation SaveFailed = new Translation(PLUGIN_NAME, "Instructor_SaveFailed", "Nie udało się zapisać instruktora <b>{0}</b>: {1}", "POL");
                /// <summary>
                /// The default text says the password could not be sent to the address in {0} and
                /// the instructor account was not created.
                /// </summary>
                public static Translation CreateFailedCauseEmail = new Translation(PLUGIN_NAME, "Instructor_CreateFailedCauseEmail", "Nie udało się wysłać hasła na adres <b>{0}</b>; konto instruktora nie zostało utworzone.", "POL");
                public static Translation RemoveFailes_ExistsClass = new Translation(PLUGIN_NAME, "Instructor_RemoveFailes_ExistsClass", "Nie można usunąć instruktora, który prowadzi klasy.", "POL");
                public static Translation Confirm_Delete = new Translation(PLUGIN_NAME, "Instructor_Confirm_Delete", "Czy na pewno usunąć instruktora <b>{0} {1}</b>?", "POL");
            }

            public static class Student
            {
                public static Translation SaveFailed = new Translation(PLUGIN_NAME, "Student_SaveFailed", "Nie udało się zapisać ucznia <b>{0}</b>: {1}", "POL");
                /// <summary>
                /// Unlike the instructor text, this one says only that no student account could be
                /// created for the address.
                /// </summary>
                public static Translation CreateFailedCauseEmail = new Translation(PLUGIN_NAME, "Student_CreateFailedCauseEmail", "Nie udało się utworzyć konta ucznia dla adresu <b>{0}</b>.", "POL");
                /// <summary>
                /// {0} is the register number and {1} is the student who already holds it in this
                /// class.
                /// </summary>
                public static Translation IndexAlreadyExist = new Translation(PLUGIN_NAME, "Student_IndexAlreadyExist", "Numer <b>{0}</b> w dzienniku ma już w tej klasie uczeń <b>{1}</b>.", "POL");
            }

            public static class CompetencePart
            {
                public static Translation ConfirmRemove = new Translation(PLUGIN_NAME, "CompetencePart_ConfirmRemove", "Czy na pewno usunąć część kompetencji <b>{0}</b>?", "POL");
            }

            public static class Panel
            {
                public static Translation Competence = new Translation(PLUGIN_NAME, "Panel_Competence", "Kompetencja", "POL");
                public static Translation CompetencePart = new Translation(PLUGIN_NAME, "Panel_CompetencePart", "Część kompetencji", "POL");
            }

            public static class Grid
            {
                public static Translation Competence = new Translation(PLUGIN_NAME, "Grid_Competence", "Kompetencja", "POL");
                public static Translation IsValid = new Translation(PLUGIN_NAME, "Grid_IsValid", "Poprawna", "POL");
                public static Translation ExerciseType = new Translation(PLUGIN_NAME, "Grid_ExerciseType", "Typ ćwiczenia", "POL");
                public static Translation ExerciseEvent = new Translation(PLUGIN_NAME, "Grid_ExerciseEvent", "Zdarzenie", "POL");

                public static class School
                {
                    public static Translation Name = new Translation(PLUGIN_NAME, "Grid_School_Name", "Nazwa", "POL");
                    public static Translation SchoolName = new Translation(PLUGIN_NAME, "Grid_School_SchoolName", "Szkoła", "POL");
                    public static Translation Town = new Translation(PLUGIN_NAME, "Grid_School_Town", "Miejscowość", "POL");
                }

                public static class SchoolYear
                {
                    public static Translation Name = new Translation(PLUGIN_NAME, "Grid_SchoolYear_Name", "Rok szkolny", "POL");
                    public static Translation IsActive = new Translation(PLUGIN_NAME, "Grid_SchoolYear_IsActive", "Aktywny", "POL");
                    public static Translation IsClosed = new Translation(PLUGIN_NAME, "Grid_SchoolYear_IsClosed", "Zamknięty", "POL");
                }

                public static class EvaluationSheet
                {
                    /// <summary>
                    /// The Name header of the evaluation sheet grid reads "Stanowisko" (position),
                    /// not a plain name.
                    /// </summary>
                    public static Translation Name = new Translation(PLUGIN_NAME, "Grid_EvaluationSheet_Name", "Stanowisko", "POL");
                    public static Translation Salary = new Translation(PLUGIN_NAME, "Grid_EvaluationSheet_Salary", "Pensja", "POL");
                    /// <summary>
                    /// The From and To headers carry "[%]", so that grid shows the sheet's bounds
                    /// as percentages.
                    /// </summary>
                    public static Translation From = new Translation(PLUGIN_NAME, "Grid_EvaluationSheet_From", "Od [%]", "POL");
                    public static Translation To = new Translation(PLUGIN_NAME, "Grid_EvaluationSheet_To", "Do [%]", "POL");
                }
            }
        }

        #endregion
    }
}
