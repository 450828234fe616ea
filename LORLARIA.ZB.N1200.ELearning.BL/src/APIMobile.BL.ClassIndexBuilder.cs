using Gemini.Utility.Collections;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
  public partial class ZSBELearning
  {
    public partial class APIMobileBL
    {
      internal sealed partial class ClassIndexBuilder
      {
        /// <summary>
        /// School years by ID, each restored once for all the classes that share it.
        /// </summary>
        private readonly AutoDictionary<long?, SchoolYear> _dictionarySchoolYear;

        internal ClassIndexBuilder(ZSBELearning BLP)
        {
          _dictionarySchoolYear = new AutoDictionary<long?, SchoolYear>(BLP.SchoolYear.Restore);
        }
      }
    }
  }
}
