using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.WebApplication.Interface;

using LORLARIA.GM.N610.ELearning.BL;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;

namespace LORLARIA.GM.N610.ELearning.WebApplication
{
    public partial class Course
    {
    }
}
