/*
 * Grades a learner's submitted answers against an exercise stored as XML and writes the outcome
 * back into that same exercise document. Each method first turns the response node's
 * Check_Exercise children into a dictionary keyed by box or section Id. It then walks the
 * exercise's own Box or Section nodes, clears each one through BLP.Utility.ClearBox, stamps an
 * IsAnswerCorrect attribute of 1 or 0, writes the shown answer back and adds one to Points per
 * correct item. Most methods also copy the object sizes sent with the response onto each graded
 * node. The methods share no state, and each returns the modified document it was given.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;

using P = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
using G = Gemini.Utility;
using D = System.Drawing;

namespace LORLARIA.GM.N610.ELearning.BL {
    public partial class ELearning {

        public partial class ExerciseCheckBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning> {

            /// <summary>
            /// Grades free-text gaps grouped under Sections. The accepted answers are the values
            /// held by the box itself, and the user's text is written back into every answered box
            /// whether right or wrong. The returned document therefore shows what was typed plus a
            /// 1/0 IsAnswerCorrect flag, and Points ends as the number of boxes judged correct.
            /// </summary>
            internal XmlDocument OpenGap_Section(XmlDocument XmlExercise, XmlNode ResponseNode, out int Points) {

                Points = 0;

                Dictionary<int, string> XmlAnswer = new Dictionary<int, string>();
                // Sizes sent with the response, keyed by Int32; they are passed to SaveObjectSize
                // for every graded box at the end of each iteration.
                Dictionary<int, D::Size> Size = BLP.Utility.LoadObjectSize(ResponseNode);

                //Mettere le risposte utente in un dictionary
                XmlNodeList XmlUserAnswers = ResponseNode.SelectNodes(string.Format("{0}/{1}", Dictionary.AjaxCommunication.XMLNodes.Check_Exercise, P.XMLNodes.Box));
                // A response box without an Id attribute is keyed as 0. Two response boxes with
                // the same Id make Dictionary.Add throw ArgumentException, so every submitted Id
                // must be unique.
                foreach (XmlNode Node in XmlUserAnswers) {
                    Int32 Id = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.Id, 0);
                    String Response = G::XML.Node.Get.CDATA(Node, String.Empty);
                    XmlAnswer.Add(Id, Response);
                }


                // The exercise must have a Sections element under its root; otherwise
                // SelectSingleNode returns null and the following SelectNodes call throws
                // NullReferenceException.
                XmlNode XmlSections = XmlExercise.DocumentElement.SelectSingleNode(P.XMLNodes.Sections);

                foreach (XmlNode XmlSection in XmlSections.SelectNodes(P.XMLNodes.Section)) {

                    XmlNodeList XmlBoxList = XmlSection.SelectNodes(P.XMLNodes.Box);

                    foreach (XmlNode XmlBox in XmlBoxList) {
                        Int32 Id = G::XML.Attribute.Get.Int(XmlBox, P.XMLAttributes.Id);

                        // The accepted values are collected before ClearBox runs on the same node,
                        // so the comparison below still sees them whatever ClearBox strips from
                        // the box.
                        Dictionary<Int32, P.BoxValue> ValueDic = BLP.Utility.ValueDictionary(XmlBox);
                        BLP.Utility.ClearBox(XmlBox);

                        // There are three outcomes. Answered and correct gives flag 1, the typed
                        // text and one point; answered and wrong gives flag 0 and keeps the typed
                        // text; unanswered gives flag 0 and empty CDATA. Response Ids that match
                        // no box here are ignored.
                        if (XmlAnswer.ContainsKey(Id)) {
                            if (BLP.Utility.IsAnswerCorrect(XmlAnswer[Id], ValueDic.Values)) {
                                G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 1);
                                G::XML.Node.Set.CDATA(XmlExercise, XmlBox, XmlAnswer[Id]);
                                Points = Points + 1;
                            }
                            else {
                                G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                                G::XML.Node.Set.CDATA(XmlExercise, XmlBox, XmlAnswer[Id]);
                            }
                        }
                        else {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, String.Empty);
                        }

                        BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, Size);
                    }

                }

                // The input document itself is modified and returned, so a caller still holding
                // XmlExercise already sees the graded content.
                return XmlExercise;
            }

            /// <summary>
            /// Same grading as OpenGap_Section, but the boxes are the Box children of the single
            /// Exercise_Text element instead of being spread across Section nodes. The exercise
            /// must contain Exercise_Text, or the SelectNodes call below throws on null.
            /// </summary>
            internal XmlDocument OpenGap_Text(XmlDocument XmlExercise, XmlNode ResponseNode, out int Points) {
                Points = 0;

                Dictionary<int, string> XmlAnswer = new Dictionary<int, string>();
                Dictionary<int, D::Size> Size = BLP.Utility.LoadObjectSize(ResponseNode);

                //Mettere le risposte utente in un dictionary
                XmlNodeList XmlUserAnswers = ResponseNode.SelectNodes(string.Format("{0}/{1}", Dictionary.AjaxCommunication.XMLNodes.Check_Exercise, P.XMLNodes.Box));
                foreach (XmlNode Node in XmlUserAnswers) {
                    Int32 Id = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.Id, 0);
                    String Response = G::XML.Node.Get.CDATA(Node, String.Empty);
                    XmlAnswer.Add(Id, Response);
                }

                XmlNode XmlExerciseText = XmlExercise.DocumentElement.SelectSingleNode(P.XMLNodes.Exercise_Text);

                XmlNodeList XmlBoxList = XmlExerciseText.SelectNodes(P.XMLNodes.Box);

                foreach (XmlNode XmlBox in XmlBoxList) {
                    Int32 Id = G::XML.Attribute.Get.Int(XmlBox, P.XMLAttributes.Id);


                    // As in OpenGap_Section, the accepted values are read before ClearBox, and
                    // each box is graded on its own with at most one point.
                    Dictionary<Int32, P.BoxValue> ValueDic = BLP.Utility.ValueDictionary(XmlBox);
                    BLP.Utility.ClearBox(XmlBox);
                    if (XmlAnswer.ContainsKey(Id)) {
                        // Example: box Id 4 answered with text that IsAnswerCorrect accepts for
                        // this box's values gets IsAnswerCorrect=1, and Points goes from 2 to 3.
                        // Any other text gets 0 and no point, but is still written back.
                        if (BLP.Utility.IsAnswerCorrect(XmlAnswer[Id], ValueDic.Values)) {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 1);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, XmlAnswer[Id]);
                            Points = Points + 1;
                        }
                        else {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, XmlAnswer[Id]);
                        }
                    }
                    else {
                        G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                        G::XML.Node.Set.CDATA(XmlExercise, XmlBox, String.Empty);
                    }

                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, Size);
                }

                return XmlExercise;

            }

            /// <summary>
            /// Grades a two-column matching exercise. Each left Section carries the AnswerId of its
            /// correct partner, and the user's choice arrives as a Section with Id and AnswerId.
            /// Only the left column is scored; the right column is only reordered by the OrderId
            /// list from the response and given its sizes.
            /// </summary>
            internal XmlDocument Matching(XmlDocument XmlExercise, XmlNode ResponseNode, out Int32 Points) {
                Points = 0;

                Dictionary<Int32, Int32> XmlAnswer = new Dictionary<Int32, Int32>();

                // List of Ids sent with the response. It is used to reorder the right column and
                // is then stored on the document by SaveObjectOrderID.
                List<Int32> OrderId = BLP.Utility.LoadObjectOrderID(ResponseNode);
                Dictionary<Int32, D::Size> Size = BLP.Utility.LoadObjectSize(ResponseNode);

                //Mettere le risposte utente in un dictionary
                XmlNodeList XmlUserAnswers = ResponseNode.SelectNodes(string.Format("{0}/{1}", Dictionary.AjaxCommunication.XMLNodes.Check_Exercise, P.XMLNodes.Section));

                foreach (XmlNode Node in XmlUserAnswers) {
                    Int32 Id = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.Id, 0);
                    Int32 Response = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.AnswerId, 0);

                    // Entries without a positive Id are dropped, while a duplicate positive Id
                    // still makes Add throw. A missing AnswerId is stored as 0, which the grading
                    // loop treats as no answer.
                    if (Id > 0) {
                        // il value dell'xml corrisponde a null
                        XmlAnswer.Add(Id, Response);
                    }
                }


                //Aggiunge la risposta corretta all'esercizio della BL

                XmlNode XmlMatchingLeft = XmlExercise.DocumentElement.SelectSingleNode(string.Format("{0}/{1}", P.XMLNodes.Matching, P.XMLNodes.Matching_Left));


                // An exercise without a left column is accepted here: no section is graded and
                // Points stays 0.
                if (XmlMatchingLeft != null) {
                    XmlNodeList SectionList = XmlMatchingLeft.SelectNodes(P.XMLNodes.Section);
                    foreach (XmlNode XmlSection in SectionList) {
                        Int32 Id = G::XML.Attribute.Get.Int(XmlSection, P.XMLAttributes.Id);
                        Int32 ExerciseAnswerId = G::XML.Attribute.Get.Int(XmlSection, P.XMLAttributes.AnswerId);

                        if (XmlAnswer.ContainsKey(Id) && XmlAnswer[Id] > 0) {
                            // Example: left Section Id 2 has AnswerId 5. A user pair (2, 5) sets
                            // the flag to 1 and scores, while (2, 7) sets the flag to 0 and
                            // overwrites AnswerId with 7. After grading, a wrong section holds
                            // only the user's choice, not the correct AnswerId.
                            if (ExerciseAnswerId == XmlAnswer[Id]) {
                                G::XML.Attribute.Add(XmlExercise, XmlSection, P.XMLAttributes.IsAnswerCorrect, 1);
                                Points = Points + 1;
                            }
                            else {
                                G::XML.Attribute.Add(XmlExercise, XmlSection, P.XMLAttributes.IsAnswerCorrect, 0);
                                G::XML.Attribute.Set.Int(XmlSection, P.XMLAttributes.AnswerId, XmlAnswer[Id]);
                            }
                        }
                        else {
                            G::XML.Attribute.Add(XmlExercise, XmlSection, P.XMLAttributes.IsAnswerCorrect, 0);
                            // Unanswered sections, including those whose submitted AnswerId was 0,
                            // get an empty AnswerId attribute rather than 0.
                            G::XML.Attribute.Set.String(XmlSection, P.XMLAttributes.AnswerId, String.Empty);
                        }

                        BLP.Utility.SaveObjectSize(XmlExercise, XmlSection, Size);
                    }
                }

                XmlNode XmlMatchingRight = XmlExercise.DocumentElement.SelectSingleNode(string.Format("{0}/{1}", P.XMLNodes.Matching, P.XMLNodes.Matching_Right));

                if (XmlMatchingRight != null) {
                    // The right column is reordered before its sizes are saved. Its sections carry
                    // no score and no IsAnswerCorrect flag.
                    BLP.Utility.OrderXMLNodes(XmlMatchingRight, P.XMLNodes.Section, OrderId);
                    XmlNodeList SectionList = XmlMatchingRight.SelectNodes(P.XMLNodes.Section);

                    foreach (XmlNode XmlSection in SectionList) {
                        BLP.Utility.SaveObjectSize(XmlExercise, XmlSection, Size);
                    }
                }

                // The order list itself is also written onto the document, so the result carries
                // both the reordered nodes and the list.
                BLP.Utility.SaveObjectOrderID(XmlExercise, OrderId);

                return XmlExercise;
            }

            /// <summary>
            /// Grades drag-and-drop into gaps grouped under Sections. The correct text is the gap
            /// box's own CDATA, and the user's answer is the MovingBoxID of the item dropped there.
            /// The two are compared by looking that Id up in a table of the draggable items' text.
            /// </summary>
            internal XmlDocument MovingBox_Section(XmlDocument XmlExercise, XmlNode ResponseNode, out Int32 Points) {
                Points = 0;

                Dictionary<Int32, Int32> XmlAnswer = new Dictionary<Int32, Int32>();
                Dictionary<Int32, String> XmlMovingBox = new Dictionary<Int32, String>();

                Dictionary<Int32, D::Size> Size = BLP.Utility.LoadObjectSize(ResponseNode);

                //Mettere le risposte utente in un dictionary
                XmlNodeList XmlUserAnswers = ResponseNode.SelectNodes(string.Format("{0}/{1}", Dictionary.AjaxCommunication.XMLNodes.Check_Exercise, P.XMLNodes.Box));

                foreach (XmlNode Node in XmlUserAnswers) {
                    Int32 Id = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.Id, 0);
                    Int32 Response = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.AnswerId, 0);

                    if (Id > 0) {
                        // il value dell'xml corrisponde a null
                        XmlAnswer.Add(Id, Response);
                    }
                }

                // Text of every Box node matched by the Descendant XPath pattern, keyed by
                // MovingBoxID. A node without that attribute is keyed as 0, and any key seen twice
                // makes Add throw ArgumentException. The table is built before any box is cleared.
                XmlNodeList XmlMovingBoxList = XmlExercise.DocumentElement.SelectNodes(string.Format(G::XML.XPath.Descendant, P.XMLNodes.Box));
                foreach (XmlNode XmlMovingBoxItem in XmlMovingBoxList) {
                    Int32 Id = G::XML.Attribute.Get.Int(XmlMovingBoxItem, P.XMLAttributes.MovingBoxID, 0);
                    String Value = G::XML.Node.Get.CDATA(XmlMovingBoxItem, String.Empty);

                    XmlMovingBox.Add(Id, Value);
                }

                //Aggiunge la risposta corretta all'esercizio della BL
                XmlNode XmlSections = XmlExercise.DocumentElement.SelectSingleNode(P.XMLNodes.Sections);


                XmlNodeList XmlSectionsList = XmlSections.SelectNodes(P.XMLNodes.Section);
                foreach (XmlNode XmlSection in XmlSectionsList) {

                    XmlNodeList XmlBoxList = XmlSection.SelectNodes(P.XMLNodes.Box);
                    foreach (XmlNode XmlBox in XmlBoxList) {
                        Int32 Id = G::XML.Attribute.Get.Int(XmlBox, P.XMLAttributes.Id);
                        // The expected text is read before ClearBox, because the box's CDATA is
                        // rewritten below with this value, the chosen item's text or an empty
                        // string.
                        String Value = G::XML.Node.Get.CDATA(XmlBox, String.Empty);

                        BLP.Utility.ClearBox(XmlBox);

                        // An AnswerId of 0 counts as unanswered, the same as a gap with no
                        // response entry.
                        if (XmlAnswer.ContainsKey(Id) && XmlAnswer[Id] > 0) {
                            // Text is compared with ordinal, case-sensitive string equality, so
                            // two items with identical text are interchangeable. Example: gap Id 3
                            // holds "cat" and the user dropped MovingBoxID 7. If item 7's text is
                            // "cat" the gap scores; if it is "dog" the gap gets flag 0 and shows
                            // "dog". An AnswerId with no matching item makes the indexer throw
                            // KeyNotFoundException.
                            if (Value == XmlMovingBox[XmlAnswer[Id]]) {
                                G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 1);
                                G::XML.Node.Set.CDATA(XmlExercise, XmlBox, Value);
                                Points = Points + 1;
                            }
                            else {
                                G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                                G::XML.Node.Set.CDATA(XmlExercise, XmlBox, XmlMovingBox[XmlAnswer[Id]]);
                            }
                        }
                        else {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, String.Empty);
                        }

                        BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, Size);
                    }

                }

                return XmlExercise;
            }

            /// <summary>
            /// Applies MovingBox_Section's logic to the Box children of Exercise_Text instead of to
            /// Sections. The lookup table, comparison, exception cases and size saving all behave
            /// the same way.
            /// </summary>
            internal XmlDocument MovingBox_Text(XmlDocument XmlExercise, XmlNode ResponseNode, out Int32 Points) {
                Points = 0;

                Dictionary<Int32, Int32> XmlAnswer = new Dictionary<Int32, Int32>();
                Dictionary<Int32, String> XmlMovingBox = new Dictionary<Int32, String>();

                Dictionary<Int32, D::Size> Size = BLP.Utility.LoadObjectSize(ResponseNode);

                //Mettere le risposte utente in un dictionary
                XmlNodeList XmlUserAnswers = ResponseNode.SelectNodes(string.Format("{0}/{1}", Dictionary.AjaxCommunication.XMLNodes.Check_Exercise, P.XMLNodes.Box));

                foreach (XmlNode Node in XmlUserAnswers) {
                    Int32 Id = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.Id, 0);
                    Int32 Response = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.AnswerId, 0);

                    if (Id > 0) {
                        // il value dell'xml corrisponde a null
                        XmlAnswer.Add(Id, Response);
                    }
                }

                XmlNodeList XmlMovingBoxList = XmlExercise.DocumentElement.SelectNodes(string.Format(G::XML.XPath.Descendant, P.XMLNodes.Box));
                foreach (XmlNode XmlMovingBoxItem in XmlMovingBoxList) {
                    Int32 Id = G::XML.Attribute.Get.Int(XmlMovingBoxItem, P.XMLAttributes.MovingBoxID, 0);
                    String Value = G::XML.Node.Get.CDATA(XmlMovingBoxItem, String.Empty);

                    XmlMovingBox.Add(Id, Value);
                }

                //Aggiunge la risposta corretta all'esercizio della BL
                XmlNode XmlExerciseText = XmlExercise.DocumentElement.SelectSingleNode(P.XMLNodes.Exercise_Text);

                XmlNodeList XmlBoxList = XmlExerciseText.SelectNodes(P.XMLNodes.Box);
                foreach (XmlNode XmlBox in XmlBoxList) {
                    Int32 Id = G::XML.Attribute.Get.Int(XmlBox, P.XMLAttributes.Id);
                    String Value = G::XML.Node.Get.CDATA(XmlBox, String.Empty);

                    BLP.Utility.ClearBox(XmlBox);

                    // A positive AnswerId is required for grading. A zero or missing answer leaves
                    // flag 0 and empty CDATA.
                    if (XmlAnswer.ContainsKey(Id) && XmlAnswer[Id] > 0) {
                        if (Value == XmlMovingBox[XmlAnswer[Id]]) {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 1);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, Value);
                            Points = Points + 1;
                        }
                        else {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, XmlMovingBox[XmlAnswer[Id]]);
                        }
                    }
                    else {
                        G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                        G::XML.Node.Set.CDATA(XmlExercise, XmlBox, String.Empty);
                    }

                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, Size);
                }

                return XmlExercise;
            }

            /// <summary>
            /// Uses the same lookup and comparison as MovingBox_Text over the Exercise_Text boxes,
            /// but it reads no sizes from the response and saves none onto the boxes.
            /// </summary>
            internal XmlDocument Text_MissingSection(XmlDocument XmlExercise, XmlNode ResponseNode, out Int32 Points) {
                Points = 0;

                Dictionary<Int32, Int32> XmlAnswer = new Dictionary<Int32, Int32>();
                Dictionary<Int32, String> XmlMissingText = new Dictionary<Int32, String>();

                //Mettere le risposte utente in un dictionary
                XmlNodeList XmlUserAnswers = ResponseNode.SelectNodes(string.Format("{0}/{1}", Dictionary.AjaxCommunication.XMLNodes.Check_Exercise, P.XMLNodes.Box));

                foreach (XmlNode Node in XmlUserAnswers) {
                    Int32 Id = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.Id, 0);
                    Int32 Response = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.AnswerId, 0);

                    if (Id > 0) {
                        // il value dell'xml corrisponde a null
                        XmlAnswer.Add(Id, Response);
                    }
                }

                // The candidate texts come from MovingBoxID-keyed Box nodes exactly as in the
                // moving-box methods, and missing or duplicate IDs behave the same way.
                XmlNodeList XmlMovingBoxList = XmlExercise.DocumentElement.SelectNodes(string.Format(G::XML.XPath.Descendant, P.XMLNodes.Box));
                foreach (XmlNode XmlMovingBoxItem in XmlMovingBoxList) {
                    Int32 Id = G::XML.Attribute.Get.Int(XmlMovingBoxItem, P.XMLAttributes.MovingBoxID, 0);
                    String Value = G::XML.Node.Get.CDATA(XmlMovingBoxItem, String.Empty);

                    XmlMissingText.Add(Id, Value);
                }

                //Aggiunge la risposta corretta all'esercizio della BL
                XmlNode XmlExerciseText = XmlExercise.DocumentElement.SelectSingleNode(P.XMLNodes.Exercise_Text);

                XmlNodeList XmlBoxList = XmlExerciseText.SelectNodes(P.XMLNodes.Box);
                foreach (XmlNode XmlBox in XmlBoxList) {
                    Int32 Id = G::XML.Attribute.Get.Int(XmlBox, P.XMLAttributes.Id);
                    String Value = G::XML.Node.Get.CDATA(XmlBox, String.Empty);

                    BLP.Utility.ClearBox(XmlBox);

                    if (XmlAnswer.ContainsKey(Id) && XmlAnswer[Id] > 0) {
                        // Example: gap Id 1 holds "went", and the user chose item 4. If item 4's
                        // text is "went" the gap scores; otherwise item 4's text is shown with
                        // flag 0.
                        if (Value == XmlMissingText[XmlAnswer[Id]]) {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 1);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, Value);
                            Points = Points + 1;
                        }
                        else {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, XmlMissingText[XmlAnswer[Id]]);
                        }
                    }
                    else {
                        G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                        G::XML.Node.Set.CDATA(XmlExercise, XmlBox, String.Empty);
                    }
                }

                return XmlExercise;
            }

            /// <summary>
            /// Grades items dropped onto boxes placed inside an Area element. Scoring matches
            /// MovingBox_Section, with two differences: repeated user Ids are tolerated, and each
            /// box's X and Y are written back after ClearBox.
            /// </summary>
            internal XmlDocument MovingBox_Points(XmlDocument XmlExercise, XmlNode ResponseNode, out Int32 Points) {
                Points = 0;

                Dictionary<Int32, Int32> XmlAnswer = new Dictionary<Int32, Int32>();
                Dictionary<Int32, String> XmlMovingBox = new Dictionary<Int32, String>();

                Dictionary<Int32, D::Size> Size = BLP.Utility.LoadObjectSize(ResponseNode);

                //Mettere le risposte utente in un dictionary
                XmlNodeList XmlUserAnswers = ResponseNode.SelectNodes(string.Format("{0}/{1}", Dictionary.AjaxCommunication.XMLNodes.Check_Exercise, P.XMLNodes.Box));

                foreach (XmlNode Node in XmlUserAnswers) {
                    Int32 Id = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.Id, 0);
                    Int32 Response = G::XML.Attribute.Get.Int(Node, P.XMLAttributes.AnswerId, 0);

                    // Unlike the other methods, a repeated Id does not throw. The first answer for
                    // an Id is kept and later ones are ignored.
                    if (Id > 0 && !XmlAnswer.ContainsKey(Id)) {
                        // il value dell'xml corrisponde a null
                        XmlAnswer.Add(Id, Response);
                    }
                }

                XmlNodeList XmlMovingBoxList = XmlExercise.DocumentElement.SelectNodes(string.Format(G::XML.XPath.Descendant, P.XMLNodes.Box));
                foreach (XmlNode XmlMovingBoxItem in XmlMovingBoxList) {
                    Int32 Id = G::XML.Attribute.Get.Int(XmlMovingBoxItem, P.XMLAttributes.MovingBoxID, 0);
                    String Value = G::XML.Node.Get.CDATA(XmlMovingBoxItem, String.Empty);

                    XmlMovingBox.Add(Id, Value);
                }

                //Aggiunge la risposta corretta all'esercizio della BL
                XmlNode XmlArea = XmlExercise.DocumentElement.SelectSingleNode(P.XMLNodes.Area);

                // The exercise must contain an Area element under its root; otherwise SelectNodes
                // is called on null and throws NullReferenceException.
                XmlNodeList XmlBoxList = XmlArea.SelectNodes(P.XMLNodes.Box);
                foreach (XmlNode XmlBox in XmlBoxList) {
                    Int32 Id = G::XML.Attribute.Get.Int(XmlBox, P.XMLAttributes.Id);
                    String Value = G::XML.Node.Get.CDATA(XmlBox, String.Empty);
                    // Coordinates are captured before ClearBox so they can be re-added after
                    // grading, which keeps the box's position in the returned document whatever
                    // ClearBox removes.
                    Int32 X = G::XML.Attribute.Get.Int(XmlBox, P.XMLAttributes.X);
                    Int32 Y = G::XML.Attribute.Get.Int(XmlBox, P.XMLAttributes.Y);

                    BLP.Utility.ClearBox(XmlBox);

                    if (XmlAnswer.ContainsKey(Id) && XmlAnswer[Id] > 0) {
                        if (Value == XmlMovingBox[XmlAnswer[Id]]) {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 1);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, Value);
                            Points = Points + 1;
                        }
                        else {
                            G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                            G::XML.Node.Set.CDATA(XmlExercise, XmlBox, XmlMovingBox[XmlAnswer[Id]]);
                        }
                    }
                    else {
                        G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.IsAnswerCorrect, 0);
                        G::XML.Node.Set.CDATA(XmlExercise, XmlBox, String.Empty);
                    }

                    // Re-adds the coordinates captured above after the correctness flag and CDATA
                    // have been set. Missing X or Y attributes come back as whatever Get.Int
                    // returned for them.
                    G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.X, X);
                    G::XML.Attribute.Add(XmlExercise, XmlBox, P.XMLAttributes.Y, Y);

                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, Size);
                }

                return XmlExercise;

            }
        }

    }
}
