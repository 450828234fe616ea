/*
 * Edits one answer box of an exercise: a text editor with a side button, plus a select icon, laid
 * out in a two-column table. Built from an XML node, it reads its text and id from that node, and
 * its position as well in sentence formation exercises. SaveContent writes these back as a Box
 * node, split into Value nodes when value notation is on. The owning ExerciseWinFormsBL supplies
 * new ids, the exercise type and the shared box cache. Painting the editor widens it to fit its
 * text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise;
using System.Xml;
using Gemini.Core.WinForms.Controls;
using System.ComponentModel;
using Gemini.Core.WinForms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gemini.Utility;
using DevExpress.Data.PivotGrid;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components {
	internal class UCBox : BaseExerciseElement, IExerciseElement {

		#region Declarations...
		private IContainer components;
		private GTableLayoutPanel _gTableLayoutPanelBox;
		private ButtonEdit _gTextBox;
		private GPictureBox _gPictureBox;
		/// <summary>
		/// The editor's preferred width, taken right after setup; TextBox_Paint never sets a least
		/// width below it.
		/// </summary>
		private int _initialWidth;
		/// <summary>
		/// When true, text is read and written through the BL utility's value notation parser
		/// instead of as one CDATA block.
		/// </summary>
		private bool _isValueNotationUse;
		#endregion

		#region Disposing...
		/// <summary>
		/// Unhooks the two handlers added in InitializeComponent; Clear unhooks the other two.
		/// </summary>
		protected override void Dispose(bool disposing) {
			_gTextBox.Paint -= TextBox_Paint;
			_gTextBox.Leave -= TextBox_Leave;
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent...
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this._gTextBox = new DevExpress.XtraEditors.ButtonEdit();
			this._gTableLayoutPanelBox = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
			((System.ComponentModel.ISupportInitialize)(this._gTextBox.Properties)).BeginInit();
			this._gTableLayoutPanelBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// _gTextBox
			// 
			this._gTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTextBox.EditValue = "";
			this._gTextBox.Location = new System.Drawing.Point(16, 0);
			this._gTextBox.Margin = new System.Windows.Forms.Padding(0);
			this._gTextBox.MinimumSize = new System.Drawing.Size(110, 22);
			this._gTextBox.Name = "_gTextBox";
			this._gTextBox.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBox.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBox.Properties.Appearance.Options.UseFont = true;
			this._gTextBox.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBox.Size = new System.Drawing.Size(110, 20);
			this._gTextBox.TabIndex = 0;
			this._gTextBox.Paint += TextBox_Paint;
			this._gTextBox.Leave += TextBox_Leave;
			// 
			// _gTableLayoutPanelBox
			// 
			this._gTableLayoutPanelBox.AutoSize = true;
			this._gTableLayoutPanelBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gTableLayoutPanelBox.ColumnCount = 2;
			this._gTableLayoutPanelBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanelBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanelBox.Controls.Add(this._gTextBox, 1, 0);
			this._gTableLayoutPanelBox.Controls.Add(this._gPictureBox, 0, 0);
			this._gTableLayoutPanelBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanelBox.Location = new System.Drawing.Point(0, 0);
			this._gTableLayoutPanelBox.Name = "_gTableLayoutPanelBox";
			this._gTableLayoutPanelBox.RowCount = 1;
			this._gTableLayoutPanelBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanelBox.Size = new System.Drawing.Size(126, 20);
			this._gTableLayoutPanelBox.TabIndex = 0;
			// 
			// _gPictureBox
			// 
			this._gPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this._gPictureBox.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Select;
			this._gPictureBox.Location = new System.Drawing.Point(0, 0);
			this._gPictureBox.Margin = new System.Windows.Forms.Padding(0);
			this._gPictureBox.Name = "_gPictureBox";
			this._gPictureBox.Size = new System.Drawing.Size(16, 20);
			this._gPictureBox.TabIndex = 1;
			this._gPictureBox.TabStop = false;
			// 
			// UCBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this._gTableLayoutPanelBox);
			this.Name = "UCBox";
			this.Size = new System.Drawing.Size(126, 20);
			((System.ComponentModel.ISupportInitialize)(this._gTextBox.Properties)).EndInit();
			this._gTableLayoutPanelBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Constructors...
		internal UCBox(ExerciseWinFormsBL ExerciseWinFormsBL)
			: base(ExerciseWinFormsBL) {
			UCBoxInit();
		}

		/// <summary>
		/// Builds the controls and then takes a new id, which LoadContent may replace with the one
		/// stored in XML.
		/// </summary>
		private void UCBoxInit() {
			InitializeComponent();

			ID = ExerciseWinFormsBL.GetNewElementId();
			_gTextBox.TextChanged += TextBox_TextChanged;
			_initialWidth = _gTextBox.PreferredSize.Width;
			_gTextBox.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Right));
			_gTextBox.ButtonClick += OnButtonClick;
		}

		/// <summary>
		/// Detaches the text and button handlers before the base clear, so the box no longer reacts
		/// to those events.
		/// </summary>
		public override void Clear() {
			_gTextBox.TextChanged -= TextBox_TextChanged;
			_gTextBox.ButtonClick -= OnButtonClick;
			base.Clear();
		}

		/// <summary>
		/// Asks for a repaint of this control; its child controls are included only when
		/// ResizeRedraw is true.
		/// </summary>
		void TextBox_TextChanged(object sender, EventArgs e) {
			Invalidate(ResizeRedraw);
		}

		internal UCBox(ExerciseWinFormsBL ExerciseWinFormsBL, XmlDocument XmlExercise, XmlNode XmlNode, bool IsValueNotationUse)
			: this(ExerciseWinFormsBL, XmlExercise, XmlNode, IsValueNotationUse, false) {
		}

		/// <summary>
		/// The flag is set before LoadContent because LoadContent picks its parser by it. The
		/// select icon stays visible only when IsSelectIconVisible is true.
		/// </summary>
		internal UCBox(ExerciseWinFormsBL ExerciseWinFormsBL, XmlDocument XmlExercise, XmlNode XmlNode, bool IsValueNotationUse, bool IsSelectIconVisible)
			: this(ExerciseWinFormsBL) {
			_isValueNotationUse = IsValueNotationUse;
			LoadContent(XmlExercise, XmlNode);
			if (!IsSelectIconVisible) {
				_gPictureBox.Visible = false;
			}
		}
		#endregion

		#region Properties...
		/// <summary>
		/// Hides the inherited Text and returns the editor's text, or an empty string before the
		/// editor exists.
		/// </summary>
		public String Text {
			get {
				if (_gTextBox != null) {
					return _gTextBox.Text;
				} else {
					return String.Empty;
				}
			}
		}
		#endregion

		#region SaveContent...
		/// <summary>
		/// Returns false and writes nothing for a null document or empty text. Otherwise it appends
		/// one Box node under XmlNode and returns true.
		/// </summary>
		public bool SaveContent(XmlDocument XmlExercise, XmlNode XmlNode) {
			Boolean result = false;
			if (XmlExercise == null) { return false; }
			if (_gTextBox.Text != String.Empty) {
				XmlNode xmlNode = Gemini.Utility.XML.Node.Add(XmlExercise, XmlNode, XMLNodes.Box, false);
				Gemini.Utility.XML.Attribute.Add(XmlExercise, xmlNode, XMLAttributes.Id, ID.Value);
				if (_isValueNotationUse) {
					// The text is split into values in sorted key order. Each value becomes a
					// Value node with a new id, its correct and common flags, and its text as
					// CDATA.
					SortedDictionary<string, BoxValue> values = ExerciseWinFormsBL.BLELearning.Utility.GetValueDictionary(_gTextBox.Text, ExerciseWinFormsBL.CommonBoxTextCasche);
					foreach (BoxValue value in values.Values) {
						XmlNode valueNode = Gemini.Utility.XML.Node.Add(XmlExercise, xmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Value, false);
						Gemini.Utility.XML.Attribute.Add(XmlExercise, valueNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.Id, ExerciseWinFormsBL.GetNewElementId());
						Gemini.Utility.XML.Attribute.Add(XmlExercise, valueNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.IsAnswerCorrect, value.IsAnsverCorrect);
						Gemini.Utility.XML.Attribute.Add(XmlExercise, valueNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.IsAnswerCommon, value.IsAnsverCommon);
						Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, valueNode, value.Text);
					}
				} else {
					Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, xmlNode, _gTextBox.Text);
				}
				// These seven exercise types get a MovingBoxID, and a new one is drawn on every
				// save.
				if (ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.Puzzle || ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.FlashcardsMixedLists || ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.FallingColumns || ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.SentenceFormation || ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.FlashcardsFlippingCards || ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.SynonymsAndAntonyms || ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.TrueOrFalse) {
					Int32 movingBoxId = ExerciseWinFormsBL.GetNewElementId();
					Gemini.Utility.XML.Attribute.Add(XmlExercise, xmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.MovingBoxID, movingBoxId);

				}
				// Sentence formation keeps the box's position, which LoadContent puts back.
				if (ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.SentenceFormation) {
					Gemini.Utility.XML.Attribute.Add(XmlExercise, xmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.X, this.Left);
					Gemini.Utility.XML.Attribute.Add(XmlExercise, xmlNode, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.Y, this.Top);
				}
				result = true;
			}
			return result;
		}
		#endregion

		#region LoadContent...
		/// <summary>
		/// Returns false for a null node. The id falls back to a new one when the node has none,
		/// and the position falls back to 10, 10.
		/// </summary>
		public bool LoadContent(XmlDocument XmlExercise, XmlNode XmlNode) {
			if (XmlNode == null) { return false; }
			if (_isValueNotationUse) {
				_gTextBox.Text = ExerciseWinFormsBL.BLELearning.Utility.GetTextFormatetBoxValue(XmlNode);
			} else {
				_gTextBox.Text = Gemini.Utility.XML.Node.Get.CDATA(XmlNode);
			}
			ID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, XMLAttributes.Id, ExerciseWinFormsBL.GetNewElementId());
			if (ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.SentenceFormation) {
				this.Left = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, XMLAttributes.X, 10);
				this.Top = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, XMLAttributes.Y, 10);
			}
			return true;
		}
		#endregion

		#region Visual Handlers...
		private void TextBox_Paint(Object sender, PaintEventArgs e) {
			SizeF size = new SizeF();
			size = e.Graphics.MeasureString(Text, Font);
			// Adds 25 pixels of room for the button beside the text; for example, text measuring
			// 120 wide gives an editor width of at least 145 when the starting width is smaller.
			// The editor fills its cell, so its least width is set: a width the layout puts back
			// would paint and lay it out again without end.
			if (_initialWidth < (int)size.Width + 25) {
				_gTextBox.MinimumSize = new Size((int)size.Width + 25, _gTextBox.MinimumSize.Height);
			} else {
				_gTextBox.MinimumSize = new Size(_initialWidth, _gTextBox.MinimumSize.Height);
			}
		}

		/// <summary>
		/// Button index 0 deletes the box, removing it from the shared box cache and from its
		/// parent's controls. Other buttons do nothing.
		/// </summary>
		private void OnButtonClick(object sender, ButtonPressedEventArgs e) {
			int index = e.Button.Index;
			switch (index) {
				case 0:
					if (ExerciseWinFormsBL.CommonBoxCasche.Contains(this)) {
						ExerciseWinFormsBL.CommonBoxCasche.Remove(this);
					}
					Parent.Controls.Remove(this);
					break;
				default:
					break;
			}
		}

		public GPictureBox PictureBox {
			get { return _gPictureBox; }
		}


		#endregion

		/// <summary>
		/// Drops the selection when focus leaves, so no text stays highlighted and the caret
		/// returns to the start.
		/// </summary>
		void TextBox_Leave(object sender, EventArgs e) {
			_gTextBox.SelectionStart = 0;
			_gTextBox.SelectionLength = 0;
		}
	}
}
