/*
 * Rebuilds and saves the content editor of the current exercise. DoRestore clears the one-column
 * table, calls Clear on each old component, picks a fixed sequence of components for the exercise
 * type, adds each one as an auto-sized row, and has every IExerciseComponent load from the
 * exercise XML. DoSave walks the same table and has each component write into that XML, then
 * copies the maximum points to the exercise. State is shared through UCDetails:
 * DataManager.Current holds the exercise, and one ExerciseWinForms object is passed to every
 * component and carries MaxPoints. DoSave relies on DoRestore having filled the table with
 * components that match the type.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components;
using ExerciseType = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    /// <summary>
    /// Panel do edycji zawartości ćwiczenia.
    /// </summary>
    public class UCTabExerciseContent : TabPageContainerControl
    {

        /// <summary>
        /// UC Detali ćwiczenia.
        /// </summary>
        protected UCExerciseDetails UCDetails
        {
            get
            {
                // A direct cast, so it throws InvalidCastException if the details control from the
                // base class is not a UCExerciseDetails.
                return (UCExerciseDetails)UCBODetails;
            }
        }

        /// <summary>
        /// Standardowy konstruktor.
        /// </summary>
        public UCTabExerciseContent()
        {
            InitializeComponent();

            // Fill makes the panel take all the space of its tab page, and the inner scrollable
            // control then scrolls the table.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Przywraca stan ćwiczenia.
        /// </summary>
        public override void DoRestore()
        {
            // The table is hidden while it is rebuilt and becomes visible again only in the branch
            // with a current exercise. With no exercise it stays hidden and empty.
            _gTableLayoutPanelContent.Visible = false;

            // Layout is suspended so that adding several rows costs one layout pass. Both branches
            // below resume it.
            _gTableLayoutPanelContent.SuspendLayout();

            IExerciseComponent cc;
            // Each component gets its Clear call before Controls.Clear removes it. In WinForms,
            // Controls.Clear only detaches controls and does not dispose them.
            foreach (Control c in _gTableLayoutPanelContent.Controls)
            {
                cc = c as IExerciseComponent;
                if (cc != null)
                {
                    cc.Clear();
                }
            }
            _gTableLayoutPanelContent.Controls.Clear();
            // Row styles are cleared as well, so the row indexes returned in
            // AddComponentToContentTable start again at 0. This also removes the fixed 20-pixel
            // row that the designer adds.
            _gTableLayoutPanelContent.RowStyles.Clear();

            if (UCDetails.DataManager.Current != null)
            {
                // MaxPoints on the shared object is reset before the new components load, so the
                // value that DoSave later copies starts from zero for this exercise.
                UCDetails.ExerciseWinForms.MaxPoints = 0;

                // The order of the calls in each case sets the row order from top to bottom. For
                // example, Arrows puts the box size config in row 0, the section panel in row 1
                // and the common box panel in row 2. A type not listed here leaves the table
                // empty, but it is still made visible.
                switch (UCDetails.DataManager.Current.Type)
                {
                    case ExerciseType.LesterTest:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCSectionPanel(UCDetails.ExerciseWinForms, false));
                        AddComponentToContentTable(new UCBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.Dragging:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCSectionPanel(UCDetails.ExerciseWinForms, true));
                        break;
                    case ExerciseType.Arrows:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCSectionPanel(UCDetails.ExerciseWinForms, true));
                        AddComponentToContentTable(new UCCommonBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.NumberInText:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCText(UCDetails.ExerciseWinForms, false));
                        AddComponentToContentTable(new UCBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.TextInText:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCText(UCDetails.ExerciseWinForms, true));
                        AddComponentToContentTable(new UCCommonBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.NumberAndTextInTextMix:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCText(UCDetails.ExerciseWinForms, true));
                        break;
                    case ExerciseType.QuestionWithSeveralAnswers:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCQuestionPanel<UCQuestion>(UCDetails.ExerciseWinForms, true));
                        break;
                    case ExerciseType.OpenQuestion:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCQuestionPanel<UCQuestion>(UCDetails.ExerciseWinForms, true));
                        AddComponentToContentTable(new UCCommonBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.QuestionWithOneAnswer:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCQuestionPanel<UCQuestion>(UCDetails.ExerciseWinForms, false));
                        AddComponentToContentTable(new UCBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    // General is one of the few types with no box size config row. Its only
                    // component is a text component built without the boolean argument.
                    case ExerciseType.General:
                        AddComponentToContentTable(new UCText(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.QuestionWithOneAnswerInTextMix:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCText(UCDetails.ExerciseWinForms, false));
                        AddComponentToContentTable(new UCBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    // This type gets a single row holding a question panel of table questions,
                    // with no box size config.
                    case ExerciseType.QuestionAndAnswerTableDragging:
                        AddComponentToContentTable(new UCQuestionPanel<UCQuestionTable>(UCDetails.ExerciseWinForms, false));
                        break;
                    case ExerciseType.QuestionTableWithSeveralCorrectAnswers:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCSectionPanel(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCQuestionPanel<UCQuestion>(UCDetails.ExerciseWinForms, true));
                        break;
                    case ExerciseType.QuestionTableWithOneCorrectAnswerPerRow:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCSectionPanel(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCQuestionPanel<UCQuestion>(UCDetails.ExerciseWinForms, true));
                        AddComponentToContentTable(new UCCommonBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.QuestionTableWithOneCorrectAnswer:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCSectionPanel(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCQuestionPanel<UCQuestion>(UCDetails.ExerciseWinForms, false));
                        AddComponentToContentTable(new UCBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.AnswerTableDragging:
                        AddComponentToContentTable(new UCSectionPanel(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCQuestionPanel<UCQuestionTable>(UCDetails.ExerciseWinForms, false));
                        break;
                    // This type gets only a section panel.
                    case ExerciseType.AssociationBetweenBoxes:
                        AddComponentToContentTable(new UCSectionPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.AssociationInBoxes:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCAreaPanel(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.AssociationBetweenBoxesMatching:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCMatchingPanel(UCDetails.ExerciseWinForms));
                        break;
                    case ExerciseType.AreaSelectionsInSchema:
                        AddComponentToContentTable(new UCBoxSizeConfig(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCMovingBoxPoints(UCDetails.ExerciseWinForms));
                        AddComponentToContentTable(new UCBoxPanel(UCDetails.ExerciseWinForms));
                        break;
                }

                // Content is loaded only after all components are in the table. Every component
                // reads from the same XML object of the current exercise, in row order.
                foreach (Control c in _gTableLayoutPanelContent.Controls)
                {
                    IExerciseComponent exerciseComponent = c as IExerciseComponent;
                    if (exerciseComponent != null)
                    {
                        exerciseComponent.LoadContent(UCDetails.DataManager.Current.XML);
                    }
                }

                // ResumeLayout(false) followed by one PerformLayout gives a single layout pass
                // over all the new rows before the table is shown.
                _gTableLayoutPanelContent.ResumeLayout(false);
                _gTableLayoutPanelContent.PerformLayout();

                _gTableLayoutPanelContent.Visible = true;
            }
            else
            {
                // With no current exercise, layout is only resumed. No layout pass is forced and
                // the table stays hidden.
                _gTableLayoutPanelContent.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Zapisuje zawartość ćwiczenia.
        /// </summary>
        /// <returns>
        /// TRUE - Zapisano pomyślnie.
        /// FALSE - Zapisano z błędem.
        /// </returns>
        public override bool DoSave()
        {
            // With no current exercise nothing is written, and the method still returns true.
            if (UCDetails.DataManager.Current != null)
            {
                // This is called on the shared ExerciseWinForms object before any component saves.
                UCDetails.ExerciseWinForms.LoadCommonBoxTextCasche();

                IExerciseComponent cc;
                foreach (Control c in _gTableLayoutPanelContent.Controls)
                {
                    cc = c as IExerciseComponent;
                    if (cc != null)
                    {
                        // Components write into the same XML object in table row order, so a later
                        // row sees whatever earlier rows wrote.
                        cc.SaveContent(UCDetails.DataManager.Current.XML);
                    }
                }

                // Copied only after every component has saved, so the exercise receives the value
                // held by the shared object at that point.
                UCDetails.DataManager.Current.MaxPoints = UCDetails.ExerciseWinForms.MaxPoints;
            }

            // Returns true in every case, including when there is no current exercise.
            return true;
        }

        /// <summary>
        /// Dodaje komponent do kontrolki z zawartością.
        /// </summary>
        /// <param name="Control">Komponent do dodania.</param>
        private void AddComponentToContentTable(Control Control)
        {
            // Fill makes the component take the full width of the single 100% column.
            Control.Dock = DockStyle.Fill;
            // RowStyles.Add returns the index of the style it appended, and that index is used as
            // the row number. After DoRestore clears the styles, the first component goes to row 0
            // and the third to row 2. Each row is auto-sized to its component.
            _gTableLayoutPanelContent.Controls.Add(Control, 0, _gTableLayoutPanelContent.RowStyles.Add(new RowStyle(SizeType.AutoSize)));
        }

        /// <summary>
        /// Zwalnia wykorzystane zasoby.
        /// </summary>
        /// <param name="disposing">
        /// TRUE - Jeżeli zwalniamy kontrolkę.
        /// FALSE - Jeżeli nie zwalniamy kontrolki.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, then lets the base class dispose the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelContent = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._scrollControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this._scrollControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelContent
            // 
            this._gTableLayoutPanelContent.AutoSize = true;
            this._gTableLayoutPanelContent.ColumnCount = 1;
            this._gTableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Top;
            this._gTableLayoutPanelContent.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelContent.Name = "_gTableLayoutPanelContent";
            this._gTableLayoutPanelContent.RowCount = 1;
            this._gTableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelContent.Size = new System.Drawing.Size(257, 20);
            this._gTableLayoutPanelContent.TabIndex = 1;
            // 
            // _scrollControl
            // 
            this._scrollControl.Controls.Add(this._gTableLayoutPanelContent);
            this._scrollControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._scrollControl.Location = new System.Drawing.Point(0, 0);
            this._scrollControl.Name = "_scrollControl";
            this._scrollControl.Size = new System.Drawing.Size(257, 379);
            this._scrollControl.TabIndex = 1;
            // 
            // UCTabExerciseContent
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._scrollControl);
            this.Name = "UCTabExerciseContent";
            this.Size = new System.Drawing.Size(257, 379);
            this._scrollControl.ResumeLayout(false);
            this._scrollControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Kontener komponentów.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Container na komponenty zawartości.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelContent;
        /// <summary>
        /// Przewijany container na tabelę z komponentami.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl _scrollControl;
    }
}
