/*
 * Teacher model that adds name, surname, email and school id to the inherited id, and gives
 * MethodPrefix the value "teacher".
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.API.Model
{
    public class GTeacher : GObject
    {
        public string name { get; set; }
        public string surname { get; set; }
        public string email { get; set; }
        public string school_id { get; set; }
        public override string MethodPrefix
        {
            get
            {
                return "teacher";
            }
        }
    }
}
