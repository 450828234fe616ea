/*
 * Builds the course-menu payload from the units held in the context. Load switches on the
 * context's AuxyliaryPages value, and only for CourseMenu appends one stub per unit to
 * ExerciseData. Each stub carries a running id, the unit's ID and the unit's title.
 */
using System.Collections.Generic;
using Gemini.Utility;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseData_CourseMenu : GExerciseData
    {
        public class ExerciseDataStub : IExerciseDataStub
        {
            public ExerciseDataStub()
            {
            }

            public int id { get; set; }

            public long unit_id { get; set; }

            public string text { get; set; }
        }


        List<ExerciseDataStub> _listStub;
        /// <summary>
        /// Created on first access and never cleared, so a second Load call appends the same units
        /// again.
        /// </summary>
        public List<ExerciseDataStub> ExerciseData
        {
            get
            {
                if (_listStub == null)
                    _listStub = new List<ExerciseDataStub>();
                return _listStub;
            }
        }

        public GExerciseData_CourseMenu(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam) : base(BLP, ContextParam)
        {
        }

        public void Load()
        {
            switch (ContextParam.AuxyliaryPages)
            {
                case AuxyliaryPagesType.CourseMenu:
                    CourseMenu(ContextParam);
                    break;
            }
        }
        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {

        }

        void CourseMenu(ZSBELearning.ContextParam ContextParam)
        {
            int nr = 0;
            foreach (var item in ContextParam.Units)
            {
                // Incremented before use, so three units get ids 1, 2 and 3 in the order of
                // ContextParam.Units.
                nr++;

                var eds = new ExerciseDataStub();
                eds.id = nr;
                // ID is nullable, and .Value throws InvalidOperationException for a unit without
                // one.
                eds.unit_id = item.ID.Value;
                eds.text = item.Title;

                ExerciseData.Add(eds);
            }
        }
    }
}
