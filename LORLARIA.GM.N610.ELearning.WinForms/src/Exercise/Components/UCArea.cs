/*
 * A user control for one exercise area: an HTML text editor on the top row, then delete, up, down
 * and add buttons, and beneath them a flow panel of UCBox children. It reads its text and boxes
 * from an Area XML node and writes them back, counting points as it goes. Handlers on the flow
 * panel track changes in the number of boxes, so the control's own height follows the panel. Move
 * and delete actions are passed on to the base element.
 */
using System;
using System.Xml;

using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.GM.N610.ELearning.BL;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal partial class UCArea : BaseExerciseElement, LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components.IExerciseElement, IMovableElement
    {
        #region Pola prywatne 

        /// <summary>
        /// Flow panel height last added into this control's Height; starts at the designer height.
        /// </summary>
        int _currentFlowLayoutPanelBoxHeight;
        /// <summary>
        /// Box count seen at the last flow-panel layout.
        /// </summary>
        int _currentBoxNumber;
        /// <summary>
        /// Set by the Layout handler when the box count changes and cleared by the SizeChanged
        /// handler, so only size changes that follow a count change resize the control.
        /// </summary>
        bool _isBoxNumberChanged;

        #endregion

        internal UCArea(ExerciseWinFormsBL ExerciseWinFormsBL): base(ExerciseWinFormsBL)
        {
            UCAreaInit();
        }
        private void UCAreaInit()
        {
            InitializeComponent();
            // A fresh ID is taken here; LoadContent overwrites it when the XML carries one.
            ID = ExerciseWinFormsBL.GetNewElementId();
            // The editor spans all five table columns in row 0, above the button row.
            CreateHtmlEditorControl(_gTableLayoutPanel, 0, 0, _gTableLayoutPanel.ColumnCount);
            _currentFlowLayoutPanelBoxHeight = _gFlowLayoutPanelBox.Height;
            _gFlowLayoutPanelBox.Layout += FlowLayoutPanelBox_Layout;
            _gFlowLayoutPanelBox.SizeChanged += FlowLayoutPanelBox_SizeChanged;
        }

        public override void Clear()
        {
            // Unhooks the flow-panel handlers added in UCAreaInit before the base cleanup runs.
            _gFlowLayoutPanelBox.Layout -= FlowLayoutPanelBox_Layout;
            _gFlowLayoutPanelBox.SizeChanged -= FlowLayoutPanelBox_SizeChanged;
            base.Clear();
        }

        internal UCArea(ExerciseWinFormsBL ExerciseWinFormsBL, XmlDocument XmlExercise, XmlNode XmlNode) : this(ExerciseWinFormsBL)
        {
            LoadContent(XmlExercise, XmlNode);
        }

        public bool SaveContent(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            if (XmlExercise == null)
            {
                return false;
            }
            XmlNode _XmlNode = Gemini.Utility.XML.Node.Add(XmlExercise, XmlNode,
                BL.Dictionary.Exercise.XMLNodes.Area, false);

            string _HtmlText = GetHtmlText();
            XmlNode _XmlNodeText;
            // The Text node is written, with trimmed CDATA, only when CheckHtmlText accepts the
            // editor content.
            if (CheckHtmlText(_HtmlText))
            {
                _XmlNodeText = Gemini.Utility.XML.Node.Add(XmlExercise, _XmlNode,
                BL.Dictionary.Exercise.XMLNodes.Text, true);
                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, _XmlNodeText, _HtmlText.Trim());
            }
            IExerciseElement _EEBox;
            foreach (System.Windows.Forms.Control _Control in _gFlowLayoutPanelBox.Controls)
            {
                _EEBox = _Control as IExerciseElement;
                if (_EEBox != null)
                {
                    // MaxPoints grows by one for each box whose save returns true, so three saved
                    // boxes add 3.
                    if (_EEBox.SaveContent(XmlExercise, _XmlNode))
                        ExerciseWinFormsBL.MaxPoints += 1;
                }
            }
            Gemini.Utility.XML.Attribute.Add(XmlExercise, _XmlNode,
               BL.Dictionary.Exercise.XMLAttributes.Id, (int)ID);
                        
            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            string _Text = string.Empty;
            if (XmlNode != null)
            {
                XmlNode _NodeText = XmlNode.SelectSingleNode(BL.Dictionary.Exercise.XMLNodes.Text);
                if (_NodeText != null)
                {
                    _Text =Gemini.Utility.XML.Node.Get.CDATA(_NodeText);                    
                }

                // An Area node with no Box children still gets one empty box.
                bool _BoxNotFound = true;
                XmlNodeList _XmlNodeList = XmlNode.SelectNodes(BL.Dictionary.Exercise.XMLNodes.Box);
                foreach (XmlNode _XmlNode in _XmlNodeList)
                {
                    AddBox(XmlExercise, _XmlNode);
                    _BoxNotFound = false;
                }
                if (_BoxNotFound)
                {
                    AddBox(null, null);
                }

                // The stored Id is kept; without it another new ID is drawn. With a null node no
                // box is added and the constructor's ID stays.
                ID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode,
                   BL.Dictionary.Exercise.XMLAttributes.Id, ExerciseWinFormsBL.GetNewElementId());
               
            }

            HtmlEditor.SetHtml(_htmlEditor, _Text, ExerciseWinFormsBL.GetCSS(BL.Dictionary.Config.CSS.Text), String.Empty);

            return true;
        }

        private void AddBox(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            // RenderStart/RenderEnd bracket the insertion of the new box.
            RenderStart();
            UCBox _UCBox = new UCBox(ExerciseWinFormsBL, XmlExercise, XmlNode, false);
            _gFlowLayoutPanelBox.Controls.Add(_UCBox);
            RenderEnd();
        }

        private void ButtonAddBox_Click(object sender, EventArgs e)
        {
            AddBox(null, null);
        }

        public void Update(int Index, bool IsButtonUpVisible, bool IsButtonDownVisible)
        {
            if (Panel != null)
            {
                Title = String.Format(LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Panel.Area.Value, Index);                
                _gButtonDown.Enabled = IsButtonDownVisible;
                _gButtonUp.Enabled = IsButtonUpVisible;

                // Odd indexes get a transparent background and even ones the mark colour, e.g.
                // areas 1 and 3 plain, area 2 marked.
                if (Index % 2 > 0)
                    _gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
                else
                    _gTableLayoutPanel.BackColor = MarkBackgroundColor;
            }
        }

        public void ButtonDelete_Click(object sender, EventArgs e)
        {
            DoElementDelete();
        }

        public void ButtonDown_Click(object sender, EventArgs e)
        {
            DoElementDown();
        }

        public void ButtonUp_Click(object sender, EventArgs e)
        {
            DoElementUp();
        }

        private void FlowLayoutPanelBox_SizeChanged(object sender, EventArgs e)
        {
            if (_isBoxNumberChanged)
            {
                _isBoxNumberChanged = false;
                if (_currentFlowLayoutPanelBoxHeight != _gFlowLayoutPanelBox.Height)
                {
                    // Only the difference is added: if the panel goes from 0 to 40 pixels after
                    // the first box, Height grows by 40.
                    Height += _gFlowLayoutPanelBox.Height - _currentFlowLayoutPanelBoxHeight;
                    _currentFlowLayoutPanelBoxHeight = _gFlowLayoutPanelBox.Height;
                }
            }           
        }

        private void FlowLayoutPanelBox_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            if (_currentBoxNumber != _gFlowLayoutPanelBox.Controls.Count)
            {
                _currentBoxNumber = _gFlowLayoutPanelBox.Controls.Count;
                _isBoxNumberChanged = true;
            }
       }
    }
}
