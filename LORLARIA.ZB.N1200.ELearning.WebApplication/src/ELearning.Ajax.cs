/*
 * Answers e-learning Ajax calls: Load builds an EnvironmentAjaxParam from the request, writes the
 * signed-in user's login data, then runs the one handler whose name equals FunctionName. Each
 * handler sets ExerciseState on the shared ContextParam and asks the ZSBELearning business object
 * for XML. It passes one XmlDocument through a chain of render calls that each take and return it.
 * The last document's root element is written raw into the component's XML output, which is
 * rendered by XSL. Exceptions are logged with project name, domain and URL and are not rethrown.
 */
using System;
using static Gemini.Utility.Normalize;
using static Gemini.Utility.XML.Node;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.BL;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Category;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.ELearning;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication
{
  /// <summary>
  /// Klasa komponentu asynchronicznego
  /// </summary>
  public class ELearning_Ajax : Gemini.Core.WebApplication.Base.AjaxComponent
  {
    /// <summary>
    /// Nazwa komponentu
    /// </summary>
    public override string Name
    {
      get
      {
        return "ELearning_Ajax";
      }
    }

    public override long ClientID
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Holds the business object after its first creation and stays null until BLZSBELearning is
    /// first read.
    /// </summary>
    LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;

    private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
    {
      get
      {
        // Created once per component instance from Environment. The EnvironmentAjaxParam
        // constructor reads this property, so the object exists before any handler runs, and
        // handlers share that same instance.
        if (_blZSBELearning == null)
        {
          _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(Environment);
        }

        return _blZSBELearning;
      }
    }

    protected bool? _isCourseComplete = null;

    protected bool? _isCourseInRepeatMode = null;

    /// <summary>
    /// Konstruktor komponentu
    /// </summary>
    /// <param name="AjaxRequestParams">Parametry</param>
    public ELearning_Ajax(AjaxComponentParam AjaxRequestParams)
      : base(AjaxRequestParams)
    {
    }

    /// <summary>
    /// Czy wynik jest renderowany przez XSL
    /// </summary>
    public override bool IsXSLRender
    {
      get
      {
        // Returning true has the component's XML output rendered through XSL, which is the form
        // every handler writes.
        return true;
      }
    }

    /// <summary>
    /// Operacja odczytania danych
    /// </summary>
    public override void Load()
    {
      base.Load();
      try
      {
        /// Operacja pobrania parametrów
        var environmentAjaxParam =
            new EnvironmentAjaxParam(this);

        // The as-cast yields null for a user of any other type, and then no User element is
        // written; otherwise this element comes before whatever the handler writes.
        var user = this.Environment.User as LORLARIA.FM.N001.Account.BL.BO.User;
          if (user != null)
          {
            this.XML.Element.Start("User");
            this.XML.Element.Attribute("CountLogin", user.CountLogin);
            // Both login dates use the YYYY_MM_DD_HH_MM_SS format, so the output carries them in
            // one fixed form.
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
 
        /// Operacja pobrania prezentacji następnego zadania
        if (this.FunctionName.Equals("loadNextExercise"))
        {
          // No return follows, but no later check can match the same name, so control passes over
          // them and Load ends after this single call.
          this.LoadNextExercise(environmentAjaxParam);
        }

        /// Operacja pobrania prezentacji poprzedniego zadania
        if (this.FunctionName.Equals("loadPreviousExercise"))
        {
          this.LoadPreviousExercise(environmentAjaxParam);
          return;
        }

        /// Operacja pobrania prezentacji zadania
        if (this.FunctionName.Equals("loadExercise"))
        {
          this.LoadExercise(environmentAjaxParam);
          return;

        }

        /// Operacja rozwiązania zadania
        if (this.FunctionName.Equals("resolveExercise"))
        {
          this.ResolveExercise(environmentAjaxParam);
          return;

        }

        /// Operacja sprawdzenia zadania
        if (this.FunctionName.Equals("checkExercise"))
        {
          this.CheckExercise(environmentAjaxParam);
          return;

        }

        // Writes the same course menu as the Menu auxiliary page of LoadExercise. A FunctionName
        // that matches no check leaves only the User element in the output.
        if (this.FunctionName.Equals("loadCourseMenu"))
        {
          this.GetMenu(environmentAjaxParam);
          return;

        }
      }
      catch (Exception e)
      {
        // Anything already written, such as the User element, stays in the output; the error is
        // only logged.
        Gemini.Utility.Debug.Log(this.Environment.ProjectName, e, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
      }
    }

    private void GetMenu(EnvironmentAjaxParam Param)
    {
      // The menu depends on the course, the context object, the mode and whether the user is
      // authorized. This method has no catch of its own, so its exceptions, including a null
      // document at the write below, reach the catch in Load.
      var document = this.BLZSBELearning.BLELearning.Course.GetXMLMenu(
          Param.ContextParam.Course, 
          Param.ContextParam.ContextObjectID, 
          Param.ContextParam.Mode, 
          this.WebPageEngine.IsUserAuthorized);

      // Writing the root element's OuterXml leaves out the XML declaration, so the menu is
      // embedded as a fragment.
      this.XML.Element.WriteRawXML(document.DocumentElement.OuterXml);

    }

    private void LoadNextExercise(EnvironmentAjaxParam Param)
    {
      try
      {
        // LOAD is set before RestoreNext so navigation works on a loading context. The returned
        // ContextParam replaces the old one, and LoadExercise then renders whichever exercise it
        // now points to.
        Param.ContextParam.ExerciseState = ExerciseState.LOAD;
        Param.ContextParam = this.BLZSBELearning.Exercise.Navigation.RestoreNext(Param.ContextParam);
        this.LoadExercise(Param);
      }
      catch (Exception e)
      {
        Gemini.Utility.Debug.Log(this.Environment.ProjectName, e, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
      }
    }

    private void LoadPreviousExercise(EnvironmentAjaxParam Param)
    {
      try
      {
        Param.ContextParam.ExerciseState = ExerciseState.LOAD;
        // Mirrors LoadNextExercise, but RestorePrevious is called in place of RestoreNext.
        Param.ContextParam = this.BLZSBELearning.Exercise.Navigation.RestorePrevious(Param.ContextParam);
        this.LoadExercise(Param);
      }
      catch (Exception e)
      {
        Gemini.Utility.Debug.Log(this.Environment.ProjectName, e, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
      }
    }

    private void LoadExercise(EnvironmentAjaxParam Param)
    {
      try
      {
        // Stays null if AuxyliaryPages holds a value no case below handles. The write at the end
        // then throws, the catch logs it, and nothing is written.
        System.Xml.XmlDocument document = null;
        Param.ContextParam.ExerciseState = ExerciseState.LOAD;

        if (Param.ContextParam.AuxyliaryPages == AuxyliaryPagesType.None)
        {
          // Only a finished course outside Repeat mode shows the history view. For example, a
          // finished course whose CourseType is Repeat takes the else branch and is rendered by
          // Render.Load as usual.
          if (Param.ContextParam.IsCourseFinished == true && Param.ContextParam.CourseType != CourseType.Repeat)
          {
            // History creates the document, and each later call takes it and returns the one the
            // next call needs. The order is content, breadcrumbs menu, history navigation, then
            // avatar.
            document = this.BLZSBELearning.Exercise.Render.History(
              Param.ContextParam);

            document = this.BLZSBELearning.Exercise.Render.BreadcrumbsMenu(
              Param.ContextParam, document);

            document = this.BLZSBELearning.Exercise.Render.BreadcrumbsNavigation_History(
              Param.ContextParam, document);

            // The avatar is given the Check event here even though this is a load request.
            document = this.BLZSBELearning.Avatar.Get(
              Param.ContextParam.ExerciseOut, document, EventType.Check);

          }
          else
          {
            // The exercise itself comes first, then the menu, info and navigation breadcrumbs, and
            // finally the avatar for the Load event; IsUserAuthorized goes only to this first
            // call.
            document = this.BLZSBELearning.Exercise.Render.Load(
              Param.ContextParam, this.WebPageEngine.IsUserAuthorized);

            document = this.BLZSBELearning.Exercise.Render.BreadcrumbsMenu(
              Param.ContextParam, document);

            document = this.BLZSBELearning.Exercise.Render.BreadcrumbsInfo(
              Param.ContextParam, document);

            document = this.BLZSBELearning.Exercise.Render.BreadcrumbsNavigation(
              Param.ContextParam, document);

            document = this.BLZSBELearning.Avatar.Get(
              Param.ContextParam.ExerciseOut, document, EventType.Load);
          }
        }
        else
        {
          switch (Param.ContextParam.AuxyliaryPages)
          {
            // Redirect, Fraud, Error and NoAccess each produce a single document with no
            // breadcrumbs or avatar.
            case AuxyliaryPagesType.Redirect:

              document = this.BLZSBELearning.Exercise.Render.Redirect(
                Param.ContextParam);
              break;

            // Info renders the same summary page as Summary but adds the breadcrumbs menu and the
            // history navigation.
            case AuxyliaryPagesType.Info:

              document = this.BLZSBELearning.Exercise.Render.SummaryPage(
              Param.ContextParam);

              document = this.BLZSBELearning.Exercise.Render.BreadcrumbsMenu(
                Param.ContextParam, document);

              document = this.BLZSBELearning.Exercise.Render.BreadcrumbsNavigation_History(
                Param.ContextParam, document);
              break;

            case AuxyliaryPagesType.Fraud:

              document = this.BLZSBELearning.Exercise.Render.Fraud(
                  Param.ContextParam);
              break;

            case AuxyliaryPagesType.Error:

              document = this.BLZSBELearning.Exercise.Render.Error(
                  Param.ContextParam);
              break;

            case AuxyliaryPagesType.NoAccess:

              document = this.BLZSBELearning.Exercise.Render.NoAccess(
                  Param.ContextParam);
              break;

            case AuxyliaryPagesType.Summary:

              document = this.BLZSBELearning.Exercise.Render.SummaryPage(
              Param.ContextParam);
              break;

            case AuxyliaryPagesType.Menu:
              // Same call as GetMenu, so a Menu page and loadCourseMenu return the same XML.
              document = this.BLZSBELearning.BLELearning.Course.GetXMLMenu(
                Param.ContextParam.Course, 
                Param.ContextParam.ContextObjectID, 
                Param.ContextParam.Mode, 
                this.WebPageEngine.IsUserAuthorized);
              break;
          }
        }

        this.XML.Element.WriteRawXML(document.DocumentElement.OuterXml);
      }
      catch (Exception e)
      {
        Gemini.Utility.Debug.Log(this.Environment.ProjectName, e, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
      }
    }

    private void ResolveExercise(EnvironmentAjaxParam Param)
    {
      try
      {
        System.Xml.XmlDocument document = null;

        // When the exercise is already resolved, Resolve is not called again, and the request is
        // answered with the Fraud page instead.
        if (Param.ContextParam.IsExerciseAlreadyResolved == false)
        {
          Param.ContextParam.ExerciseState = ExerciseState.SOLVE;

          // Resolve receives the request parameters along with the context. The document then
          // passes through the three breadcrumb renders and the avatar for the Solve event.
          document = this.BLZSBELearning.Exercise.Render.Resolve(
            Param.ContextParam, this.AjaxRequestParams, this.WebPageEngine.IsUserAuthorized);

          document = this.BLZSBELearning.Exercise.Render.BreadcrumbsMenu(
            Param.ContextParam, document);

          document = this.BLZSBELearning.Exercise.Render.BreadcrumbsInfo(
            Param.ContextParam, document);

          document = this.BLZSBELearning.Exercise.Render.BreadcrumbsNavigation(
            Param.ContextParam, document);

          document = this.BLZSBELearning.Avatar.Get(
            Param.ContextParam.ExerciseOut, document, EventType.Solve);
        }
        else
        {
          // AuxyliaryPages is set to Fraud and the state back to LOAD before rendering, so the
          // Fraud page and its breadcrumbs menu see a fraud context.
          Param.ContextParam.AuxyliaryPages = AuxyliaryPagesType.Fraud;
          Param.ContextParam.ExerciseState = ExerciseState.LOAD;

          document = this.BLZSBELearning.Exercise.Render.Fraud(
                Param.ContextParam);

          document = this.BLZSBELearning.Exercise.Render.BreadcrumbsMenu(
            Param.ContextParam, document);
        }

        this.XML.Element.WriteRawXML(document.DocumentElement.OuterXml);
      }
      catch (Exception e)
      {
        Gemini.Utility.Debug.Log(this.Environment.ProjectName, e, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
      }
    }
    private void CheckExercise(EnvironmentAjaxParam Param)
    {
      try
      {
        System.Xml.XmlDocument document = null;

        // As in ResolveExercise, an exercise that was already checked gets the Fraud page instead
        // of a second Check call.
        if (Param.ContextParam.IsExerciseAlreadyChecked == false)
        {
          Param.ContextParam.ExerciseState = ExerciseState.CHECK;

          // Check receives the request parameters, then the document takes the same breadcrumb
          // chain and the avatar for the Check event.
          document = this.BLZSBELearning.Exercise.Render.Check(
            Param.ContextParam, this.AjaxRequestParams, this.WebPageEngine.IsUserAuthorized);

          document = this.BLZSBELearning.Exercise.Render.BreadcrumbsMenu(
            Param.ContextParam, document);

          document = this.BLZSBELearning.Exercise.Render.BreadcrumbsInfo(
            Param.ContextParam, document);

          document = this.BLZSBELearning.Exercise.Render.BreadcrumbsNavigation(
            Param.ContextParam, document);

          document = this.BLZSBELearning.Avatar.Get(
            Param.ContextParam.ExerciseOut, document, EventType.Check);
        }
        else
        {
          // Unlike ResolveExercise, AuxyliaryPages is left unchanged here; only the state is reset
          // to LOAD.
          Param.ContextParam.ExerciseState = ExerciseState.LOAD;

          document = this.BLZSBELearning.Exercise.Render.Fraud(
                Param.ContextParam);

          document = this.BLZSBELearning.Exercise.Render.BreadcrumbsMenu(
            Param.ContextParam, document);
        }

        this.XML.Element.WriteRawXML(document.DocumentElement.OuterXml);
      }
      catch (Exception e)
      {
        Gemini.Utility.Debug.Log(this.Environment.ProjectName, e, String.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
      }
    }
    /// <summary>
    /// Zestaw danych przekazywanych do komponentu
    /// </summary>
    public class EnvironmentAjaxParam
    {
      /// <summary>
      /// Context for one request, built in the constructor and replaced by the navigation handlers
      /// when they move to another exercise.
      /// </summary>
      LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning.ContextParam _contextParam;

      /// <summary>
      /// Pobranie lub zapisanie zmiennych środowiskowych połączenia
      /// </summary>
      public LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning.ContextParam ContextParam
      {
        get
        {
          return _contextParam;
        }
        set
        {
          _contextParam = value;
        }
      }

      /// <summary>
      /// Konstruktor komponentu
      /// </summary>
      /// <param name="ELearning_Ajax">Komponent RPC</param>
      public EnvironmentAjaxParam(ELearning_Ajax ELearning_Ajax)
      {
        // Each ID is read with Get.Long from the request's child node of the same name; only
        // ModeID is read with Get.Int.
        var courseID = Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("CourseID"));
        var unitID = Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("UnitID"));
        var exerciseID = Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("ExerciseID"));
        var contextObjectID = Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("ContextObjectID"));
        var statisticContextID = Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("StatisticContextID"));
        var modeID = Get.Int(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("ModeID"));

        // The constructor takes the business object first and ContextObjectID ahead of the course,
        // unit and exercise IDs, which is not the order they are read in. Keep the argument
        // positions when editing this call.
        this._contextParam = new ZSBELearning.ContextParam(
          ELearning_Ajax.BLZSBELearning,
          contextObjectID,
          courseID,
          unitID,
          exerciseID,
          statisticContextID,
          modeID);
      }
    }
  }
}
