/*
 * Holds an optional start and end time for filters and widens both to whole days when read: From
 * drops the time of day and To moves to the last millisecond of its day. A null bound is returned
 * as null, and the getters write the widened value back into the field.
 */
using System;

namespace LORLARIA.FM.N000.Base.BL.BO
{
    public class DateRange
    {
        #region Constructors(s)
        public DateRange(DateTime? From, DateTime? To)
        {
            _from = From;
            _to = To;
        }
        public DateRange(DateTime FromTo)
        {
            _from = FromTo;
            _to = FromTo;
        }
        public DateRange()
        {
            _from = null;
            _to = null;
        }
        #endregion Constructors(s)
        #region Private attributes
        private DateTime? _from = null;
        private DateTime? _to = null;
        #endregion Private attributes
        #region Properties
        public DateTime? From
        {
            get
            {
                // Rebuilding from year, month and day drops the time, so 14:30 reads back as 00:00
                // of the same day; the DateTimeKind becomes Unspecified.
                if (_from.HasValue == true)
                {
                    _from = new DateTime(_from.Value.Year, _from.Value.Month, _from.Value.Day);
                }
                return _from;
            }
            set
            {
                _from = value;
            }
        }
        public DateTime? To
        {
            get
            {
                if (_to.HasValue == true)
                {
                    // Truncating to midnight first keeps the result the same on repeated reads; a
                    // To of 14:30 becomes 23:59:59.999 of the same day. A To on the last day
                    // DateTime can hold overflows in AddDays and throws.
                    _to = new DateTime(_to.Value.Year, _to.Value.Month, _to.Value.Day);
                    _to = _to.Value.AddDays(1);
                    _to = _to.Value.AddMilliseconds(-1);
                }
                return _to;
            }
            set
            {
                _to = value;
            }
        }
        #endregion Properties
    }
}
