using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;


namespace LORLARIA.FM.N000.Base.BL.BO
{
    /// <summary>
    /// Базовый класс для всех объектов приложения. На данный момент имеем лишь ID записи и комментарий
    /// </summary>
    public abstract class BaseWithID : Gemini.Core.BL.BO.Base<long?>
    {
        /// <summary>
        /// InitializeProperties copies the descriptor's properties into the value dictionary,
        /// excluding ID, which the base class handles.
        /// </summary>
        protected BaseWithID(IDBDBase DBDBase) : base(DBDBase) { }

        protected override void InitializeProperties()
        {
            // A null descriptor leaves the dictionary empty instead of throwing.
            if (_dbdBase == null) return;
            foreach (IProperty p in _dbdBase)
            {
                //Исключим проперти ID
                if (p.PropertyName != "ID")
                    _propertiesDictionary.Add(p.PropertyName, BasePropertyInitializer.Create(p));
            }
        }
    }

    /// <summary>
    /// Базовый класс для всех объектов приложения. На данный момент имеем лишь ID записи и комментарий
    /// </summary>
    /// <typeparam name="T">Абстрактный тип расширения. В данном случае нужно указать BaseExtension</typeparam>
    public abstract class BaseEx<T> :
        BaseWithID
        where T : IBaseExtension, new()
    {
        /// <summary>
        /// The extension is created at construction, so Extension is never null right after
        /// construction.
        /// </summary>
        protected BaseEx(IDBDBase DBDBase) : base(DBDBase) { _extension = new T(); }


        protected T _extension = default(T);

        public T Extension
        {
            get { return _extension; }
        }
    }

    /// <summary>
    /// Базовый класс для всех объектов приложения. На данный момент имеем лишь ID записи и комментарий
    /// </summary>
    public abstract class Base :
        BaseEx<BaseExtension>
    {
        protected Base(IDBDBase DBDBase) : base(DBDBase) { }

        /// <summary>
        /// Property names that contain a dot (the "Extension." audit fields) are skipped, so they
        /// are not stored in the dictionary.
        /// </summary>
        protected override void InitializeProperties()
        {
            if (_dbdBase == null) return;
            // A duplicate property name would throw on Dictionary.Add.
            foreach (IProperty p in _dbdBase)
            {
                //Исключим проперти ID, все, что содержат Extension. и все, что содержит точку.
                if (p.PropertyName != "ID" && p.PropertyName.IndexOf(".") < 0)
                    _propertiesDictionary.Add(p.PropertyName, BasePropertyInitializer.Create(p));
            }
        }

        /// <summary>
        /// Класс, хранящий данные для поиска
        /// </summary>
        /// <remarks>Объект необходим для заполнения в столовичном поиске</remarks>
        /// <remarks>Объект необходим для заполнения в процедуре SELECT</remarks>
        public class Search :
            Gemini.Core.BL.Interface.IParamSearch
        {
            /// <summary>
            /// Максимальное количество результирующих записей
            /// </summary>
            private static long DEFAULT_TOP = 1000;

            /// <summary>
            /// Диапазон дат создания записи
            /// </summary>
            private DateRange _createDate;
            /// <summary>
            /// Диапазон дат изменения записи
            /// </summary>
            private DateRange _editDate;

            /// <summary>
            /// ID записи
            /// </summary>
            private long? _id = null;
            /// <summary>
            /// Код пользователя, создавшего запись
            /// </summary>
            private long? _createUser = null;
            /// <summary>
            /// Код пользователя - редактора записи
            /// </summary>
            private long? _editUser = null;

            /// <summary>
            /// Количество записей
            /// </summary>
            private long? _top = null;

            /// <summary>
            /// Таким образом инициализация струтуры
            /// </summary>
            public Search()
            {
            }

            /// <summary>
            /// Диапазон дат создания записи. Автоматическая инициализация
            /// </summary>
            public DateRange CreateDate
            {
                // Lazily created, so callers can set range bounds without a null check.
                get
                {
                    if (_createDate == null) { _createDate = new DateRange(); }
                    return _createDate;
                }
                set { _createDate = value; }
            }
            /// <summary>
            /// Диапазон дат изменения записи. Автоматическая инициализация
            /// </summary>
            public DateRange EditDate
            {
                get
                {
                    if (_editDate == null) { _editDate = new DateRange(); }
                    return _editDate;
                }
                set { _editDate = value; }
            }
            /// <summary>
            /// Код пользователя, создавшего запись. 
            /// </summary>
            public long? CreateUser
            {
                get { return _createUser; }
                set { _createUser = value; }
            }
            /// <summary>
            /// Код пользователя-редактора записи
            /// </summary>
            public long? EditUser
            {
                get { return _editUser; }
                set { _editUser = value; }
            }

            /// <summary>
            /// Количество записей
            /// </summary>
            public long? Top
            {
                // An unset Top reads as DEFAULT_TOP (1000), so a search is never unbounded;
                // setting null brings the default back.
                get { if (!_top.HasValue) { return DEFAULT_TOP; } return _top; }
                set { _top = value; }
            }

            /// <summary>
            /// ID записи. Если используется, то в остальных проперти запросить не надо.
            /// </summary>
            public long? ID
            {
                get { return _id; }
                set { _id = value; }
            }
        }
    }

}
