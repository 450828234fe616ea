/*
 * Edits the right-hand column of a matching exercise as a list of UCMatchingRight elements stored
 * in the exercise XML. SaveContent writes each element under a Matching_Right node inside the
 * Matching node. LoadContent rebuilds one element per Section node found under that path. When
 * loading finds nothing, it adds a single blank element instead.
 */
using System.Xml;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Text;
using static Gemini.Utility.XML;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    using Exercise = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;

    internal class UCMatchingPanelRight : UCPanel, IExerciseComponent
    {
        public UCMatchingPanelRight()
            : base()
        {


        }

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UCMatchingPanelRight"/> class.
        /// </summary>
        /// <param name="ExerciseWinFormsBL">The exercise win forms BL.</param>
        internal UCMatchingPanelRight(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
            Title = Panel.PanelMatching_Right.Value;
        }
        #endregion

        #region Protected methods
        protected override void DoAddElement()
        {
            // The null document and node give a blank element with no content loaded.
            AddElement(new UCMatchingRight(ExerciseWinFormsBL,null,null));
        }
        #endregion
       
        #region Public methods

        /// <summary>
        /// Saves the content.
        /// </summary>
        /// <param name="XmlExercise">The XML exercise.</param>
        /// <returns></returns>
        public bool SaveContent(XmlDocument XmlExercise)
        {
            if (XmlExercise == null)
                return false;

            // The Matching node is looked up first and created only if the document has none.
            XmlNode xmlMatching = Node.Find(XmlExercise, Exercise.XMLNodes.Matching);

            if (xmlMatching == null)
                xmlMatching = Node.Add(XmlExercise, Exercise.XMLNodes.Matching, true);

            XmlNode xmlMatchingRight = Node.Add(XmlExercise, xmlMatching, Exercise.XMLNodes.Matching_Right, true);

            // Controls in Elements that do not implement IExerciseElement are skipped without
            // being saved.
            foreach (System.Windows.Forms.Control control in Elements)
            {
                IExerciseElement exerciseElement = control as IExerciseElement;
                if (exerciseElement != null)
                    exerciseElement.SaveContent(XmlExercise, xmlMatchingRight);
            }

            // This returns true whenever a document was given, even if no element wrote anything.
            return true;
        }

        /// <summary>
        /// Loads the content.
        /// </summary>
        /// <param name="XmlExercise">The XML exercise.</param>
        /// <returns></returns>
        public bool LoadContent(XmlDocument XmlExercise)
        {

            bool IsEmpty = true;

            RenderStart();

            if (XmlExercise != null)
            {
                // The search starts from DocumentElement, so Matching must be a direct child of
                // the root element.
                XmlNode xmlMatching = XmlExercise.DocumentElement.SelectSingleNode(Exercise.XMLNodes.Matching);
                if (xmlMatching != null)
                {
                    XmlNode xmlMatchingRight = xmlMatching.SelectSingleNode(Exercise.XMLNodes.Matching_Right);
                    if (xmlMatchingRight != null)
                    {
                        XmlNodeList nodeList = xmlMatchingRight.SelectNodes(Exercise.XMLNodes.Section);
                        // Elements are added in document order, so the saved Section order becomes
                        // the on-screen order.
                        foreach (XmlNode node in nodeList)
                        {
                            AddElement(new UCMatchingRight(this.ExerciseWinFormsBL, XmlExercise, node));

                            IsEmpty = false;
                        }
                    }

                }
            }


            // If the XML is null or any node on the path is missing, the panel still gets one
            // empty element to edit.
            if (IsEmpty)
                AddElement(new UCMatchingRight(ExerciseWinFormsBL, null, null));

            // This runs once after all elements are added, before RenderEnd.
            UpdateElement();

            RenderEnd();

            return true;
        }
        #endregion
    }
}
