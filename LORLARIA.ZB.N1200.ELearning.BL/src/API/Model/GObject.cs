/*
 * Base model with a string id and a MethodPrefix that is empty unless a subclass overrides it.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.API.Model
{
    public class GObject
    {
        public string id { get; set; }
        public virtual string MethodPrefix
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
