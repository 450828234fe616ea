using System.Collections.Generic;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.Interface;
using static Gemini.Utility.Normalize;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication.Statistics
{
  public class Instructor : StatsBaseComponent
  {
    public Instructor(IWebPageComponentParam WebPageComponentParam)
      : base(WebPageComponentParam)
    {
      ///Zarejestrowanie obsługi grup obiektów
      // No area chosen: the class chooser. Ranking1Panel without a classid writes just the instructor and
      // his classes (nothing for a user who is no instructor).
      this.Register(StatsBaseComponent.AreaType.None, new Ranking1Panel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorClassCompetencePanel, new ClassCompetencePanel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorClassCompetencePartPanel, new ClassCompetencePartPanel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorClassListPanel, new ClassListPanel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorStudentCompetencePanel, new StudentCompetencePanel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorStudentCompetencePartPanel, new StudentCompetencePartPanel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorStudentListPanel, new StudentListPanel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorRanking1Panel, new Ranking1Panel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorRanking2Panel, new Ranking2Panel(this));
      this.Register(StatsBaseComponent.AreaType.InstructorRanking3Panel, new Ranking3Panel(this));
    }

    /// <summary>
    /// Panel danych statystycznych rankingu wszystkich uczniów w kryterium 
    /// zaliczonych poziomów zaawansowania oraz średniej punktów dla wszystkich zaliczonych poziomów zaawansowania
    /// </summary>
    protected class Ranking1Panel : RankingPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public Ranking1Panel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.Component.Instructor != null)
        {
          this.Component.AppendToXML(this.Component.Instructor);
          this.Component.AppendToXML(this.Component.BLELearning.Class.Restore(this.Component.Instructor));

          if (this.ClassID != null)
          {
            this.Component.AppendToXML(this.Component.BLELearning.Class.RestoreById(this.ClassID));
            var search = new LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search() { 
              ClassID = ClassID, 
              SortOrder = LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search.SortOrderType.AchievedAdvancedLevelCountDesc } ;
            this.AppendRankingToXML(search);
          }

        }
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

    /// <summary>
    /// Panel danych statystycznych rankingu wszystkich uczniów w kryterium 
    /// zaliczonych poziomów zaawansowania oraz średniej punktów dla wszystkich zaliczonych poziomów zaawansowania
    /// </summary>
    protected class Ranking2Panel : RankingPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public Ranking2Panel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.Component.Instructor != null)
        {
          this.Component.AppendToXML(this.Component.Instructor);
          this.Component.AppendToXML(this.Component.BLELearning.Class.Restore(this.Component.Instructor));

          if (this.ClassID != null)
          {
            this.Component.AppendToXML(this.Component.BLELearning.Class.RestoreById(this.ClassID));
            var search = new LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search()
            {
              ClassID = ClassID,
              SortOrder = LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search.SortOrderType.AdvancedLevelAvgCountDesc
            };
            this.AppendRankingToXML(search);
          }
        }
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

    /// <summary>
    /// Panel danych statystycznych rankingu uczniów w kryterium średniej ocen z rankingu uczniów
    /// przy ocenie oraz liczbie wybranych kompetencji
    /// </summary>
    protected class Ranking3Panel : RankingPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public Ranking3Panel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.Component.Instructor != null)
        {
          this.Component.AppendToXML(this.Component.Instructor);
          this.Component.AppendToXML(this.Component.BLELearning.Class.Restore(this.Component.Instructor));

          if (this.ClassID != null)
          {
            this.AppendToXML(this.Component.BLELearning.EvaluationSheet.Restore());
            this.Component.AppendToXML(this.Component.BLELearning.Class.RestoreById(this.ClassID));
            var search = new LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search()
            {
              ClassID = ClassID,
              SortOrder = LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search.SortOrderType.AchievedCompetenceCountAvgDecimal
            };
            this.AppendRankingToXML(search);
          }
        }
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

    /// <summary>
    /// Panel danych statystycznych klasy
    /// </summary>
    protected class ClassCompetencePanel : StatsPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public ClassCompetencePanel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.Component.Instructor != null)
        {
          if (this.ClassID != null)
          {
            this.Component.AppendToXML(this.Component.Instructor);
            var cls = this.Component.BLELearning.Class.RestoreById(this.ClassID);
            this.Component.AppendToXML(cls);
            this.AppendToXML(this.Component.BLELearning.Statistic.StudentStatistic.Restore(cls));
            this.AppendToXML(cls, this.Component.BLELearning.Statistic.CompetenceStatistic.Restore(cls));
          }
        }
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

    /// <summary>
    /// Panel danych statystycznych części wybranej kompetencji wszystkich uczniów przypisanych do instruktora
    /// </summary>
    protected class ClassCompetencePartPanel : StatsPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public ClassCompetencePartPanel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.Component.Instructor != null)
        {
          if (this.ClassID != null)
          {
            if (this.CompetenceID != null)
            {
              this.Component.AppendToXML(this.Component.Instructor);
              var cls = this.Component.BLELearning.Class.RestoreById(this.ClassID);
              this.Component.AppendToXML(cls);
              this.AppendToXML(this.Component.BLELearning.Statistic.StudentStatistic.Restore(cls));
              this.AppendToXML(cls, this.Component.BLELearning.Statistic.CompetenceStatistic.Restore(cls, this.CompetenceID));
              this.AppendToXML(cls, this.Component.BLELearning.Statistic.CompetencePartStatistic.Restore(cls, this.CompetenceID));
            }
          }
        }
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

    /// <summary>
    /// Panel danych ogólne informacje o wszystkich uczniów przypisanych do instruktora
    /// </summary>
    protected class ClassListPanel : StatsPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public ClassListPanel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.Component.Instructor != null)
        {
          this.Component.AppendToXML(this.Component.Instructor);

          this.AppendToXML(this.Component.BLELearning.Statistic.StudentStatistic.Restore(this.Component.Instructor));
        }
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

    /// <summary>
    /// Panel danych statystycznych wszystkich kompetencji dla wybranego ucznia
    /// </summary>
    protected class StudentCompetencePanel : StatsPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public StudentCompetencePanel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.StudentID == null)
        {
          return;
        }

        var student = this.Component.BLELearning.Student.Restore(this.StudentID);

        if (student == null)
        {
          return;
        }

        this.Component.AppendToXML(student);
        var students = new List<LORLARIA.ZB.N1200.ELearning.BL.BO.Student>();
        students.Add(student);
        this.AppendToXML(students);

        this.AppendToXML(student, this.Component.BLELearning.Statistic.CompetenceStatistic.Restore(student));
        this.AppendToXML(this.Component.BLELearning.AdvancedLevel.Restore());
        this.AppendToXML(this.Component.BLELearning.EvaluationSheet.Restore());
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

    /// <summary>
    /// Panel danych statystycznych części wybranej kompetencji dla wybranego ucznia
    /// </summary>
    protected class StudentCompetencePartPanel : StatsPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public StudentCompetencePartPanel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.StudentID == null)
        {
          return;
        }

        var student = this.Component.BLELearning.Student.Restore(this.StudentID);

        if (student == null)
        {
          return;
        }
        
        if (this.CompetenceID != null)
        {
          this.Component.AppendToXML(student);
          var students = new List<LORLARIA.ZB.N1200.ELearning.BL.BO.Student>();
          students.Add(student);
          this.AppendToXML(students);
          this.AppendToXML(student, this.Component.BLELearning.Statistic.CompetenceStatistic.Restore(student, this.CompetenceID));
          this.AppendToXML(student, this.Component.BLELearning.Statistic.CompetencePartStatistic.Restore(student, this.CompetenceID));
          this.AppendToXML(this.Component.BLELearning.AdvancedLevel.Restore());
          this.AppendToXML(this.Component.BLELearning.EvaluationSheet.Restore());
        }
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

    /// <summary>
    /// Panel danych statystycznych listy uczniów
    /// </summary>
    protected class StudentListPanel : StatsPanel
    {
      /// <summary>
      /// Konstrukor
      /// </summary>
      /// <param name="Component"> Komponent</param>
      public StudentListPanel(StatsBaseComponent Component)
        : base(Component)
      {

      }

      /// <summary>
      /// Zapisanie danych kontolki do procesora wybranej kontrolki
      /// </summary>
      public override void Load()
      {
        if (this.Component.Instructor != null)
        {
          this.Component.AppendToXML(this.Component.Instructor);
          this.AppendToXML(this.Component.BLELearning.Student.Restore(this.Component.Instructor));
          this.AppendToXML(this.Component.BLELearning.AdvancedLevel.Restore());
          this.AppendToXML(this.Component.BLELearning.EvaluationSheet.Restore());
        }
      }

      /// <summary>
      /// Operacja zapisania danych statystycznych
      /// </summary>
      /// <returns>Czy zakończono operację poprawnie</returns>
      public override bool Save()
      {
        return true;
      }
    }

  }
}
