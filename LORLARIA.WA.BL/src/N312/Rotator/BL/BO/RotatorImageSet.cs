/*
 * Business object for a set of rotator images, with named values read and written through Base's
 * GetValue and SetValue. Effect, AnimeSpeed and PauseTime fall back to fixed defaults when their
 * stored value is null. DisplayValue is the set's Name.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N312.Rotator.BL.BO
{
    public class RotatorImageSet : Base
    {
        /// <summary>
        /// The defaults apply only on read. The setters still store whatever is given, including
        /// null.
        /// </summary>
        private const int DEFAULT_ANIME_SPEED = 1;
        private const int DEFAULT_PAUSE_TIME = 3;
        private const string DEFAULT_EFFECT = "fade";

        public RotatorImageSet(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            :base(DBDBase)
        {
        }

        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue<string>("Description", value); }
        }
        public string Effect
        {
            // A never-set Effect reads "fade", and after Effect = null it still reads "fade".
            get { return GetValue<string>("Effect") ?? DEFAULT_EFFECT; }
            set { SetValue<string>("Effect", value); }
        }
        public Int32? Capacity
        {
            get { return GetValue<Int32?>("Capacity"); }
            set { SetValue<Int32?>("Capacity", value); }
        }
        public Int32? ImageWidth
        {
            get { return GetValue<Int32?>("ImageWidth"); }
            set { SetValue<Int32?>("ImageWidth", value); }
        }
        public Int32? ImageHeight
        {
            get { return GetValue<Int32?>("ImageHeight"); }
            set { SetValue<Int32?>("ImageHeight", value); }
        }
        public Int32? AnimeSpeed
        {
            // Although typed Int32?, AnimeSpeed and PauseTime never read as null. A null stored
            // value gives 1 and 3 respectively.
            get { return GetValue<Int32?>("AnimeSpeed") ?? DEFAULT_ANIME_SPEED; }
            set { SetValue<Int32?>("AnimeSpeed", value); }
        }
        public Int32? PauseTime
        {
            get { return GetValue<Int32?>("PauseTime") ?? DEFAULT_PAUSE_TIME; }
            set { SetValue<Int32?>("PauseTime", value); }
        }

        /// <summary>
        /// Returns Name as it is, so it can be null, unlike WebPage.DisplayValue.
        /// </summary>
        public override string DisplayValue
        {
            get { return this.Name; }
        }
    }
}
