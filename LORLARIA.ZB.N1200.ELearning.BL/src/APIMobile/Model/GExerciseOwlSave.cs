/*
 * Turns the popup avatar of an exercise into a comment text and an image URL for the mobile API.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseOwlSave
    {
        private ZSBELearning.ContextParam ContextParam;
        public GExerciseOwlSave() { }
        public GExerciseOwlSave(ZSBELearning.ContextParam ContextParam)
        {
            this.ContextParam = ContextParam;
            // Without ExerciseIn, or when the returned document has no Avatar node under its root,
            // both properties stay null.
            if (ContextParam.ExerciseIn != null)
            {
                // Avatar.Get receives the exercise, a new document with root Data and the Popup
                // event type. The Avatar node is then read from the root of the returned document.
                System.Xml.XmlDocument XML = ContextParam.BLP.Avatar.Get(ContextParam.ExerciseIn, Gemini.Utility.XML.Document.New("Data"), LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.EventType.Popup);
                System.Xml.XmlNode AvatarNode = XML.DocumentElement.SelectSingleNode(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.XMLNodes.Avatar);
                if (AvatarNode != null)
                {
                    after_save_comment = Gemini.Utility.XML.Node.Get.CDATA(AvatarNode);
                    after_save_image = Gemini.Utility.XML.Attribute.Get.String(AvatarNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.ImageURL);
                }
            }
        }
        public string after_save_comment { get; set; }
        public string after_save_image { get; set; }

    }
}
