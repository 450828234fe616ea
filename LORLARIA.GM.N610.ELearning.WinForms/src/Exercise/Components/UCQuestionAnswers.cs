using System.Xml;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Text;
using static Gemini.Utility.XML;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    using Exercise = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;

    internal partial class UCQuestionAnswers : BaseExerciseElement, IExerciseElement, IMovableElement
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UCQuestionAnswers"/> class.
        /// </summary>
        /// <param name="ExerciseWinFormsBL">The exercise win forms BL.</param>
        internal UCQuestionAnswers(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UCQuestionAnswers"/> class.
        /// </summary>
        /// <param name="ExerciseWinFormsBL">The exercise win forms BL.</param>
        /// <param name="XmlExercise">The XML exercise.</param>
        /// <param name="XmlNode">The XML node.</param>
        internal UCQuestionAnswers(ExerciseWinFormsBL ExerciseWinFormsBL,XmlDocument XmlExercise,XmlNode XmlNode)
            : this(ExerciseWinFormsBL)
        {
            // A null node leaves the option blank; this is how a new, empty option is created.
            if (XmlNode != null)
                LoadContent(XmlExercise, XmlNode);
        }

        private void UCQuestionAnswersInit()
        {
            InitializeComponent();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Saves the content.
        /// </summary>
        /// <param name="XmlExercise">The XML exercise.</param>
        /// <param name="XmlNode">The XML node.</param>
        /// <returns></returns>
        public bool SaveContent(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            // Without a document nothing is written and no point is counted.
            if (XmlExercise == null)
                return false;

            // An option with empty text is not saved at all, so it never adds a point.
            if (_gTextBox.Text != string.Empty)
            {
                XmlNode = Node.Add(XmlExercise, XmlNode, Exercise.XMLNodes.Box, false);
                Node.Set.CDATA(XmlExercise,XmlNode,_gTextBox.Text);
                // The flag is stored as "1" or "0"; loading treats any non-zero value as correct.
                Attribute.Add(XmlExercise, XmlNode, Exercise.XMLAttributes.IsAnswerCorrect, _gCheckBoxValidAnswer.Checked ? "1" : "0");
                Attribute.Add(XmlExercise, XmlNode, Exercise.XMLAttributes.Id,ID.Value);
                // Each save of a checked option adds one point, so calling SaveContent again adds
                // the point again.
                if (_gCheckBoxValidAnswer.Checked)
                    ExerciseWinFormsBL.MaxPoints++;

            }
            return true;
        }

        /// <summary>
        /// Loads the content.
        /// </summary>
        /// <param name="XmlExercise">The XML exercise.</param>
        /// <param name="XmlNode">The XML node.</param>
        /// <returns></returns>
        public bool LoadContent(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            if (XmlNode == null)
                return false;

            _gTextBox.Text = Node.Get.CDATA(XmlNode);
            // A missing attribute reads as 0, so the option loads as not correct.
            _gCheckBoxValidAnswer.Checked = Attribute.Get.Int(XmlNode, Exercise.XMLAttributes.IsAnswerCorrect, 0) == 0 ?  false : true; 
            // A missing Id gets a fresh one. The default argument is evaluated first, so
            // GetNewElementId runs on every load, even when an Id is stored.
            ID = Attribute.Get.Int(XmlNode, Exercise.XMLAttributes.Id, ExerciseWinFormsBL.GetNewElementId());

            return true;
        }

        #endregion

        #region IMovableElement Members


        /// <summary>
        /// Updates the specified index.
        /// </summary>
        /// <param name="Index">The index.</param>
        /// <param name="IsButtonUpVisible">if set to <c>true</c> [is button up visible].</param>
        /// <param name="IsButtonDownVisible">if set to <c>true</c> [is button down visible].</param>
        public void Update(int Index, bool IsButtonUpVisible, bool IsButtonDownVisible)
        {
            // Until the element sits in a panel, the move buttons are left as they are.
            if (Panel == null)
                return;

            _gButtonDown.Enabled = IsButtonDownVisible;
            _gButtonUp.Enabled = IsButtonUpVisible;
        }


        /// <summary>
        /// Handles the Click event of the ButtonDelete control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void ButtonDelete_Click(object sender, System.EventArgs e)
        {
            DoElementDelete();
        }

        /// <summary>
        /// Handles the Click event of the ButtonDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void ButtonDown_Click(object sender,System.EventArgs e)
        {
            DoElementDown();
        }

        /// <summary>
        /// Handles the Click event of the ButtonUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void ButtonUp_Click(object sender,System.EventArgs e)
        {
            DoElementUp();
        }

        #endregion

        #region Private methods

        private void CheckBoxValidAnswer_CheckedChanged(object sender, System.EventArgs e)
        {
            // Setting Checked in LoadContent also raises this event, so a loaded correct answer
            // shows green at once.
            if (_gCheckBoxValidAnswer.Checked)
                _gTextBox.BackColor = System.Drawing.Color.PaleGreen;
            else
                _gTextBox.BackColor = System.Drawing.Color.White;
        }


        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Removing a new delegate works because delegates compare equal by target and method.
            _gButtonDelete.Click -= new System.EventHandler(ButtonDelete_Click);
            _gButtonUp.Click -= new System.EventHandler(ButtonUp_Click);
            _gButtonDown.Click -= new System.EventHandler(ButtonDown_Click);
            _gCheckBoxValidAnswer.CheckedChanged -= new System.EventHandler(CheckBoxValidAnswer_CheckedChanged);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
