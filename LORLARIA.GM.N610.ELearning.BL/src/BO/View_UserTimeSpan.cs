/*
 * View_UserTimeSpan extends BaseViewEx and holds per-user rows of an entry count, a time span
 * stored as a long, and an entry date, each read and written by key through the base class. Its
 * nested Search class does not derive from Base.Search and carries only a date range and a user ID
 * in private backing fields.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
	/// <summary>
	/// Diese Klasse ist eine Datenstruktur zum Speichern des Lernfortschritts.
	/// </summary>
	/// <remarks>
	/// Damit kann nachvollzogen werden wie schnell der User vorankommt oder hängen bleibt.
	/// </remarks>
	public class View_UserTimeSpan : BaseViewEx
	{
		public View_UserTimeSpan(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase)	{}

        public long? UserID
        {
            get { return GetValue<long?>("UserID"); }
            set { SetValue<long?>("UserID", value); }
        }

        public int? NumberOfEntries
        {
            get { return GetValue<int?>("NumberOfEntries"); }
            set { SetValue<int?>("NumberOfEntries", value); }
        }

        /// <summary>
        /// Held as a long, not a System.TimeSpan; its unit is not set here.
        /// </summary>
        public long? TimeSpan
        {
            get { return GetValue<long?>("TimeSpan"); }
            set { SetValue<long?>("TimeSpan", value); }
        }

        public DateTime? EntryDate
        {
            get { return GetValue<DateTime?>("EntryDate"); }
            set { SetValue<DateTime?>("EntryDate", value); }
        }

		#region Search

		public class Search
		{
			private DateTime? _startDate;
			private DateTime? _endDate;
            private long? _userID;

			public DateTime? StartDate
			{
				get { return _startDate; }
				set { _startDate = value; }
			}

			public DateTime? EndDate
			{
				get { return _endDate; }
				set { _endDate = value; }
			}

            public long? UserID
            {
                get { return _userID; }
                set { _userID = value; }
            }
		}

		#endregion // Search
	}
}
