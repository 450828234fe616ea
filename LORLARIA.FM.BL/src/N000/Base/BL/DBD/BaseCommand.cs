/*
 * Base for stored-procedure commands over any BaseWithID table, giving subclasses ready parameter
 * sets for create, update, remove and delete. Each helper adds parameters in a fixed order and
 * sets _resultParam to a return-value parameter named ReturnValue, which is always added last. The
 * create and update sets are built by walking the table's property list, so a column added to a
 * table description flows into them without changes here.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO; 

namespace LORLARIA.FM.N000.Base.BL.DBD
{
    public abstract class BaseCommand<TIBase>
        : Gemini.Core.BL.DBD.CustomCommand<TIBase>
        where TIBase : BaseWithID
    {
        #region Constants

        public const string DEFUALT_RETURN_PARAMETER_NAME = "ReturnValue";

        #endregion

        #region Initialization

        public BaseCommand(IDBD<TIBase> DBD, Gemini.Core.BL.DBD.CommandType CommandType)
            : base(DBD, CommandType)
        { }

        #endregion

        protected virtual void InitializeCreateParameters()
        {
            foreach (Gemini.Core.BL.Interface.DBD.IProperty p in _DBD)
            {
                // ID is left out of the create set; the update set keeps it, since it drops only
                // CreateUser and CreateDate.
                if (p.ColumnName != "ID")
                    Add(new Gemini.Core.BL.DBD.Param(p.ColumnName, null, p.ColumnType, p.CryptName));
            }
            // Create and update start the return value at 0, while remove and delete start it at
            // null.
            _resultParam = new Gemini.Core.BL.DBD.Param(DEFUALT_RETURN_PARAMETER_NAME, 0, Gemini.Core.BL.DAL.SqlTypes.Default, System.Data.ParameterDirection.ReturnValue);
            // Archived is not among the table's properties, so it is added by hand with the
            // BooleanFlags type, before the return value.
            Add(new Gemini.Core.BL.DBD.Param("Archived", Gemini.Core.BL.DAL.SqlTypes.BooleanFlags));
            Add(_resultParam);
        }

        protected virtual void InitializeRemoveParametres()
        {
            Add(new Gemini.Core.BL.DBD.Param("ID", Gemini.Core.BL.DAL.SqlTypes.Default));
            // Remove sends the editor and edit time along with ID, unlike delete, which sends ID
            // alone.
            Add(new Gemini.Core.BL.DBD.Param("EditUser", Gemini.Core.BL.DAL.SqlTypes.Default));
            Add(new Gemini.Core.BL.DBD.Param("EditDate", Gemini.Core.BL.DAL.SqlTypes.DateTime));
            _resultParam = new Gemini.Core.BL.DBD.Param(DEFUALT_RETURN_PARAMETER_NAME, null, Gemini.Core.BL.DAL.SqlTypes.Default, System.Data.ParameterDirection.ReturnValue);
            Add(_resultParam);
        }

        protected virtual void InitializeDeleteParametres()
        {
            Add(new Gemini.Core.BL.DBD.Param("ID", Gemini.Core.BL.DAL.SqlTypes.Default));
            _resultParam = new Gemini.Core.BL.DBD.Param(DEFUALT_RETURN_PARAMETER_NAME, null, Gemini.Core.BL.DAL.SqlTypes.Default, System.Data.ParameterDirection.ReturnValue);
            Add(_resultParam);
        }

        protected virtual void InitializeUpdateParametres()
        {
            foreach (Gemini.Core.BL.Interface.DBD.IProperty p in _DBD)
            {
                // Creator columns are filled only by the create set; the update set omits them but
                // keeps ID and the edit columns.
                if (p.ColumnName != "CreateUser" && p.ColumnName != "CreateDate")
                    Add(new Gemini.Core.BL.DBD.Param(p.ColumnName, null, p.ColumnType, p.CryptName));
            }
            Add(new Gemini.Core.BL.DBD.Param("Archived", Gemini.Core.BL.DAL.SqlTypes.BooleanFlags));
            _resultParam = new Gemini.Core.BL.DBD.Param(DEFUALT_RETURN_PARAMETER_NAME, 0, Gemini.Core.BL.DAL.SqlTypes.Default, System.Data.ParameterDirection.ReturnValue);
            Add(_resultParam);
        }

    }
}
