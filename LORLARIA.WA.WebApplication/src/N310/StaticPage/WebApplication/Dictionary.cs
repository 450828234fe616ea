/*
 * Defines string constants, each equal to its own name, under a nested static Param class so
 * callers refer to them as Dictionary.Param members.
 */
using System.Web;
using LORLARIA.WA.N300.WebPageManager.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WebApplication
{
    public static class Dictionary
    {
        public static class Param
        {
            public const string DescriptionImg = "DescriptionImg";
            public const string ContentImg = "ContentImg";
            public const string AvatarImg = "AvatarImg";
            public const string MeaningTypes = "MeaningTypes";
        }
    }
}
