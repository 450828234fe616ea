/*
 * Reworks exercise XML in place before use, with one internal method per exercise layout, and
 * returns the same document. Each method passes a group of nodes to BLP.Utility.HashXMLNodes. The
 * question and matching methods also collect IDs into a list and store them through
 * BLP.Utility.SaveObjectOrderID.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Gemini.Utility;


using System.Xml.Serialization;
using System.Xml.XPath;


namespace LORLARIA.GM.N610.ELearning.BL {    
    public partial class ELearning {
        public class ExerciseLoadBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning> {
            public ExerciseLoadBL(ELearning BL)
                : base(BL) {
            }

            /// <summary>
            /// Gathers every descendant Box, keeps the first content seen for each MovingBoxID, and
            /// writes one Box per distinct ID into a new ParkingBox node. For example, boxes with
            /// IDs 1, 2, 1 give two parked boxes, where box 1 holds the content of the first box
            /// that had ID 1.
            /// </summary>
            internal XmlDocument MovingBox(XmlDocument XmlExercise) {
                Dictionary<int, string> dictionary = new Dictionary<int, string>();
                XmlNodeList boxes = XmlExercise.DocumentElement.SelectNodes(string.Format(Gemini.Utility.XML.XPath.Descendant, Dictionary.Exercise.XMLNodes.Box));
				XmlNode ParkingBox = Gemini.Utility.XML.Node.Add(XmlExercise, Dictionary.Exercise.XMLNodes.ParkingBox, true);
				
                foreach (XmlNode box in boxes) {
                    int ID = Gemini.Utility.XML.Attribute.Get.Int(box, Dictionary.Exercise.XMLAttributes.MovingBoxID);
                    string Content = Gemini.Utility.XML.Node.Get.CDATA(box);
                    if (!dictionary.ContainsKey(ID)) {
                        dictionary.Add(ID, Content);
                    }
                }

				// The copies are added only after the source boxes have been read, so they are not
				// picked up as sources. Each copy carries the moving-box ID in its Id attribute.
				foreach (KeyValuePair<int, string> keyValue in dictionary) {                    
                    XmlNode NewBox = Gemini.Utility.XML.Node.Add(XmlExercise, ParkingBox, Dictionary.Exercise.XMLNodes.Box, false);
                    Gemini.Utility.XML.Attribute.Add(XmlExercise, NewBox, Dictionary.Exercise.XMLAttributes.Id, keyValue.Key);
                    Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, NewBox, keyValue.Value);
                }				                                

                BLP.Utility.HashXMLNodes(ParkingBox, Dictionary.Exercise.XMLNodes.Box);
                return XmlExercise;
            }

            /// <summary>
            /// Every Question's Box children are passed in turn with one shared IDs list, so the
            /// list gathers IDs across all questions. It is saved even when there is no Questions
            /// node, in which case it is empty.
            /// </summary>
            internal XmlDocument Questions_ABCD(XmlDocument XmlExercise) {
                List<int> IDs = new List<int>();
                XmlNode nodeQuestions = XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);
                if (nodeQuestions != null) {
                    XmlNodeList Questions = nodeQuestions.SelectNodes(Dictionary.Exercise.XMLNodes.Question);
                    foreach (XmlNode questions in Questions) {
                        BLP.Utility.HashXMLNodes(questions, Dictionary.Exercise.XMLNodes.Box, IDs);
                    }
                }

                BLP.Utility.SaveObjectOrderID(XmlExercise, IDs);

                return XmlExercise;
            }

            /// <summary>
            /// Only sections under Matching/Matching_Right, taken relative to the root, are passed
            /// on; the left side is not touched.
            /// </summary>
            internal XmlDocument Matching(XmlDocument XmlExercise) {
                List<int> IDs = new List<int>();
                XmlNode nodeRight = XmlExercise.DocumentElement.SelectSingleNode(string.Format("{0}/{1}", Dictionary.Exercise.XMLNodes.Matching, Dictionary.Exercise.XMLNodes.Matching_Right));
                if (nodeRight != null) {
                    BLP.Utility.HashXMLNodes(nodeRight, Dictionary.Exercise.XMLNodes.Section, IDs);
                }

                BLP.Utility.SaveObjectOrderID(XmlExercise, IDs);

                return XmlExercise;
            }
        }

    }
}
