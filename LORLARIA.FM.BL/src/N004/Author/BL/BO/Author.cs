/*
 * Business object for an author record with a name, a signature, a linked user id and flags. All
 * four are stored through the by-name value store inherited from Base. Each property reads and
 * writes by a string key, so renaming a property does not rename the stored column it maps to.
 */
using System;

namespace LORLARIA.FM.N004.Author.BL.BO
{
    /// <summary>
    /// Расширение таблицы PICM001_Base
    /// </summary>
    public class Author : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Initialization/Validation

        public Author(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        { }

        #endregion

        /// <summary>
        /// Имя автора
        /// </summary>
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        /// <summary>
        /// Подпись автора
        /// </summary>
        public string Signature
        {
            get { return GetValue<string>("Signature"); }
            set { SetValue("Signature", value); }
        }

        /// <summary>
        /// Код пользователя автора
        /// </summary>
        public long? UserID
        {
            get { return GetValue<long?>("UserID"); }
            set { SetValue("UserID", value); }
        }

        /// <summary>
        /// Тип автора
        /// </summary>
        public FlagsType Flags
        {
            get
            {
                // Read as a nullable int; null maps to None, and any other number is cast as is,
                // even bits FlagsType doesn't name.
                int? result = GetValue<int?>("Flags");
                if (!result.HasValue) { return FlagsType.None; }
                else { return (FlagsType)result; }
            }
            // Stored as the enum's int value, so a None assignment writes 0, not null.
            set { SetValue("Flags", (int)value); }
        }

        /// <summary>
        /// Отображаемое значение
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                // Lists and pickers that use DisplayValue show authors by name.
                return Name;
            }
        }

        /// <summary>
        /// Перечисление типов авторов
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            /// <summary>
            /// None is the only named value and is what Flags returns when nothing is stored.
            /// </summary>
            None = 0x0
        }
    }
}
