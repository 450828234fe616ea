/*
 * Five distinct sort orders are defined, and every other member is an alias.
 */
namespace Gemini.Core.BL.Types
{
    public enum WebPageOrderByType
    {
        DateASC = 1,
        DateDESC = 2,
        WeightASC = 3,
        WeightDESC = 4,
        TitleASC = 5,
        /// <summary>
        /// Aliases reuse values: Index, ShowInMenu, XPOS and YPOS all equal WeightASC, 3, so a
        /// switch cannot list them as separate cases.
        /// </summary>
        CreateDateASC = DateASC, CreateDateDESC = DateDESC, PriorityASC = WeightASC, PriorityDESC = WeightDESC, WebPageID = DateASC, Index = WeightASC, ShowInMenu = WeightASC, XPOS = WeightASC, YPOS = WeightASC
    }
}
