/*
 * Keeps the left-hand column of a matching exercise as a panel of UCMatchingLeft elements and
 * moves them to and from the exercise XML. LoadContent builds one element per Section node found
 * under Matching/Matching_Left, or a single blank element if there are none. SaveContent recreates
 * that node path and lets each element write its own content into it.
 */
using System.Windows.Forms;
using System.Xml;
using static Gemini.Utility.XML;
using Gemini.Core.BL.Interface;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components;
using XMLNodes = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components {
    class UCMatchingPanelLeft : UCPanel, IExerciseComponent {
        #region Constructor

        public UCMatchingPanelLeft() 
            : base() { }

        internal UCMatchingPanelLeft(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL) {
                // Only this constructor sets the panel title from the shared text dictionary; the
                // parameterless constructor does not set it.
                Title = BL.Dictionary.Text.Panel.PanelMatching_Left.Value;
        }

        #endregion

        #region (protected) UCPanel Members
        protected override void DoAddElement() {
            // Elements added by the user start empty, with no document or source node.
            AddElement(new UCMatchingLeft(ExerciseWinFormsBL, null, null));
        }
        #endregion

        #region Data Load, Save, Validation

        public bool SaveContent(XmlDocument XmlExercise) {
            if (XmlExercise == null) return false;

            XmlNode XmlMatchingNode = Node.Add(XmlExercise, XMLNodes.Matching, true);
            // Element content goes under Matching_Left nested in Matching, the same two-step path
            // LoadContent searches.
            XmlNode XmlMatchingLeftNode = Node.Add(XmlExercise, XmlMatchingNode, XMLNodes.Matching_Left, true);

            foreach (Control item in Elements) {
                IExerciseElement IExercise = item as IExerciseElement;
                // Controls in Elements that don't implement IExerciseElement are skipped and write
                // nothing.
                if (IExercise != null)
                    IExercise.SaveContent(XmlExercise, XmlMatchingLeftNode);
            }

            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise) {
            bool isAddElementNeeded = true;

            // Element creation is bracketed by RenderStart and RenderEnd, and UpdateElement runs
            // only after rendering has ended.
            RenderStart();

            if (XmlExercise != null) {
                XmlNode XmlMatchingNode = XmlExercise.DocumentElement.SelectSingleNode(XMLNodes.Matching);
                if (XmlMatchingNode != null) {
                    XmlNode XmlMatchingLeftNode = XmlMatchingNode.SelectSingleNode(XMLNodes.Matching_Left);
                    if (XmlMatchingLeftNode != null) {
                        XmlNodeList XmlMatchingLeftMemberNodes = XmlMatchingLeftNode.SelectNodes(XMLNodes.Section);

                        foreach (XmlNode XmlMatchingLeftMemberNode in XmlMatchingLeftMemberNodes) {
                            AddElement(new UCMatchingLeft(ExerciseWinFormsBL, XmlExercise, XmlMatchingLeftMemberNode));
                            isAddElementNeeded = false;
                        }
                    }
                }
            }

            // A null document, a missing Matching or Matching_Left node, or no Section children
            // still leave the panel with one blank element.
            if (isAddElementNeeded)
                AddElement(new UCMatchingLeft(ExerciseWinFormsBL, null, null));

            RenderEnd();
            UpdateElement();

            return true;
        }

        #endregion
    }
}
