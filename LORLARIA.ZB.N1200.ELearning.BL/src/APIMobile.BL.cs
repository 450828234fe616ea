/*
 * Maps a Class business object onto the GClassIndex record used by the mobile API. The record
 * carries the class's ID and name, the name of the class's school year, and its last edit time as
 * a Unix timestamp.
 */
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;
using Gemini.Utility;
using LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model;
using LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data;
using LORLARIA.ZB.N1200.ELearning.BL.APIMobile;
using Gemini.Core.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
  public partial class ZSBELearning : BusinessLogicPlugIn
  {
    public partial class APIMobileBL : BusinessLogicPlugInClass<ZSBELearning>
    {
      internal sealed partial class ClassIndexBuilder
      {
        public GClassIndex ToClassIndex(Class Class)
        {
          // Class.ID and Extension.EditDate must have values, and the school year lookup must
          // return an object, because .Value and .Name are read directly.
          return new GClassIndex
          {
            id = Class.ID.Value,
            name = Class.Name,
            name2 = this._dictionarySchoolYear.Restore(Class.SchoolYearID).Name,
            modified = GUtils.DateToUnixTimestamp(Class.Extension.EditDate.Value)
          };
        }
      }
    }
  }
}
