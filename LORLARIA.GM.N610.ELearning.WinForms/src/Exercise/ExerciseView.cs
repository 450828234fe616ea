/*
 * Wraps an exercise view record as a grid row, exposing its title, translated type name and
 * creation date as strings read from the wrapped Source. The Exercise property loads the full
 * exercise by ID through the static ParrentBL on every read, so UCExerciseList.InitAll must have
 * assigned ParrentBL first. The static Icon method is independent of any instance and maps an
 * exercise type to a small resource image.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    using System;
    using System.Drawing;
    using Gemini.Core.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
    using N610 = LORLARIA.GM.N610.ELearning.BL.BO;
    using N000 = LORLARIA.FM.N000.Base.BL.BO;
    using ExerciseDictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
    using LORLARIA.GM.N610.ELearning.WinForms.Properties;

    /// <summary>
    /// UCExerciseList passes the names ID, Title, Type and CreateDate to DataManager.InitColumns,
    /// and these match this row's property names.
    /// </summary>
    public class ExerciseView : BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise, ELearning>
    {

        #region Constructors

        public ExerciseView(N610.View.Exercise ExerciseView)
            : base(ExerciseView)
        {
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Pobranie danych ćwiczenia 
        /// </summary>
        public N610.Exercise Exercise
        {
            // Nothing is cached here, so each read is a separate Restore call, and reading it for
            // many rows costs one lookup per row.
            get { return ParrentBL.Exercise.Restore(this.ID); }
        }

        public string Title
        {
            get
            {
                return base.Source.Title;
            }
        }

        public string Type
        {
            get
            {
                // The stored type value is turned into display text through the dictionary's
                // ExerciseType lookup, and its Value string is returned.
                return Text.ExerciseType(base.Source.Type).Value;
            }
        }
        public string CreateDate
        {
            get
            {
                // The value's own ToString is used with no explicit format.
                return base.Source.Extension.CreateDate.ToString();
            }
        }       
     

        #endregion
        #region Public Functions
        /// <summary>
        /// Zwraca ikonę reprezentującą typ ćwiczenia
        /// </summary>
        /// <returns>ikona lub null dla nieznanego typu</returns>
        public static Image Icon(ExerciseDictionary.Types ExerciseType)
        {
            // Each case returns at once. The image numbers in the resource names do not follow the
            // order of the cases, so match a type to its image by name and not by position.
            switch (ExerciseType)
            {
                case ExerciseDictionary.Types.Section_with_sorted_combo: return Resources.Exercise_01_ComboBox_SectionMin;
                case ExerciseDictionary.Types.Text_with_sorted_combo: return Resources.Exercise_04_ComboBox_TextMin;
                case ExerciseDictionary.Types.Section_with_matching: return Resources.Exercise_19_MatchingMin;
                case ExerciseDictionary.Types.Section_with_permutation_of_areas: return Resources.Exercise_18_MovingBox_AreasMin;
                case ExerciseDictionary.Types.Section_with_permutation_of_points: return Resources.Exercise_20_MovingBox_PointsMin;
                case ExerciseDictionary.Types.Section_with_permutation: return Resources.Exercise_03_MovingBox_SectionMin;
                case ExerciseDictionary.Types.Text_with_permutation: return Resources.Exercise_06_MovingBox_TextMin;
                case ExerciseDictionary.Types.Section_with_insertion: return Resources.Exercise_02_OpenGap_SectionMin;
                case ExerciseDictionary.Types.Text_with_insertion: return Resources.Exercise_05_OpenGap_TextMin;
                case ExerciseDictionary.Types.Section_with_closed_test_question: return Resources.Exercise_12_Question_ABCDMin;
                case ExerciseDictionary.Types.Section_with_multiple_selection_question: return Resources.Exercise_09_Questions_ComboBoxMin;
                case ExerciseDictionary.Types.Section_with_permutation_question: return Resources.Exercise_08_Questions_MovingBoxMin;
                case ExerciseDictionary.Types.Section_with_insertion_question: return Resources.Exercise_07_Questions_OpenGapMin;
                case ExerciseDictionary.Types.Simple_static_section: return Resources.Exercise_17_SimpleSectionMin;
                case ExerciseDictionary.Types.Simple_section_with_closed_test_question: return Resources.Exercise_16_SimpleSection_Question_ABCDMin;
                case ExerciseDictionary.Types.Simple_section_with_multiple_selection_question: return Resources.Exercise_15_SimpleSection_Questions_ComboBoxMin;
                case ExerciseDictionary.Types.Simple_section_with_permutation_question: return Resources.Exercise_14_SimpleSection_Questions_MovingBoxMin;
                case ExerciseDictionary.Types.Simple_section_with_insertion_question: return Resources.Exercise_13_SimpleSection_Questions_OpenGapMin;
                case ExerciseDictionary.Types.Text_with_missing_section: return Resources.Exercise_10_TextMin;
                case ExerciseDictionary.Types.Text_with_missing_section_with_sorted_combo: return Resources.Exercise_11_Text_MissingSectionMin;
            }
            // Any type without a case reaches this line, including a newly added type, so callers
            // of Icon must handle a null image.
            return null;
        }

        #endregion
    }
}
