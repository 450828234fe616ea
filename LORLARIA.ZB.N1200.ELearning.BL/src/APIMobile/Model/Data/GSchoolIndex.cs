/*
 * A JSON data model that holds a school's numeric id and its name.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data
{
  using LitJson;

  public class GSchoolIndex : GBase
  {
    public long school_id { get; set; }
    public string name { get; set; }
  }
}
