/*
 * A modal dialog for adding a component to a web page template: it collects a name, a component
 * name and a plugin picked from the client list. Initialize must be called first, since it stores
 * the template and fills the plugin list. ButtonOK_Click only validates the inputs and closes with
 * OK. The caller then reads NewWebPageTemplate_Component, which builds and saves the component on
 * its first successful read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using System.Linq;
using LORLARIA.FM.N001.Account.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
  public partial class FNewWebPageTemplate_Component : LORLARIA.FM.N000.Base.WinForms.Controls.Form
  {
    /// <summary>
    /// Cached result. It stays null until a save succeeds, so after a failed save the next read
    /// tries again.
    /// </summary>
    private WebPageTemplate_Component _WebPageTemplate_Component = null;
    private BL.BO.WebPageTemplate _WebPageTemplate = null;
    public WebPageTemplate_Component NewWebPageTemplate_Component
    {
      get
      {
        // Returns null without saving if Initialize was not given a template or if any of the
        // three inputs is empty.
        if (this._WebPageTemplate_Component == null && _WebPageTemplate != null)
        {
          if (this._gComboBoxClient.GetSelectedID() != null && !String.IsNullOrEmpty(this._gTextBoxComponentName.Text) && !String.IsNullOrEmpty(this._gTextBoxName.Text))
          {
            this._WebPageTemplate_Component = this.BLMenager.WebPageTemplate.Component.New();
            this._WebPageTemplate_Component.ComponentClientID = this._gComboBoxClient.GetSelectedID();
            this._WebPageTemplate_Component.ComponentName = this._gTextBoxComponentName.Text.Trim();
            this._WebPageTemplate_Component.Name = this._gTextBoxName.Text.Trim();
            // Places the new component after the existing ones: if Count() reports 4, the weight
            // is 5.
            this._WebPageTemplate_Component.Weight = this.BLMenager.WebPageTemplate.Component.Count() + 1;
            this._WebPageTemplate_Component.WebPageTemplateID = _WebPageTemplate.ID;
            this._WebPageTemplate_Component.IsMainObject = false;
            this._WebPageTemplate_Component.IsMandatory = false;
            this._WebPageTemplate_Component.IsMetaData = false;

            // A failed save clears the cache, so the caller gets null rather than an unsaved
            // object.
            if (!this.BLMenager.WebPageTemplate.Component.Save(this._WebPageTemplate_Component).Success)
            {
              this._WebPageTemplate_Component = null;
            }
          }
        }

        return this._WebPageTemplate_Component;
      }
    }

    public FNewWebPageTemplate_Component()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The base class is initialized before the clients are loaded, because BLAccount is built from
    /// this.Environment.
    /// </summary>
    public void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment, BL.BO.WebPageTemplate WebPageTemplate)
    {
      base.Initialize(ParentPlugIn, Environment);

      this._WebPageTemplate = WebPageTemplate;

      // Binds the combo to the ID and Name columns; sort index 1 orders the list by Name.
      this._gComboBoxClient.SetDataSource(this.BLAccount.Client.Restore(), new String[] { "ID", "Name" });
      this._gComboBoxClient.Properties.SortColumnIndex = 1;
    }

    private void ButtonOK_Click(object sender, EventArgs e)
    {
      Boolean IsValid = true;

      // Errors from an earlier click are cleared first, so only the current problems stay marked.
      this._gTextBoxComponentName.ErrorText = null;

      this._gTextBoxName.ErrorText = null;

      this._gComboBoxClient.ErrorText = null;

      // Every missing field adds its own message, so one dialog lists all of them at once.
      List<String> l_SetMessage = new List<String>();

      if (String.IsNullOrEmpty(this._gTextBoxName.Text))
      {
        IsValid = false;

        this._gTextBoxName.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelName.PlainText);

        l_SetMessage.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelName.PlainText));
      }

      if (String.IsNullOrEmpty(this._gTextBoxComponentName.Text))
      {
        IsValid = false;

        this._gTextBoxComponentName.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelComponentName.PlainText);

        l_SetMessage.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelComponentName.PlainText));
      }

      if (this._gComboBoxClient.GetSelectedID() == null)
      {
        IsValid = false;

        this._gComboBoxClient.ErrorText = String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelClient.PlainText);

        l_SetMessage.Add(String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, this._gLabelClient.PlainText));
      }

      if (IsValid)
      {
        // An OK result tells the caller it can now read NewWebPageTemplate_Component.
        this.DialogResult = DialogResult.OK;

        this.Close();
      }
      else
      {
        // Setting None keeps this dialog open so the user can correct the marked fields.
        this.DialogResult = DialogResult.None;

        FDefaultMessage l_FDefaultMessage = new FDefaultMessage();

        l_FDefaultMessage.SetMessage = l_SetMessage;

        l_FDefaultMessage.ShowDialog();
      }
    }
  }
}
