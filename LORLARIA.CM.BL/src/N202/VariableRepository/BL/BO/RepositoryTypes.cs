/*
 * Binds the generic repository business object to six concrete value types: decimal, double, int,
 * string, bool and DateTime. Value types are wrapped as nullable so each can hold null the way
 * string does. Every constructor only passes its table description on to RepositoryBase.
 */
using System;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.CM.N202.VariableRepository.BL.BO
{
	public class RepositoryDecimal : RepositoryBase <Decimal?>
	{
		public RepositoryDecimal(IDBDBase DBDBase) : base(DBDBase) { }
	}

	public class RepositoryDouble : RepositoryBase <Double?>
	{
		public RepositoryDouble(IDBDBase DBDBase) : base(DBDBase) { }
	}

	public class RepositoryInt : RepositoryBase <Int32?>
	{
		public RepositoryInt(IDBDBase DBDBase) : base(DBDBase) { }
	}

	public class RepositoryString : RepositoryBase <String>
	{
		public RepositoryString(IDBDBase DBDBase) : base(DBDBase) { }
	}

	public class RepositoryBool : RepositoryBase <Boolean?>
	{
		public RepositoryBool(IDBDBase DBDBase) : base(DBDBase) { }
	}

	public class RepositoryDateTime : RepositoryBase <DateTime?>
	{
		public RepositoryDateTime(IDBDBase DBDBase) : base(DBDBase) { }
	}
}
