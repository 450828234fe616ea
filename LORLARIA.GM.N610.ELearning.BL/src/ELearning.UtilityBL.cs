using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using Gemini.Core.BL.Base;
using Gemini.Utility;

using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning : BusinessLogicPlugIn
    {
        /// <summary>
        /// Helpers over the exercise documents: the stored answer values of a box, the layout the
        /// player sends back (object sizes and the order it showed objects in), shuffling, and the
        /// box notation of the exercise editor.
        /// </summary>
        public partial class UtilityBL : BusinessLogicPlugInClass<ELearning>
        {
            /// <summary>
            /// One generator for all shuffles, so shuffles made in quick succession differ.
            /// </summary>
            private static Random _random = new Random();

            public UtilityBL(ELearning BL) : base(BL) { }

            #region Exercise document

            /// <summary>
            /// A copy of the exercise's document, so a render may change it without touching the
            /// document the exercise keeps.
            /// </summary>
            internal XmlDocument LoadExerciseXML(Exercise Exercise)
            {
                return (XmlDocument)Exercise.XML.CloneNode(true);
            }

            #endregion Exercise document

            #region Box values

            /// <summary>
            /// The answer values stored in a box (its Value elements), by their Id. A repeated Id
            /// keeps the first value.
            /// </summary>
            public Dictionary<int, Dictionary.Exercise.BoxValue> ValueDictionary(XmlNode Box)
            {
                Dictionary<int, Dictionary.Exercise.BoxValue> Values = new Dictionary<int, Dictionary.Exercise.BoxValue>();
                foreach (XmlNode XmlValue in Box.SelectNodes(Dictionary.Exercise.XMLNodes.Value))
                {
                    Dictionary.Exercise.BoxValue Value = new Dictionary.Exercise.BoxValue(XmlValue);
                    if (!Values.ContainsKey(Value.Id))
                    {
                        Values.Add(Value.Id, Value);
                    }
                }
                return Values;
            }

            /// <summary>
            /// Empties a box of its values and text, so it can be filled with what the learner
            /// answered; its attributes stay.
            /// </summary>
            internal void ClearBox(XmlNode Box)
            {
                while (Box.HasChildNodes)
                {
                    Box.RemoveChild(Box.FirstChild);
                }
            }

            /// <summary>
            /// An open answer is right when, with spacing normalised and in lower case, it equals
            /// one of the values marked correct.
            /// </summary>
            public bool IsAnswerCorrect(string Answer, IEnumerable<Dictionary.Exercise.BoxValue> Values)
            {
                string NormalizedAnswer = Normalize.NormalizeSpace(Answer ?? string.Empty).Trim().ToLower();
                foreach (Dictionary.Exercise.BoxValue Value in Values)
                {
                    if (Value.IsAnsverCorrect && Value.OpenGapNormalizedText == NormalizedAnswer)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Same rule, against the values stored in the box.
            /// </summary>
            public bool IsAnswerCorrect(string Answer, XmlNode Box)
            {
                return IsAnswerCorrect(Answer, ValueDictionary(Box).Values);
            }

            #endregion Box values

            #region Object size

            /// <summary>
            /// The sizes the player laid the objects out in: the Object elements under Object_Size
            /// of the response, each with the object's Id, Width and Height. Objects without a
            /// positive Id are left out.
            /// </summary>
            internal Dictionary<int, Size> LoadObjectSize(XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = new Dictionary<int, Size>();
                if (ResponseNode == null)
                {
                    return ListSize;
                }

                XmlNodeList XmlObjects = ResponseNode.SelectNodes(string.Format("{0}/{1}",
                    Dictionary.AjaxCommunication.XMLNodes.Object_Size,
                    Dictionary.AjaxCommunication.XMLNodes.Object));
                foreach (XmlNode XmlObject in XmlObjects)
                {
                    int ID = XML.Attribute.Get.Int(XmlObject, Dictionary.Exercise.XMLAttributes.Id, 0);
                    if (ID > 0 && !ListSize.ContainsKey(ID))
                    {
                        ListSize.Add(ID, new Size(
                            XML.Attribute.Get.Int(XmlObject, Dictionary.Exercise.XMLAttributes.Width, 0),
                            XML.Attribute.Get.Int(XmlObject, Dictionary.Exercise.XMLAttributes.Height, 0)));
                    }
                }
                return ListSize;
            }

            /// <summary>
            /// Gives an object of the exercise the size the player sent for its Id, as Width and
            /// Height attributes; an object the player sent no size for is left as it is.
            /// </summary>
            internal void SaveObjectSize(XmlDocument XmlExercise, XmlNode XmlObject, Dictionary<int, Size> ListSize)
            {
                int ID = XML.Attribute.Get.Int(XmlObject, Dictionary.Exercise.XMLAttributes.Id, 0);
                if (ListSize.ContainsKey(ID))
                {
                    XML.Attribute.Add(XmlExercise, XmlObject, Dictionary.Exercise.XMLAttributes.Width, ListSize[ID].Width);
                    XML.Attribute.Add(XmlExercise, XmlObject, Dictionary.Exercise.XMLAttributes.Height, ListSize[ID].Height);
                }
            }

            #endregion Object size

            #region Object order

            /// <summary>
            /// Shuffles the child elements of the given name: each gets a random key between
            /// ID_RANDOM_MIN and ID_RANDOM_MAX and they are put back in key order.
            /// </summary>
            internal void HashXMLNodes(XmlNode Parent, string NodeName)
            {
                HashXMLNodes(Parent, NodeName, null);
            }

            /// <summary>
            /// Shuffles as above and adds the Ids of the elements, in their new order, to IDs.
            /// </summary>
            internal void HashXMLNodes(XmlNode Parent, string NodeName, List<int> IDs)
            {
                List<KeyValuePair<int, XmlNode>> HashedNodes = new List<KeyValuePair<int, XmlNode>>();
                foreach (XmlNode XmlChild in Parent.SelectNodes(NodeName))
                {
                    HashedNodes.Add(new KeyValuePair<int, XmlNode>(_random.Next(ID_RANDOM_MIN, ID_RANDOM_MAX + 1), XmlChild));
                }

                foreach (KeyValuePair<int, XmlNode> HashedNode in HashedNodes.OrderBy(Item => Item.Key))
                {
                    Parent.RemoveChild(HashedNode.Value);
                    Parent.AppendChild(HashedNode.Value);
                    if (IDs != null)
                    {
                        IDs.Add(XML.Attribute.Get.Int(HashedNode.Value, Dictionary.Exercise.XMLAttributes.Id, 0));
                    }
                }
            }

            /// <summary>
            /// Writes the order the objects are shown in into the exercise: an Object_Order
            /// element under the root with one Object per Id, in order. The player sends it back
            /// in its response.
            /// </summary>
            internal void SaveObjectOrderID(XmlDocument XmlExercise, List<int> IDs)
            {
                XmlNode XmlOrder = XML.Node.Add(XmlExercise, Dictionary.AjaxCommunication.XMLNodes.Object_Order, true);
                while (XmlOrder.HasChildNodes)
                {
                    XmlOrder.RemoveChild(XmlOrder.FirstChild);
                }

                foreach (int ID in IDs)
                {
                    XmlNode XmlObject = XML.Node.Add(XmlExercise, XmlOrder, Dictionary.AjaxCommunication.XMLNodes.Object, false);
                    XML.Attribute.Add(XmlExercise, XmlObject, Dictionary.Exercise.XMLAttributes.Id, ID);
                }
            }

            /// <summary>
            /// The order the player showed the objects in: the Ids of the Object elements under
            /// Object_Order of the response.
            /// </summary>
            internal List<int> LoadObjectOrderID(XmlNode ResponseNode)
            {
                List<int> IDs = new List<int>();
                if (ResponseNode == null)
                {
                    return IDs;
                }

                XmlNodeList XmlObjects = ResponseNode.SelectNodes(string.Format("{0}/{1}",
                    Dictionary.AjaxCommunication.XMLNodes.Object_Order,
                    Dictionary.AjaxCommunication.XMLNodes.Object));
                foreach (XmlNode XmlObject in XmlObjects)
                {
                    IDs.Add(XML.Attribute.Get.Int(XmlObject, Dictionary.Exercise.XMLAttributes.Id, 0));
                }
                return IDs;
            }

            /// <summary>
            /// Puts the child elements of the given name in the order of their Ids in OrderID.
            /// Elements whose Id is not listed follow, in the order they had.
            /// </summary>
            internal void OrderXMLNodes(XmlNode Parent, string NodeName, List<int> OrderID)
            {
                List<XmlNode> XmlChildren = Parent.SelectNodes(NodeName).Cast<XmlNode>().ToList();
                IEnumerable<XmlNode> OrderedChildren = XmlChildren.OrderBy(XmlChild =>
                {
                    int Position = OrderID.IndexOf(XML.Attribute.Get.Int(XmlChild, Dictionary.Exercise.XMLAttributes.Id, 0));
                    return Position < 0 ? int.MaxValue : Position;
                }).ToList();

                foreach (XmlNode XmlChild in OrderedChildren)
                {
                    Parent.RemoveChild(XmlChild);
                    Parent.AppendChild(XmlChild);
                }
            }

            #endregion Object order

            #region Editor notation

            /// <summary>
            /// Next free element Id: one above the highest Id in use. The new Id is added to
            /// UsedID, so the next call gives another one.
            /// </summary>
            public int GetNewElementID(List<int> UsedID)
            {
                int ID = (UsedID.Count > 0) ? UsedID.Max() + 1 : 1;
                UsedID.Add(ID);
                return ID;
            }

            /// <summary>
            /// The values of a box as the editor writes them: each value follows the correct
            /// (Delimiter.CorrectAnswer) or false (Delimiter.FalseAnswer) mark, so "@cat#dog"
            /// holds the correct "cat" and the false "dog"; text before the first mark is a
            /// correct value. Values are keyed by their trimmed text; a repeated text keeps the
            /// first. A value also found among CommonBoxText is marked common.
            /// </summary>
            public SortedDictionary<string, Dictionary.Exercise.BoxValue> GetValueDictionary(string Text, List<string> CommonBoxText)
            {
                SortedDictionary<string, Dictionary.Exercise.BoxValue> Values = new SortedDictionary<string, Dictionary.Exercise.BoxValue>();
                if (string.IsNullOrEmpty(Text))
                {
                    return Values;
                }

                bool IsCorrect = true;
                StringBuilder Value = new StringBuilder();
                for (int i = 0; i <= Text.Length; i++)
                {
                    bool IsEnd = (i == Text.Length);
                    if (IsEnd || Text[i] == Dictionary.Exercise.Delimiter.CorrectAnswer || Text[i] == Dictionary.Exercise.Delimiter.FalseAnswer)
                    {
                        string ValueText = Value.ToString().Trim();
                        if (ValueText.Length > 0 && !Values.ContainsKey(ValueText))
                        {
                            Values.Add(ValueText, new Dictionary.Exercise.BoxValue(ValueText, IsCorrect, CommonBoxText));
                        }
                        Value.Length = 0;
                        if (!IsEnd)
                        {
                            IsCorrect = (Text[i] == Dictionary.Exercise.Delimiter.CorrectAnswer);
                        }
                    }
                    else
                    {
                        Value.Append(Text[i]);
                    }
                }
                return Values;
            }

            /// <summary>
            /// The editor text of a box with values: each value after its correct or false mark,
            /// in stored order (the reverse of GetValueDictionary).
            /// </summary>
            public string GetTextFormatetBoxValue(XmlNode Box)
            {
                StringBuilder Text = new StringBuilder();
                foreach (Dictionary.Exercise.BoxValue Value in ValueDictionary(Box).Values)
                {
                    Text.Append(Value.IsAnsverCorrect ? Dictionary.Exercise.Delimiter.CorrectAnswer : Dictionary.Exercise.Delimiter.FalseAnswer);
                    Text.Append(Value.Text);
                }
                return Text.ToString();
            }

            /// <summary>
            /// The editor's HTML text as the exercise stores it: a Exercise_Text element (returned
            /// as XML text) whose children, in the order of the text, are Text elements with the
            /// HTML between the boxes and Box elements with the text of each box. A box is the text
            /// between Delimiter.BoxStart and Delimiter.BoxEnd, so "Ala ma [kota]." gives the text
            /// "Ala ma ", the box "kota" and the text "."; the box text is kept without tags and
            /// with its HTML entities decoded. A start mark with no end mark after it is text.
            /// </summary>
            public string SetMarkerFormatetBoxText(string HtmlText)
            {
                XmlDocument XmlText = XML.Document.New(Dictionary.Exercise.XMLNodes.Exercise_Text);
                string Html = HtmlText ?? string.Empty;
                int Position = 0;
                while (Position < Html.Length)
                {
                    int Start = Html.IndexOf(Dictionary.Exercise.Delimiter.BoxStart, Position);
                    int End = (Start < 0) ? -1 : Html.IndexOf(Dictionary.Exercise.Delimiter.BoxEnd, Start + 1);
                    if (End < 0)
                    {
                        Start = Html.Length;
                    }

                    if (Start > Position)
                    {
                        XmlNode XmlTextPart = XML.Node.Add(XmlText, XmlText.DocumentElement, Dictionary.Exercise.XMLNodes.Text, false);
                        XML.Node.Set.CDATA(XmlText, XmlTextPart, Html.Substring(Position, Start - Position));
                    }

                    if (End < 0)
                    {
                        break;
                    }

                    string BoxHtml = Html.Substring(Start + 1, End - Start - 1);
                    string BoxText = System.Web.HttpUtility.HtmlDecode(Regex.Replace(BoxHtml, "<[^<>]*>", string.Empty)).Replace('\u00A0', ' ').Trim();
                    XmlNode XmlBox = XML.Node.Add(XmlText, XmlText.DocumentElement, Dictionary.Exercise.XMLNodes.Box, false);
                    XML.Node.Set.CDATA(XmlText, XmlBox, BoxText);
                    Position = End + 1;
                }
                return XmlText.OuterXml;
            }

            /// <summary>
            /// The editor's HTML text of a stored text, section or question (the reverse of
            /// SetMarkerFormatetBoxText): the HTML of its Text elements, and the text of each Box
            /// element, HTML-encoded, between Delimiter.BoxStart and Delimiter.BoxEnd.
            /// </summary>
            public string GetMarkerFormatetBoxText(XmlNode Parent)
            {
                StringBuilder Html = new StringBuilder();
                foreach (XmlNode XmlChild in Parent.ChildNodes)
                {
                    if (XmlChild.Name == Dictionary.Exercise.XMLNodes.Text)
                    {
                        Html.Append(XML.Node.Get.CDATA(XmlChild, string.Empty));
                    }
                    else if (XmlChild.Name == Dictionary.Exercise.XMLNodes.Box)
                    {
                        Html.Append(Dictionary.Exercise.Delimiter.BoxStart);
                        Html.Append(System.Web.HttpUtility.HtmlEncode(XML.Node.Get.CDATA(XmlChild, string.Empty)));
                        Html.Append(Dictionary.Exercise.Delimiter.BoxEnd);
                    }
                }
                return Html.ToString();
            }

            #endregion Editor notation
        }
    }
}
