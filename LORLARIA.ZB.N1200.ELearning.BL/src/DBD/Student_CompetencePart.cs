/*
 * Table definition that maps the Student_CompetencePart business object onto
 * PIZB1200_Student_CompetencePart and adds three stored-procedure commands driven by search
 * filters. A single instance is created lazily through DBD and passed to every command it builds.
 * DoGetCommand maps command IDs 10 to 12 onto the nested commands and sends any other ID to the
 * base table. All three commands share the StudentID, CompetenceID, CompetencePartID, IsStarted
 * and IsEnded filters. The count command adds an output Result, and the remove command adds
 * EditDate and EditUser.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
  using System.Data;
  using Gemini.Core.BL.DBD;
  using Gemini.Core.BL.DAL;
  using Gemini.Core.BL.Interface.DBD;
  using Gemini.Core.BL.Interface.BO;
  using LORLARIA.FM.N000.Base.BL.DBD;
  using LORLARIA.ZB.N1200.ELearning.BL;
  using LORLARIA.ZB.N1200.ELearning.BL.BO;
  using CommandType = Gemini.Core.BL.DBD.CommandType;

  internal class Student_CompetencePart : BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart>
  {
    /// <summary>
    /// Created on the first read of DBD and reused after that.
    /// </summary>
    private static Student_CompetencePart _factory;
    public static Student_CompetencePart DBD
    {
      get
      {
        if (_factory == null)
          _factory = new Student_CompetencePart();

        return _factory;
      }
    }
    protected override void InitializeTableName()
    {
      _tableName = "PIZB1200_Student_CompetencePart";
    }
    /// <summary>
    /// Each property pairs a property name with the same column name. IDs are long, point, count
    /// and Flags values are int, Salary is decimal, and the two state flags are bool.
    /// </summary>
    protected override void InitializeProperties()
    {
      this.Add(new LongProperty("StudentID", "StudentID"));
      this.Add(new LongProperty("CompetenceID", "CompetenceID"));
      this.Add(new LongProperty("CompetencePartID", "CompetencePartID"));
      this.Add(new LongProperty("AdvancedLevelID_Start", "AdvancedLevelID_Start"));
      this.Add(new LongProperty("AdvancedLevelID_End", "AdvancedLevelID_End"));
      this.Add(new LongProperty("EvaluationSheetID_Start", "EvaluationSheetID_Start"));
      this.Add(new LongProperty("EvaluationSheetID_End", "EvaluationSheetID_End"));
      this.Add(new IntProperty("CompetencePoints", "CompetencePoints"));
      this.Add(new IntProperty("CompetencePointsByWeight", "CompetencePointsByWeight"));
      this.Add(new IntProperty("CompetenceMaxPoints", "CompetenceMaxPoints"));
      this.Add(new IntProperty("CaseStudyPoints", "CaseStudyPoints"));
      this.Add(new IntProperty("CaseStudyMaxPoints", "CaseStudyMaxPoints"));
      this.Add(new DecimalProperty("Salary", "Salary"));
      this.Add(new IntProperty("ResetCount", "ResetCount"));
      this.Add(new BoolProperty("IsStarted", "IsStarted"));
      this.Add(new BoolProperty("IsEnded", "IsEnded"));
      this.Add(new IntProperty("Flags", "Flags"));
    }

    /// <summary>
    /// These values are what DoGetCommand switches on. A new command needs a value here and a
    /// matching case below.
    /// </summary>
    public enum Commands
    {
      RestoreBySearch = 10,
      CountBySearch = 11,
      RemoveBySearch = 12
    }
    /// <summary>
    /// Each request builds a new command object, so no parameter values carry over between calls.
    /// </summary>
    protected override ICommand DoGetCommand(int CommandID)
    {
      switch (CommandID)
      {
        case (int)Commands.RestoreBySearch:
          return new Command_RestoreBySearch();
        case (int)Commands.CountBySearch:
          return new Command_CountBySearch();
        case (int)Commands.RemoveBySearch:
          return new Command_RemoveBySearch();
        default:
          return base.DoGetCommand(CommandID);
      }
    }

    private class Command_RestoreBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart>
    {
      /// <summary>
      /// Binds the command to the shared table definition and runs it as a stored procedure, not as
      /// SQL text.
      /// </summary>
      public Command_RestoreBySearch() : base(Student_CompetencePart.DBD, CommandType.StoredProcedure)
      {
      }
      protected override void InitializeParametrs()
      {
        // The filter parameters have the same names as the table properties, so a business
        // object's values can line up with them by name.
        this.Add(new Param("StudentID", SqlTypes.BigInt));
        this.Add(new Param("CompetenceID", SqlTypes.BigInt));
        this.Add(new Param("CompetencePartID", SqlTypes.BigInt));
        this.Add(new Param("IsStarted", SqlTypes.Bit));
        this.Add(new Param("IsEnded", SqlTypes.Bit));
      }
      protected override void InitializeCommandText()
      {
        _commandText = "PIZB1200_Student_CompetencePart_RestoreBySearch";
      }
    }
    private class Command_CountBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart>
    {
      public Command_CountBySearch() : base(Student_CompetencePart.DBD, CommandType.StoredProcedure)
      {
      }
      protected override void InitializeParametrs()
      {
        this.Add(new Param("StudentID", SqlTypes.BigInt));
        this.Add(new Param("CompetenceID", SqlTypes.BigInt));
        this.Add(new Param("CompetencePartID", SqlTypes.BigInt));
        this.Add(new Param("IsStarted", SqlTypes.Bit));
        this.Add(new Param("IsEnded", SqlTypes.Bit));
        // Declared as an output with a null initial value. The count is read from Result after
        // execution rather than from a result set.
        this.Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
      }
      protected override void InitializeCommandText()
      {
        _commandText = "PIZB1200_Student_CompetencePart_CountBySearch";
      }
    }
    private class Command_RemoveBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart>
    {
      public Command_RemoveBySearch() : base(Student_CompetencePart.DBD, CommandType.StoredProcedure)
      {
      }
      protected override void InitializeParametrs()
      {
        this.Add(new Param("StudentID", SqlTypes.BigInt));
        this.Add(new Param("CompetenceID", SqlTypes.BigInt));
        this.Add(new Param("CompetencePartID", SqlTypes.BigInt));
        this.Add(new Param("IsStarted", SqlTypes.Bit));
        this.Add(new Param("IsEnded", SqlTypes.Bit));
        // Besides the filters, removal passes EditDate and EditUser through to the procedure.
        this.Add(new Param("EditDate", SqlTypes.DateTime));
        this.Add(new Param("EditUser", SqlTypes.BigInt));
      }
      protected override void InitializeCommandText()
      {
        _commandText = "PIZB1200_Student_CompetencePart_RemoveBySearch";
      }
    }
  }
}
