/*
 * Holds the section elements of an exercise and moves them to and from an XML exercise document.
 * The three flags given at construction are passed to every section it creates, whether through
 * DoAddElement or while loading. Saving writes a container node, named for simple or regular
 * sections by the flag, and lets each element write itself beneath it. Loading reads the same
 * container and builds one section per section node, between RenderStart and RenderEnd.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal class UCSectionPanel : UCPanel, IExerciseComponent
    {
        #region Definition
        private bool _isMarkerAvailable;
        private bool _isSimpleSection;
        private bool _isValueNotationUse;
        #endregion 
        #region Constructor
        // Cung cấp cho Design mode
        public UCSectionPanel()
        {
        }

        /// <summary>
        /// Leaves all three flags false, so its sections have no marker, are not simple and do not
        /// use value notation.
        /// </summary>
        internal UCSectionPanel(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
            Title = BL.Dictionary.Text.Panel.PanelSection.Value;
        }

        /// <summary>
        /// Always turns the marker on and simple-section mode off; only the value-notation choice
        /// is left to the caller.
        /// </summary>
        internal UCSectionPanel(ExerciseWinFormsBL ExerciseWinFormsBL, bool IsValueNotationUse)
            : this(ExerciseWinFormsBL, true, false, IsValueNotationUse)
        {
        }

        private UCSectionPanel(ExerciseWinFormsBL ExerciseWinFormsBL, bool IsMarkerAvailable, bool IsSimpleSection, bool IsValueNotationUse)
            : base(ExerciseWinFormsBL)
        {
            _isMarkerAvailable = IsMarkerAvailable;
            _isSimpleSection = IsSimpleSection;
            _isValueNotationUse = IsValueNotationUse;
            Title = BL.Dictionary.Text.Panel.PanelSection.Value;


        }
        #endregion Constructor

        protected override void DoAddElement()
        {
            // Passing null for the document and node gives a new, blank section.
            AddElement(new UCSection(ExerciseWinFormsBL, _isMarkerAvailable, _isSimpleSection, _isValueNotationUse, null, null));
        }

        #region IExerciseComponents
        public bool SaveContent(System.Xml.XmlDocument XmlExercise)
        {
            if (XmlExercise == null)
                return false;

            System.Xml.XmlNode nodeSections = Gemini.Utility.XML.Node.Add(XmlExercise, _isSimpleSection ? BL.Dictionary.Exercise.XMLNodes.Simple_Sections : BL.Dictionary.Exercise.XMLNodes.Sections, true);
            foreach (Control ctrControl in Elements)
            {
                // Controls that do not implement IExerciseElement are skipped and not saved.
                IExerciseElement ctrIExerciseElement = ctrControl as IExerciseElement;
                if (ctrIExerciseElement != null)
                    ctrIExerciseElement.SaveContent(XmlExercise, nodeSections);
            }

            return true;
        }

        public bool LoadContent(System.Xml.XmlDocument XmlExercise)
        {
            bool bIsEmpty = true;
            RenderStart();
            if (XmlExercise != null)
            {
                System.Xml.XmlNode nodeSections = XmlExercise.DocumentElement.SelectSingleNode(_isSimpleSection ? BL.Dictionary.Exercise.XMLNodes.Simple_Sections : BL.Dictionary.Exercise.XMLNodes.Sections);
                if (nodeSections != null)
                {
                    System.Xml.XmlNodeList nodeSectionList = nodeSections.SelectNodes(BL.Dictionary.Exercise.XMLNodes.Section);
                    foreach (System.Xml.XmlNode nodeSection in nodeSectionList)
                    {
                        AddElement(new UCSection(ExerciseWinFormsBL, _isMarkerAvailable, _isSimpleSection, _isValueNotationUse, XmlExercise, nodeSection));
                        bIsEmpty = false;
                    }
                }
            }
            // If the container is missing or holds no section nodes, one blank section is added,
            // so a loaded panel is never empty.
            if (bIsEmpty)
                AddElement(new UCSection(ExerciseWinFormsBL, _isMarkerAvailable, _isSimpleSection, _isValueNotationUse, null, null));
            UpdateElement();
            RenderEnd();
            return true;
        }
        #endregion IExerciseComponents
    }
}
