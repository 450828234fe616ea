/*
 * Groups the exercise logic of the ELearning plug-in into three kinds of work. UtilityBL builds an
 * empty exercise XML document. ExerciseResolveBL prepares an exercise document for solving. Its
 * methods read saved sizes or an order list from a response node, then walk the boxes, sections or
 * areas. Depending on the type, they reorder child nodes, or replace each box's content with its
 * correct answer and apply the stored size. ExerciseBL wraps the DAL for restore, count, save and
 * remove. It keeps a per-ID cache in RestoreFC, creates its view and render helpers on first use,
 * and derives the encryption and resolvable flags before it writes an exercise.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Gemini.Utility;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using static Gemini.Utility.XML;
using LORLARIA.GM.N610.ELearning.BL.BO;
using System.Drawing;
using System.Xml;

namespace LORLARIA.GM.N610.ELearning.BL
{
    /// <summary>
    /// Clase que tendría que nombrarse BusinessLogicPlugIn en vez de ELearning(Criterio Gemini)
    /// </summary>
    public partial class ELearning : BusinessLogicPlugIn
    {
        /// <summary>
        /// Clase para completar utilidades.
        /// </summary>
        public partial class UtilityBL : BusinessLogicPlugInClass<ELearning>
        {
            /// <summary>
            /// La usarán las pregunta que tienen el mecanismo de <chk_orden>.
            /// </summary>
            static int ID_RANDOM_MIN = 1000;

            /// <summary>
            /// La usarán las pregunta que tienen el mecanismo de <chk_orden>.
            /// </summary>
            static int ID_RANDOM_MAX = 9999;

            /// <summary>
            /// Empty exercise document: the exercise root with the format version and the type,
            /// an Exercise.Types value or, for the pages around a course, an AuxyliaryTypes value
            /// (-1 course menu).
            /// </summary>
            public static XmlDocument GetXMLTemplate(int ExerciseType)
            {
                // Document.New gives a document whose root is the exercise element, so both
                // attributes below land on DocumentElement and the root starts with no children
                // for the caller to fill.
                XmlDocument XmlTemplate = Document.New(Dictionary.Exercise.XMLNodes.Exercise);
                // The version is always the library's current constant, whatever type is
                // requested, so every template made here carries the same format version.
                Gemini.Utility.XML.Attribute.Add(XmlTemplate, XmlTemplate.DocumentElement, Dictionary.Exercise.XMLAttributes.Version, Dictionary.Exercise.Version);
                // The type is written exactly as passed, with no range check, so negative
                // auxiliary values are stored the same way as exercise types.
                Gemini.Utility.XML.Attribute.Add(XmlTemplate, XmlTemplate.DocumentElement, Dictionary.Exercise.XMLAttributes.ExerciseType, ExerciseType);
                // The caller owns the returned document and adds the questions, sections or text
                // under its root.
                return XmlTemplate;
            }
        }

        /// <summary>
        /// Clase de apoyo a la lógica de negocios en la resolución de ejercicios.
        /// </summary>
        public class ExerciseResolveBL : BusinessLogicPlugInClass<ELearning>
        {
            /// <summary>
            /// Passes the plug-in to the base class; every method below reaches the plug-in's
            /// utility, DAL and statistic helpers through BLP.
            /// </summary>
            public ExerciseResolveBL(ELearning BL) : base(BL) { }

            /// <summary>
            /// Prepares a question-based combo box exercise. Each box of each question has its
            /// content replaced by the text of its correct value, then gets its stored size.
            /// XmlExercise is changed in place, and ResponseNode is only read for sizes.
            /// </summary>
            internal XmlDocument Questions_ComboBox(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                // Sizes are loaded once into an int-keyed dictionary and shared by every
                // SaveObjectSize call in the loop; which key belongs to a box is decided inside
                // SaveObjectSize.
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                // The questions element is a precondition: if the root lacks it, SelectSingleNode
                // yields null and the SelectNodes call on the next statement throws a
                // NullReferenceException.
                XmlNode XmlQuestions =
                    XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);

                XmlNodeList XmlQuestionContainer =
                    XmlQuestions.SelectNodes(Dictionary.Exercise.XMLNodes.Question);

                // Boxes are searched relative to each question node, one question at a time; a
                // document with no question nodes passes through unchanged.
                foreach (XmlNode XmlQuestion in XmlQuestionContainer)
                {
                    //Obtiene los elementos de las preguntas
                    XmlNodeList XmlBoxes = XmlQuestion.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    // For each box the answer is read first, while the box still holds the value
                    // nodes it arrived with, and only then is the box cleared and refilled.
                    foreach (XmlNode XmlBox in XmlBoxes)
                    {
                        //Respuesta correcta
                        string CorrectAnswer = DefaultAnsverCorrect(XmlBox);

                        //Limpia el contenido para que pueda ser completado por el alumno.
                        BLP.Utility.ClearBox(XmlBox);
                        // The box's content becomes a CDATA section holding the answer text. For
                        // values "cat" (not correct) and "dog" (correct) it becomes "dog"; if no
                        // value is marked correct it is the empty string.
                        Node.Set.CDATA(XmlExercise, XmlBox, CorrectAnswer);

                        // The document is passed along with the box because creating new nodes or
                        // attributes under an XmlNode needs its owning XmlDocument.
                        BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                    }
                }
                // The same document instance that came in is returned, now modified.
                return XmlExercise;
            }

            /// <summary>
            /// Prepares an open gap exercise laid out as questions. It runs the same per-box steps
            /// as Questions_ComboBox: read the correct answer, clear, write the answer as CDATA,
            /// apply the size.
            /// </summary>
            internal XmlDocument Questions_OpenGap(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                // As in the combo box version, a missing questions element makes the following
                // SelectNodes call throw.
                XmlNode XmlQuestions =
                    XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);

                XmlNodeList XmlQuestionContainer =
                    XmlQuestions.SelectNodes(Dictionary.Exercise.XMLNodes.Question);

                foreach (XmlNode XmlQuestion in XmlQuestionContainer)
                {
                    //Obtiene los elementos de las preguntas
                    XmlNodeList XmlBoxes = XmlQuestion.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    // Reading the answer must stay ahead of ClearBox in this loop; the read uses
                    // the box's value nodes as they arrived.
                    foreach (XmlNode XmlBox in XmlBoxes)
                    {
                        //Respuesta correcta
                        string CorrectAnswer = DefaultAnsverCorrect(XmlBox);

                        //Limpia el contenido para que pueda ser completado por el alumno.
                        BLP.Utility.ClearBox(XmlBox);
                        // Empty string here means no value of the box was flagged correct.
                        Node.Set.CDATA(XmlExercise, XmlBox, CorrectAnswer);

                        BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                    }
                }
                // Returns the input document itself, not a copy.
                return XmlExercise;
            }

            /// <summary>
            /// Prepares a moving box exercise laid out as questions. Box content and order are left
            /// alone; only the stored sizes are applied.
            /// </summary>
            internal XmlDocument Questions_MovingBox(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                // Unlike the question walk above, boxes are selected by one query from the root,
                // built from the XPath.Descendant pattern with the box name.
                XmlNodeList XmlBoxes =
                    XmlExercise.DocumentElement.SelectNodes(string.Format(XPath.Descendant, Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    // No box found means no size is written and the document is returned as it
                    // was.
                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                }
                return XmlExercise;
            }

            /// <summary>
            /// Prepares an ABCD exercise by reordering the box children of each question with the
            /// saved order IDs. Content is untouched and no sizes are applied.
            /// </summary>
            internal XmlDocument Questions_ABCD(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                // One order list is read from the response and applied to every question, so each
                // question is reordered against the same list.
                List<int> ListOrderID = BLP.Utility.LoadObjectOrderID(ResponseNode);
                // The path "questions/question" is built with "{0}/{1}" relative to the root; if
                // it matches nothing, the loop is skipped and the document is returned unchanged.
                XmlNodeList XmlQuestions = XmlExercise.DocumentElement.SelectNodes(
                    string.Format("{0}/{1}", Dictionary.Exercise.XMLNodes.Questions, Dictionary.Exercise.XMLNodes.Question));

                foreach (XmlNode XmlQuestion in XmlQuestions)
                {
                    // The actual move of box nodes happens inside OrderXMLNodes, which gets the
                    // parent question, the child node name and the ID list.
                    BLP.Utility.OrderXMLNodes(XmlQuestion, Dictionary.Exercise.XMLNodes.Box, ListOrderID);
                }

                return XmlExercise;
            }

            /// <summary>
            /// Combo box exercise laid out in sections: the same answer, clear, CDATA and size
            /// steps as the question variant, walking the sections container instead.
            /// </summary>
            internal XmlDocument ComboBox_Section(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                // The sections element is required; without it XmlSections is null and the
                // SelectNodes on it throws.
                XmlNode XmlSections =
                    XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Sections);

                //Obtiene los elementos de las preguntas
                XmlNodeList XmlSectionContainer = XmlSections.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
                foreach (XmlNode XmlSection in XmlSectionContainer)
                {
                    // Boxes are taken per section, so a box is only processed when it sits under a
                    // section node.
                    XmlNodeList XmlBoxes = XmlSection.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    foreach (XmlNode XmlBox in XmlBoxes)
                    {
                        //Respuesta correcta
                        string CorrectAnswer = DefaultAnsverCorrect(XmlBox);

                        //Limpia el contenido para que pueda ser completado por el alumno.
                        BLP.Utility.ClearBox(XmlBox);
                        // Writes the correct answer text, or the empty string when none is
                        // flagged, as the box's CDATA content.
                        Node.Set.CDATA(XmlExercise, XmlBox, CorrectAnswer);

                        BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                    }
                }
                return XmlExercise;
            }

            /// <summary>
            /// Combo box exercise whose boxes sit inside a single exercise text node rather than in
            /// questions or sections.
            /// </summary>
            internal XmlDocument ComboBox_Text(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                //Obtiene el XML del ejercicio
                XmlNode XmlText =
                    XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Exercise_Text);
                
                // The exercise text element is required; if it is missing, XmlText is null and
                // this call throws.
                XmlNodeList XmlBoxes = XmlText.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    //Respuesta correcta
                    string CorrectAnswer = DefaultAnsverCorrect(XmlBox);

                    //Limpia el contenido para que pueda ser completado por el alumno.
                    BLP.Utility.ClearBox(XmlBox);
                    // Same content rule as the other combo box methods: the first correct value's
                    // text, or empty.
                    Node.Set.CDATA(XmlExercise, XmlBox, CorrectAnswer);

                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                }
                return XmlExercise;
            }

            /// <summary>
            /// Open gap exercise laid out in sections; it runs the same per-box steps as
            /// ComboBox_Section.
            /// </summary>
            internal XmlDocument OpenGap_Section(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                // A missing sections element makes the following SelectNodes throw, so the
                // document must have one.
                XmlNode XmlSections =
                    XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Sections);

                //Obtiene los elementos de las preguntas
                XmlNodeList XmlSectionContainer = XmlSections.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
                foreach (XmlNode XmlSection in XmlSectionContainer)
                {
                    XmlNodeList XmlBoxes = XmlSection.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    foreach (XmlNode XmlBox in XmlBoxes)
                    {
                        //Respuesta correcta
                        string CorrectAnswer = DefaultAnsverCorrect(XmlBox);

                        //Limpia el contenido para que pueda ser completado por el alumno.
                        BLP.Utility.ClearBox(XmlBox);
                        // The box keeps only the correct answer as CDATA after ClearBox.
                        Node.Set.CDATA(XmlExercise, XmlBox, CorrectAnswer);

                        BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                    }
                }
                return XmlExercise;
            }

            /// <summary>
            /// Open gap exercise whose boxes are inside the exercise text node, processed the same
            /// way as ComboBox_Text.
            /// </summary>
            internal XmlDocument OpenGap_Text(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                //Obtiene el XML del ejercicio
                XmlNode XmlText =
                    XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Exercise_Text);
                // Throws if the exercise text element is absent, because XmlText is then null.
                XmlNodeList XmlBoxes = XmlText.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    //Respuesta correcta
                    string CorrectAnswer = DefaultAnsverCorrect(XmlBox);

                    //Limpia el contenido para que pueda ser completado por el alumno.
                    BLP.Utility.ClearBox(XmlBox);
                    Node.Set.CDATA(XmlExercise, XmlBox, CorrectAnswer);

                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                }
                return XmlExercise;
            }

            /// <summary>
            /// Maneja el xml del ejercicio de Macthing y se lo asigna a el
            /// diccionario que fue guardado previamente.
            /// </summary>
            /// <param name="XmlExercise"></param>
            /// <param name="ResponseNode"></param>
            /// <returns></returns>
            internal XmlDocument Matching(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                // The order list and the sizes are both read from the same response node; the
                // order applies to the right column only.
                List<int> ListOrderID = BLP.Utility.LoadObjectOrderID(ResponseNode);
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                //Preguntas Derecha
                #region Preguntas Derecha
                //Obtiene el XML del lado derecho en las preguntas de macthing
                XmlNode XmlRightQuestion = XmlExercise.DocumentElement.SelectSingleNode(
                    string.Format("{0}/{1}", Dictionary.Exercise.XMLNodes.Matching, Dictionary.Exercise.XMLNodes.Matching_Right));

                // The right column is optional; when it is missing, neither reordering nor sizing
                // happens for it.
                if (XmlRightQuestion != null)
                {
                    // Only the right-hand sections are reordered, so after this call the right
                    // column follows the saved order while the left column keeps its document
                    // order.
                    BLP.Utility.OrderXMLNodes(XmlRightQuestion, Dictionary.Exercise.XMLNodes.Section, ListOrderID);
                    // Sections are selected after the reorder, so this list reflects their new
                    // order.
                    XmlNodeList XmlSections = XmlRightQuestion.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
                    //Obtiene los valores del lado derecho
                    foreach (XmlNode XmlSection in XmlSections)
                    {
                        BLP.Utility.SaveObjectSize(XmlExercise, XmlSection, ListSize);
                    }
                }
                #endregion Preguntas Derecha

                //Preguntas Izquierda
                #region Preguntas Izquierda
                XmlNode XmlLeftQuestion = 
                    XmlExercise.DocumentElement.SelectSingleNode(
                    string.Format("{0}/{1}", Dictionary.Exercise.XMLNodes.Matching, Dictionary.Exercise.XMLNodes.Matching_Left));

                // The left column is also optional and gets sizes only, never reordering.
                if (XmlLeftQuestion != null)
                {
                    XmlNodeList XmlSections = XmlLeftQuestion.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
                    //Obtiene los valores del lado izquierdo
                    foreach (XmlNode XmlSection in XmlSections)
                    {
                        BLP.Utility.SaveObjectSize(XmlExercise, XmlSection, ListSize);
                    }
                }
                #endregion Preguntas Izquierda
                // Both columns are handled in the one document that is returned.
                return XmlExercise;
            }

            /// <summary>
            /// Moving box in sections: sizes only, applied to every box matched from the root with
            /// the XPath.Descendant pattern.
            /// </summary>
            internal XmlDocument MovingBox_Section(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                XmlNodeList XmlBoxes = 
                    XmlExercise.DocumentElement.SelectNodes(string.Format(XPath.Descendant, Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                }
                return XmlExercise;
            }

            /// <summary>
            /// Moving box over text: same size-only pass over every box matched from the root.
            /// </summary>
            internal XmlDocument MovingBox_Text(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                XmlNodeList XmlBoxes =
                    XmlExercise.DocumentElement.SelectNodes(string.Format(XPath.Descendant, Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                }
                return XmlExercise;
            }

            /// <summary>
            /// Moving box with points: same size-only pass; no point-specific node is touched here.
            /// </summary>
            internal XmlDocument MovingBox_Points(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                XmlNodeList XmlBoxes =
                    XmlExercise.DocumentElement.SelectNodes(string.Format(XPath.Descendant, Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                }
                return XmlExercise;
            }

            /// <summary>
            /// Moving box with areas: applies sizes to every box, then to each area that has a
            /// positive ID.
            /// </summary>
            internal XmlDocument MovingBox_Areas(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                Dictionary<int, Size> ListSize = BLP.Utility.LoadObjectSize(ResponseNode);
                XmlNodeList XmlBoxes = 
                    XmlExercise.DocumentElement.SelectNodes(string.Format(XPath.Descendant, Dictionary.Exercise.XMLNodes.Box));
                foreach (XmlNode XmlBox in XmlBoxes)
                {
                    BLP.Utility.SaveObjectSize(XmlExercise, XmlBox, ListSize);
                }

                // The areas container is optional; if it is missing, only the boxes receive sizes.
                XmlNode XmlAreas = XmlExercise.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Areas);
                if (XmlAreas != null)
                {
                    XmlNodeList XmlAreaContainer = XmlAreas.SelectNodes(Dictionary.Exercise.XMLNodes.Area);

                    foreach (XmlNode XmlArea in XmlAreaContainer)
                    {
                        // Reads the area's Id attribute as an int, passing 0 as the fallback
                        // value.
                        int ID = Gemini.Utility.XML.Attribute.Get.Int(XmlArea, Dictionary.Exercise.XMLAttributes.Id, 0);
                        // Only IDs above zero get a size. An ID of 0, including the fallback, or a
                        // negative ID leaves the area unchanged.
                        if (ID > 0)
                        {
                            BLP.Utility.SaveObjectSize(XmlExercise, XmlArea, ListSize);
                        }
                    }
                }
                return XmlExercise;
            }

            /// <summary>
            /// Text with missing section needs no preparation: the document is returned unchanged
            /// and ResponseNode is not read.
            /// </summary>
            internal XmlDocument Text_MissingSection(XmlDocument XmlExercise, XmlNode ResponseNode)
            {
                return XmlExercise;

            }

            #region Métodos Privados
            /// <summary>
            /// Retorna la respuesta correcta de la caja de contestación.
            /// </summary>
            /// <param name="XmlBox"></param>
            /// <returns></returns>
            private string DefaultAnsverCorrect(XmlNode XmlBox)
            {
                // Stays empty when the box has no value nodes or none of them is flagged correct.
                string CorrectAnswer = String.Empty;
                //Busca los posibles valores en el xml del ejercicio
                var XmlValues = XmlBox.SelectNodes(Dictionary.Exercise.XMLNodes.Value);
                // Each value node is wrapped in a BoxValue, which supplies the correct flag and
                // the text.
                foreach (XmlNode XmlValue in XmlValues)
                {
                    //Comprueba si el valor es el correcto
                    var CurrValue = new Dictionary.Exercise.BoxValue(XmlValue);
                    // The first correct value wins. With values A (false), B (true), C (true) the
                    // result is B, and the break keeps C from overriding it.
                    if (CurrValue.IsAnsverCorrect)
                    {
                        //Asigna el valor correcto
                        CorrectAnswer = CurrValue.Text;
                        break;
                    }
                }
                return CorrectAnswer;
            }
            #endregion Métodos Privados
        }

        public partial class ExerciseBL : BusinessLogicPlugInClass<ELearning>,
                                IBORestoreByID
        {
            /// <summary>
            /// Passes the plug-in to the base class, so View, Render and every DAL call use the
            /// same BLP.
            /// </summary>
            public ExerciseBL(ELearning BL) : base(BL) { }

            /// <summary>
            /// Backing field for View; it stays null until View is first read.
            /// </summary>
            BLView _view;
            public BLView View
            {
                get 
                {
                    // Created on first read and reused afterwards, so one ExerciseBL holds at most
                    // one BLView.
                    if (_view == null) _view = new BLView(BLP);
                    return _view;
                }
            }

            BLRender _render;
            public BLRender Render
            {
                get
                {
                    // Same lazy creation for BLRender: one instance per ExerciseBL, built on first
                    // access.
                    if (_render == null) _render = new BLRender(BLP);
                    return _render;
                }
            }

            #region RestoreFC!!!
            /// <summary>
            /// Per-instance cache keyed by exercise ID. Nothing in this class removes entries, so
            /// an exercise stays cached for the life of this ExerciseBL, even across Save or
            /// Remove.
            /// </summary>
            private Dictionary<long, Exercise> _dictionaryExercise;

            public Exercise RestoreFC(long? ID)
            {
                // A null ID returns null before the cache is created or touched.
                if (!ID.HasValue) return null;

                // The dictionary is created on the first call with a real ID.
                if (_dictionaryExercise == null) _dictionaryExercise = new Dictionary<long, Exercise>();
                // Only a cache miss reaches the database; a null result from Restore is cached
                // too, so later calls for that ID also return null.
                if (!_dictionaryExercise.ContainsKey(ID.Value))
                {
                    Exercise BO = Restore(ID);
                    _dictionaryExercise.Add(ID.Value, BO);
                }
                // For example, calling RestoreFC(5) twice queries the DAL once and returns the
                // same object both times.
                return _dictionaryExercise[ID.Value];
            }
            #endregion

            /// <summary>
            /// Obtiene el Ejercicio en base a su ID
            /// </summary>
            /// <param name="ID">ID del Ejercicio</param>
            /// <returns>Ejercicio</returns>
            public Exercise Restore(long? ID)
            {
                // Passes the ID straight to the DAL, null included, with no check here.
                return BLP.DAL.Exercise.Restore(ID);
            }
            #region Delete
            /// <summary>
            /// Calls the DAL to delete unit-exercise relation data first and exercise data second.
            /// Any exception is recorded in the result instead of being thrown.
            /// </summary>
            public MethodResult Delete()
            {
                MethodResult MR = new MethodResult();
                try
                {
                    #region Unit_Exercise
                    // If this call throws, the exercise delete below is skipped and the exception
                    // goes into MR.
                    BLP.DAL.Unit_Exercise.Delete();
                    #endregion Unit_Exercise

                    #region Exercise
                    BLP.DAL.Exercise.Delete();
                    #endregion Exercise
                }
                catch (System.Exception ex)
                {
                    // The exception is stored in the MethodResult; the caller has to inspect MR to
                    // learn of the failure.
                    MR.Add(ex);
                }
                return MR;
            }
            #endregion Delete

            /// <summary>
            /// Obtiene el Ejercicio en base a un Objeto
            /// </summary>
            /// <param name="BO">Objeto</param>
            /// <returns>Ejercicio</returns>
            public Exercise Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
            {
                // A null object, or one without an ID, returns null without calling the DAL.
                if (BO == null || !BO.ID.HasValue) return null;
                return BLP.DAL.Exercise.Restore(BO.ID);
            }

            /// <summary>
            /// Obtiene la lista Completa de Ejercicios
            /// </summary>
            /// <returns>Lista de Ejercicios</returns>
            public List<Exercise> Restore()
            {
                // Returns every exercise the DAL gives back, with no filtering here.
                return BLP.DAL.Exercise.Restore();
            }

            /// <summary>
            /// Obtiene una lista de Ejercicios en base a una Unidad
            /// </summary>
            /// <param name="Unit">Unidad</param>
            /// <returns>Lista de Ejercicios</returns>
            public List<Exercise> Restore(Unit Unit)
            {
                // Filtering by unit happens in the DAL; this overload adds no null check on Unit.
                return BLP.DAL.Exercise.Restore(Unit);
            }

            /// <summary>
            /// Obtiene una lista de Ejercicios en base a un curso
            /// </summary>
            /// <param name="Course">Curso</param>
            /// <returns>Lista de Ejercicios</returns>
            public List<Exercise> Restore(Course Course)
            {
                return BLP.DAL.Exercise.Restore(Course);
            }

            /// <summary>
            /// The active filter is applied by the DAL, not here.
            /// </summary>
            public List<Exercise> RestoreActive(Unit Unit)
            {
                return BLP.DAL.Exercise.RestoreActive(Unit);
            }

            public Exercise RestoreFirstExerciseForUnit(Unit Unit)
            {
                return BLP.DAL.Exercise.RestoreFirstExerciseForUnit(Unit);
            }

            /// <summary>
            /// Object overload: a null unit or exercise returns null here, whereas the ID overloads
            /// below pass nulls on to the DAL.
            /// </summary>
            public Exercise RestoreNextExercise(Unit Unit, Exercise Exercise)
            {
                if (Unit == null || Exercise == null) return null;
                return BLP.DAL.Exercise.RestoreNextExercise(Unit, Exercise);
            }

            /// <summary>
            /// IDs, null or not, go to the DAL as given.
            /// </summary>
            public Exercise RestorePrevExercise(long? UnitID, long? ExerciseID)
            {
                return BLP.DAL.Exercise.RestorePrevExercise(UnitID, ExerciseID);
            }

            public Exercise RestoreNextExercise(long? UnitID, long? ExerciseID)
            {
                return BLP.DAL.Exercise.RestoreNextExercise(UnitID, ExerciseID);
            }

            /// <summary>
            /// Same null guard as the object-based RestoreNextExercise.
            /// </summary>
            public Exercise RestorePrevExercise(Unit Unit, Exercise Exercise)
            {
                if (Unit == null || Exercise == null) return null;
                return BLP.DAL.Exercise.RestorePrevExercise(Unit, Exercise);
            }

            /// <summary>
            /// Cuenta la cantidad de Ejercicios
            /// </summary>
            /// <returns>Cantidad</returns>
            public int Count()
            {
                // Total count from the DAL, with no criteria.
                return BLP.DAL.Exercise.Count();
            }

            /// <summary>
            /// Crea un nuevo Ejercicio
            /// </summary>
            /// <returns>Ejercicio</returns>
            public LORLARIA.GM.N610.ELearning.BL.BO.Exercise New()
            {
                // Builds a new exercise object through the DAL; it is not persisted until Save is
                // called.
                return BLP.DAL.Exercise.New();
            }

            /// <summary>
            /// Guarda el Ejercicio
            /// </summary>
            /// <param name="Exercise">Ejercicio</param>
            /// <returns>MethodResult</returns>
            public MethodResult Save(Exercise Exercise)
            {
                // The result starts with the MethodResult defaults; every path below sets its
                // success.
                MethodResult MR = new MethodResult();

                // A null exercise yields a failed result and nothing is written.
                if (Exercise == null)
                {
                    MR.SetSuccess = false;
                }
                else
                {
                    // The encryption flag is read from the plug-in's variable repository on every
                    // save, defaulting to false, and set on the object before Create or Update
                    // sees it.
                    Exercise.TmpIsEncrypted = BLP.RBL.VariableRepository.GetVarBinaryBool
                        (Dictionary.Config.Plugin.IsExerciseEncrypted,
                        (long)Dictionary.Clients.PlugIn, false);


                    #region Validar
                    // Resolvability is derived from the exercise type on each save and overwrites
                    // any earlier value.
                    Exercise.IsResolveable = IsExerciseResolveable(Exercise);
                    #endregion Validar

                    #region Guardar
                    // The XML document is serialised into XMLValue; when XML is null, XMLValue
                    // keeps whatever it already held.
                    if (Exercise.XML != null)
                        Exercise.XMLValue = Exercise.XML.OuterXml;

                    // An exercise with an ID is updated and one without is created; the DAL's bool
                    // becomes the result's success.
                    if (Exercise.ID.HasValue)
                        MR.SetSuccess = BLP.DAL.Exercise.Update(Exercise);
                    else
                        MR.SetSuccess = BLP.DAL.Exercise.Create(Exercise);
                    #endregion Guardar
                }

                return MR;
            }

            /// <summary>
            /// Cuenta la cantidad de Ejercicios en base a un Criterio
            /// </summary>
            /// <param name="Search">Criterio</param>
            /// <returns>Cantidad</returns>
            public int Count(LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search Search)
            {
                // The search criteria go to the DAL unchanged.
                return BLP.DAL.Exercise.Count(Search);
            }

            /// <summary>
            /// Cuenta la cantidad de Ejercicios en base a una Unidad
            /// </summary>
            /// <param name="Unit">Unidad</param>
            /// <returns>Cantidad</returns>
            public int Count(Unit Unit)
            {
                // Only UnitID is set on the criteria, so the other filters keep their defaults.
                // Unit must not be null, since Unit.ID is read directly.
                Exercise.Search Criteria = new Exercise.Search();
                Criteria.UnitID = Unit.ID;
                return BLP.DAL.Exercise.Count(Criteria);
            }

            /// <summary>
            /// Cuenta la cantidad de Ejercicios en base a un Curso
            /// </summary>
            /// <param name="Course">Curso</param>
            /// <returns>Cantidad</returns>
            public int Count(Course Course)
            {
                // Course must not be null; only CourseID is set on the criteria.
                LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search cr = new Exercise.Search();
                cr.CourseID = Course.ID;
                return BLP.DAL.Exercise.Count(cr);
            }

            public int CountActive(Course Course)
            {
                LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search cr = new Exercise.Search();
                cr.CourseID = Course.ID;
                // Adding IsActive limits the count to active exercises of the course.
                cr.IsActive = true;
                return BLP.DAL.Exercise.Count(cr);
            }

            public int CountActive(Unit Unit)
            {
                LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search cr = new Exercise.Search();
                cr.UnitID = Unit.ID;
                // Same as Count(Unit), plus the active filter.
                cr.IsActive = true;
                return BLP.DAL.Exercise.Count(cr);
            }

            /// <summary>
            /// The position is computed in the DAL from the unit and the exercise.
            /// </summary>
            public int CountPositionInUnit(Unit Unit, Exercise Exercise)
            {
                return BLP.DAL.Exercise.CountExercisePositionInUnit(Unit, Exercise);
            }

            /// <summary>
            /// Same as CountPositionInUnit, but the DAL counts only active exercises.
            /// </summary>
            public int CountActivePositionInUnit(Unit Unit, Exercise Exercise)
            {
                return BLP.DAL.Exercise.CountActiveExercisePositionInUnit(Unit, Exercise);
            }

            /// <summary>
            /// Retorna los puntos de un ejercicio, dependiendo
            /// de los puntos logrados en el último y/o mejor intento
            /// </summary>
            /// <param name="User"></param>
            /// <param name="Course"></param>
            /// <param name="Unit"></param>
            /// <param name="Exercise"></param>
            /// <returns></returns>
            public int GetPoints(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
            {
                // Returns -1 when any input is missing or no statistic exists, so callers can tell
                // "unknown" from a real score of 0.
                int Points = 0;
                // All five inputs are checked before the statistic lookup; any null among them
                // gives -1.
                if (!ContextObjectID.HasValue || Course == null || Unit == null || User == null || Exercise == null)
                    Points = -1;
                else
                {
                    //Crea un objeto y le hace el restore en Statistic_Exercise
                    Statistic_Exercise Statistic = BLP.Statistic.Exercise.Restore(User, ContextObjectID, Course, Unit, Exercise);
                    // Only ScoreLast is read: a stored 7 gives 7, a null score gives 0, and a
                    // missing statistic gives -1.
                    if (Statistic != null)
                        Points = Statistic.ScoreLast ?? 0;
                    else
                        Points = -1;
                }
                return Points;

            }

            /// <summary>
            /// Unlike GetPoints, the inputs are not checked here; they are passed straight to the
            /// statistic lookup.
            /// </summary>
            public bool IsLoaded(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
            {
                bool IsLoaded = false;

                //Crea un objeto y le hace el restore en Statistic_Exercise
                Statistic_Exercise Statistic = BLP.Statistic.Exercise.Restore(User, ContextObjectID, Course, Unit, Exercise);
                // The result is true only when a statistic exists and its CountLoad is above zero.
                // A null CountLoad makes the lifted comparison false, so a count of 0 or null
                // gives false and 3 gives true.
                if (Statistic != null)
                    if (Statistic.CountLoad > 0 && Statistic.CountLoad != null)
                        IsLoaded = true;

                return IsLoaded;
            }

            #region Remove
            /// <summary>
            /// A null exercise returns the default result with no DAL or statistic call.
            /// </summary>
            public MethodResult Remove(Exercise Exercise)
            {
                MethodResult MR = new MethodResult();

                if (Exercise != null)
                {
                    try
                    {
                        #region Reference

                        #region Unit
                        BLP.Unit.Restore(Exercise);
                        #endregion Unit

                        #region Statistic
                        // Statistics for the exercise are removed before the unit relation and the
                        // exercise row.
                        MR.SetSuccess = BLP.Statistic.Exercise.Remove(Exercise);
                        #endregion Statistic

                        #endregion Reference

                        #region Exercise
                        // The unit relation is removed before the exercise itself is removed
                        // through the DAL.
                        MR.SetSuccess = BLP.Unit.ExerciseRelation.Remove(Exercise);
                        MR.SetSuccess = BLP.DAL.Exercise.Remove(Exercise);
                        
                        #endregion Exercise
                    }
                    catch (System.Exception ex)
                    {
                        // Any exception in the steps above stops the sequence at that point and is
                        // recorded in MR instead of being thrown.
                        MR.Add(ex);
                    }
                }

                return MR;
            }
            #endregion Remove

            #region IBORestoreByID
            /// <summary>
            /// Explicit interface implementation: code holding an IBORestoreByID gets the exercise
            /// by ID from the DAL, with null passed through.
            /// </summary>
            Gemini.Core.BL.Interface.BO.IBaseUnique<long?> IBORestoreByID.RestoreByID(long? ID)
            {
                return BLP.DAL.Exercise.Restore(ID);
            }
            #endregion IBORestoreByID

            //UN BOOL PARA SABER SI EL EJERCICIO ES RESOLVIBLE O NO
            private bool IsExerciseResolveable(Exercise Exercise)
            {
                // Text, None and SimpleSection are not resolvable; any other type value, including
                // one not named in this switch, counts as resolvable.
                switch (Exercise.Type)
                {
                    case Dictionary.Exercise.Types.Text:
                        return false;
                    case Dictionary.Exercise.Types.None:
                        return false;
                    case Dictionary.Exercise.Types.SimpleSection:
                        return false;
                    default:
                        return true;
                }

            }

            /// <summary>
            /// Métodos dedicados a la vista del método.
            /// </summary>
            public class BLView : BusinessLogicPlugInClass<ELearning>,
                                IBORestoreByID
            {
                /// <summary>
                /// The view helper shares the parent's plug-in through BLP.
                /// </summary>
                public BLView(ELearning BL) : base(BL) { }

                /// <summary>
                /// Obtiene la lista de BOs en base a un criterio.
                /// </summary>
                /// <param name="Search">Uno o varías condiciones.</param>
                /// <returns>Lista de objetos</returns>
                public List<BO.View.Exercise> Restore(Exercise.Search Search)
                {
                    // Returns view objects of exercises that match the criteria, as filtered by
                    // the DAL.
                    return BLP.DAL.ExerciseView.Restore(Search);
                }

                public List<BO.View.Exercise> Restore(Unit Unit)
                {
                    // View objects for one unit, with no null check on Unit here.
                    return BLP.DAL.ExerciseView.Restore(Unit);
                }

                #region IBORestoreByID
                public BO.View.Exercise Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
                {
                    // BO must not be null here, because BO.ID is read directly, unlike
                    // ExerciseBL.Restore for the same parameter type.
                    return BLP.DAL.ExerciseView.Restore(BO.ID);
                }
                #endregion IBORestoreByID

                #region Interface IBORestoreByID
                /// <summary>
                /// Obtiene un objeto en base a su ID
                /// </summary>
                /// <param name="ID">ID del objeto a buscar</param>
                /// <returns>Objeto</returns>
                Gemini.Core.BL.Interface.BO.IBaseUnique<long?> IBORestoreByID.RestoreByID(long? ID)
                {
                    // The interface path restores the view object by ID, null passed through to
                    // the DAL.
                    return BLP.DAL.ExerciseView.Restore(ID);
                }
                #endregion Interface IBORestoreByID
            }


            public partial class BLRender : BusinessLogicPlugInClass<ELearning>
            {
                /// <summary>
                /// BLRender only declares its constructor here, which passes the plug-in to the
                /// base class.
                /// </summary>
                public BLRender(ELearning BL) : base(BL) { }
            }
        }

    }
}
