/*
 * Provides the editing panel for one exercise question. It has an HTML editor in row 0, a button
 * row in row 1 (delete, up, down, add), and any number of answer-box child elements appended as
 * auto-sized rows below them. Children are tracked twice: a sorted list keyed by a growing counter
 * gives their order, and a dictionary maps each child to its key and its table row style. The add,
 * remove and move methods keep both structures and the table rows in step, then UpdateElement
 * pushes each child's position and move-button state to it. LoadContent builds the panel from a
 * question XML node, and SaveContent writes it back in the current order.
 */
#region REFERENCES
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Gemini.Core.WinForms.Controls;
using static Gemini.Utility.XML;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.GM.N610.ELearning.BL;
#endregion

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
	[System.Reflection.ObfuscationAttribute(Exclude = true)]
	internal class UCQuestionTable: BaseExerciseElement, IExerciseElement, IQuestion, IMovableElement, IExercisePanel
	{
		#region VARIABLES
		private System.ComponentModel.IContainer components;
		private GGroupBox _gGroupBox;
		private GTableLayoutPanel _gTableLayoutPanel;
		private GButton _gButtonDeleteQuestion;
		private GButton _gButtonAddBox;
		private GButton _gButtonUp;
		private GButton _gButtonDown;
		private Boolean _isValueNotationUse;
		/// <summary>
		/// Next key for _sortedListControl; it only increases and is never reused, so keys stay
		/// unique after removals, and the smallest key is always the first element.
		/// </summary>
		private Int32 _elementCounter;
		/// <summary>
		/// Maps each child to its sort key and the RowStyle object of its table row; AddElement and
		/// RemoveElement use membership here to reject duplicates and unknown controls.
		/// </summary>
		private Dictionary<BaseExerciseElement, ControlInformation> _dictionaryControlRow;
		private SortedList<Int32, BaseExerciseElement> _sortedListControl;
		#endregion

		#region INITIALIZE COMPONENT
		/// <summary>
		/// Detaches the four button handlers before disposing the designer components.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			_gButtonDeleteQuestion.Click -= ButtonDelete_Click;
			_gButtonAddBox.Click -= ButtonAddBox_Click;
			_gButtonDown.Click -= ButtonDown_Click;
			_gButtonUp.Click -= ButtonUp_Click;

			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._gGroupBox = new GGroupBox(this.components);
			this._gTableLayoutPanel = new GTableLayoutPanel(this.components);
			this._gButtonAddBox = new GButton(this.components);
			this._gButtonUp = new GButton(this.components);
			this._gButtonDown = new GButton(this.components);
			this._gButtonDeleteQuestion = new GButton(this.components);

			#region Init
			((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
			this._gGroupBox.SuspendLayout();
			this._gTableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			#endregion

			#region _gGroupBox

			// 
			// _gGroupBox
			// 

			this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this._gGroupBox.AppearanceCaption.ForeColor = global::System.Drawing.Color.DarkRed;
			this._gGroupBox.AppearanceCaption.Options.UseFont = true;
			this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
			this._gGroupBox.AutoSize = true;
			this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gGroupBox.Controls.Add(this._gTableLayoutPanel);
			this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gGroupBox.Location = new System.Drawing.Point(0, 0);
			this._gGroupBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this._gGroupBox.Name = "_gGroupBox";
			this._gGroupBox.Size = new System.Drawing.Size(150, 145);
			this._gGroupBox.TabIndex = 0;
			this._gGroupBox.Text = "Question";

			#endregion

			#region _gTableLayoutPanel

			// 
			// _gTableLayoutPanel
			// 
			this._gTableLayoutPanel.AutoSize = true;
			this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			this._gTableLayoutPanel.ColumnCount = 5;
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.Controls.Add(this._gButtonAddBox, 3, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonUp, 1, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonDown, 2, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonDeleteQuestion, 0, 1);
			this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
			this._gTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
			this._gTableLayoutPanel.RowCount = 2;
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.Size = new System.Drawing.Size(146, 122);
			this._gTableLayoutPanel.TabIndex = 1;
			
			#endregion

			#region _gButtonAddBox

			// 
			// _gButtonAddBox
			// 
			this._gButtonAddBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._gButtonAddBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonAddBox.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Add;
			this._gButtonAddBox.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonAddBox.Location = new System.Drawing.Point(67, 101);
			this._gButtonAddBox.Margin = new System.Windows.Forms.Padding(1);
			this._gButtonAddBox.Name = "_gButtonAddBox";
			this._gButtonAddBox.Size = new System.Drawing.Size(20, 20);
			this._gButtonAddBox.TabIndex = 1;
			this._gButtonAddBox.Click += new System.EventHandler(this.ButtonAddBox_Click);
			
			#endregion

			#region _gButtonUp

			// 
			// _gButtonUp
			// 
			this._gButtonUp.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._gButtonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonUp.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Up;
			this._gButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonUp.Location = new System.Drawing.Point(23, 101);
			this._gButtonUp.Margin = new System.Windows.Forms.Padding(1);
			this._gButtonUp.Name = "_gButtonUp";
			this._gButtonUp.Size = new System.Drawing.Size(20, 20);
			this._gButtonUp.TabIndex = 6;
			this._gButtonUp.Click += new System.EventHandler(this.ButtonUp_Click);

			#endregion

			#region _gButtonDown

			// 
			// _gButtonDown
			// 
			this._gButtonDown.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._gButtonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonDown.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Down;
			this._gButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonDown.Location = new System.Drawing.Point(45, 101);
			this._gButtonDown.Margin = new System.Windows.Forms.Padding(1);
			this._gButtonDown.Name = "_gButtonDown";
			this._gButtonDown.Size = new System.Drawing.Size(20, 20);
			this._gButtonDown.TabIndex = 7;
			this._gButtonDown.Click += new System.EventHandler(this.ButtonDown_Click);

			#endregion

			#region _gButtonDeleteQuestion
			// 
			// _gButtonDeleteQuestion
			// 
			this._gButtonDeleteQuestion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._gButtonDeleteQuestion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonDeleteQuestion.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Delete;
			this._gButtonDeleteQuestion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonDeleteQuestion.Location = new System.Drawing.Point(1, 101);
			this._gButtonDeleteQuestion.Margin = new System.Windows.Forms.Padding(1);
			this._gButtonDeleteQuestion.Name = "_gButtonDeleteQuestion";
			this._gButtonDeleteQuestion.Size = new System.Drawing.Size(20, 20);
			this._gButtonDeleteQuestion.TabIndex = 4;
			this._gButtonDeleteQuestion.Click += new System.EventHandler(this.ButtonDelete_Click);

			#endregion

			#region UCQuestionTable
			// 
			// UCQuestionTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this._gGroupBox);
			this.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.MinimumSize = new System.Drawing.Size(150, 0);
			this.Name = "UCQuestionTable";
			this.Size = new System.Drawing.Size(150, 145);

			#endregion

			#region Finish
			((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
			this._gGroupBox.ResumeLayout(false);
			this._gGroupBox.PerformLayout();
			this._gTableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout(); 
			#endregion
		}
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Write-only; Update sets it to the numbered panel caption.
		/// </summary>
		internal String Title { set { _gGroupBox.Text = value; } }
		#endregion

		#region BUILDER
		internal UCQuestionTable(ExerciseWinFormsBL ExerciseWinFormsBL)
			: base(ExerciseWinFormsBL)
		{
			UCQuestionTableInit();
		}
		public UCQuestionTable()
		{
			UCQuestionTableInit();
		}
		internal override void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL)
		{
			base.Initialize(ExerciseWinFormsBL);
		}
		public void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL, Boolean IsValueNotationUse)
		{
			base.Initialize(ExerciseWinFormsBL);

			_isValueNotationUse = IsValueNotationUse;
		}
		/// <summary>
		/// InitializeComponent must run first because the HTML editor is placed into the table it
		/// creates, in row 0 and spanning all five columns.
		/// </summary>
		private void UCQuestionTableInit()
		{
			InitializeComponent();

			CreateHtmlEditorControl(_gTableLayoutPanel, 0, 0, _gTableLayoutPanel.ColumnCount);

			_dictionaryControlRow = new Dictionary<BaseExerciseElement, ControlInformation>();
			_sortedListControl = new SortedList<Int32, BaseExerciseElement>();
		}
		internal UCQuestionTable(ExerciseWinFormsBL ExerciseWinFormsBL, XmlDocument XmlExercise, XmlNode XmlNode)
			: this(ExerciseWinFormsBL)
		{
			LoadContent(XmlExercise, XmlNode);
		}
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
		}
		#endregion

		#region EVENTS
		/// <summary>
		/// Adds a question node under XmlNode and writes the trimmed HTML as CDATA in a text child
		/// only when CheckHtmlText accepts it. It then lets each child write itself under that node
		/// in sorted order and finally adds the Id attribute. Returns false only for a null
		/// document.
		/// </summary>
		public Boolean SaveContent(XmlDocument XmlExercise, XmlNode XmlNode)
		{
			if (XmlExercise == null)
			{
				return false;
			}

			String html;
			XmlNode textXmlNode;
			XmlNode questionXmlNode = Node.Add(XmlExercise, XmlNode, BL.Dictionary.Exercise.XMLNodes.Question, false);

			//Store an HTML
			html = GetHtmlText();
			if (CheckHtmlText(html))
			{
				textXmlNode = Node.Add(XmlExercise, questionXmlNode, BL.Dictionary.Exercise.XMLNodes.Text, true);
				Node.Set.CDATA(XmlExercise, textXmlNode, html.Trim());
			}

			//Store Elements
			IExerciseElement exerciseElement;
			foreach (var element in Elements)
			{
				exerciseElement = element as IExerciseElement;
				if (exerciseElement != null)
				{
					exerciseElement.SaveContent(XmlExercise, questionXmlNode);
				}
			}

			//Store Element Id
			Gemini.Utility.XML.Attribute.Add(XmlExercise, questionXmlNode, BL.Dictionary.Exercise.XMLAttributes.Id, this.ID.Value);
			return true;
		}
		/// <summary>
		/// Reads the HTML from the text node, creates one answer element per box node, and reads
		/// the Id, falling back to a new id from the business layer. With a null node or no box
		/// nodes, one empty answer element is added, so a question always has at least one box.
		/// Always returns true.
		/// </summary>
		public Boolean LoadContent(XmlDocument XmlExercise, XmlNode XmlNode)
		{
			Boolean _IsElementsEmpty = true;
			String html = String.Empty;

			//Suspend draw
			RenderStart();


			if (XmlNode != null)
			{
				//<Question>
				XmlNode _html = XmlNode.SelectSingleNode(BL.Dictionary.Exercise.XMLNodes.Text);
				if (_html != null)
				{
					html = Node.Get.CDATA(_html);
				}

				//<Box>
				XmlNodeList _boxs = XmlNode.SelectNodes(BL.Dictionary.Exercise.XMLNodes.Box);
				foreach (XmlNode _box in _boxs)
				{
					
						AddElement(new UCQuestionAnswers(this.ExerciseWinFormsBL, XmlExercise, _box));
						_IsElementsEmpty = false;
				}

				//Retrive Element Id
				ID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, BL.Dictionary.Exercise.XMLAttributes.Id, this.ExerciseWinFormsBL.GetNewElementId());
			}

			//HTML Editor set
			LORLARIA.FM.N000.Base.WinForms.HtmlEditor.SetHtml(_htmlEditor, html, this.ExerciseWinFormsBL.GetCSS(BL.Dictionary.Config.CSS.Question), String.Empty);

			//Add new Element
			if (_IsElementsEmpty)
			{
				AddElement(new UCQuestionAnswers(this.ExerciseWinFormsBL, null, null));
			}

			// One refresh for all loaded children; it covers AddElement skipping its own refresh
			// when layout was already suspended.
			UpdateElement();

			//Inicia o layout
			RenderEnd();
			
			return true;
		}
		/// <summary>
		/// Appends an empty answer element as the last row.
		/// </summary>
		private void ButtonAddBox_Click(Object sender, EventArgs e)
		{
			AddElement(new UCQuestionAnswers(this.ExerciseWinFormsBL, null, null));
		}		
		#endregion

		#region METHODS

		#region Public
		/// <summary>
		/// Called with a 1-based Index and does nothing while Panel is null. The flags set Enabled,
		/// not Visible. Odd indexes get a transparent background and even ones the mark colour, so
		/// questions 1, 2, 3 alternate clear, marked, clear.
		/// </summary>
		public void Update(Int32 Index, Boolean IsButtonUpVisible, Boolean IsButtonDownVisible)
		{
			if (this.Panel != null)
			{
				this.Title = String.Format(BL.Dictionary.Text.Panel.Question.Value, Index);
				_gButtonDown.Enabled = IsButtonDownVisible;
				_gButtonUp.Enabled = IsButtonUpVisible;
				if (Index % 2 > 0)
					_gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
				else
					_gTableLayoutPanel.BackColor = MarkBackgroundColor;
			}
		}
		public void ButtonDelete_Click(Object sender, EventArgs e)
		{
			this.DoElementDelete();
		}
		public void ButtonDown_Click(Object sender, EventArgs e)
		{
			this.DoElementDown();
		}
		public void ButtonUp_Click(Object sender, EventArgs e)
		{
			this.DoElementUp();
		}
		/// <summary>
		/// Ignores null and already-added controls. It reads IsSuspendLayout first so that a caller
		/// who already suspended drawing keeps control of RenderEnd and the refresh. Example: on a
		/// fresh panel the first child gets key 0 and row 2, after the editor and button rows.
		/// </summary>
		public void AddElement(BaseExerciseElement Control)
		{
			Boolean _IsSuspendLayout = IsSuspendLayout;

			if (Control != null && !_dictionaryControlRow.ContainsKey(Control))
			{
				//Suspende draw
				if (!_IsSuspendLayout)
				{
					RenderStart();
				}

				//Add control
				RowStyle  _rowStyle = new RowStyle(System.Windows.Forms.SizeType.AutoSize);
				Control.Dock = DockStyle.Fill;
				_dictionaryControlRow.Add(Control, new ControlInformation(_elementCounter, _rowStyle));
				_sortedListControl.Add(_elementCounter, Control);
				// RowStyles.Add returns the new style's index, which is used as the row, so the
				// control lands in the row its own style defines.
				_gTableLayoutPanel.Controls.Add(Control, 0, _gTableLayoutPanel.RowStyles.Add(_rowStyle));
				_gTableLayoutPanel.SetColumnSpan(Control, _gTableLayoutPanel.ColumnCount);
				Control.Panel = this;

				//Inicia o layout
				if (!_IsSuspendLayout)
				{
					UpdateElement();
					RenderEnd();
				}

				//Incrementa o contador de linha
				_elementCounter++;
			}
		}
		/// <summary>
		/// Removes the control, its row style and its key; the remaining children keep their keys,
		/// so their relative order is unchanged and the counter is not reduced.
		/// </summary>
		public void RemoveElement(BaseExerciseElement Control)
		{
			if (Control != null && _dictionaryControlRow.ContainsKey(Control))
			{
				//Suspende draw
				RenderStart();

				//Remove control
				_gTableLayoutPanel.Controls.Remove(Control);
				// Both lookups must happen before the dictionary entry is removed on the following
				// lines.
				_gTableLayoutPanel.RowStyles.Remove(_dictionaryControlRow[Control].RowStyle);
				_sortedListControl.Remove(_dictionaryControlRow[Control].Index);
				_dictionaryControlRow.Remove(Control);

				UpdateElement();

				//Inicia o layout
				RenderEnd();
			}
		}
		/// <summary>
		/// Empties every table control and row style, including the editor and button rows, and
		/// both tracking collections; _elementCounter is not reset. The null checks let it run
		/// before the fields exist.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			if (this._gTableLayoutPanel != null)
			{
				this._gTableLayoutPanel.Controls.Clear();
				this._gTableLayoutPanel.RowStyles.Clear();
			}
			if (this._dictionaryControlRow != null)
			{
				this._dictionaryControlRow.Clear();
			}
			if (this._sortedListControl != null)
			{
				this._sortedListControl.Clear();
			}
		}
		#endregion

		#region Protected
		/// <summary>
		/// Returns a new list in key order, so callers can iterate it while elements are added or
		/// moved.
		/// </summary>
		protected List<BaseExerciseElement> Elements
		{
			get
			{
				return _sortedListControl.Values.ToList<BaseExerciseElement>();
			}
		}
		/// <summary>
		/// Swaps the control with the previous element by exchanging their ControlInformation, so
		/// each takes the other's key and table row. Example: A has key 0 and row 2, B has key 1
		/// and row 3; moving B up gives B key 0 and row 2, and A key 1 and row 3. An unknown
		/// control gives index -1 and nothing happens.
		/// </summary>
		public void MoveElementUp(BaseExerciseElement Control)
		{
			Int32 _currentIndex = _sortedListControl.IndexOfValue(Control);

			if (_currentIndex > 0)
			{
				//Suspende draw
				RenderStart();

				BaseExerciseElement _currentElement = _sortedListControl.ElementAt(_currentIndex - 1).Value;
				ControlInformation _currentControlInformation = _dictionaryControlRow[Control];
				ControlInformation _switchControlInformation = _dictionaryControlRow[_currentElement];

				//Change items in Lists
				_sortedListControl.Remove(_currentControlInformation.Index);
				_sortedListControl.Remove(_switchControlInformation.Index);
				_sortedListControl.Add(_switchControlInformation.Index, Control);
				_sortedListControl.Add(_currentControlInformation.Index, _currentElement);
				_dictionaryControlRow[Control] = _switchControlInformation;
				_dictionaryControlRow[_currentElement] = _currentControlInformation;

				//Move to up
				_gTableLayoutPanel.Controls.Remove(Control);
				_gTableLayoutPanel.Controls.Remove(_currentElement);
				_gTableLayoutPanel.Controls.Add(Control, 0, _gTableLayoutPanel.RowStyles.IndexOf(_dictionaryControlRow[Control].RowStyle));
				_gTableLayoutPanel.Controls.Add(_currentElement, 0, _gTableLayoutPanel.RowStyles.IndexOf(_dictionaryControlRow[_currentElement].RowStyle));


				UpdateElement();

				//Inicia o layout
				RenderEnd();
			}
		}
		/// <summary>
		/// Mirror of MoveElementUp, swapping with the next element while the control is not last.
		/// </summary>
		public void MoveElementDown(BaseExerciseElement Control)
		{
			Int32 _currentIndex = _sortedListControl.IndexOfValue(Control);

			if ((_sortedListControl.Count - 1) > _sortedListControl.IndexOfValue(Control))
			{
				//Suspende draw
				RenderStart();

				//Move to down
				BaseExerciseElement _currentElement = _sortedListControl.ElementAt(_currentIndex + 1).Value;
				ControlInformation _currentControlInformation = _dictionaryControlRow[Control];
				ControlInformation _switchControlInformation = _dictionaryControlRow[_currentElement];

				//Change items in Lists
				_sortedListControl.Remove(_currentControlInformation.Index);
				_sortedListControl.Remove(_switchControlInformation.Index);
				_sortedListControl.Add(_switchControlInformation.Index, Control);
				_sortedListControl.Add(_currentControlInformation.Index, _currentElement);
				_dictionaryControlRow[Control] = _switchControlInformation;
				_dictionaryControlRow[_currentElement] = _currentControlInformation;

				//Move to down
				_gTableLayoutPanel.Controls.Remove(Control);
				_gTableLayoutPanel.Controls.Remove(_currentElement);
				_gTableLayoutPanel.Controls.Add(Control, 0, _gTableLayoutPanel.RowStyles.IndexOf(_dictionaryControlRow[Control].RowStyle));
				_gTableLayoutPanel.Controls.Add(_currentElement, 0, _gTableLayoutPanel.RowStyles.IndexOf(_dictionaryControlRow[_currentElement].RowStyle));

				UpdateElement();

				//Inicia o layout
				RenderEnd();
			}
		}
		/// <summary>
		/// Gives each IMovableElement child its 1-based position and whether it can move up or
		/// down. With three children, the first gets (1, false, true) and the last gets (3, true,
		/// false).
		/// </summary>
		protected void UpdateElement()
		{
			IMovableElement movableElement;
			foreach (var element in Elements)
			{
				movableElement = element as IMovableElement;
				if (movableElement != null)
				{
					movableElement.Update(this.GetElementIndex(element), this.IsButtonUpVisible(element), this.IsButtonDownVisible(element));
				}
			}
		}
		public Int32 GetElementIndex(BaseExerciseElement Control)
		{
			Int32 _index = 0;
			if (this._sortedListControl != null)
			{
				// IndexOfValue returns -1 for an unknown control, so the result is 0; it is also 0
				// while the list is null.
				_index = this._sortedListControl.IndexOfValue(Control) + 1;
			}

			return _index;
		}
		public Boolean IsButtonDownVisible(BaseExerciseElement Control)
		{
			Boolean isVisible = false;
			if (_sortedListControl.Count > 0)
			{
				// True unless the control is the last element; false for an empty list.
				isVisible = (_sortedListControl.Count - 1) > _sortedListControl.IndexOfValue(Control);
			}

			return isVisible;
		}
		public Boolean IsButtonUpVisible(BaseExerciseElement Control)
		{
			Boolean isVisible = false;
			// True unless the control is first or not found.
			isVisible = _sortedListControl.IndexOfValue(Control) > 0;

			return isVisible;
		}

		#endregion

		#endregion

		#region CLASSES
		/// <summary>
		/// Immutable pair of a sort key and a table row style; the move methods swap whole
		/// instances between two elements instead of editing them.
		/// </summary>
		private class ControlInformation
		{
			#region VARIABLES
			private readonly Int32 _index;
			private readonly RowStyle _rowStyle;
			#endregion

			#region BUILDER
			public ControlInformation(Int32 Index, RowStyle RowStyle)
			{
				_index = Index;
				_rowStyle = RowStyle;
			}
			#endregion

			#region PROPERTIES
			public Int32 Index { get { return _index; } }
			public RowStyle RowStyle { get { return _rowStyle; } }
			#endregion
		}
		#endregion
	}
}
