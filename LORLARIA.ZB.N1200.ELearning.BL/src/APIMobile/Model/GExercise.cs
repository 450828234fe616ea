/*
 * Turns the current exercise context into a flat record for the mobile client, holding ids, mode,
 * instruction text and a type label. For a regular exercise page it copies the exercise and unit
 * ids and reads the text from the CDATA of the exercise XML's Order node. It then maps the
 * exercise's internal type to an ExerciseType label, reading the XML a second time for
 * sentence-completion exercises. For auxiliary pages it keeps only the mode, zeroes the ids,
 * empties the text and labels the page as a menu or an auxiliary page.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExercise
    {
        public long id
        {
            get;
            set;
        }
        public long unit_id
        {
            get;
            set;
        }
        public long exercise_id
        {
            get;
            set;
        }
        public int mode_id
        {
            get;
            set;
        }
        public string type
        {
            get;
            set;
        }
        public string text
        {
            get;
            set;
        }
        /// <summary>
        /// Leaves every property at its default: ids and mode are zero, and type and text are null.
        /// </summary>
        public GExercise()
        {

        }
        public GExercise(ZSBELearning.ContextParam ContextParam)
        {
            // _NONE marks an ordinary exercise page; any other auxiliary page value goes to the
            // else branch, where nothing is read from the exercise or unit.
            if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType._NONE)
            {
                // id and exercise_id both receive the same exercise id, while unit_id comes from
                // the unit held in the context.
                this.id = ContextParam.ExerciseOut.ID.Value;
                this.exercise_id = ContextParam.ExerciseOut.ID.Value;
                this.unit_id = ContextParam.UnitOut.ID.Value;
                this.mode_id = (int)ContextParam.Mode;
                this.text = Gemini.Utility.XML.Node.Get.CDATA(ContextParam.ExerciseOut.XML.DocumentElement
                    .SelectSingleNode(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Order));
                // Several internal types collapse into one label; for example, all three
                // WybraneTakChyba variants become UzupelnianieLukII. An exercise type with no case
                // here leaves type null.
                switch (ContextParam.ExerciseOut.Type)
                {
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.WybraneTakChyba2:
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.WybraneTakChyba3:
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.WybraneTakChybaC2:
                        this.type = ExerciseType.UzupelnianieLukII;
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.Wyrazy2:
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.Wyrazy3:
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.WyrazyC2:
                        this.type = ExerciseType.UzupelnianieLukI;
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.WyrazySluchanie2:
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.WyrazySluchanie3:
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.WyrazySluchanieC2:
                        this.type = ExerciseType.UzupelnianieLukIII;
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.LaczenieKolumn:
                        this.type = ExerciseType.LaczenieKolumn;
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.PytaniezObrazkiem:
                        this.type = ExerciseType.PytaniezObrazkiem;
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.Klasyfikacja:
                        this.type = ExerciseType.Klasyfikacja;
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.Prezentacja:
                        this.type = ExerciseType.Slajd;
                        break;
                    // For this type the label depends on the Questions node. An IsMultipleChoice
                    // value above zero picks multiple choice, while zero, a negative value or a
                    // missing attribute (read with default 0) picks single choice.
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.DokonczZdania:
                        if (Gemini.Utility.XML.Attribute.Get.Int(ContextParam.ExerciseOut.XML.DocumentElement.SelectSingleNode(
                               LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Questions),
                               LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.IsMultipleChoice, 0) > 0)
                            this.type = ExerciseType.OpcjeWielokrotnegoWyboru;
                        else
                            this.type = ExerciseType.OpcjeJednokrotnegoWyboru;
                        break;
                }
            }
            else
            {
                // CourseMenu is the only auxiliary page with its own label; every other non-_NONE
                // value is reported as Auxyliary.
                if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.CourseMenu)
                {
                    this.type = ExerciseType.Menu;
                }
                else
                {
                    this.type = ExerciseType.Auxyliary;
                }
                // Auxiliary pages have no exercise or unit, so the ids are 0 and the text is
                // empty; only the mode still comes from the context.
                this.id = 0;
                this.exercise_id = 0;
                this.unit_id = 0;
                this.mode_id = (int)ContextParam.Mode;
                this.text = string.Empty;
            }
        }
    }
}
