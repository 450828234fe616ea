/*
 * An exercise element that edits one HTML text in an embedded editor and stores it in the exercise
 * XML under the Exercise_Text node. The plain constructor stores the text as trimmed CDATA. The
 * marker constructor turns marked boxes into Box nodes and gives each one fresh IDs from the
 * ExerciseWinFormsBL counter. Each box also adds one to MaxPoints. With value notation, each box's
 * text is split further into Value nodes that carry correctness and common-answer flags.
 * LoadContent reverses these steps and loads the rebuilt HTML into the editor with the text
 * stylesheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
  class UCText : BaseExerciseElement, IExerciseComponent
  {
    /// <summary>
    /// True only with the marker constructor. It selects the Box-node format over plain CDATA in
    /// both save and load.
    /// </summary>
    private Boolean _isMarkerAvailable;
    private Boolean _isValueNotationUse;
    private IContainer components = null;
    private GGroupBox _gGroupBoxText;

    internal UCText(ExerciseWinFormsBL ExerciseWinFormsBL)
      : base(ExerciseWinFormsBL)
    {
      this._isMarkerAvailable = false;
      this._isValueNotationUse = false;

      UCTextInit();
    }

    internal UCText(ExerciseWinFormsBL ExerciseWinFormsBL, Boolean IsValueNotationUse)
      : base(ExerciseWinFormsBL)
    {
      this._isMarkerAvailable = true;
      this._isValueNotationUse = IsValueNotationUse;

      UCTextInit();
    }

    private void UCTextInit()
    {
      this.InitializeComponent();

      // The element's own ID comes from the same GetNewElementId counter that SaveContent later
      // uses for box and value IDs.
      this.ID = this.ExerciseWinFormsBL.GetNewElementId();

      this.CreateHtmlEditorControl(_gGroupBoxText);

      this.Dock = DockStyle.Fill;
    }

    /// <summary>
    /// Returns false only for a null document. When CheckHtmlText rejects the text, nothing is
    /// written, but the method still returns true.
    /// </summary>
    public bool SaveContent(XmlDocument XmlExercise)
    {
      if (XmlExercise == null)
      {
        return false;
      }

      string htmlText = this.GetHtmlText();
      if (this.CheckHtmlText(htmlText))
      {
        XmlNode nodeExercise_Text = Gemini.Utility.XML.Node.Add(XmlExercise, BL.Dictionary.Exercise.XMLNodes.Exercise_Text, true);

        if (this._isMarkerAvailable)
        {
          // A separate document parses the marker-converted HTML so boxes can be found and
          // annotated before they are copied. The null resolver stops the parser from fetching
          // external resources.
          XmlDocument xmlDocument = new XmlDocument();
          xmlDocument.XmlResolver = null;
          xmlDocument.LoadXml(this.ExerciseWinFormsBL.BLELearning.Utility.SetMarkerFormatetBoxText(htmlText));

          XmlNodeList xmlNodeListBox = xmlDocument.DocumentElement.SelectNodes(BL.Dictionary.Exercise.XMLNodes.Box);

          foreach (XmlNode xmlNodeBox in xmlNodeListBox)
          {
            Int32 newBoxID = this.ExerciseWinFormsBL.GetNewElementId();
            Int32 newMovingBoxID = 0;

            Gemini.Utility.XML.Attribute.Add(xmlDocument, xmlNodeBox, BL.Dictionary.Exercise.XMLAttributes.Id, newBoxID);

            // Only the drag-and-drop types get a second ID for the movable copy of the box. Other
            // types leave newMovingBoxID at 0 and add no attribute.
            if (this.ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.DragAndDropIntoBox ||
                this.ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.DragAndDropOntoBox ||
                this.ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.DragAndDropIntoOntoBox ||
                this.ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.DragAndDropPictureOnText ||
                this.ExerciseWinFormsBL.Exercise.Type == BL.Dictionary.Exercise.Types.DragAndDropPresentationTypeQuiz)
            {
              newMovingBoxID = this.ExerciseWinFormsBL.GetNewElementId();
              Gemini.Utility.XML.Attribute.Add(xmlDocument, xmlNodeBox, BL.Dictionary.Exercise.XMLAttributes.MovingBoxID, newMovingBoxID);
            }

            // MaxPoints is added to, not reset. A text with three boxes raises it by 3 on each
            // call, so saving the same text twice adds 6 unless something resets it in between.
            this.ExerciseWinFormsBL.MaxPoints += 1;

            if (this._isValueNotationUse)
            {
              // The raw box text is read first, then removed, so that only the Value children
              // built below remain inside the box.
              String sStringBox = Gemini.Utility.XML.Node.Get.CDATA(xmlNodeBox);
              Gemini.Utility.XML.Node.RemoveCDATA(xmlNodeBox);

              // Each dictionary entry becomes one Value node with its own ID, in the key order of
              // the SortedDictionary.
              SortedDictionary<String, BL.Dictionary.Exercise.BoxValue> boxValueDictionary = this.ExerciseWinFormsBL.BLELearning.Utility.GetValueDictionary(sStringBox, this.ExerciseWinFormsBL.CommonBoxTextCasche);

              foreach (BL.Dictionary.Exercise.BoxValue boxValue in boxValueDictionary.Values)
              {
                XmlNode nodeBoxValue = Gemini.Utility.XML.Node.Add(xmlDocument, xmlNodeBox, BL.Dictionary.Exercise.XMLNodes.Value, false);
                Gemini.Utility.XML.Attribute.Add(xmlDocument, nodeBoxValue, BL.Dictionary.Exercise.XMLAttributes.Id, this.ExerciseWinFormsBL.GetNewElementId());
                Gemini.Utility.XML.Attribute.Add(xmlDocument, nodeBoxValue, BL.Dictionary.Exercise.XMLAttributes.IsAnswerCorrect, boxValue.IsAnsverCorrect);
                Gemini.Utility.XML.Attribute.Add(xmlDocument, nodeBoxValue, BL.Dictionary.Exercise.XMLAttributes.IsAnswerCommon, boxValue.IsAnsverCommon);
                Gemini.Utility.XML.Node.Set.CDATA(xmlDocument, nodeBoxValue, boxValue.Text);
              }
            }
          }

          // Only the root's inner XML is copied, so the parsed root element itself is not stored.
          Gemini.Utility.XML.Node.Set.XML(nodeExercise_Text, xmlDocument.DocumentElement.InnerXml);
        }
        else
        {
          // Trimmed again after the replacement because an edge &nbsp; becomes a space. For
          // example, "&nbsp;Ala " becomes " Ala" and then "Ala".
          String sValue = htmlText.Trim().Replace("&nbsp;", " ");
          Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, nodeExercise_Text, sValue.Trim());
        }
      }

      return true;
    }

    /// <summary>
    /// Always returns true. A null document or a missing Exercise_Text node loads an empty editor.
    /// The passed document is changed in place: with value notation, each Box node's children are
    /// replaced by a single CDATA text rebuilt from its Value nodes.
    /// </summary>
    public bool LoadContent(XmlDocument XmlExercise)
    {
      String sHtml = String.Empty;

      if (XmlExercise != null)
      {
        XmlNode nodeExercise_Text = XmlExercise.DocumentElement.SelectSingleNode(BL.Dictionary.Exercise.XMLNodes.Exercise_Text);

        if (nodeExercise_Text != null)
        {
          if (this._isMarkerAvailable)
          {
            if (this._isValueNotationUse)
            {
              XmlNodeList xmlNodeListBox = nodeExercise_Text.SelectNodes(BL.Dictionary.Exercise.XMLNodes.Box);

              foreach (XmlNode xmlNodeBox in xmlNodeListBox)
              {
                String sHtmlValue = this.ExerciseWinFormsBL.BLELearning.Utility.GetTextFormatetBoxValue(xmlNodeBox);
                xmlNodeBox.RemoveAll();
                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, xmlNodeBox, sHtmlValue);
              }
            }

            // Runs after the value rewrite, so the marker conversion sees each box as text rather
            // than as Value nodes.
            sHtml = this.ExerciseWinFormsBL.BLELearning.Utility.GetMarkerFormatetBoxText(nodeExercise_Text);
          }
          else
          {
            sHtml = Gemini.Utility.XML.Node.Get.CDATA(nodeExercise_Text);
          }
        }
      }

      HtmlEditor.SetHtml(this._htmlEditor, sHtml, this.ExerciseWinFormsBL.GetCSS(BL.Dictionary.Config.CSS.Text), String.Empty);

      return true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this._gGroupBoxText = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxText)).BeginInit();
      this.SuspendLayout();
      // 
      // _gGroupBoxText
      // 
      this._gGroupBoxText.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this._gGroupBoxText.AppearanceCaption.ForeColor = System.Drawing.Color.DarkRed;
      this._gGroupBoxText.AppearanceCaption.Options.UseFont = true;
      this._gGroupBoxText.AppearanceCaption.Options.UseForeColor = true;
      this._gGroupBoxText.Dock = System.Windows.Forms.DockStyle.Fill;
      this._gGroupBoxText.Location = new System.Drawing.Point(0, 0);
      this._gGroupBoxText.Name = "_gGroupBoxText";
      this._gGroupBoxText.Size = new System.Drawing.Size(537, 393);
      this._gGroupBoxText.TabIndex = 0;
      this._gGroupBoxText.Text = "Tekst";
      // 
      // UCText
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._gGroupBoxText);
      this.Name = "UCText";
      this.Size = new System.Drawing.Size(537, 393);
      ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxText)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
