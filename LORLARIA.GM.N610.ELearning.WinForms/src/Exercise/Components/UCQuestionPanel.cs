/*
 * Hosts a panel of question controls of type TQuestion and reads and writes them under the
 * Questions node of the exercise XML. Every question is made by AddQuestion, which creates it with
 * new(), hands it the shared business object and the value-notation flag, and loads it from a
 * Question node or leaves it blank. On save, the count of written questions is compared with
 * ExerciseWinFormsBL.MaxPoints to flag multiple-answer exercises.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using static Gemini.Utility.XML;
using Gemini.Core.BL.Interface;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using Attribute = Gemini.Utility.XML.Attribute;
using XMLNodes = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes;
using XMLAttributes = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components {
    internal class UCQuestionPanel<TQuestion> : UCPanel, IExerciseComponent 
        where TQuestion : BaseExerciseElement, IExerciseElement, IQuestion, new() 
    {
        /// <summary>
        /// Fixed at construction and handed to every question that AddQuestion creates.
        /// </summary>
        private bool _isValueNotationUse;

        #region Constructor
        public UCQuestionPanel() 
            : base() { }

        internal UCQuestionPanel(ExerciseWinFormsBL ExerciseWinFormsBL, bool IsValueNotationUse)
            : base(ExerciseWinFormsBL) {
            _isValueNotationUse = IsValueNotationUse;
            Title = BL.Dictionary.Text.Panel.PanelQuestions.Value;
        }

        #endregion

        #region (protected) UCPanel Members
        protected override void DoAddElement() {
            AddElement(AddQuestion(null, null));
        }
        #endregion

        #region (private) Methods

        private TQuestion AddQuestion(XmlDocument XmlExercise, XmlNode XmlNode) {
            TQuestion UCMatchingNewItemBlock = new TQuestion();
            // Initialize runs before LoadContent so the question already has the business object
            // and flag when it reads its node; a null document and node give a blank question.
            UCMatchingNewItemBlock.Initialize(ExerciseWinFormsBL, _isValueNotationUse);
            UCMatchingNewItemBlock.LoadContent(XmlExercise, XmlNode);
            UCMatchingNewItemBlock.Dock = DockStyle.Fill;
            return UCMatchingNewItemBlock;
        }
        #endregion

        #region Data Load, Save, Validation

        public bool SaveContent(XmlDocument XmlExercise) {
            if (XmlExercise == null) return false;

            XmlNode XmlQuestionsNode = Node.Add(XmlExercise, XMLNodes.Questions, true);

            int maxPoints = 0;
            foreach (Control item in Elements) {
                IExerciseElement IExercise = item as IExerciseElement;
                if (IExercise != null) {
                    IExercise.SaveContent(XmlExercise, XmlQuestionsNode);
                    // Counts one per element that implements IExerciseElement, whatever its
                    // SaveContent returns.
                    ++maxPoints;
                }
            }

            // Multiple Answers
            if (ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.MultipleAnswers) {
                // Applies to MultipleAnswers exercises only: 3 questions against MaxPoints 5
                // writes IsMultipleChoice 1, and 5 questions against 5 writes 0; other types get
                // no attribute.
                if (maxPoints < ExerciseWinFormsBL.MaxPoints)
                    Attribute.Add(XmlExercise, XmlQuestionsNode, XMLAttributes.IsMultipleChoice, 1);
                else
                    Attribute.Add(XmlExercise, XmlQuestionsNode, XMLAttributes.IsMultipleChoice, 0);
            }
                
            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise) {
            bool isAddElementNeeded = true;

            RenderStart();

            if (XmlExercise != null) {
                XmlNode XmlQuestionsNode = XmlExercise.DocumentElement.SelectSingleNode(XMLNodes.Questions);

                if (XmlQuestionsNode!= null) {
                    XmlNodeList XmlQuestioneNodes = XmlQuestionsNode.SelectNodes(XMLNodes.Question);
                    
                    foreach (XmlNode XmlQuestionNode in XmlQuestioneNodes) {
                        AddElement( AddQuestion(XmlExercise, XmlQuestionNode));
                        isAddElementNeeded = false;
                    }
                }
            }

            // A null document, a missing Questions node or no Question children still leave one
            // blank question.
            if (isAddElementNeeded)
                AddElement(AddQuestion(null, null));

            // Here UpdateElement runs before RenderEnd, the reverse of the order in the matching
            // panel.
            UpdateElement();

            RenderEnd();

            return true;
        }

        #endregion
    }
}
