/*
 * A competence statistics row that holds stored point, salary and reset values. It adds derived
 * members: point percentages computed by BasicUtility.PointPercent, salary as an int, and the
 * average number of resets per part done. DisplayValue prefers the short abbreviation. The nested
 * Search class holds the class, student and competence filters.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
  using System;
  using Gemini.Core.BL.Base;
  using Gemini.Core.BL.DBD;
  using Gemini.Core.BL.Interface.DBD;
  using Gemini.Core.BL.Interface.BO;

  public class StatisticCompetence : LORLARIA.FM.N000.Base.BL.BO.Base
  {
    public StatisticCompetence(IDBDBase DBDBase) : base(DBDBase)
    {
    }


    public string Name
    {
      get { return GetValue<string>("Name"); }
      set { SetValue<string>("Name", value); }
    }
    public string Abbreviation
    {
      get { return GetValue<string>("Abbreviation"); }
      set { SetValue<string>("Abbreviation", value); }
    }
    public int? CompetencePointsByWeight
    {
      get { return GetValue<int?>("CompetencePointsByWeight"); }
      set { SetValue<int?>("CompetencePointsByWeight", value); }
    }
    public int? CompetenceMaxPoints
    {
      get { return GetValue<int?>("CompetenceMaxPoints"); }
      set { SetValue<int?>("CompetenceMaxPoints", value); }
    }
    public int? CaseStudyPoints
    {
      get { return GetValue<int?>("CaseStudyPoints"); }
      set { SetValue<int?>("CaseStudyPoints", value); }
    }
    public int? CaseStudyMaxPoints
    {
      get { return GetValue<int?>("CaseStudyMaxPoints"); }
      set { SetValue<int?>("CaseStudyMaxPoints", value); }
    }
    public decimal? Salary
    {
      get { return GetValue<decimal?>("Salary"); }
      set { SetValue<decimal?>("Salary", value); }
    }
    public int? ResetCount
    {
      get { return GetValue<int?>("ResetCount"); }
      set { SetValue<int?>("ResetCount", value); }
    }
    public int? CompetencePartDone
    {
      get { return GetValue<int?>("CompetencePartDone"); }
      set { SetValue<int?>("CompetencePartDone", value); }
    }


    public override string DisplayValue
    {
      get 
      {
        // An empty or null Abbreviation falls back to Name, which may itself be null.
        if (!string.IsNullOrEmpty(this.Abbreviation))
          return this.Abbreviation;
        else
          return this.Name;
      }
    }

    public int CaseStudyPointsPercent
    {
      get 
      {
        // Points and maximum are passed as nullable values, so any null handling is left to
        // PointPercent.
        return BasicUtility.PointPercent(this.CaseStudyPoints, this.CaseStudyMaxPoints);
      }
    }
    public int CompetencePointsPercent
    {
      get 
      {
        // Uses the weighted competence points, not a raw point count, against CompetenceMaxPoints.
        return BasicUtility.PointPercent(this.CompetencePointsByWeight, this.CompetenceMaxPoints);
      }
    }
    public int SalaryValue
    {
      get 
      {
        // A missing salary counts as 0 rather than throwing.
        if (!this.Salary.HasValue)
          return 0;

        // The nullable is boxed and converted as a decimal, which rounds to even: 2.5 gives 2 and
        // 3.5 gives 4. A value outside the int range throws OverflowException.
        return Convert.ToInt32(this.Salary); 
      }
    }
    public double CompetencePartDoneAvg
    {
      get 
      {
        // For example, 3 resets over 2 parts done gives 1.5. When either value is null, or
        // CompetencePartDone is zero or negative, the result is 0 instead of a division by zero.
        if (this.CompetencePartDone != null && this.ResetCount != null && this.CompetencePartDone > 0)
        {
          return Convert.ToDouble(this.ResetCount) / Convert.ToDouble(this.CompetencePartDone);
        }
        return 0;
      }
    }


    /// <summary>
    /// A plain filter holder that does not derive from the base Search class.
    /// </summary>
    public class Search
    {
      public long? ClassID { get; set; }
      public long? StudentID { get; set; }
      public long? CompetenceID { get; set; }
    }
  }
}
