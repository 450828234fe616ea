/*
 * Describes a table whose business object derives from BO.Base. After the framework's own
 * initialization, it registers the ID key and four audit columns, mapping dotted Extension paths
 * to plain column names.
 */
using LORLARIA.FM.N000.Base.BL.BO;


namespace LORLARIA.FM.N000.Base.BL.DBD
{
    /// <summary>
    /// Абстрактный базовый контейнер счетов
    /// </summary>
    public abstract class Base<TIBase> :
        Gemini.Core.BL.DBD.Base<TIBase>
        where TIBase : LORLARIA.FM.N000.Base.BL.BO.Base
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
            // Dotted names address the Extension object; BO.Base skips any property name
            // containing a dot, so these columns never enter its property dictionary.
            Add(new LongProperty("Extension.CreateUser", "CreateUser"));
            Add(new DateTimeProperty("Extension.CreateDate", "CreateDate"));
            Add(new LongProperty("Extension.EditUser", "EditUser"));
            Add(new DateTimeProperty("Extension.EditDate", "EditDate"));
        }
    }
}
