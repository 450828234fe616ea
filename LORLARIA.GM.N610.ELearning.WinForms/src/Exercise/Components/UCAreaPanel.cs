/*
 * A panel listing UCArea elements. It saves each area under one Areas node and rebuilds the areas
 * from that node on load. When it finds none, it starts with two empty areas.
 */
using System.Xml;

using Gemini.Utility;
using LORLARIA.GM.N610.ELearning.BL;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal class UCAreaPanel : UCPanel, LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components.IExerciseComponent
    {
        /// <summary>
        /// Parameterless constructor with no setup.
        /// </summary>
        public UCAreaPanel()
        {
        }

        #region Create
        internal UCAreaPanel(ExerciseWinFormsBL ExerciseWinFormsBL) : base(ExerciseWinFormsBL)
        {
            Title = LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Panel.PanelAreas.Value;
        }
        #endregion
     
        #region IPanel

        /// <summary>
        /// The area is built with a null node, so LoadContent adds no box to it.
        /// </summary>
        protected override void DoAddElement()
        {
            AddElement(new UCArea(ExerciseWinFormsBL, null, null));
        }

        public bool SaveContent(XmlDocument XmlExercise)
        {
            if (XmlExercise == null)
            {
                return false;
            }
            XmlNode _XmlNode = Gemini.Utility.XML.Node.Add(XmlExercise,
                BL.Dictionary.Exercise.XMLNodes.Areas, true);

            LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components.IExerciseElement _EE;
            // Each area's save result is ignored, so the method returns true whenever the document
            // is not null.
            foreach (System.Windows.Forms.Control _Control in Elements)
            {
                _EE = _Control as LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components.IExerciseElement;
                if (_EE != null)
                {
                    _EE.SaveContent(XmlExercise, _XmlNode);
                }
            }
            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise)
        {
            bool _isAreasEmpty = true;

            // RenderStart/RenderEnd bracket all the area insertions.
            RenderStart();

            if (XmlExercise != null)
            {
                XmlNode _XmlNodeAreas = XmlExercise.DocumentElement.SelectSingleNode(BL.Dictionary.Exercise.XMLNodes.Areas);
                if (_XmlNodeAreas != null)
                {
                    XmlNodeList _XmlNodeList = _XmlNodeAreas.SelectNodes(BL.Dictionary.Exercise.XMLNodes.Area);
                    foreach (XmlNode _XmlNode in _XmlNodeList)
                    {
                        AddElement(new UCArea(ExerciseWinFormsBL, XmlExercise, _XmlNode));
                        _isAreasEmpty = false;
                    }
                }
            }
            // This also runs when the document is null or has no Areas node.
            if (_isAreasEmpty)
            {
                AddElement(new UCArea(ExerciseWinFormsBL, null, null));
                AddElement(new UCArea(ExerciseWinFormsBL, null, null));
            }
          
            // Runs once, after every area has been added.
            UpdateElement();
            RenderEnd();
            return true;
        }
        #endregion
    }
}
