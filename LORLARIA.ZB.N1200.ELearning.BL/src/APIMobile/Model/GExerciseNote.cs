/*
 * Sorts the note texts in an exercise's XML into three lists, according to each note's load, check
 * and resolve attributes.
 */
using static LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning;
using Gemini.Utility;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using System.Collections.Generic;
using System.Xml;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseNote
    {
        /// <summary>
        /// Both constructors run this, so the three lists are never null after construction.
        /// </summary>
        public GExerciseNote() {
            on_start = new List<string>();
            after_save = new List<string>();
            after_solve = new List<string>();
        }
        private ContextParam ContextParam;
        /// <summary>
        /// Fills the lists only for the Exercise auxiliary page when ExerciseOut is present;
        /// otherwise all three lists stay empty.
        /// </summary>
        public GExerciseNote(ContextParam ContextParam):this()
        {
            if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.Exercise && ContextParam.ExerciseOut != null)
            {
                XmlNodeList NoteList = ContextParam.ExerciseOut.XML.DocumentElement.SelectNodes($"{Exercise.XMLNodes.Notes}/{Exercise.XMLNodes.Note}");
                // A note with a missing attribute reads it as 0 and skips that list. A note with
                // several attributes set to 1 goes into each matching list, and every list keeps
                // document order.
                foreach (XmlNode NodeItem in NoteList)
                {
                    if (XML.Attribute.Get.Int(NodeItem, Exercise.XMLAttributes.IsOnLoad, 0) == 1) { on_start.Add(XML.Node.Get.CDATA(NodeItem)); }
                    if (XML.Attribute.Get.Int(NodeItem, Exercise.XMLAttributes.IsOnCheck, 0) == 1) { after_save.Add(XML.Node.Get.CDATA(NodeItem)); }
                    if (XML.Attribute.Get.Int(NodeItem, Exercise.XMLAttributes.IsOnResolve, 0) == 1) { after_solve.Add(XML.Node.Get.CDATA(NodeItem)); }
                };
            }
        }
        public List<string> on_start { get; set; }
        public List<string> after_save { get; set; }
        public List<string> after_solve { get; set; }
    }
}
