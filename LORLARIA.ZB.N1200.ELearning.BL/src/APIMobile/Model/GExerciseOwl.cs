/*
 * Builds the avatar part of an exercise response: a comment and an image URL for the start event,
 * and another pair for the after-solve event. The ContextParam constructor calls
 * ContextParam.BLP.Avatar.Get once per event, each time with a new "Data" document. From each
 * result it reads the Avatar node's CDATA text and its image URL attribute. The parameterless
 * constructor leaves all four strings null.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    using static Gemini.Utility.XML;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
    using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
    using static LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning;
    using XMLNodes = LORLARIA.ZB.N1200.ELearning.BL.Dictionary.XMLNodes;

    public class GExerciseOwl
    {
        private ContextParam ContextParam;

        public string on_start_comment { get; set; }
        public string on_start_image { get; set; }

        public string after_solve_comment { get; set; }
        public string after_solve_image { get; set; }

        public GExerciseOwl()
        {
        }

        public GExerciseOwl(ContextParam ContextParam)
        {
            this.ContextParam = ContextParam;

            // With no ExerciseOut, no avatar lookup runs and all four properties stay null.
            if (ContextParam.ExerciseOut != null)
            {
                var xmlDoc = ContextParam.BLP.Avatar.Get(ContextParam.ExerciseOut, Document.New("Data"), EventType.OnStart);
                var xmlNode = xmlDoc.DocumentElement.SelectSingleNode(XMLNodes.Avatar);

                // A missing Avatar node leaves only this event's pair null; the after-solve lookup
                // still runs.
                if (xmlNode != null)
                {
                    on_start_comment = Node.Get.CDATA(xmlNode);
                    on_start_image = Attribute.Get.String(xmlNode, XMLAttributes.ImageURL);
                }

                // This is the same lookup for the AfterSolve event, and its node fills the
                // after_solve pair.
                xmlDoc = ContextParam.BLP.Avatar.Get(ContextParam.ExerciseOut, Document.New("Data"), EventType.AfterSolve);
                var xmlNode2 = xmlDoc.DocumentElement.SelectSingleNode(XMLNodes.Avatar);

                if (xmlNode2 != null)
                {
                    after_solve_comment = Node.Get.CDATA(xmlNode2);
                    after_solve_image = Attribute.Get.String(xmlNode2, XMLAttributes.ImageURL);
                }
            }
        }
    }
}
