/*
 * Shows an exercise's notes as a panel of UCNote controls and moves them between the controls and
 * the exercise XML. Loading turns each Note child of the Notes node into its own UCNote, adding
 * between RenderStart and RenderEnd. Saving creates the Notes node and has each element write
 * itself under it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using static Gemini.Utility.XML;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal class UCNotePanel : UCPanel, IExerciseComponent
    {

        #region Constructor(s) -------------------------------------------------


        public UCNotePanel()
        {
        }

        internal UCNotePanel(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
            this.Title = LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Panel.PanelNotes.Value;
        }
        #endregion

        #region Protected Methods ----------------------------------------------

        protected override void DoAddElement()
        {
            // A blank note gets null for both the document and the node, the same as the fallback
            // note in LoadContent.
            AddElement(new UCNote(this.ExerciseWinFormsBL, null, null));
        }
        #endregion

        #region Public Methods -------------------------------------------------

        public bool SaveContent(XmlDocument XmlExercise)
        {
            // A null document is the only case that returns false.
            if (XmlExercise == null)
            {
                return false;
            }

            // Create the Notes node
            XmlNode xmlNotes = Gemini.Utility.XML.Node.Add(XmlExercise, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Notes, true);

            foreach (Control ctrlElement in Elements)
            {
                // Controls that don't implement IExerciseElement are skipped and write nothing.
                IExerciseElement ieElement = ctrlElement as IExerciseElement;

                if (ieElement != null)
                {
                    // Save all the notes
                    ieElement.SaveContent(XmlExercise, xmlNotes);
                }
            }

            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise)
        {
            // Stays true when the document is null, has no Notes node or has no Note children, so
            // the panel always ends up with at least one note.
            bool addNewOne = true;
            if (XmlExercise != null)
            {
                RenderStart();                    
               

                XmlNode xmlNotes = XmlExercise.DocumentElement.SelectSingleNode(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Notes);

                if (xmlNotes != null)
                {
                    XmlNodeList xmlNoteList = xmlNotes.SelectNodes(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Note);

                    foreach (XmlNode xmlNote in xmlNoteList)
                    {
                        AddElement( new UCNote(this.ExerciseWinFormsBL, XmlExercise, xmlNote));
                        // Any one loaded note is enough to stop the blank fallback note.
                        addNewOne = false;
                    }
                }
            }

            if (addNewOne)
            {
                AddElement(new UCNote(this.ExerciseWinFormsBL, null, null));
            }

            UpdateElement();
         

            RenderEnd();
            
            return true;
        }
        #endregion
       
    }
}
