/*
 * Wraps an exercise view record as a row within a unit, with the same title, type and date
 * properties as the exercise list row plus a Weight. Weight comes from the unit-exercise relation,
 * which is restored on first read and then cached. RefreshWeight reloads the relation after it has
 * changed.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    using System;
    using Gemini.Core.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
    using N610 = LORLARIA.GM.N610.ELearning.BL.BO;
    using N000 = LORLARIA.FM.N000.Base.BL.BO;
    using LORLARIA.GM.N610.ELearning.WinForms.Properties;

    public class ExerciseView : BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Exercise, ELearning>
    {
        /// <summary>
        /// This is set by the constructor and may be null, and in that case Weight is always 0.
        /// </summary>
        private N610.Unit _unit = null;
        /// <summary>
        /// This caches the relation. It stays null until the first Weight read or RefreshWeight
        /// call.
        /// </summary>
        private N610.Unit_Exercise _unit_exercise = null;

        #region Constructors

        public ExerciseView(N610.Unit Unit, N610.View.Exercise ExerciseView)
            : base(ExerciseView)
        {
            _unit = Unit;
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Pobranie danych ćwiczenia 
        /// </summary>
        public N610.Exercise Exercise
        {
            get { return ParrentBL.Exercise.Restore(this.ID); }
        }

        public string Title
        {
            get
            {
                return base.Source.Title;
            }
        }

        public string Type
        {
            get
            {
                return Text.ExerciseType(base.Source.Type).Value;
            }
        }
        public string CreateDate
        {
            get
            {
                return base.Source.Extension.CreateDate.ToString();
            }
        }
        public int Weight
        {
            get
            {
                // The lookup runs only while no relation is cached. If Restore returns null, the
                // lookup is repeated on every read.
                if (_unit != null && _unit_exercise == null)
                {
                    _unit_exercise = ParrentBL.Unit.ExerciseRelation.Restore(_unit, this.Source);
                }

                // A missing relation or a relation whose Weight is null both give 0. For example,
                // a relation with Weight 5 gives 5.
                return _unit_exercise == null ? 0 : (_unit_exercise.Weight ?? 0);
            }
        }

        public void RefreshWeight()
        {
            if (_unit != null)
            {
                // This always replaces the cache, even with null, so a relation that was removed
                // makes Weight 0.
                _unit_exercise = ParrentBL.Unit.ExerciseRelation.Restore(_unit, this.Source);
            }

            return;
        }
        #endregion

    }
}
