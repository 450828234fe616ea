/*
 * Grades an exercise in which boxes are placed into areas. Boxes are read from the response as a
 * map from box id to chosen area id, and from the exercise XML as a map from moving-box id to the
 * area it sits in, with 0 for the extra list. Every box node is then detached from the areas and
 * the extra list. Each answered box is re-attached under the area it was placed in, marked correct
 * and worth one point when that is its area in the exercise; boxes answered 0 go to the parking
 * box. The XmlDocument passed in is changed in place and returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;
using static Gemini.Utility.XML;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning : BusinessLogicPlugIn
    {
        public partial class ExerciseCheckBL : BusinessLogicPlugInClass<ELearning>
        {
            internal System.Xml.XmlDocument MovingBox_Areas(System.Xml.XmlDocument XmlExercise, System.Xml.XmlNode ResponseNode, out int Points)
            {
                Points = 0;
                // Maps each response box id to the area id it was placed in. A missing AnswerId
                // reads as 0, which later sends the box to the parking box, and a repeated box id
                // makes Dictionary.Add throw ArgumentException.
                Dictionary<int, int> listParentBox = new Dictionary<int,int>();
                // Maps each moving-box id to the area holding it in the exercise XML, or to 0 for
                // a box in the extra list. When an id appears more than once, the first position
                // found is kept.
                Dictionary<int, int> listPositionBox = new Dictionary<int, int>();
                // Box nodes are keyed by box id; only the first node found for a repeated box id
                // across areas or the extra list is kept.
                Dictionary<int, System.Xml.XmlNode> collectionXmlNodeBox = new Dictionary<int,System.Xml.XmlNode>();
                // These sizes come from the response and are written back through SaveObjectSize
                // onto each node re-attached below.
                Dictionary<int, Size> collectionObjectSize = this.BLP.Utility.LoadObjectSize(ResponseNode);

                System.Xml.XmlNodeList listBox = ResponseNode.SelectNodes(string.Format("{0}/{1}", Dictionary.AjaxCommunication.XMLNodes.Check_Exercise, Dictionary.Exercise.XMLNodes.Box));
                int idBox;
                int answerId;
                foreach(System.Xml.XmlNode box in listBox)
                {
                    idBox = Gemini.Utility.XML.Attribute.Get.Int(box, Dictionary.Exercise.XMLAttributes.Id);
                    answerId = Gemini.Utility.XML.Attribute.Get.Int(box, Dictionary.Exercise.XMLAttributes.AnswerId, 0);
                    // Response boxes without a positive id are skipped.
                    if (idBox > 0)
                        listParentBox.Add(idBox, answerId);
                }

                System.Xml.XmlNode areasNode = XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Areas);
                // With no areas node nothing is graded: the document comes back unchanged and
                // Points stays 0.
                if (areasNode != null)
                {
                    System.Xml.XmlNodeList collectionAreaNode = areasNode.SelectNodes(Dictionary.Exercise.XMLNodes.Area);
                    int areaId;
                    int movingBoxId;
                    System.Xml.XmlNode areaNode;
                    System.Xml.XmlNodeList collectionBoxNode;

                    foreach (System.Xml.XmlNode node in collectionAreaNode)
                    {
                        areaNode = (System.Xml.XmlNode)node;
                        areaId = Gemini.Utility.XML.Attribute.Get.Int(areaNode, Dictionary.Exercise.XMLAttributes.Id);

                        if (areaId > 0)
                        {
                            collectionBoxNode = areaNode.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                            foreach (System.Xml.XmlNode movingBoxNode in collectionBoxNode)
                            {
                                movingBoxId = Gemini.Utility.XML.Attribute.Get.Int(movingBoxNode, Dictionary.Exercise.XMLAttributes.MovingBoxID);
                                if (movingBoxId > 0 && !listPositionBox.ContainsKey(movingBoxId))
                                        listPositionBox.Add(movingBoxId, areaId);
                                
                                if (!collectionXmlNodeBox.ContainsKey(movingBoxId))
                                    collectionXmlNodeBox.Add(movingBoxId, movingBoxNode);
                                // Detaching every box lets the later loop place each one under the
                                // area given in the response, whatever area it held in the
                                // exercise.
                                areaNode.RemoveChild(movingBoxNode);
                            }
                        }
                    }

                    System.Xml.XmlNode extraBoxNode = XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Extra_Box);
                    System.Xml.XmlNodeList collectionMovingBoxNode = extraBoxNode.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    
                    foreach (System.Xml.XmlNode movingBoxNode in collectionMovingBoxNode)
                    {
                        movingBoxId = Gemini.Utility.XML.Attribute.Get.Int(movingBoxNode, Dictionary.Exercise.XMLAttributes.MovingBoxID);
                        if (movingBoxId > 0 && !listPositionBox.ContainsKey(movingBoxId))
                                listPositionBox.Add(movingBoxId, 0);

                        if (!collectionXmlNodeBox.ContainsKey(movingBoxId))
                            collectionXmlNodeBox.Add(movingBoxId, movingBoxNode);
                        extraBoxNode.RemoveChild(movingBoxNode);
                    }

                    foreach (System.Xml.XmlNode node in collectionAreaNode)
                    {
                        areaNode = (System.Xml.XmlNode)node;
                        areaId = Gemini.Utility.XML.Attribute.Get.Int(areaNode, Dictionary.Exercise.XMLAttributes.Id);

                        if (areaId > 0)
                        {
                            foreach (KeyValuePair<int,int> box in listParentBox)
                            {
                                // A response box is placed here only when its answer is this area
                                // and the exercise supplied both its position and its node. For
                                // example, response box 7 with AnswerId 2, matched to exercise box
                                // 7 inside area 2, gets IsAnswerCorrect 1 and one point. Had it
                                // sat in area 3, it would get 0 and still move under area 2.
                                if (listPositionBox.ContainsKey(box.Key) && collectionXmlNodeBox.ContainsKey(box.Key) && box.Value == areaId)
                                {
                                    if (listPositionBox[box.Key] == areaId)
                                    {
                                        Gemini.Utility.XML.Attribute.Add(XmlExercise, collectionXmlNodeBox[box.Key], Dictionary.Exercise.XMLAttributes.IsAnswerCorrect, 1);
                                        Points += 1;
                                    }
                                    else
                                    {
                                        Gemini.Utility.XML.Attribute.Add(XmlExercise, collectionXmlNodeBox[box.Key], Dictionary.Exercise.XMLAttributes.IsAnswerCorrect, 0);
                                    }

                                    this.BLP.Utility.SaveObjectSize(XmlExercise, collectionXmlNodeBox[box.Key], collectionObjectSize);
                                    node.AppendChild(collectionXmlNodeBox[box.Key]);
                                }
                            }
                            
                            // The area's own size is saved after its boxes have been appended.
                            this.BLP.Utility.SaveObjectSize(XmlExercise, node, collectionObjectSize);
                        }
                    }

                    System.Xml.XmlNode parkingBox = XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.ParkingBox);

                    // The parking box node is created when the exercise has none, so boxes
                    // answered 0 always have a parent to go to.
                    if (parkingBox == null)
                    {
                        parkingBox = Gemini.Utility.XML.Node.Add(XmlExercise, Dictionary.Exercise.XMLNodes.ParkingBox, true);
                    }

                    foreach(KeyValuePair<int, int> box in listParentBox)
                    {
                        // Parked boxes get their size but no IsAnswerCorrect attribute and no
                        // points.
                        if (box.Value == 0 && collectionXmlNodeBox.ContainsKey(box.Key))
                        {
                            this.BLP.Utility.SaveObjectSize(XmlExercise, collectionXmlNodeBox[box.Key], collectionObjectSize);
                            parkingBox.AppendChild(collectionXmlNodeBox[box.Key]);
                        }
                    }
                }

                return XmlExercise;
            }
        }
    }
}
