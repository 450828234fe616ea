/*
 * Plugs the ELearning module into the host application. It reports its client identifier and the
 * list of menu entries the host may show. On initialization it maps each UI object identifier to
 * the user-control type the host should create for it. Thirteen identifiers are registered but
 * only eleven appear in the menu, because the two edit views, for competences and competence
 * parts, have no menu entry of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Classes;

using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.WinForms.Competence;
using LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart;
using LORLARIA.ZB.N1200.ELearning.WinForms.AdvancedLevel;
using LORLARIA.ZB.N1200.ELearning.WinForms.EvaluationSheet;
using LORLARIA.ZB.N1200.ELearning.WinForms.School;
using LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar;
using LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear;
using LORLARIA.ZB.N1200.ELearning.WinForms.Instructor;
using LORLARIA.ZB.N1200.ELearning.WinForms.Class;
using LORLARIA.ZB.N1200.ELearning.WinForms.Student;


namespace LORLARIA.ZB.N1200.ELearning.WinForms {
  public class PlugIn : BasePlugin {
    /// <summary>
    /// Holds no state of its own; all three arguments go straight to the base plug-in.
    /// </summary>
    public PlugIn( IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName )
      : base( Environment, WindowsDescription, ProfileName ) {
    }

    /// <summary>
    /// Returns a fixed identifier from the module's dictionary rather than a value computed at run
    /// time.
    /// </summary>
    public override long ClientID {
      get { return BL.Dictionary.Clients.PlugIn; }
    }

    /// <summary>
    /// A new list is built on every call; its order follows the order of the entries written here.
    /// </summary>
    protected override List<IAccessDescription> DoGetMenuControls() {
      return new List<IAccessDescription>() {
        new AccessDescription(BL.Dictionary.Objects.UI.Config),
        new AccessDescription(BL.Dictionary.Objects.UI.SchoolYear),
        new AccessDescription(BL.Dictionary.Objects.UI.ExerciseAvatar),
        new AccessDescription(BL.Dictionary.Objects.UI.CompetenceList),
        new AccessDescription(BL.Dictionary.Objects.UI.CompetencePartList),
        new AccessDescription(BL.Dictionary.Objects.UI.AdvancedLevelList),
        new AccessDescription(BL.Dictionary.Objects.UI.EvaluationSheetList),
        new AccessDescription(BL.Dictionary.Objects.UI.SchoolList),
        new AccessDescription(BL.Dictionary.Objects.UI.InstructorList),
        new AccessDescription(BL.Dictionary.Objects.UI.ClassList),
        new AccessDescription(BL.Dictionary.Objects.UI.StudentList)
      };
    }

    /// <summary>
    /// Each Register call links one dictionary identifier to the control type the host creates when
    /// that object is opened.
    /// </summary>
    protected override void DoInitialize( IPlugInHandler Host ) {

      ///////////////////////////////////////////////////////////////////////
      //Base      
      Register(BL.Dictionary.Objects.UI.Config,
        typeof(Config.UCConfigEdit));
      // Exercise avatars and school years are served only by list views; no edit identifier is
      // registered for them here.
      Register(BL.Dictionary.Objects.UI.ExerciseAvatar,
        typeof(ExerciseAvatar.UCExerciseAvatarList));
      Register(BL.Dictionary.Objects.UI.SchoolYear,
       typeof(SchoolYear.UCSchoolYearList));

      ///////////////////////////////////////////////////////////////////////
      //Competences            
      Register(BL.Dictionary.Objects.UI.CompetenceList,
        typeof(Competence.UCCompetenceList));
      // CompetenceEdit is registered without being in DoGetMenuControls, so it is reachable by its
      // identifier rather than as a menu entry.
      Register(BL.Dictionary.Objects.UI.CompetenceEdit,
        typeof(Competence.UCCompetenceEdit));

      ///////////////////////////////////////////////////////////////////////
      //CompetenceParts
      Register(BL.Dictionary.Objects.UI.CompetencePartList,
        typeof(CompetencePart.UCCompetencePartList));
      // As with competences, the competence-part edit view is registered but has no menu entry of
      // its own.
      Register(BL.Dictionary.Objects.UI.CompetencePartEdit,
        typeof(CompetencePart.UCCompetencePartEdit));


      ///////////////////////////////////////////////////////////////////////
      //AdvancedLevel
      Register(BL.Dictionary.Objects.UI.AdvancedLevelList,
        typeof(AdvancedLevel.UCAdvancedLevelList));


      ///////////////////////////////////////////////////////////////////////
      //EvaluationSheet
      Register(BL.Dictionary.Objects.UI.EvaluationSheetList,
        typeof(EvaluationSheet.UCEvaluationSheetList));

      ///////////////////////////////////////////////////////////////////////
      //School
      Register(BL.Dictionary.Objects.UI.SchoolList,
        typeof(School.UCSchoolList));

      ///////////////////////////////////////////////////////////////////////
      //Instructor
      Register(BL.Dictionary.Objects.UI.InstructorList,
        typeof(Instructor.UCInstructorList));

      ///////////////////////////////////////////////////////////////////////
      //Class
      Register(BL.Dictionary.Objects.UI.ClassList,
        typeof(Class.UCClassList));

      //Student
      Register(BL.Dictionary.Objects.UI.StudentList,
        typeof(Student.UCStudentList));

    }
  }
}
