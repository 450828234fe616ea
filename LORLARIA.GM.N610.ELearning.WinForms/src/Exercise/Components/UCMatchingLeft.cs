/*
 * Editor block for one left-hand item of a matching exercise. An HTML editor spans the top row of
 * the table, and the bottom row holds the delete, up and down buttons plus an answer-number box.
 * LoadContent fills the block from an XML node. SaveContent writes it back as a section node with
 * CDATA content and id and answer-id attributes. Update renumbers and recolors the block, and
 * button clicks hand off to the base class's delete and move operations.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using Gemini.Utility;

using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.GM.N610.ELearning.BL;

using static Gemini.Utility.XML;


namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components {
	using D = BL.Dictionary;

	internal partial class UCMatchingLeft : BaseExerciseElement, IExerciseElement, IMovableElement {
		internal string Title { set { this._gGroupBox.Text = value; } }

		internal UCMatchingLeft(ExerciseWinFormsBL ExerciseWinFormsBL) : base(ExerciseWinFormsBL) {
			UCMatchingLeftInit();
		}

		internal UCMatchingLeft(ExerciseWinFormsBL ExerciseWinFormsBL, XmlDocument XmlExercise, XmlNode XmlNode) : this(ExerciseWinFormsBL) {
			LoadContent(XmlExercise, XmlNode);
		}

		internal override void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL) {
			base.Initialize(ExerciseWinFormsBL);
		}

		/// <summary>
		/// InitializeComponent must run first, because the HTML editor goes into row 0, column 0 of
		/// the table that it creates and spans all five columns.
		/// </summary>
		private void UCMatchingLeftInit() {
			// Inicjalizacja komponentów
			InitializeComponent();

			// Dodawanie edytora, który tu się pojawia
			CreateHtmlEditorControl(this._gTableLayoutPanel, 0, 0, this._gTableLayoutPanel.ColumnCount);
		}

		#region Obsługa zdarzeń

			public Boolean SaveContent(XmlDocument XmlExercise, XmlNode XmlNode) {
				if (XmlExercise == null) return false;

				String htmlText = this.GetHtmlText();

				// Text that fails CheckHtmlText writes no node and adds no point, yet the method
				// still returns true; only a null document returns false.
				if (this.CheckHtmlText(htmlText)) {
					// Dodajemy węzeł z treścią
					XmlNode xmlAsnwer = Gemini.Utility.XML.Node.Add(XmlExercise, XmlNode, D.Exercise.XMLNodes.Section, false);
					// Trimming twice also drops edge &nbsp; entities: "  abc&nbsp; " becomes
					// "abc&nbsp;", then "abc ", then "abc".
					Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, xmlAsnwer, htmlText.Trim().Replace("&nbsp;", " ").Trim());

					// Dodajemy atrybuty
					Gemini.Utility.XML.Attribute.Add(XmlExercise, xmlAsnwer, D.Exercise.XMLAttributes.Id	    , this.ID.Value);
					Gemini.Utility.XML.Attribute.Add(XmlExercise, xmlAsnwer, D.Exercise.XMLAttributes.AnswerId , this._gTextBoxAnswerID.Text.Trim());

					// Inkrementuj maksymalną liczbę punktów
					this.ExerciseWinFormsBL.MaxPoints += 1;
				}

				return true;
			}

			public Boolean LoadContent(XmlDocument XmlExercise, XmlNode XmlNode) {
				String htmlBody = String.Empty;

				if (XmlNode != null) {
					htmlBody = Gemini.Utility.XML.Node.Get.CDATA(XmlNode);

					this._gTextBoxAnswerID.Text = Gemini.Utility.XML.Attribute.Get.String(XmlNode, D.Exercise.XMLAttributes.AnswerId, "?");

					// A node with no id attribute gets a new id from the BL. With a null node, the
					// answer box and ID are left as they were.
					this.ID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, D.Exercise.XMLAttributes.Id, this.ExerciseWinFormsBL.GetNewElementId());
				}

				// This also runs for a null node, which leaves an empty editor styled with the
				// matching CSS.
				this._htmlEditor.SetHtml(htmlBody, this.ExerciseWinFormsBL.GetCSS(D.Config.CSS.Matching), String.Empty);

				return true;
			}

			public void Update(Int32 Index, Boolean IsButtonUpVisible, Boolean IsButtonDownVisible) {
				if (this.Panel != null) {
					this.Title = String.Format(D.Text.Panel.Matching_Left.Value, Index);

					this._gButtonDown.Enabled = IsButtonDownVisible;
					this._gButtonUp.Enabled = IsButtonUpVisible;

					// Odd indexes get a transparent background and even ones get the mark color,
					// so items 1, 2 and 3 show clear, marked, clear.
					if (Index % 2 > 0) {
						this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
					} else {
						this._gTableLayoutPanel.BackColor = base.MarkBackgroundColor;
					}
				}
			}

			public void ButtonDelete_Click(System.Object sender, System.EventArgs e) {
				this.DoElementDelete();
			}

			public void ButtonDown_Click(System.Object sender, System.EventArgs e) {
				this.DoElementDown();
			}

			public void ButtonUp_Click(System.Object sender, System.EventArgs e) {
				this.DoElementUp();
			}

		#endregion
	}
}
