/*
 * An instructor business object whose fields are stored through the base class's GetValue and
 * SetValue by string key. GetApiObject and Assign convert between this object's nullable long IDs
 * and the string IDs of the API's GTeacher model. The nested Search class carries optional filter
 * values.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
  using Gemini.Core.BL.Interface.DBD;
  using Gemini.Core.BL.Interface.BO;
  using Gemini.Core.BL.Base;
  using LORLARIA.FM.N000.Base.BL.BO;
  using LORLARIA.ZB.N1200.ELearning.BL.API;

  public class Instructor : LORLARIA.FM.N000.Base.BL.BO.Base
  {
    public Instructor(IDBDBase DBDBase) : base(DBDBase)
    {
    }


    public string Title
    {
      get { return GetValue<string>("Title"); }
      set { SetValue<string>("Title", value); }
    }
    public string Forename
    {
      get { return GetValue<string>("Forename"); }
      set { SetValue<string>("Forename", value); }
    }
    public string Surename
    {
      get { return GetValue<string>("Surename"); }
      set { SetValue<string>("Surename", value); }
    }
    public string Tel
    {
      get { return GetValue<string>("Tel"); }
      set { SetValue<string>("Tel", value); }
    }
    public string Email
    {
      get { return GetValue<string>("Email"); }
      set { SetValue<string>("Email", value); }
    }
    public long? UserID
    {
      get { return GetValue<long?>("UserID"); }
      set { SetValue<long?>("UserID", value); }
    }
    public long? SchoolID
    {
      get { return GetValue<long?>("SchoolID"); }
      set { SetValue<long?>("SchoolID", value); }
    }


    public override string DisplayValue
    {
      get 
      {
        // Null parts format as empty text, so an instructor with no Title gets a leading space.
        return string.Format("{0} {1} {2}", Title, Forename, Surename);
      }
    }

    /// <summary>
    /// Kept only on this instance as an auto-property, not through GetValue or SetValue like the
    /// fields above.
    /// </summary>
    public string TmpPassword { get; set; }

    internal API.Model.GTeacher GetApiObject()
    {
      // Title is not sent. A null UserID becomes an empty string id, because ToString on an empty
      // nullable returns "".
      return new API.Model.GTeacher()
      {
        email = Email,
        id = UserID.ToString(),
        name = Forename,
        surname = Surename,
        school_id = SchoolID.HasValue ? SchoolID.ToString() : string.Empty
      };
    }

    /// <summary>
    /// long.Parse throws when id is null, empty, non-numeric or out of range, and it runs before
    /// any field is assigned. An empty school_id maps back to null, mirroring GetApiObject.
    /// </summary>
    internal void Assign(API.Model.GTeacher Teacher)
    {
      UserID = long.Parse(Teacher.id);
      Email = Teacher.email;
      Forename = Teacher.name;
      Surename = Teacher.surname;
      SchoolID = string.IsNullOrEmpty(Teacher.school_id) ? (long?)null : long.Parse(Teacher.school_id);
    }


    public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
    {
      public long? SchoolID { get; set; }
      public long? UserID { get; set; }
      public string Forename { get; set; }
      public string Surename { get; set; }
      public string Email { get; set; }
    }
  }
}
