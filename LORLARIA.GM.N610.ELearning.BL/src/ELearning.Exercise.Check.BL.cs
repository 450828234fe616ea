/*
 * Grades a learner's submitted answers against a stored exercise XML document, with one grader for
 * each exercise layout. Each grader first reads the box elements under the response's
 * check-exercise node into a dictionary keyed by box id. It then walks the boxes of the stored
 * exercise, reads what each box holds, and for most layouts clears the box through
 * Utility.ClearBox before writing a correctness flag and the text to display. The exercise
 * document is changed in place and returned, and Points reports how many boxes were graded
 * correct. Sizes or option order sent by the client are written back into the document, so the
 * graded view looks like what the learner saw.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using P = LORLARIA.GM.N610.ELearning.BL;
using System.Drawing;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public partial class ExerciseCheckBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>
        {

            /// <summary>
            /// Hands the owning ELearning plug-in to the base class; the graders reach their XML
            /// helpers through BLP.Utility.
            /// </summary>
            public ExerciseCheckBL(ELearning BL) : base(BL)
            {
            }

            /// <summary>
            /// Grades drop-down boxes inside questions. The stored exercise document is changed in
            /// place and returned: each box's option list is replaced by the chosen text and a
            /// correctness flag. Points counts the correct boxes.
            /// </summary>
            internal XmlDocument Questions_ComboBox(XmlDocument XmlExercise, XmlNode ResponseNode, out int Points)
            {
                // The out parameter is set before any work and only ever incremented, by at most
                // one per box. For example, three boxes with two right answers give 2.
                Points = 0;
                // Maps each box id in the response to the option id the learner picked.
                Dictionary<int, int> UserAnswer = new Dictionary<int, int>();
                // Loaded once from the response and reused for every box in the loops below.
                Dictionary<int, Size> Size = this.BLP.Utility.LoadObjectSize(ResponseNode);
                // The path is relative to ResponseNode, so only box elements under its
                // check-exercise child are read. If there are none, the dictionary stays empty and
                // every box is graded as unanswered with flag 0.
                XmlNodeList XmlBoxes = ResponseNode.SelectNodes(string.Format("{0}/{1}",
                    Dictionary.AjaxCommunication.XMLNodes.Check_Exercise,
                    Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    // A missing id attribute reads as 0.
                    int BoxID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.Id, 0);
                    // A missing answer id reads as 0, which is then looked up among the box's
                    // options like any other id.
                    int AnswerID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.AnswerId, 0);
                    // Dictionary.Add throws if the response holds the same box id twice. A box
                    // without an id is stored under key 0.
                    UserAnswer.Add(BoxID, AnswerID);
                }

                // The root must contain a questions element, because its result is used directly
                // in the next statement.
                XmlNode XmlQuestions = XmlExercise.DocumentElement
                    .SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);
                XmlNodeList XmlQuestionList = XmlQuestions
                    .SelectNodes(Dictionary.Exercise.XMLNodes.Question);

                foreach (XmlNode XmlQuestion in XmlQuestionList)
                {
                    // Only box elements that are direct children of a question are graded; boxes
                    // nested deeper are not visited.
                    XmlNodeList BoxList = XmlQuestion.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    foreach (XmlNode Box in BoxList)
                    {
                        // This stored id is the key that joins the exercise box to the learner's
                        // answer from the first loop.
                        int BoxId = Gemini.Utility.XML.Attribute.Get.Int(Box, Dictionary.Exercise.XMLAttributes.Id);
                        // The options are read before ClearBox, because clearing removes them from
                        // the node.
                        Dictionary<int, Dictionary.Exercise.BoxValue> BoxValues = this.BLP.Utility.ValueDictionary(Box);
                        this.BLP.Utility.ClearBox(Box);

                        // There are three outcomes. An answer naming a known option gets that
                        // option's flag and text. An answer naming an unknown option gets flag 0
                        // and empty text. No answer also gets flag 0 and empty text. For example,
                        // box 7 has option 1 "red" (correct) and option 2 "blue"; a response of
                        // box 7 with answer 2 gives flag 0, text "blue", and no point.
                        if (UserAnswer.ContainsKey(BoxId))
                        {
                            int AnswerID = UserAnswer[BoxId];
                            
                            // An answer id that is not one of this box's options counts as wrong
                            // and leaves the box empty, the same as an unanswered box.
                            if (BoxValues.ContainsKey(AnswerID))
                            {
                                // The flag comes from the chosen option, not from a comparison of
                                // texts.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    BoxValues[AnswerID].IsAnsverCorrect? 1 : 0);
                                // The chosen option's text replaces the cleared option list, so
                                // the graded box shows a single value.
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, BoxValues[AnswerID].Text);

                                if (BoxValues[AnswerID].IsAnsverCorrect)
                                {
                                    Points++;
                                }
                            }
                            else
                            {
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    0);
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, string.Empty);
                            }
                            
                        }
                        else
                        {
                            Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                0);
                            Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, string.Empty);
                        }
                        // The box sizes sent in the response are written back, so the graded view
                        // keeps its layout.
                        this.BLP.Utility.SaveObjectSize(XmlExercise, Box, Size);
                    }
                }
                // The same instance that was passed in is returned, so the caller's reference
                // already holds the graded content.
                return XmlExercise;
            }


            /// <summary>
            /// Grades free-text gaps. The user's text is echoed back whether it is right or wrong,
            /// so the learner sees what they typed next to the flag.
            /// </summary>
            internal XmlDocument Questions_OpenGap(XmlDocument XmlExercise, XmlNode ResponseNode, out int Points)
            {
                // Starts at zero and gains one point for each gap that Utility.IsAnswerCorrect
                // accepts.
                Points = 0;
                // Maps each box id to the text the learner typed, not to an option id as in the
                // drop-down graders.
                Dictionary<int, string> UserAnswer = new Dictionary<int, string>();
                Dictionary<int, Size> Size = this.BLP.Utility.LoadObjectSize(ResponseNode);
                XmlNodeList XmlBoxes = ResponseNode.SelectNodes(string.Format("{0}/{1}",
                    Dictionary.AjaxCommunication.XMLNodes.Check_Exercise,
                    Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    int BoxID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.Id, 0);
                    // The typed text travels as the CDATA content of the response box.
                    string Answer = Gemini.Utility.XML.Node.Get.CDATA(XmlBox, string.Empty);
                    // A duplicate box id in the response throws here. A missing CDATA gives an
                    // empty answer.
                    UserAnswer.Add(BoxID, Answer);
                }

                XmlNode XmlQuestions = XmlExercise.DocumentElement
                    .SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);
                XmlNodeList XmlQuestionList = XmlQuestions
                    .SelectNodes(Dictionary.Exercise.XMLNodes.Question);
                foreach (XmlNode XmlQuestion in XmlQuestionList)
                {
                    XmlNodeList BoxList = XmlQuestion.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    foreach (XmlNode Box in BoxList)
                    {
                        // The stored box's values, read on the next line, are the accepted answers
                        // for this gap.
                        int BoxId = Gemini.Utility.XML.Attribute.Get.Int(Box, Dictionary.Exercise.XMLAttributes.Id);
                        Dictionary<int, Dictionary.Exercise.BoxValue> BoxValues = this.BLP.Utility.ValueDictionary(Box);
                        this.BLP.Utility.ClearBox(Box);

                        // A gap that is missing from the response is graded 0 with empty text, so
                        // it looks the same as an empty gap.
                        if (UserAnswer.ContainsKey(BoxId))
                        {
                            string AnswerText = UserAnswer[BoxId];
                            // The comparison rule lives in Utility.IsAnswerCorrect. Any of the
                            // box's stored values may match.
                            if (this.BLP.Utility.IsAnswerCorrect(AnswerText, BoxValues.Values))
                            {
                                // The gap is accepted and flagged 1.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    1);
                                // The typed text is shown, not the stored value it matched, so an
                                // accepted answer keeps the learner's own spelling.
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, UserAnswer[BoxId]);

                                Points++;
                            }
                            else
                            {
                                // A rejected gap is flagged 0 but still shows the typed text.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    0);
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, UserAnswer[BoxId]);
                            }
                        }
                        else
                        {
                            // A gap with no response entry is flagged 0 and left empty.
                            Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                0);
                            Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, string.Empty);
                        }
                        // Each gap gets its size written back after grading, the same as in the
                        // other box graders.
                        this.BLP.Utility.SaveObjectSize(XmlExercise, Box, Size);
                    }
                }
                // Returns the document that was passed in, now holding the flags and texts.
                return XmlExercise;
            }

            /// <summary>
            /// Grades drag boxes. A question box is right when the text of the dragged box equals
            /// the text stored in that question box, so two dragged boxes with the same text are
            /// interchangeable.
            /// </summary>
            internal XmlDocument Questions_MovingBox(XmlDocument XmlExercise, XmlNode ResponseNode, out int Points)
            {
                // Counts question boxes whose expected text equals the text of the box dragged
                // onto them.
                Points = 0;
                Dictionary<int, int> UserAnswer = new Dictionary<int, int>();
                // Maps each moving-box id to its original text; this is the pool of draggable
                // values the answers refer to.
                Dictionary<int, string> Boxes = new Dictionary<int, string>();
                Dictionary<int, Size> Size = this.BLP.Utility.LoadObjectSize(ResponseNode);
                XmlNodeList XmlBoxes = ResponseNode.SelectNodes(string.Format("{0}/{1}",
                    Dictionary.AjaxCommunication.XMLNodes.Check_Exercise,
                    Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    // The id names the question box that received a drop.
                    int BoxID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.Id, 0);
                    // The answer id names which moving box was dropped there, and 0 means none.
                    int AnswerID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.AnswerId, 0);
                    // Entries with id 0 or no id are skipped, so they cannot clash in the
                    // dictionary.
                    if (BoxID > 0)
                    {
                        // Only positive ids are kept, so a response entry without an id cannot
                        // collide with another.
                        UserAnswer.Add(BoxID, AnswerID);
                    }
                }

                #region Box_List

                // Every box element in the whole document is collected by its moving-box id,
                // including the boxes inside questions. Two boxes with the same moving-box id, or
                // two without one (both key 0), make Add throw.
                XmlNodeList XmlExerciseBoxList = XmlExercise.DocumentElement
                    .SelectNodes(string.Format(Gemini.Utility.XML.XPath.Descendant,
                    Dictionary.Exercise.XMLNodes.Box));
                // This pass runs before the question loop below clears boxes, so it records every
                // text while all of them are still intact.
                foreach (XmlNode XmlBox in XmlExerciseBoxList)
                {
                    // Boxes without a moving-box id share key 0.
                    int MovingBoxId = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.MovingBoxID, 0);
                    // A box with no CDATA is recorded with empty text.
                    string BoxText = Gemini.Utility.XML.Node.Get.CDATA(XmlBox, string.Empty);
                    // Two entries under the same key make this Add throw.
                    Boxes.Add(MovingBoxId, BoxText);
                }

                #endregion

                // The root must contain a questions element, because the result is used without a
                // check.
                XmlNode XmlQuestions = XmlExercise.DocumentElement
                    .SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);
                XmlNodeList XmlQuestionList = XmlQuestions
                    .SelectNodes(Dictionary.Exercise.XMLNodes.Question);
                foreach (XmlNode XmlQuestion in XmlQuestionList)
                {
                    // Only boxes that are direct children of a question are graded.
                    XmlNodeList BoxList = XmlQuestion.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    foreach (XmlNode Box in BoxList)
                    {
                        // The question box id is matched against the drop targets from the
                        // response.
                        int BoxId = Gemini.Utility.XML.Attribute.Get.Int(Box, Dictionary.Exercise.XMLAttributes.Id);
                        // The stored text is read before ClearBox removes it, because it is the
                        // expected answer.
                        string BoxText = Gemini.Utility.XML.Node.Get.CDATA(Box, string.Empty);
                        this.BLP.Utility.ClearBox(Box);

                        // An answer id of 0 means the box was left empty, so it is graded as
                        // unanswered.
                        if (UserAnswer.ContainsKey(BoxId) && UserAnswer[BoxId] > 0)
                        {
                            // For example, question box 5 stores "Paris" and the response puts
                            // moving box 12 on it. If Boxes[12] is "Paris", the box is flagged 1
                            // and scores. If it is "Rome", the box is flagged 0 and shows "Rome".
                            int AnswerId = UserAnswer[BoxId];

                            // The answer id must be a moving-box id that exists in the exercise,
                            // otherwise the lookup throws.
                            if (BoxText == Boxes[AnswerId])
                            {
                                // The texts match, so the box is flagged correct.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    1);
                                // On a match the dragged and expected texts are the same, so
                                // writing the expected text shows what was dragged.
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box,
                                    BoxText);
                                // One point for each correctly filled question box.
                                Points++;
                            }
                            else
                            {
                                // The texts differ, so the box is flagged wrong.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    0);
                                // On a wrong answer the dragged text is shown, not the expected
                                // one, so the solution is not revealed.
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box,
                                    Boxes[AnswerId]);
                            }
                        }
                        else
                        {
                            // A box with no drop, or with answer id 0, is flagged 0 and left
                            // empty.
                            Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                0);
                            Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, string.Empty);
                        }
                        // The client's sizes are written back onto each graded question box.
                        this.BLP.Utility.SaveObjectSize(XmlExercise, Box, Size);
                    }
                }
                // Returns the graded document that was passed in.
                return XmlExercise;
            }

            /// <summary>
            /// Grades multiple choice. Only options the user ticked (answer id above 0) get a 1/0
            /// flag and can earn a point. Unticked options get an empty flag, which hides whether
            /// they were correct.
            /// </summary>
            internal XmlDocument Questions_ABCD(XmlDocument XmlExercise, XmlNode ResponseNode, out int Points)
            {
                // A point is earned only for a ticked option that is marked correct. A wrong tick
                // costs nothing.
                Points = 0;
                // Maps option box id to the tick state; a value above 0 means ticked.
                Dictionary<int, int> UserAnswer = new Dictionary<int, int>();
                // The list of ids in the order the client displayed the options. It is applied to
                // every question and saved back at the end.
                List<int> OrderID = this.BLP.Utility.LoadObjectOrderID(ResponseNode);
                XmlNodeList XmlBoxes = ResponseNode.SelectNodes(string.Format("{0}/{1}",
                    Dictionary.AjaxCommunication.XMLNodes.Check_Exercise,
                    Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    int BoxID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.Id, 0);
                    int AnswerID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.AnswerId, 0);
                    // Entries without a positive id are skipped, so they cannot collide in the
                    // dictionary.
                    if (BoxID > 0)
                    {
                        UserAnswer.Add(BoxID, AnswerID);
                    }
                }


                // The root must contain a questions element, because the result is used without a
                // check.
                XmlNode XmlQuestions = XmlExercise.DocumentElement
                    .SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);
                XmlNodeList XmlQuestionList = XmlQuestions
                    .SelectNodes(Dictionary.Exercise.XMLNodes.Question);
                // Each question's options are reordered before grading.
                foreach (XmlNode XmlQuestion in XmlQuestionList)
                {
                    // Options are put back in the order the client showed them, so the graded view
                    // matches what the learner saw.
                    this.BLP.Utility.OrderXMLNodes(XmlQuestion, Dictionary.Exercise.XMLNodes.Box, OrderID);
                    // The options are selected after reordering, so the loop visits them in the
                    // displayed order.
                    XmlNodeList BoxList = XmlQuestion.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    // Unlike the other graders, this one never calls ClearBox, so the option text
                    // stays in the document.
                    foreach (XmlNode Box in BoxList)
                    {
                        // The option's id is matched against the tick states read from the
                        // response.
                        int BoxId = Gemini.Utility.XML.Attribute.Get.Int(Box, Dictionary.Exercise.XMLAttributes.Id);
                        // The stored flag is read before it is overwritten below, because it holds
                        // the key for this option.
                        int BoxIsAnswerCorrect = Gemini.Utility.XML.Attribute.Get.Int(Box, Dictionary.Exercise.XMLAttributes.IsAnswerCorrect, 0);

                        // For example, with option 1 correct and options 2 and 3 wrong, ticking 1
                        // and 3 gives option 1 flag 1, option 3 flag 0, option 2 an empty flag,
                        // and Points 1.
                        if (UserAnswer.ContainsKey(BoxId))
                        {
                            // Only a positive answer id counts as a tick.
                            if (UserAnswer[BoxId] > 0)
                            {
                                if (BoxIsAnswerCorrect > 0)
                                {
                                    // The ticked option is correct, so it is flagged 1.
                                    Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                        Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                        1);
                                    // The point is added here only, for a ticked option that is
                                    // marked correct.
                                    Points++;
                                }
                                else
                                {
                                    // The ticked option is wrong, so it is flagged 0.
                                    Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                        Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                        0);
                                }
                            }
                            else
                            {
                                // An unticked option gets an empty flag rather than 0.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    string.Empty);
                            }
                        }
                        else
                        {
                            // An option missing from the response is treated the same as an
                            // unticked one.
                            Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                string.Empty);
                        }
                    }
                }
                // The order is saved into the document so a later display can use the same
                // sequence.
                this.BLP.Utility.SaveObjectOrderID(XmlExercise, OrderID);
                // Returns the document that was passed in, with flags set and the display order
                // saved.
                return XmlExercise;
            }


            /// <summary>
            /// Same grading as Questions_ComboBox, but the boxes sit under sections instead of
            /// questions.
            /// </summary>
            internal XmlDocument ComboBox_Section(XmlDocument XmlExercise,
                        XmlNode ResponseNode, out int Points)
            {
                // Starts at zero; each section box answered with a correct option adds one.
                Points = 0;
                // Maps box id to the chosen option id, the same as in Questions_ComboBox.
                Dictionary<int, int> UserAnswer = new Dictionary<int, int>();
                Dictionary<int, Size> Size = this.BLP.Utility.LoadObjectSize(ResponseNode);
                // Only box elements under the check-exercise child of the response are read.
                XmlNodeList XmlBoxes = ResponseNode.SelectNodes(string.Format("{0}/{1}", 
                    Dictionary.AjaxCommunication.XMLNodes.Check_Exercise,
                    Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    // A missing id reads as 0.
                    int BoxID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.Id, 0);
                    // A missing answer id reads as 0.
                    int AnswerID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.AnswerId, 0);
                    // Unlike the drag and choice graders, id 0 is not filtered, so two boxes
                    // without ids make Add throw.
                    UserAnswer.Add(BoxID, AnswerID);
                }

                // The root must contain a sections element, because the result is used without a
                // check.
                XmlNode XmlSections = XmlExercise.DocumentElement
                    .SelectSingleNode(Dictionary.Exercise.XMLNodes.Sections);
                // Each section child of the sections element is graded in turn.
                XmlNodeList XmlSectionList = XmlSections
                    .SelectNodes(Dictionary.Exercise.XMLNodes.Section);

                foreach (XmlNode XmlSection in XmlSectionList)
                {
                    // Only boxes that are direct children of a section are visited.
                    XmlNodeList BoxList = XmlSection.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    foreach (XmlNode Box in BoxList)
                    {
                        // The stored id is the key into the answers read from the response.
                        int BoxId = Gemini.Utility.XML.Attribute.Get.Int(Box, Dictionary.Exercise.XMLAttributes.Id);
                        // The options must be read before the ClearBox call on the next line
                        // removes them.
                        Dictionary<int, Dictionary.Exercise.BoxValue> BoxValues = this.BLP.Utility.ValueDictionary(Box);
                        this.BLP.Utility.ClearBox(Box);

                        // Answered with a known option, answered with an unknown one, or
                        // unanswered: the same three outcomes as the question-based drop-down
                        // grader.
                        if (UserAnswer.ContainsKey(BoxId))
                        {
                            int AnswerID = UserAnswer[BoxId];

                            if (BoxValues.ContainsKey(AnswerID))
                            {
                                // The flag is taken from the chosen option.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    BoxValues[AnswerID].IsAnsverCorrect ? 1 : 0);
                                // The chosen option's text replaces the cleared list.
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, BoxValues[AnswerID].Text);

                                if (BoxValues[AnswerID].IsAnsverCorrect)
                                {
                                    // At most one point per box.
                                    Points++;
                                }
                            }
                            else
                            {
                                // An unknown option id is flagged 0 and left empty.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    0);
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, string.Empty);
                            }

                        }
                        else
                        {
                            // A box the response does not mention is flagged 0 and left empty.
                            Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                0);
                            Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, string.Empty);
                        }
                        // The client's sizes are copied back onto the box.
                        this.BLP.Utility.SaveObjectSize(XmlExercise, Box, Size);
                    }
                }
                // Returns the document that was passed in, now graded.
                return XmlExercise;
            }

            /// <summary>
            /// Same drop-down grading, but the boxes are direct children of the exercise text node,
            /// with no question or section level.
            /// </summary>
            internal XmlDocument ComboBox_Text(XmlDocument XmlExercise,
                        XmlNode ResponseNode, out int Points)
            {
                // Starts at zero; each box answered with a correct option adds one.
                Points = 0;
                // Maps box id to the chosen option id.
                Dictionary<int, int> UserAnswer = new Dictionary<int, int>();
                // The sizes are loaded once and written onto each graded box.
                Dictionary<int, Size> Size = this.BLP.Utility.LoadObjectSize(ResponseNode);
                // Only boxes under the check-exercise child of the response are read.
                XmlNodeList XmlBoxes = ResponseNode.SelectNodes(string.Format("{0}/{1}",
                    Dictionary.AjaxCommunication.XMLNodes.Check_Exercise,
                    Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    // A missing id reads as 0.
                    int BoxID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.Id, 0);
                    // A missing answer id reads as 0.
                    int AnswerID = Gemini.Utility.XML.Attribute.Get.Int(XmlBox,
                        Dictionary.Exercise.XMLAttributes.AnswerId, 0);
                    // Ids are not filtered, so two response boxes with the same id, including two
                    // without ids, make this Add throw.
                    UserAnswer.Add(BoxID, AnswerID);
                }

                
                // The root must contain the exercise-text element, because the result is used
                // without a check. The variable name says sections, but it holds that text node.
                XmlNode XmlSections = XmlExercise.DocumentElement
                    .SelectSingleNode(Dictionary.Exercise.XMLNodes.Exercise_Text);
                // Only box elements that are direct children of the text node are graded.
                XmlNodeList BoxList = XmlSections.SelectNodes(Dictionary.Exercise.XMLNodes.Box);

                    // A single loop, since this layout has no question or section level.
                    foreach (XmlNode Box in BoxList)
                    {
                        // The stored id is joined with the response answers read above.
                        int BoxId = Gemini.Utility.XML.Attribute.Get.Int(Box, Dictionary.Exercise.XMLAttributes.Id);
                        // The options must be read before ClearBox on the next line removes them.
                        Dictionary<int, Dictionary.Exercise.BoxValue> BoxValues = this.BLP.Utility.ValueDictionary(Box);
                        this.BLP.Utility.ClearBox(Box);

                        // The same three outcomes apply: a known option, an unknown option, or no
                        // answer.
                        if (UserAnswer.ContainsKey(BoxId))
                        {
                            int AnswerID = UserAnswer[BoxId];

                            if (BoxValues.ContainsKey(AnswerID))
                            {
                                // The flag comes from the chosen option.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    BoxValues[AnswerID].IsAnsverCorrect ? 1 : 0);
                                // The chosen option's text becomes the box content.
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, BoxValues[AnswerID].Text);

                                if (BoxValues[AnswerID].IsAnsverCorrect)
                                {
                                    // At most one point per box.
                                    Points++;
                                }
                            }
                            else
                            {
                                // An unknown option id is flagged 0 with empty text.
                                Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                    Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                    0);
                                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, string.Empty);
                            }

                        }
                        else
                        {
                            // A box with no answer is flagged 0 with empty text.
                            Gemini.Utility.XML.Attribute.Add(XmlExercise, Box,
                                Dictionary.Exercise.XMLAttributes.IsAnswerCorrect,
                                0);
                            Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, Box, string.Empty);
                        }
                        // The response sizes are written back onto the box.
                        this.BLP.Utility.SaveObjectSize(XmlExercise, Box, Size);
                    }

                // Returns the document that was passed in, now holding the graded boxes.
                return XmlExercise;
            }
        }
    }
}
