/*
 * Renders the signed-in student's page data. The student record for the environment user is
 * restored once and cached. Load writes a StudentUser marker, the user's login counters, the
 * Student element with certificate details, then the student's Class, that class's School and its
 * Instructor. Each later lookup takes its key from the object written before it, so the order
 * student, class, school, instructor is fixed. IsValid requires a signed-in user with a student
 * record; Save only reports success.
 */
using System;
using static Gemini.Utility.Normalize;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication
{
  /// <summary>
  /// Klasa skojarzona z kontrolką wyświetlającą dane ucznia
  /// </summary>
  public class Student : Gemini.Core.WebApplication.Base.WebPageComponent
  {
    #region Php

    /// <summary>
    /// Business logic and cached student use fully qualified names because inside this class the
    /// bare name Student means the component itself.
    /// </summary>
    private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
    private bool _studentrestored;
    private LORLARIA.ZB.N1200.ELearning.BL.BO.Student _student;

    #endregion

    #region Constructor

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="WebPageComponentParam">Obiekt parame trów</param>
    public Student(IWebPageComponentParam WebPageComponentParam)
      : base(WebPageComponentParam)
    {
    }

    #endregion

    #region Property

    public LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning ZSBELearning
    {
      get
      {
        // Created on first use with the page environment and shared by every lookup below.
        if (_blZSBELearning == null)
        {
          _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(this.Environment);
        }

        return _blZSBELearning;
      }
    }

    private LORLARIA.ZB.N1200.ELearning.BL.BO.Student BOStudent
    {
      get
      {
        // The flag records that the lookup ran even when it found no student, so a user without a
        // student record costs one RestoreByUser call rather than one per access.
        if (_studentrestored == false)
        {
          _student =
            this.ZSBELearning.Student.RestoreByUser(this.Environment.User);
          _studentrestored = true;
        }

        return _student;
      }
    }

    /// <summary>
    /// Identyfikator klienta
    /// </summary>
    public override long ClientID
    {
      get
      {
        return ZSBELearning.ClientID;
      }
    }

    #endregion

    #region Base

    /// <summary>
    /// Zapisanie danych kontrolki 
    /// </summary>
    /// <remarks>
    /// Zapisanie obiektu danych nie jest możliwe. Kontrolka 
    /// realizuje jedynie żądanie odczytania danych
    /// </remarks>
    /// <returns>Czy zakończono operację poprawnie</returns>
    public override bool Save()
    {
      return true;
    }

    /// <summary>
    /// Operacja odczytania danych kompeonentu
    /// </summary>
    public override void Load()
    {
      try
      {
      // Unauthorized requests produce no XML and no error.
      if (this.WebPageEngine.IsUserAuthorized)
      {
        // Reading BOStudent here performs the lookup, which also fills _student for the direct
        // field use below.
        if (this.BOStudent == null)
        {
          return;
        }

        // Marker element with value 1 identifying the output as a student's.
        this.XML.Element.Add("StudentUser", 1);

        // Null when the environment user is not an account-module User; the User element is then
        // skipped.
        var user = this.Environment.User as LORLARIA.FM.N001.Account.BL.BO.User;
        if (user != null)
        {
          this.XML.Element.Start("User");
          this.XML.Element.Attribute("CountLogin", user.CountLogin);
          this.XML.Element.Attribute(
            "DateLastInvalidLogin",
            user.DateLastInvalidLogin,
            DateTimeFormatType.YYYY_MM_DD_HH_MM_SS);
          this.XML.Element.Attribute(
            "DateLastLogin",
            user.DateLastLogin,
            DateTimeFormatType.YYYY_MM_DD_HH_MM_SS);
          this.XML.Element.End();
        }

        // Reads the _student field, which BOStudent filled when it was read above, so the
        // BOStudent check must stay before this line; the result is null when the student has no
        // document under this name.
        var studentDoc = this.ZSBELearning.StudentDoc.Restore(_student, "Certyfikat z zakresu przedsiębiorczości");
        this.XML.Element.Start("Student");
        this.XML.Element.Attribute("CurrentAdvancedLevelID", this.BOStudent.CurrentAdvancedLevelID);
        this.XML.Element.Attribute("CompetenceEvaluationSheetID", this.BOStudent.CompetenceEvaluationSheetID);
        this.XML.Element.Attribute("ClassID", this.BOStudent.ClassID);
        this.XML.Element.Attribute("Email", this.BOStudent.Email);
        this.XML.Element.Attribute("Forename", this.BOStudent.Forename);
        this.XML.Element.Attribute("ID", this.BOStudent.ID);
        this.XML.Element.Attribute("IndexNr", this.BOStudent.IndexNr);
        this.XML.Element.Attribute("Sex", this.BOStudent.Sex);
        this.XML.Element.Attribute("Surename", this.BOStudent.Surename);
        this.XML.Element.Attribute("UserBID", this.BOStudent.UserID);
        // Without a certificate the flag is "0", path and name are empty strings, and the date is
        // DateTime.MinValue formatted year-first, so the view gets every attribute in both cases.
        this.XML.Element.Attribute("IsCertifikat", studentDoc != null ? "1" : "0");
        this.XML.Element.Attribute("CertifikatPath", studentDoc != null ? studentDoc.Path : String.Empty);
        this.XML.Element.Attribute("CertifikatName", studentDoc != null ? studentDoc.Name : String.Empty);
        this.XML.Element.Attribute("CertifikatDate", studentDoc != null ? studentDoc.Extension.CreateDate : DateTime.MinValue, DateTimeFormatType.YYYY_MM_DD_HH_MM_SS);
        this.XML.Element.End();

        // The class is found from the student, and its SchoolID and InstructorID are the keys for
        // the School and Instructor lookups that follow.
        var cls = this.ZSBELearning.Class.Restore(this.BOStudent);
        this.XML.Element.Start("Class");
        this.XML.Element.Attribute("ID", cls.ID);
        this.XML.Element.Attribute("InstructorID", cls.InstructorID);
        this.XML.Element.Attribute("Name", cls.Name);
        this.XML.Element.Attribute("SchoolID", cls.SchoolID);
        this.XML.Element.End();

        var school = this.ZSBELearning.School.Restore(cls.SchoolID);
        this.XML.Element.Start("School");
        this.XML.Element.Attribute("AddressLine1", school.AddressLine1);
        this.XML.Element.Attribute("AddressLine2", school.AddressLine2);
        this.XML.Element.Attribute("Email", school.Email);
        this.XML.Element.Attribute("Fax", school.Fax);
        this.XML.Element.Attribute("ID", school.ID);
        this.XML.Element.Attribute("Name", school.Name);
        this.XML.Element.Attribute("PostCode", school.PostCode);
        this.XML.Element.Attribute("Tel", school.Tel);
        this.XML.Element.Attribute("Town", school.Town);
        this.XML.Element.End();

        // The instructor is the one assigned to the student's class, not one looked up from the
        // student directly.
        var instructor = this.ZSBELearning.Instructor.Restore(cls.InstructorID);
        this.XML.Element.Start("Instructor");
        this.XML.Element.Attribute("Email", instructor.Email);
        this.XML.Element.Attribute("Forename", instructor.Forename);
        this.XML.Element.Attribute("ID", instructor.ID);
        this.XML.Element.Attribute("SchoolID", instructor.SchoolID);
        this.XML.Element.Attribute("Surename", instructor.Surename);
        this.XML.Element.Attribute("Tel", instructor.Tel);
        this.XML.Element.Attribute("Title", instructor.Title);
        this.XML.Element.End();
        }
      }
      catch (Exception e)
      {
        // Logs the exception with the project name and the requested domain plus URL, then
        // rethrows so the caller still sees the failure.
        Gemini.Utility.Debug.Log(this.Environment.ProjectName, e, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
        throw e;
      }
    }

  #endregion

  #region IWebPageComponent

    public override bool IsValid
    {
      get
      {
        // Checked before BOStudent so that no student lookup happens for an unauthorized request.
        if (this.WebPageEngine.IsUserAuthorized == false)
        {
          return false;
        }

        // A signed-in user who is not a student makes the component invalid; this read shares the
        // cached lookup with Load.
        if (this.BOStudent == null)
        {
          return false;
        }

        return true;
      }
    }

    /// <summary>
    /// Czy statyczna zawartość komponentu niesie z sobą informację np. o 
    /// typie prezentowanego obiektu posiadającego klucz główny o 
    /// podanej wartości
    /// </summary>
    /// <param name="ParamKey">Wartość klucza</param>
    /// <returns>
    /// True - jeśli występuje powiązanie z obiektem o podanym kluczu</returns>
    public override bool IsParamKey(long ParamKey)
    {
      // The component is tied to no parameter key.
      return false;
    }

    /// <summary>
    /// Operacja ta stanowi alternatywny sposób dostępu do zawartości lub 
    /// informacji na temat działania komponentu
    /// </summary>
    /// <param name="ParamKey">Identyfikator żądanej wartości</param>
    /// <param name="Params">Dodatkowe argumenty</param>
    /// <returns>Wynik operacji</returns>
    public override object GetParamKey(long ParamKey, params object[] Params)
    {
      // No alternative values are offered for any key.
      return null;
    }

    #endregion
    
  }
}
