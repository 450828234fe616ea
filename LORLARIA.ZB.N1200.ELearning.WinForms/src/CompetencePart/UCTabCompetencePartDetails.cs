/*
 * Shows a record's name, abbreviation, active flag, image and main competence on one tab of a
 * details control. OnInitialize binds three editors to the owning details control's DataManager
 * and wires the image picker and picture box events. DoRestore rebuilds the image preview and the
 * competence name from DataManager.Current, and DoSave writes the picker's file ID and URL back to
 * it. Every image load first hides the picture box, and LoadCompleted shows it again. Competence
 * names come from a static dictionary that all instances share and that is filled on first use.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Gemini.Utility;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.BO;
using Gemini.Dictionary;
using Gemini.Utility.Collections;
using Gemini.Core.WinForms.Controls.Interface;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using EL = LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
  public partial class UCTabCompetencePartDetails : TabPageContainerControl
  {
    /// <summary>
    /// Słownik kompetencji głównych
    /// </summary>
    private static Dictionary<EL.BO.View.Competence> _CompetenceDictionary;

    /// <summary>
    /// Konstruktor domyślny
    /// </summary>
    public UCTabCompetencePartDetails()
    {
      InitializeComponent();
      this.Dock = System.Windows.Forms.DockStyle.Fill;
    }

    /// <summary>
    /// Właściwość używany do udostępnienia obiektu UCCompetencePartDetails
    /// </summary>
    protected UCCompetencePartDetails UCDetails
    {
      // The cast throws InvalidCastException if UCBODetails holds any other type, so this tab only
      // works inside a UCCompetencePartDetails.
      get { return (UCCompetencePartDetails)this.UCBODetails; }
    }

    /// <summary>
    /// Udostępnienie predefiniowanych zasobów dla naszej aktywnej kontrolki
    /// </summary>
    protected override void OnInitialize()
    {
      base.OnInitialize();

      // The strings are property names on the current record that the DataManager binds each
      // editor to.
      UCDetails.DataManager.Bindings.Add(this._gTextBoxTitle, "Name", this._gLabelTitle);
      UCDetails.DataManager.Bindings.Add(this._gTextBoxAbbreviation, "Abbreviation", this._gLabelAbbreviation);
      UCDetails.DataManager.Bindings.Add(this._gCheckBoxIsActive, "IsActive");

      this._gftpControlImage.Initialize(this.UCDetails.Environment, this.UCDetails.Plugin, true);
      this._gftpControlImage.FileFilter = FileFilters.Picture;
      // Picking a file in the control starts a preview load through ImageChanged, and the
      // LoadCompleted handler below makes it visible.
      this._gftpControlImage.OnFileChanged += new LORLARIA.CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(ImageChanged);
      this._gPictureBox.LoadCompleted += new AsyncCompletedEventHandler(ImageLoadCompleted);
    }

    /// <summary>
    /// Zdarzenie występujące po załadowaniu obrazu
    /// </summary>
    /// <param name="sender">Nadawca zdarzenia</param>
    /// <param name="e">Parametry zdarzenia</param>
    void ImageLoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
      // Runs whether or not the load succeeded, since the event arguments are not checked.
      this._gPictureBox.Visible = true;
    }

    /// <summary>
    /// Zdarzenie występujące po wybraniu obrazu
    /// </summary>
    void ImageChanged()
    {
      if (this._gftpControlImage.IsFileExist)
      {
        // Hiding before LoadAsync keeps the previous image out of view until the new one has
        // loaded.
        this._gPictureBox.Visible = false;
        this._gPictureBox.LoadAsync(this._gftpControlImage.URL);
      }
      else
      {
        this._gPictureBox.Visible = false;
      }
    }

    /// <summary>
    /// Metoda służąca do odświeżania/restorowania danych w naszej aktywnej kontrolce.
    /// </summary>
    public override void DoRestore()
    {
      // Cleared first so that when there is no current record the box stays empty rather than
      // showing the previous record's competence.
      this._gTextBoxCompetence.Text = String.Empty;
      if (this.UCDetails.DataManager.Current != null)
      {
        this._gftpControlImage.ID = this.UCDetails.DataManager.Current.ImageFileID;
        // The preview loads from the URL stored on the record; the picker receives only the file
        // ID.
        if (!string.IsNullOrEmpty(this.UCDetails.DataManager.Current.ImageFileURL))
        {
          this._gPictureBox.Visible = false;
          this._gPictureBox.LoadAsync(this.UCDetails.DataManager.Current.ImageFileURL);
        }
        else
        {
          this._gPictureBox.Visible = false;
        }
        this._gTextBoxCompetence.Text = GetCompetence();
      }
    }

    /// <summary>
    /// Metoda służąca do zapisywania wprowadzonych danych obrazu
    /// w bieżącym rekordzie.
    /// </summary>
    public override bool DoSave()
    {
      // With no current record nothing is written, yet the method still returns true.
      if (this.UCDetails.DataManager.Current != null)
      {
        if (this._gftpControlImage.IsFileExist)
        {
          this.UCDetails.DataManager.Current.ImageFileID = this._gftpControlImage.ID;
          this.UCDetails.DataManager.Current.ImageFileURL = this._gftpControlImage.URL;
        }
        else
        {
          // With no file chosen, both the ID and the URL are reset to null so the record drops its
          // image.
          this.UCDetails.DataManager.Current.ImageFileID = null;
          this.UCDetails.DataManager.Current.ImageFileURL = null;
        }
      }
      return true;
    }
    
    /// <summary>
    /// Pobranie kompetencji głównej.
    /// </summary>
    /// <returns>Kompetencja</returns>
    protected string GetCompetence()
    {
      if (this.UCDetails.DataManager.Current != null)
      {
        if (this.UCDetails.DataManager.Current.CompetenceID != null)
        {
          // Built once for the whole process; once filled, it is not rebuilt here, so later
          // lookups reuse the same contents.
          if (_CompetenceDictionary == null)
            _CompetenceDictionary = new Dictionary<EL.BO.View.Competence>(this.UCDetails.BLZSBELearning.Competence.View.Restore(), new Dictionary<EL.BO.View.Competence>.RestoreById(this.UCDetails.BLZSBELearning.Competence.View.Restore));
          // A null result for the ID yields an empty name instead of a NullReferenceException.
          if (_CompetenceDictionary.Restore(this.UCDetails.DataManager.Current.CompetenceID.Value) != null)
            return _CompetenceDictionary.Restore(this.UCDetails.DataManager.Current.CompetenceID.Value).Name;
          else
            return string.Empty;
        }
      }
      // Reached when there is no current record or its CompetenceID is null.
      return string.Empty;
    }
        
  }
}
