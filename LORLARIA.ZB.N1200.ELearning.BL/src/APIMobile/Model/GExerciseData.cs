namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    using System.Collections.Generic;

    /// <summary>
    /// One item of an exercise as the mobile app receives it; each exercise kind has its own
    /// ExerciseDataStub.
    /// </summary>
    public interface IExerciseDataStub
    {
    }

    /// <summary>
    /// Base of the exercise converters of the mobile API (GExerciseData_*): they read the exercise
    /// of the context into their ExerciseData and check the answers sent back. This base holds the
    /// context and gives the parts of the reply every kind shares.
    /// </summary>
    public class GExerciseData
    {
        #region Privates
        private GExercise _exercise;
        private GExerciseMeta _exerciseMeta;
        private GExerciseNote _exerciseNote;
        private GExerciseOwl _exerciseOwl;
        private List<GExerciseCheck> _exerciseCheck;
        #endregion

        #region Constructors
        public GExerciseData(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam)
        {
            this.BLP = BLP;
            this.ContextParam = ContextParam;
        }
        #endregion

        #region Protected Properties
        protected ZSBELearning BLP { get; private set; }

        protected ZSBELearning.ContextParam ContextParam { get; private set; }
        #endregion

        #region Public Properties

        /// <summary>
        /// The parts below are built on first read, so a reply built after Load or Check sees the
        /// state they left in the context.
        /// </summary>
        public GExercise Exercise
        {
            get
            {
                if (_exercise == null)
                {
                    _exercise = new GExercise(ContextParam);
                }
                return _exercise;
            }
        }

        public GExerciseMeta ExerciseMeta
        {
            get
            {
                if (_exerciseMeta == null)
                {
                    _exerciseMeta = new GExerciseMeta(ContextParam);
                }
                return _exerciseMeta;
            }
        }

        public GExerciseNote ExerciseNote
        {
            get
            {
                if (_exerciseNote == null)
                {
                    _exerciseNote = new GExerciseNote(ContextParam);
                }
                return _exerciseNote;
            }
        }

        public GExerciseOwl ExerciseOwl
        {
            get
            {
                if (_exerciseOwl == null)
                {
                    _exerciseOwl = new GExerciseOwl(ContextParam);
                }
                return _exerciseOwl;
            }
        }

        /// <summary>
        /// Set by SetExerciseOwlSave after a check; null before.
        /// </summary>
        public GExerciseOwlSave ExerciseOwlSave { get; private set; }

        /// <summary>
        /// Results of the check, one entry per checked item; the converters add to it.
        /// </summary>
        public List<GExerciseCheck> ExerciseCheck
        {
            get
            {
                if (_exerciseCheck == null)
                {
                    _exerciseCheck = new List<GExerciseCheck>();
                }
                return _exerciseCheck;
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Reads the owl shown after saving; called once the check has set the points of the
        /// exercise (ContextParam.ExerciseIn.TmpPoints).
        /// </summary>
        protected void SetExerciseOwlSave()
        {
            ExerciseOwlSave = new GExerciseOwlSave(ContextParam);
        }
        #endregion
    }
}
