/*
 * A settings panel for an exercise editor where size values are entered for answer cards, areas
 * and matching columns, and stored as attributes on the exercise XML root element. When the
 * control is built, it reads the current exercise type from ExerciseWinFormsBL. That type picks
 * the caption of the first row, whether the card height field is shown, and which table rows are
 * collapsed. SaveContent and LoadContent use the same type checks, so a type only writes and reads
 * the attributes whose fields it shows. Values move through each GTextBox's nullable Integer
 * property. Layout is decided once, at construction, while the save and load methods read the type
 * again on every call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using XML = Gemini.Utility.XML;
using N610ELBLDictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    #region Клас : Компонет для визуальной настройки размера карточки и задания
    /// <summary>
    /// SaveContent and LoadContent are the public entry points. Everything else only prepares the
    /// layout for the exercise type that is current when the control is created.
    /// </summary>
    internal class UCBoxSizeConfig : BaseComponetElement, IExerciseComponent
    {
        #region Конструкторы :
        /// <summary>
        /// The exercise type must already be set when this runs, because initialization reads it
        /// straight away to choose captions and collapse rows.
        /// </summary>
        internal UCBoxSizeConfig(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
            UCOrderInit();
        }
        #endregion

        #region Инициализация
        private void UCOrderInit()
        {
            // This must run first. Every step below touches designer fields such as
            // _gLabelBoxSize, which stay null until this call creates them.
            InitializeComponent();
            // The control fills its host. The designer also gives it AutoSize with GrowAndShrink,
            // so collapsed rows shrink the visible block.
            this.Dock = DockStyle.Fill;
            // The caption is set before any rows are hidden. The four visibility steps each act on
            // their own cells or rows, so their order among themselves does not matter.
            SetBoxSizeTex();
            SetBoxHeightVisibility();
            SetGoxSizeVisibility();
            SetAreaSizeVisibility();
            SetMatchingSizeVisibility();
        }
        #endregion

        #region Проверки :

        /// <summary>
        /// Доступность поля высоты задания для задания
        /// </summary>
        bool IsBoxHeightAvailable
        {
            // This is an exclusion list. The ten listed types return false and every other type
            // returns true, including Matching and Separation. Height is still only saved or
            // loaded when IsBoxSizeAvailable is also true. For example, MovingPhrasesNL gets both
            // card width and height, Standard gets width only, and Matching gets neither because
            // its card row is collapsed.
            get
            {
                switch (ExerciseWinFormsBL.Exercise.Type)
                {

                    case N610ELBLDictionary.Exercise.Types.Standard:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.Combobox:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.InsertPhrases:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.InsertPhrasesNotList:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.ComboboxNL:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.ComboboxStandard:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.InsertPhrasesNL:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.InsertPhrasesStandard:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.MovingPhrases:
                        return false;

                    case N610ELBLDictionary.Exercise.Types.HorizontalOrdering:
                        return false;


                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// Доступность поля размера карточки для задания
        /// </summary>
        bool IsBoxSizeAvailable
        {
            get
            {
                // This lists fifteen types, and any type not listed returns false, Matching among
                // them. A false result collapses row 0 and skips the card width and height
                // attributes in both SaveContent and LoadContent.
                switch (ExerciseWinFormsBL.Exercise.Type)
                {
                    case N610ELBLDictionary.Exercise.Types.InsertPhrasesNL:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.ComboboxNL:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.MovingPhrasesNL:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.ComboboxStandard:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.MovingPhrasesNLSingleLineAnswer:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.InsertPhrasesStandard:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.Standard:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.Combobox:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.InsertPhrases:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.InsertPhrasesNotList:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.MovingPhrases:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.HorizontalOrdering:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.Separation:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.NonLinearNotList:
                        return true;

                    case N610ELBLDictionary.Exercise.Types.NonLinear:
                        return true;

                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Доступность поля размера области для задания
        /// </summary>
        bool IsAreaSizeAvailable
        {
            get
            {
                // Only Separation uses the area row, and it also keeps the card row, so it shows
                // rows 0 and 1.
                switch (ExerciseWinFormsBL.Exercise.Type)
                {
                    case N610ELBLDictionary.Exercise.Types.Separation: return true;
                    default: return false;
                }
            }
        }

        /// <summary>
        /// Доступность поля размера элементов в сопоставлении
        /// </summary>
        bool IsMatchingSizeAvailable
        {
            get
            {
                // Only Matching uses the matching rows. Matching fails IsBoxSizeAvailable and
                // IsAreaSizeAvailable, so it shows rows 2 and 3 alone.
                switch (ExerciseWinFormsBL.Exercise.Type)
                {
                    case N610ELBLDictionary.Exercise.Types.Matching: return true;
                    default: return false;
                }
            }
        }

        #endregion

        #region Настройка компонентов :

        /// <summary>
        /// Установка текста размера карточки
        /// </summary>
        void SetBoxSizeTex()
        {
            // The three case groups together cover exactly the fifteen types for which
            // IsBoxSizeAvailable is true. Note that Standard gets the combo box caption, not the
            // gap caption. Any other type keeps the designer caption, but its row is collapsed
            // anyway.
            switch (ExerciseWinFormsBL.Exercise.Type)
            {
                case N610ELBLDictionary.Exercise.Types.InsertPhrasesNL:
                case N610ELBLDictionary.Exercise.Types.InsertPhrasesStandard:
                case N610ELBLDictionary.Exercise.Types.InsertPhrases:
                case N610ELBLDictionary.Exercise.Types.InsertPhrasesNotList:
                    _gLabelBoxSize.Text = N610ELBLDictionary.Text.Panel.Size.OpenGapSize.Value;
                    break;


                case N610ELBLDictionary.Exercise.Types.ComboboxNL:
                case N610ELBLDictionary.Exercise.Types.ComboboxStandard:
                case N610ELBLDictionary.Exercise.Types.Standard:
                case N610ELBLDictionary.Exercise.Types.Combobox:
                    _gLabelBoxSize.Text = N610ELBLDictionary.Text.Panel.Size.ComboBoxSize.Value;
                    break;

                case N610ELBLDictionary.Exercise.Types.MovingPhrasesNL:
                case N610ELBLDictionary.Exercise.Types.MovingPhrasesNLSingleLineAnswer:
                case N610ELBLDictionary.Exercise.Types.MovingPhrases:
                case N610ELBLDictionary.Exercise.Types.HorizontalOrdering:
                case N610ELBLDictionary.Exercise.Types.Separation:
                case N610ELBLDictionary.Exercise.Types.NonLinearNotList:
                case N610ELBLDictionary.Exercise.Types.NonLinear:
                    _gLabelBoxSize.Text = N610ELBLDictionary.Text.Panel.Size.MovingBoxSize.Value;
                    break;
            }
        }

        /// <summary>
        /// Установка видимости поля высоты задания
        /// </summary>
        void SetBoxHeightVisibility()
        {
            // Only the height label and box in columns 3 and 4 of row 0 are toggled. The row
            // itself and the width fields stay as they are.
            if (IsBoxHeightAvailable)
            {
                _gTextBoxSizeHeight.Visible = true;
                _gLabelBoxHeight.Visible = true;
            }
            else
            {
                _gTextBoxSizeHeight.Visible = false;
                _gLabelBoxHeight.Visible = false;
            }
        }

        /// <summary>
        /// Установка видимости полей размера карточки
        /// </summary>
        void SetGoxSizeVisibility()
        {
            // Rows are only ever collapsed here and never restored. The designer leaves every row
            // visible, and this call happens once, in the constructor.
            if (!IsBoxSizeAvailable)
            {
                SetRowHidden(0);
            }
        }

        /// <summary>
        /// Установка видимости полей размера области
        /// </summary>
        void SetAreaSizeVisibility()
        {
            if (!IsAreaSizeAvailable)
            {
                SetRowHidden(1);
            }
        }

        /// <summary>
        /// Установка видимости полей сопоставления
        /// </summary>
        void SetMatchingSizeVisibility()
        {
            if (!IsMatchingSizeAvailable)
            {
                // Matching spans two rows. Row 2 holds the left column width and the block height,
                // and row 3 holds the right column width, so both rows must be collapsed together.
                SetRowHidden(2);
                SetRowHidden(3);
            }
        }

        /// <summary>
        /// Установка видимости строки таблицы
        /// </summary>
        /// <param name="Index">Номер строки</param>
        void SetRowHidden(int Index)
        {
            // Each child is checked by its assigned row. Only Visible is changed, so the Controls
            // collection is not modified while it is being enumerated.
            foreach (Control Control in _gTableLayoutPanel.Controls)
            {
                if (_gTableLayoutPanel.GetRow(Control) == Index)
                {
                    Control.Visible = false;
                }
            }
            // Hiding the controls is not the whole job. Fixing the row style to an absolute height
            // of 0 also collapses the row itself. Index must lie within the five RowStyles entries
            // (0 to 4), or the indexer throws.
            _gTableLayoutPanel.RowStyles[Index].SizeType = SizeType.Absolute;
            _gTableLayoutPanel.RowStyles[Index].Height = 0;
        }
        #endregion

        #region Работа с XML :

        /// <summary>
        /// Сохранение компонента упражнения в XML
        /// </summary>
        /// <param name="XmlExercise">XML упражнения</param>
        /// <returns>Успешно ли сохранили?</returns>
        public bool SaveContent(XmlDocument XmlExercise)
        {
            // With a null document the method returns false, and no control is touched.
            if (XmlExercise == null) return false;
            // When a box's Integer has a value, its Text is written. When Integer is null, the
            // attribute is still added, with an empty string, rather than skipped.
            if (IsBoxSizeAvailable)
            {
                // Ширина блока
                XML.Attribute.Add(XmlExercise
                                , XmlExercise.DocumentElement
                                , N610ELBLDictionary.Exercise.XMLAttributes.BoxWidth
                                , _gTextBoxSizeWidth.Integer.HasValue ? _gTextBoxSizeWidth.Text : string.Empty);
                // Высота блока
                if (IsBoxHeightAvailable)
                {
                    // Card height depends on two checks: the type must allow card size and must
                    // also allow height.
                    XML.Attribute.Add(XmlExercise
                                    , XmlExercise.DocumentElement
                                    , N610ELBLDictionary.Exercise.XMLAttributes.BoxHeight
                                    , _gTextBoxSizeHeight.Integer.HasValue ? _gTextBoxSizeHeight.Text : string.Empty);
                }
            }
            // Размер области
            if (IsAreaSizeAvailable)
            {
                // Both area attributes are always written as a pair, each empty when its box has
                // no integer value.
                XML.Attribute.Add(XmlExercise
                                , XmlExercise.DocumentElement
                                , N610ELBLDictionary.Exercise.XMLAttributes.AreaWidth
                                , _gTextAreaWidth.Integer.HasValue ? _gTextAreaWidth.Text : string.Empty);
                XML.Attribute.Add(XmlExercise
                                , XmlExercise.DocumentElement
                                , N610ELBLDictionary.Exercise.XMLAttributes.AreaHeight
                                , _gTextAreaHeight.Integer.HasValue ? _gTextAreaHeight.Text : string.Empty);
            }
            // Before the matching widths are written, a missing width is copied from the other
            // one, and the copy goes into the text box itself, so the editor shows it after
            // saving. For example, left 150 with right empty becomes 150 and 150. If both are
            // empty, neither is filled and both attributes are written empty.
            if (IsMatchingSizeAvailable)
            {
                // Колонки сопоставления
                if (_gTextBoxMatchingLeftWidth.Integer != null && _gTextBoxMatchingRightWidth.Integer == null)
                {
                    _gTextBoxMatchingRightWidth.Integer = _gTextBoxMatchingLeftWidth.Integer;
                }
                if (_gTextBoxMatchingLeftWidth.Integer == null && _gTextBoxMatchingRightWidth.Integer != null)
                {
                    _gTextBoxMatchingLeftWidth.Integer = _gTextBoxMatchingRightWidth.Integer;
                }

                XML.Attribute.Add(XmlExercise
                                   , XmlExercise.DocumentElement
                                   , N610ELBLDictionary.Exercise.XMLAttributes.MatchingWidthLeft
                                   , _gTextBoxMatchingLeftWidth.Integer.HasValue ? _gTextBoxMatchingLeftWidth.Text : string.Empty);
                // The right width is written after the mirroring above, so it reflects any value
                // copied from the left.
                XML.Attribute.Add(XmlExercise
                                   , XmlExercise.DocumentElement
                                   , N610ELBLDictionary.Exercise.XMLAttributes.MatchingWidthRight
                                   , _gTextBoxMatchingRightWidth.Integer.HasValue ? _gTextBoxMatchingRightWidth.Text : string.Empty);

                // Высота блоков сопоставления
                XML.Attribute.Add(XmlExercise
                    , XmlExercise.DocumentElement
                    , N610ELBLDictionary.Exercise.XMLAttributes.MatchingHeight
                    , _gTextBoxMatchingHeight.Integer.HasValue ? _gTextBoxMatchingHeight.Text : string.Empty);
            }
            // The result is true for any non-null document, even when the exercise type allows
            // none of the sections and nothing was written.
            return true;
        }

        /// <summary>
        /// Загрузка компонента упражнения из XML
        /// </summary>
        /// <param name="XmlExercise">XML упражнения</param>
        /// <returns>Успешно ли загрузили?</returns>
        public bool LoadContent(XmlDocument XmlExercise)
        {
            // A null document returns false and leaves all fields unchanged.
            if (XmlExercise == null) return false;
            // Loading uses the same gates as saving, so fields hidden for this type are never
            // filled from XML.
            if (IsBoxSizeAvailable)
            {
                // Ширина блока
                _gTextBoxSizeWidth.Integer = XML.Attribute.Get.IntNullable(XmlExercise.DocumentElement
                                                                   , N610ELBLDictionary.Exercise.XMLAttributes.BoxWidth);
                // Высота блока
                if (IsBoxHeightAvailable)
                {
                    _gTextBoxSizeHeight.Integer = XML.Attribute.Get.IntNullable(XmlExercise.DocumentElement
                                                                      , N610ELBLDictionary.Exercise.XMLAttributes.BoxHeight);
                }
            }
            // Размер области
            if (IsAreaSizeAvailable)
            {
                _gTextAreaWidth.Integer = XML.Attribute.Get.IntNullable(XmlExercise.DocumentElement
                                                                      , N610ELBLDictionary.Exercise.XMLAttributes.AreaWidth);
                _gTextAreaHeight.Integer = XML.Attribute.Get.IntNullable(XmlExercise.DocumentElement
                                                                      , N610ELBLDictionary.Exercise.XMLAttributes.AreaHeight);
            }
            if (IsMatchingSizeAvailable)
            {
                // Колонки сопоставления
                _gTextBoxMatchingLeftWidth.Integer = XML.Attribute.Get.IntNullable(XmlExercise.DocumentElement
                                                                     , N610ELBLDictionary.Exercise.XMLAttributes.MatchingWidthLeft);
                _gTextBoxMatchingRightWidth.Integer = XML.Attribute.Get.IntNullable(XmlExercise.DocumentElement
                                                                     , N610ELBLDictionary.Exercise.XMLAttributes.MatchingWidthRight);

                // Высота блоков сопоставления
                _gTextBoxMatchingHeight.Integer = XML.Attribute.Get.IntNullable(XmlExercise.DocumentElement
                                                                          , N610ELBLDictionary.Exercise.XMLAttributes.MatchingHeight);
            }
            return true;
        }
        #endregion

        #region Generated code
        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBoxSize;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSizeWidth;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSizeHeight;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBoxWidth;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelBoxHeight;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAreaSize;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAreaWidth;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextAreaWidth;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelAreaHeight;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextAreaHeight;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMatching;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMatchingLeftWidth;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMatchingRightWidth;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMatchingHeight;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxMatchingLeftWidth;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxMatchingRightWidth;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxMatchingHeight;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only when it
        /// exists. Child controls are released through the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds a table of 7 columns and 5 rows. Column 0 holds the row captions, columns 1
        /// and 3 hold the width and height labels, columns 2 and 4 hold fixed 60-wide inputs, and
        /// the last column takes the remaining width. Rows 0 to 3 are card, area, matching left and
        /// matching right, and the row numbers used by SetRowHidden depend on this placement.
        /// </summary>
        private void InitializeComponent()
        {
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._gLabelBoxSize = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxSizeHeight = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gTextBoxSizeWidth = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelBoxWidth = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelBoxHeight = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelAreaSize = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelAreaWidth = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextAreaWidth = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelAreaHeight = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextAreaHeight = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelMatching = new Gemini.Core.WinForms.Controls.GLabel();
            this._gLabelMatchingLeftWidth = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxMatchingLeftWidth = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelMatchingRightWidth = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxMatchingRightWidth = new Gemini.Core.WinForms.Controls.GTextBox();
            this._gLabelMatchingHeight = new Gemini.Core.WinForms.Controls.GLabel();
            this._gTextBoxMatchingHeight = new Gemini.Core.WinForms.Controls.GTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSizeHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSizeWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextAreaWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextAreaHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMatchingLeftWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMatchingRightWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMatchingHeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DarkRed;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanel);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(0, 0);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.Size = new System.Drawing.Size(482, 127);
            this._gGroupBox.TabIndex = 0;
            this._gGroupBox.Text = "Ustawienia graficzne ćwiczenia";
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanel.ColumnCount = 7;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gLabelBoxSize, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxSizeHeight, 4, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxSizeWidth, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gLabelBoxWidth, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gLabelBoxHeight, 3, 0);
            this._gTableLayoutPanel.Controls.Add(this._gLabelAreaSize, 0, 1);
            this._gTableLayoutPanel.Controls.Add(this._gLabelAreaWidth, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gTextAreaWidth, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gLabelAreaHeight, 3, 1);
            this._gTableLayoutPanel.Controls.Add(this._gTextAreaHeight, 4, 1);
            this._gTableLayoutPanel.Controls.Add(this._gLabelMatching, 0, 2);
            this._gTableLayoutPanel.Controls.Add(this._gLabelMatchingLeftWidth, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxMatchingLeftWidth, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gLabelMatchingRightWidth, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxMatchingRightWidth, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gLabelMatchingHeight, 3, 2);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxMatchingHeight, 4, 2);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 5;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(478, 104);
            this._gTableLayoutPanel.TabIndex = 1;
            // 
            // _gLabelBoxSize
            // 
            this._gLabelBoxSize.AllowHtmlString = true;
            this._gLabelBoxSize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBoxSize.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBoxSize.Location = new System.Drawing.Point(3, 6);
            this._gLabelBoxSize.Name = "_gLabelBoxSize";
            this._gLabelBoxSize.Size = new System.Drawing.Size(172, 13);
            this._gLabelBoxSize.TabIndex = 0;
            this._gLabelBoxSize.Text = "Rozmiar kontenera z odpowiedzmia:";
            // 
            // _gTextBoxSizeHeight
            // 
            this._gTextBoxSizeHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSizeHeight.EditValue = "";
            this._gTextBoxSizeHeight.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextBoxSizeHeight.Integer = null;
            this._gTextBoxSizeHeight.Location = new System.Drawing.Point(421, 3);
            this._gTextBoxSizeHeight.Long = null;
            this._gTextBoxSizeHeight.Name = "_gTextBoxSizeHeight";
            this._gTextBoxSizeHeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSizeHeight.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSizeHeight.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSizeHeight.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSizeHeight.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSizeHeight.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSizeHeight.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSizeHeight.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSizeHeight.Size = new System.Drawing.Size(54, 20);
            this._gTextBoxSizeHeight.TabIndex = 2;
            // 
            // _gTextBoxSizeWidth
            // 
            this._gTextBoxSizeWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSizeWidth.EditValue = "";
            this._gTextBoxSizeWidth.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextBoxSizeWidth.Integer = null;
            this._gTextBoxSizeWidth.Location = new System.Drawing.Point(309, 3);
            this._gTextBoxSizeWidth.Long = null;
            this._gTextBoxSizeWidth.Name = "_gTextBoxSizeWidth";
            this._gTextBoxSizeWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSizeWidth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSizeWidth.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSizeWidth.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSizeWidth.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxSizeWidth.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxSizeWidth.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxSizeWidth.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxSizeWidth.Size = new System.Drawing.Size(54, 20);
            this._gTextBoxSizeWidth.TabIndex = 1;
            // 
            // _gLabelBoxWidth
            // 
            this._gLabelBoxWidth.AllowHtmlString = true;
            this._gLabelBoxWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBoxWidth.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBoxWidth.Location = new System.Drawing.Point(256, 6);
            this._gLabelBoxWidth.Name = "_gLabelBoxWidth";
            this._gLabelBoxWidth.Size = new System.Drawing.Size(47, 13);
            this._gLabelBoxWidth.TabIndex = 3;
            this._gLabelBoxWidth.Text = "szerokość";
            // 
            // _gLabelBoxHeight
            // 
            this._gLabelBoxHeight.AllowHtmlString = true;
            this._gLabelBoxHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelBoxHeight.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelBoxHeight.Location = new System.Drawing.Point(369, 6);
            this._gLabelBoxHeight.Name = "_gLabelBoxHeight";
            this._gLabelBoxHeight.Size = new System.Drawing.Size(46, 13);
            this._gLabelBoxHeight.TabIndex = 4;
            this._gLabelBoxHeight.Text = "wysokość";
            // 
            // _gLabelAreaSize
            // 
            this._gLabelAreaSize.AllowHtmlString = true;
            this._gLabelAreaSize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAreaSize.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAreaSize.Location = new System.Drawing.Point(84, 32);
            this._gLabelAreaSize.Name = "_gLabelAreaSize";
            this._gLabelAreaSize.Size = new System.Drawing.Size(91, 13);
            this._gLabelAreaSize.TabIndex = 5;
            this._gLabelAreaSize.Text = "Rozmiar obszarów:";
            // 
            // _gLabelAreaWidth
            // 
            this._gLabelAreaWidth.AllowHtmlString = true;
            this._gLabelAreaWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAreaWidth.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAreaWidth.Location = new System.Drawing.Point(256, 32);
            this._gLabelAreaWidth.Name = "_gLabelAreaWidth";
            this._gLabelAreaWidth.Size = new System.Drawing.Size(47, 13);
            this._gLabelAreaWidth.TabIndex = 6;
            this._gLabelAreaWidth.Text = "szerokość";
            // 
            // _gTextAreaWidth
            // 
            this._gTextAreaWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextAreaWidth.EditValue = "";
            this._gTextAreaWidth.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextAreaWidth.Integer = null;
            this._gTextAreaWidth.Location = new System.Drawing.Point(309, 29);
            this._gTextAreaWidth.Long = null;
            this._gTextAreaWidth.Name = "_gTextAreaWidth";
            this._gTextAreaWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextAreaWidth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextAreaWidth.Properties.Appearance.Options.UseBackColor = true;
            this._gTextAreaWidth.Properties.Appearance.Options.UseForeColor = true;
            this._gTextAreaWidth.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextAreaWidth.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextAreaWidth.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextAreaWidth.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextAreaWidth.Size = new System.Drawing.Size(54, 20);
            this._gTextAreaWidth.TabIndex = 7;
            // 
            // _gLabelAreaHeight
            // 
            this._gLabelAreaHeight.AllowHtmlString = true;
            this._gLabelAreaHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelAreaHeight.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelAreaHeight.Location = new System.Drawing.Point(369, 32);
            this._gLabelAreaHeight.Name = "_gLabelAreaHeight";
            this._gLabelAreaHeight.Size = new System.Drawing.Size(46, 13);
            this._gLabelAreaHeight.TabIndex = 8;
            this._gLabelAreaHeight.Text = "wysokość";
            // 
            // _gTextAreaHeight
            // 
            this._gTextAreaHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextAreaHeight.EditValue = "";
            this._gTextAreaHeight.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextAreaHeight.Integer = null;
            this._gTextAreaHeight.Location = new System.Drawing.Point(421, 29);
            this._gTextAreaHeight.Long = null;
            this._gTextAreaHeight.Name = "_gTextAreaHeight";
            this._gTextAreaHeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextAreaHeight.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextAreaHeight.Properties.Appearance.Options.UseBackColor = true;
            this._gTextAreaHeight.Properties.Appearance.Options.UseForeColor = true;
            this._gTextAreaHeight.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextAreaHeight.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextAreaHeight.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextAreaHeight.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextAreaHeight.Size = new System.Drawing.Size(54, 20);
            this._gTextAreaHeight.TabIndex = 9;
            // 
            // _gLabelMatching
            // 
            this._gLabelMatching.AllowHtmlString = true;
            this._gLabelMatching.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelMatching.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMatching.Location = new System.Drawing.Point(84, 58);
            this._gLabelMatching.Name = "_gLabelMatching";
            this._gLabelMatching.Size = new System.Drawing.Size(91, 13);
            this._gLabelMatching.TabIndex = 10;
            this._gLabelMatching.Text = "Rozmiar obszarów:";
            // 
            // _gLabelMatchingLeftWidth
            // 
            this._gLabelMatchingLeftWidth.AllowHtmlString = true;
            this._gLabelMatchingLeftWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelMatchingLeftWidth.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMatchingLeftWidth.Location = new System.Drawing.Point(189, 58);
            this._gLabelMatchingLeftWidth.Name = "_gLabelMatchingLeftWidth";
            this._gLabelMatchingLeftWidth.Size = new System.Drawing.Size(114, 13);
            this._gLabelMatchingLeftWidth.TabIndex = 11;
            this._gLabelMatchingLeftWidth.Text = "lewa kolumna szerokość";
            // 
            // _gTextBoxMatchingLeftWidth
            // 
            this._gTextBoxMatchingLeftWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxMatchingLeftWidth.EditValue = "";
            this._gTextBoxMatchingLeftWidth.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextBoxMatchingLeftWidth.Integer = null;
            this._gTextBoxMatchingLeftWidth.Location = new System.Drawing.Point(309, 55);
            this._gTextBoxMatchingLeftWidth.Long = null;
            this._gTextBoxMatchingLeftWidth.Name = "_gTextBoxMatchingLeftWidth";
            this._gTextBoxMatchingLeftWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxMatchingLeftWidth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxMatchingLeftWidth.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxMatchingLeftWidth.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxMatchingLeftWidth.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxMatchingLeftWidth.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxMatchingLeftWidth.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxMatchingLeftWidth.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxMatchingLeftWidth.Size = new System.Drawing.Size(54, 20);
            this._gTextBoxMatchingLeftWidth.TabIndex = 14;
            // 
            // _gLabelMatchingRightWidth
            // 
            this._gLabelMatchingRightWidth.AllowHtmlString = true;
            this._gLabelMatchingRightWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelMatchingRightWidth.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMatchingRightWidth.Location = new System.Drawing.Point(181, 84);
            this._gLabelMatchingRightWidth.Name = "_gLabelMatchingRightWidth";
            this._gLabelMatchingRightWidth.Size = new System.Drawing.Size(122, 13);
            this._gLabelMatchingRightWidth.TabIndex = 12;
            this._gLabelMatchingRightWidth.Text = "prawa kolumna szerokość";
            // 
            // _gTextBoxMatchingRightWidth
            // 
            this._gTextBoxMatchingRightWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxMatchingRightWidth.EditValue = "";
            this._gTextBoxMatchingRightWidth.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextBoxMatchingRightWidth.Integer = null;
            this._gTextBoxMatchingRightWidth.Location = new System.Drawing.Point(309, 81);
            this._gTextBoxMatchingRightWidth.Long = null;
            this._gTextBoxMatchingRightWidth.Name = "_gTextBoxMatchingRightWidth";
            this._gTextBoxMatchingRightWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxMatchingRightWidth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxMatchingRightWidth.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxMatchingRightWidth.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxMatchingRightWidth.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxMatchingRightWidth.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxMatchingRightWidth.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxMatchingRightWidth.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxMatchingRightWidth.Size = new System.Drawing.Size(54, 20);
            this._gTextBoxMatchingRightWidth.TabIndex = 15;
            // 
            // _gLabelMatchingHeight
            // 
            this._gLabelMatchingHeight.AllowHtmlString = true;
            this._gLabelMatchingHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelMatchingHeight.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelMatchingHeight.Location = new System.Drawing.Point(369, 58);
            this._gLabelMatchingHeight.Name = "_gLabelMatchingHeight";
            this._gLabelMatchingHeight.Size = new System.Drawing.Size(46, 13);
            this._gLabelMatchingHeight.TabIndex = 13;
            this._gLabelMatchingHeight.Text = "wysokość";
            // 
            // _gTextBoxMatchingHeight
            // 
            this._gTextBoxMatchingHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxMatchingHeight.EditValue = "";
            this._gTextBoxMatchingHeight.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Standard;
            this._gTextBoxMatchingHeight.Integer = null;
            this._gTextBoxMatchingHeight.Location = new System.Drawing.Point(421, 55);
            this._gTextBoxMatchingHeight.Long = null;
            this._gTextBoxMatchingHeight.Name = "_gTextBoxMatchingHeight";
            this._gTextBoxMatchingHeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxMatchingHeight.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxMatchingHeight.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxMatchingHeight.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxMatchingHeight.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this._gTextBoxMatchingHeight.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this._gTextBoxMatchingHeight.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxMatchingHeight.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxMatchingHeight.Size = new System.Drawing.Size(54, 20);
            this._gTextBoxMatchingHeight.TabIndex = 16;
            // 
            // UCBoxSizeConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gGroupBox);
            this.Name = "UCBoxSizeConfig";
            this.Size = new System.Drawing.Size(482, 127);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSizeHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSizeWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextAreaWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextAreaHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMatchingLeftWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMatchingRightWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxMatchingHeight.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
    #endregion
}
