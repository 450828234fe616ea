/*
 * Edits one note of an exercise: an HTML editor sits above a row holding a delete button, two move
 * buttons, a label and four visibility checkboxes. The constructor builds the controls, puts the
 * editor in the table's first row, and then fills the editor and the checkboxes from an XML node
 * through LoadContent. SaveContent writes the editor text and the four flags back as a Note node
 * with 0/1 attributes. The main-text checkbox handler keeps the other three flags consistent.
 * Update, called with the element's position, sets the title, the arrow buttons and the
 * alternating background, and the button clicks pass deletion and reordering to base class
 * methods.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
	using System;
	using System.Windows.Forms;
	using System.Xml;

	using DevExpress.Utils;

	using static Gemini.Utility.XML;

	using LORLARIA.FM.N000.Base.WinForms;
	using LORLARIA.GM.N610.ELearning.BL;
	using Dictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary;

	internal class UCNote
	: BaseExerciseElement, IExerciseElement, IMovableElement
	{
		/// <summary>
		/// Owns the controls created in InitializeComponent, so disposing it in Dispose releases
		/// all of them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
		private Gemini.Core.WinForms.Controls.GButton _gButtonUp;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelNoteParams;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxMainText;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxOnLoad;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxOnCheck;
		private Gemini.Core.WinForms.Controls.GCheckBox _gCheckBoxResolve;
		private Gemini.Core.WinForms.Controls.GButton _gButtonDown;
		private Gemini.Core.WinForms.Controls.GButton _gButtonDelete;

		/// <summary>
		/// Write-only: the value becomes the group box caption, which Update fills with the
		/// numbered section text.
		/// </summary>
		internal string Title
		{
			set { this._gGroupBox.Text = value; }
		}

		protected override void Dispose(bool disposing)
		{
			// The click handlers are detached before the components are disposed.
			this._gButtonDelete.Click -= new EventHandler(this.ButtonDelete_Click);
			this._gButtonDown.Click -= new EventHandler(this.ButtonDown_Click);
			this._gButtonUp.Click -= new EventHandler(this.ButtonUp_Click);

			// The owned controls are released only on an explicit dispose, not when the finalizer
			// calls this with false.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// The table has nine columns: three fixed 22 px columns for the delete, up and down
		/// buttons, five auto-sized columns for the label and the checkboxes, and a last column
		/// that takes the remaining width.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
			this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._gCheckBoxResolve = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxOnCheck = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxOnLoad = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gCheckBoxMainText = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._gLabelNoteParams = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._gButtonDelete = new Gemini.Core.WinForms.Controls.GButton(this.components);
			this._gButtonUp = new Gemini.Core.WinForms.Controls.GButton(this.components);
			this._gButtonDown = new Gemini.Core.WinForms.Controls.GButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
			this._gGroupBox.SuspendLayout();
			this._gTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxResolve.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxOnCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxOnLoad.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxMainText.Properties)).BeginInit();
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
			this._gGroupBox.Size = new System.Drawing.Size(452, 163);
			this._gGroupBox.TabIndex = 0;
			this._gGroupBox.Text = "Note";
			// 
			// _gTableLayoutPanel
			// 
			this._gTableLayoutPanel.AutoSize = true;
			this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			this._gTableLayoutPanel.ColumnCount = 9;
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxResolve, 7, 1);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxOnCheck, 6, 1);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxOnLoad, 5, 1);
			this._gTableLayoutPanel.Controls.Add(this._gCheckBoxMainText, 4, 1);
			this._gTableLayoutPanel.Controls.Add(this._gLabelNoteParams, 3, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonDelete, 0, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonUp, 1, 1);
			this._gTableLayoutPanel.Controls.Add(this._gButtonDown, 2, 1);
			this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
			this._gTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this._gTableLayoutPanel.MinimumSize = new System.Drawing.Size(200, 80);
			this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
			this._gTableLayoutPanel.RowCount = 2;
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.Size = new System.Drawing.Size(448, 140);
			this._gTableLayoutPanel.TabIndex = 1;
			this._gTableLayoutPanel.TabStop = true;
			// 
			// _gCheckBoxResolve
			// 
			this._gCheckBoxResolve.Location = new System.Drawing.Point(351, 120);
			this._gCheckBoxResolve.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this._gCheckBoxResolve.Name = "_gCheckBoxResolve";
			this._gCheckBoxResolve.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxResolve.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxResolve.Properties.AutoWidth = true;
			this._gCheckBoxResolve.Properties.Caption = "po rozwiązaniu";
			this._gCheckBoxResolve.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxResolve.Size = new System.Drawing.Size(94, 19);
			this._gCheckBoxResolve.TabIndex = 9;
			// 
			// _gCheckBoxOnCheck
			// 
			this._gCheckBoxOnCheck.Location = new System.Drawing.Point(247, 120);
			this._gCheckBoxOnCheck.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this._gCheckBoxOnCheck.Name = "_gCheckBoxOnCheck";
			this._gCheckBoxOnCheck.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxOnCheck.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxOnCheck.Properties.AutoWidth = true;
			this._gCheckBoxOnCheck.Properties.Caption = "po sprawdzeniu";
			this._gCheckBoxOnCheck.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxOnCheck.Size = new System.Drawing.Size(98, 19);
			this._gCheckBoxOnCheck.TabIndex = 8;
			// 
			// _gCheckBoxOnLoad
			// 
			this._gCheckBoxOnLoad.Location = new System.Drawing.Point(182, 120);
			this._gCheckBoxOnLoad.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this._gCheckBoxOnLoad.Name = "_gCheckBoxOnLoad";
			this._gCheckBoxOnLoad.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxOnLoad.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxOnLoad.Properties.AutoWidth = true;
			this._gCheckBoxOnLoad.Properties.Caption = "od razu";
			this._gCheckBoxOnLoad.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxOnLoad.Size = new System.Drawing.Size(59, 19);
			this._gCheckBoxOnLoad.TabIndex = 7;
			// 
			// _gCheckBoxMainText
			// 
			this._gCheckBoxMainText.Location = new System.Drawing.Point(131, 120);
			this._gCheckBoxMainText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this._gCheckBoxMainText.Name = "_gCheckBoxMainText";
			this._gCheckBoxMainText.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gCheckBoxMainText.Properties.Appearance.Options.UseBackColor = true;
			this._gCheckBoxMainText.Properties.AutoWidth = true;
			this._gCheckBoxMainText.Properties.Caption = "góra";
			this._gCheckBoxMainText.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._gCheckBoxMainText.Size = new System.Drawing.Size(45, 19);
			this._gCheckBoxMainText.TabIndex = 6;
			this._gCheckBoxMainText.CheckedChanged += new EventHandler(this.CheckBoxMainText_CheckedChanged);
			// 
			// _gLabelNoteParams
			// 
			this._gLabelNoteParams.AllowHtmlString = true;
			this._gLabelNoteParams.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelNoteParams.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this._gLabelNoteParams.Location = new System.Drawing.Point(69, 123);
			this._gLabelNoteParams.Name = "_gLabelNoteParams";
			this._gLabelNoteParams.Size = new System.Drawing.Size(56, 13);
			this._gLabelNoteParams.TabIndex = 10;
			this._gLabelNoteParams.Text = "Widoczność";
			// 
			// _gButtonDelete
			// 
			this._gButtonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this._gButtonDelete.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Delete;
			this._gButtonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonDelete.Location = new System.Drawing.Point(0, 120);
			this._gButtonDelete.Margin = new System.Windows.Forms.Padding(0);
			this._gButtonDelete.Name = "_gButtonDelete";
			this._gButtonDelete.Size = new System.Drawing.Size(20, 20);
			this._gButtonDelete.TabIndex = 11;
			this._gButtonDelete.TabStop = false;
			this._gButtonDelete.Click += new EventHandler(this.ButtonDelete_Click);
			// 
			// _gButtonUp
			// 
			this._gButtonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonUp.Cursor = System.Windows.Forms.Cursors.Hand;
			this._gButtonUp.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Up;
			this._gButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonUp.Location = new System.Drawing.Point(22, 120);
			this._gButtonUp.Margin = new System.Windows.Forms.Padding(0);
			this._gButtonUp.Name = "_gButtonUp";
			this._gButtonUp.Size = new System.Drawing.Size(20, 20);
			this._gButtonUp.TabIndex = 0;
			this._gButtonUp.TabStop = false;
			this._gButtonUp.Click += new EventHandler(this.ButtonUp_Click);
			// 
			// _gButtonDown
			// 
			this._gButtonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gButtonDown.Cursor = System.Windows.Forms.Cursors.Hand;
			this._gButtonDown.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Down;
			this._gButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this._gButtonDown.Location = new System.Drawing.Point(44, 120);
			this._gButtonDown.Margin = new System.Windows.Forms.Padding(0);
			this._gButtonDown.Name = "_gButtonDown";
			this._gButtonDown.Size = new System.Drawing.Size(20, 20);
			this._gButtonDown.TabIndex = 1;
			this._gButtonDown.TabStop = false;
			this._gButtonDown.Click += new EventHandler(this.ButtonDown_Click);
			// 
			// UCNote
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this._gGroupBox);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.MinimumSize = new System.Drawing.Size(440, 90);
			this.Name = "UCNote";
			this.Size = new System.Drawing.Size(452, 163);
			((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
			this._gGroupBox.ResumeLayout(false);
			this._gGroupBox.PerformLayout();
			this._gTableLayoutPanel.ResumeLayout(false);
			this._gTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxResolve.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxOnCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxOnLoad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gCheckBoxMainText.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal UCNote(ExerciseWinFormsBL ExerciseWinFormsBL, XmlDocument XmlExercise, XmlNode XmlNode)
		: base(ExerciseWinFormsBL)
		{
			// The order matters here: the controls and the HTML editor must exist before
			// LoadContent sets the checkboxes and the editor text.
			this.Initialize(ExerciseWinFormsBL);
			this.UCNoteInitialize();
			this.LoadContent(XmlExercise, XmlNode);
		}

		/// <summary>
		/// Only forwards to the base class, and runs before InitializeComponent has created any
		/// control.
		/// </summary>
		internal override void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL)
		{
			base.Initialize(ExerciseWinFormsBL);
		}

		private void UCNoteInitialize()
		{
			InitializeComponent();

			// The editor fills row 0, which has a fixed height of 120 px, and spans all nine
			// columns above the button row.
			this.CreateHtmlEditorControl(
				this._gTableLayoutPanel, 0, 0, this._gTableLayoutPanel.ColumnCount);
		}

		public bool SaveContent(XmlDocument XmlExercise, XmlNode XmlNodes)
		{
			if (XmlExercise == null)
			{
				return false;
			}

			string HtmlText = GetHtmlText();

			// When the text fails the check, no Note node is written, yet the method still reports
			// true; only a null document gives false.
			if (this.CheckHtmlText(HtmlText))
			{
				XmlNode Note = Gemini.Utility.XML.Node.Add(
					XmlExercise, XmlNodes, Dictionary.Exercise.XMLNodes.Note, false);

				// Non-breaking space entities become plain spaces so that the Trim below can strip
				// them from the ends.
				string Content = HtmlText.Replace("&nbsp;", " ");

				// For example, "&nbsp;Hi&nbsp;" becomes " Hi " after the replace and is stored as
				// "Hi".
				Gemini.Utility.XML.Node.Set.CDATA(
					XmlExercise, Note, Content.Trim());

				Gemini.Utility.XML.Attribute.Add(
					XmlExercise, Note, Dictionary.Exercise.XMLAttributes.Id, this.ID.Value);
				// Each flag is stored as 1 or 0, and LoadContent reads it back with a default of
				// 0.
				Gemini.Utility.XML.Attribute.Add(
					XmlExercise, Note, Dictionary.Exercise.XMLAttributes.IsMainText,
					this._gCheckBoxMainText.Checked ? 1 : 0);
				Gemini.Utility.XML.Attribute.Add(
					XmlExercise, Note, Dictionary.Exercise.XMLAttributes.IsOnCheck, this._gCheckBoxOnCheck.Checked ? 1 : 0);
				Gemini.Utility.XML.Attribute.Add(
					XmlExercise, Note, Dictionary.Exercise.XMLAttributes.IsOnLoad, this._gCheckBoxOnLoad.Checked ? 1 : 0);
				Gemini.Utility.XML.Attribute.Add(
					XmlExercise, Note, Dictionary.Exercise.XMLAttributes.IsOnResolve,
					this._gCheckBoxResolve.Checked ? 1 : 0);
			}

			return true;
		}

		public bool LoadContent(XmlDocument XmlExercise, XmlNode XmlNode)
		{
			string HtmlText = string.Empty;

			// With a null node, the editor opens empty, the flags keep their current state, and ID
			// is not assigned.
			if (XmlNode != null)
			{
				HtmlText = Gemini.Utility.XML.Node.Get.CDATA(XmlNode);

				// A note with no Id attribute is given a new element id.
				this.ID = Gemini.Utility.XML.Attribute.Get.Int(
					XmlNode,
					Dictionary.Exercise.XMLAttributes.Id, this.ExerciseWinFormsBL.GetNewElementId());
				// Setting this box can run CheckBoxMainText_CheckedChanged, which forces the
				// on-load flag on and the other two off. Because the three lines below run
				// afterwards, the stored values still win, although the boxes stay disabled. Any
				// nonzero value, such as 2, counts as checked, and a missing attribute counts as
				// unchecked.
				this._gCheckBoxMainText.Checked = Gemini.Utility.XML.Attribute.Get.Int(
					XmlNode, Dictionary.Exercise.XMLAttributes.IsMainText, 0) == 0 ? false : true;
				this._gCheckBoxOnCheck.Checked = Gemini.Utility.XML.Attribute.Get.Int(
					XmlNode, Dictionary.Exercise.XMLAttributes.IsOnCheck, 0) == 0 ? false : true;
				this._gCheckBoxOnLoad.Checked = Gemini.Utility.XML.Attribute.Get.Int(
					XmlNode, Dictionary.Exercise.XMLAttributes.IsOnLoad, 0) == 0 ? false : true;
				this._gCheckBoxResolve.Checked = Gemini.Utility.XML.Attribute.Get.Int(
					XmlNode, Dictionary.Exercise.XMLAttributes.IsOnResolve, 0) == 0 ? false : true;
			}

			// This also runs for a null node, so the editor is reset to empty text with the note
			// CSS applied.
			this._htmlEditor.SetHtml(HtmlText,
				this.ExerciseWinFormsBL.GetCSS(Dictionary.Config.CSS.Note), string.Empty);

			return true;
		}

		/// <summary>
		/// Marking the note as main text forces it to show at once only and locks the other timing
		/// options. Unchecking it unlocks them but keeps their values.
		/// </summary>
		private void CheckBoxMainText_CheckedChanged(object sender, EventArgs e)
		{
			if (this._gCheckBoxMainText.Checked)
			{
				this._gCheckBoxOnLoad.Checked = true;
				this._gCheckBoxOnCheck.Checked = false;
				this._gCheckBoxResolve.Checked = false;

				this._gCheckBoxOnLoad.Enabled = false;
				this._gCheckBoxOnCheck.Enabled = false;
				this._gCheckBoxResolve.Enabled = false;
			}
			else
			{
				this._gCheckBoxOnLoad.Enabled = true;
				this._gCheckBoxOnCheck.Enabled = true;
				this._gCheckBoxResolve.Enabled = true;
			}
		}

		/// <summary>
		/// The two flags enable or disable the arrow buttons; the buttons stay visible either way.
		/// </summary>
		public void Update(int Index, bool IsButtonUpVisible, bool IsButtonDownVisible)
		{
			// Nothing changes until the element sits in a panel.
			if (this.Panel != null)
			{
				// Index is placed into the section format text, so the caption shows the element's
				// position.
				this.Title = string.Format(
					Dictionary.Text.Panel.Section.Value, Index);

				this._gButtonDown.Enabled = IsButtonDownVisible;
				this._gButtonUp.Enabled = IsButtonUpVisible;

				// Backgrounds alternate by index: odd sections (1, 3) are transparent and even
				// ones (2, 4) get the mark colour.
				if ((Index % 2) > 0)
				{
					this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
				}
				else
				{
					this._gTableLayoutPanel.BackColor = base.MarkBackgroundColor;
				}
			}
		}

		/// <summary>
		/// Each click handler only calls the matching base class action; the reordering and removal
		/// happen there.
		/// </summary>
		public void ButtonDelete_Click(object sender, EventArgs e)
		{
			this.DoElementDelete();
		}

		public void ButtonDown_Click(object sender, EventArgs e)
		{
			this.DoElementDown();
		}

		public void ButtonUp_Click(object sender, EventArgs e)
		{
			this.DoElementUp();
		}
	}
}
