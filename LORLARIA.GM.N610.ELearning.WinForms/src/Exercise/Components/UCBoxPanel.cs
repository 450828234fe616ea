/*
 * A user control that shows a header with an add button above a flow panel of UCBox elements.
 * LoadContent builds one box per Box child of the exercise's Extra_Box node, or a single empty box
 * when there are none. SaveContent creates an Extra_Box node and has each child element write
 * itself under it. As boxes are added, the Layout handler records that the box count changed. The
 * SizeChanged handler then grows or shrinks the whole control by the flow panel's height change,
 * once per count change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System.Xml;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal partial class UCBoxPanel : BaseComponetElement, IExerciseComponent
    {
        /// <summary>
        /// Flow panel height at the last adjustment, used as the baseline for the height delta.
        /// </summary>
        private int _currentFlowLayoutPanelBoxHeight;
        /// <summary>
        /// Number of boxes seen by the last Layout event.
        /// </summary>
        private int _currentBoxNumber;
        /// <summary>
        /// Set by the Layout handler and consumed by the SizeChanged handler, so only size changes
        /// that follow a change in box count resize this control.
        /// </summary>
        private bool _isBoxNumberChanged;

        internal UCBoxPanel( ExerciseWinFormsBL ExerciseWinFormsBL):
            base ( ExerciseWinFormsBL)
        {
           UCBoxPanelInit();
           
        }

        private void UCBoxPanelInit()
        {
            InitializeComponent();
            // Baseline is read after InitializeComponent, so it starts at the designer height of
            // the empty flow panel.
            _currentFlowLayoutPanelBoxHeight = _gFlowLayoutPanelBox.Height;

            _gFlowLayoutPanelBox.Layout += new LayoutEventHandler(FlowLayoutPanelBox_Layout);
            _gFlowLayoutPanelBox.SizeChanged += new EventHandler(FlowLayoutPanelBox_SizeChanged);
        }
        public override void Clear()
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            _gFlowLayoutPanelBox.Layout -= new LayoutEventHandler(FlowLayoutPanelBox_Layout);
            _gFlowLayoutPanelBox.SizeChanged -= new EventHandler(FlowLayoutPanelBox_SizeChanged);
            base.Clear();
        }
        private void ButtonAddBox_Click(object sender, EventArgs e)
        {
            // Null document and node give an empty box.
            AddBox(null, null);
            
        }
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Takes the parent's width each time the control is attached to one.
            if (Parent != null)
                Width = Parent.Width;
        }

        #region IExerciseComponent Members

        public bool SaveContent(XmlDocument XmlExercise)
        {
            if (XmlExercise == null)
                return false;

            // The returned Extra_Box node is passed to every child element as the parent to write
            // into.
            XmlNode XmlNode = Gemini.Utility.XML.Node.Add(XmlExercise, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Extra_Box, true );

            foreach (Control c in _gFlowLayoutPanelBox.Controls)
            {
                IExerciseElement exerciseElement = c as IExerciseElement;
                // Child controls that are not exercise elements are skipped.
                if (exerciseElement != null)
                    exerciseElement.SaveContent(XmlExercise, XmlNode);
            }

            // Returns false only for a null document; no boxes still counts as success.
            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise)
        {
            if (XmlExercise == null)
                return false;
            Boolean isAddDefaultFlashcard = true;
            // Searches relative to the root element of the exercise document.
            XmlNode xmlNodeExtraBox = XmlExercise.DocumentElement.SelectSingleNode(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Extra_Box);

            if (xmlNodeExtraBox != null)
            {
                XmlNodeList XmlNodeList = xmlNodeExtraBox.SelectNodes(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Box);
                foreach (XmlNode XmlNode in XmlNodeList)
                {
                    AddBox(XmlExercise, XmlNode);
                    isAddDefaultFlashcard = false;
                }
            }
            // Runs when the Extra_Box node is absent or has no Box children, so the panel is never
            // empty after loading.
            if (isAddDefaultFlashcard == true)
                AddBox(null, null);

            return true;
        }
        #endregion

        private void AddBox(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            UCBox box = new UCBox(ExerciseWinFormsBL, XmlExercise, XmlNode, false );
            _gFlowLayoutPanelBox.Controls.Add( box );
        }

        private void FlowLayoutPanelBox_SizeChanged(object sender, EventArgs e)
        {
            if (_isBoxNumberChanged)
            {
                _isBoxNumberChanged = false;
                // For example, with a baseline of 0, adding a box that makes the flow panel 40
                // tall raises Height by 40 and the baseline becomes 40.
                if (_currentFlowLayoutPanelBoxHeight != _gFlowLayoutPanelBox.Height)
                {
                    Height += _gFlowLayoutPanelBox.Height - _currentFlowLayoutPanelBoxHeight;
                    _currentFlowLayoutPanelBoxHeight = _gFlowLayoutPanelBox.Height;
                }
            }
        }      

        private void FlowLayoutPanelBox_Layout(object sender, LayoutEventArgs e)
        {
            //Sprawdzam czy nastapila zmiana w iloœci mo¿liwych odpowiedzi w ³¹¿niku dodatkowych odpowiedzi
            if (_currentBoxNumber != _gFlowLayoutPanelBox.Controls.Count )
            {
                // For example, going from 2 to 3 boxes stores 3 and arms the flag for the next
                // SizeChanged.
                _currentBoxNumber = _gFlowLayoutPanelBox.Controls.Count;
                _isBoxNumberChanged = true;

            }
        }
    }
}
