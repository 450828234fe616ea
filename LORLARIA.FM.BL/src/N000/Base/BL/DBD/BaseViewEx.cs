/*
 * Describes a view for BaseViewEx objects. After framework initialization it registers just the ID
 * column and, unlike the table base, adds no audit columns or standard commands.
 */
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N000.Base.BL.DBD
{
    /// <summary>
    /// Абстрактный дописанный контейнер счетов
    /// </summary>
    public abstract class BaseViewEx<TIBase> :
        Gemini.Core.BL.DBD.Base<TIBase>
        where TIBase : BaseViewEx 
    {
        #region Initialization/Validation

        protected override void Initialize()
        {
            base.Initialize();
            AddStandardProperties();
        }

        #endregion

        protected virtual void AddStandardProperties()
        {
            Add(new LongProperty("ID", "ID", true));
        }
    }
}
