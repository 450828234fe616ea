/*
 * Defines the payload shapes for mobile API responses as a class hierarchy under the empty
 * GResponseData. Shared fields come from intermediate bases. GResponseData_SessionId adds a
 * session id that GResponseData_User inherits, and GResponseData_Count adds a count that each
 * index payload carries beside its list. The exercise payloads are generic over an
 * IExerciseDataStub type, so one shape serves every exercise data type. Some classes create their
 * list or data object in the constructor, so those members start non-null.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    using System.Collections.Generic;
    using LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data;
    using static LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning;

    /// <summary>
    /// This empty base lets any of the payload classes below be handled as one type.
    /// </summary>
    public class GResponseData
    {
    }

    public class GResponseData_SessionId : GResponseData
    {
        public string session_id { get; set; }
    }

    /// <summary>
    /// Because it inherits session_id, a user payload also carries the session.
    /// </summary>
    public class GResponseData_User : GResponseData_SessionId
    {
        public GUsersView User { get; set; }
    }

    /// <summary>
    /// count is a separate int and is not derived from the list beside it, so the two must be set
    /// together.
    /// </summary>
    public class GResponseData_Count : GResponseData
    {
        public int count { get; set; }
    }

    public class GResponseData_SchoolsIndex : GResponseData_Count
    {
        public IEnumerable<GSchoolIndex> Schools { get; set; }
    }

    public class GResponseData_UsersIndex : GResponseData_Count
    {
        public IEnumerable<GUsersIndex> Users { get; set; }
    }

    public class GResponseData_ClassIndex : GResponseData_Count
    {
        public IEnumerable<GClassIndex> Class { get; set; }
    }

    public class GResponseData_CompetencesIndex : GResponseData_Count
    {
        public IEnumerable<GCompetencesIndex> Competences { get; set; }

        public long suggested_context_id { get; set; }

        public long suggested_course_id { get; set; }
    }

    /// <summary>
    /// InnerData is typed object, so any value can be placed in it without a dedicated class.
    /// </summary>
    public class GResponseData_InnerData : GResponseData
    {
        public object InnerData { get; set; }
    }

    public class GResponseData_Exercise<T> : GResponseData where T: IExerciseDataStub
    {
        public GExercise Exercise { get; set; }

        public GExerciseMeta ExerciseMeta { get; set; }

        public GExerciseNote ExerciseNote { get; set; }

        public GExerciseOwl ExerciseOwl { get; set; }

        public List<T> ExerciseData { get; set; }

    }

    /// <summary>
    /// This is the check counterpart of the exercise payload. It uses GExerciseOwlSave in place of
    /// GExerciseOwl and adds a GExerciseCheck list, but has no Exercise or ExerciseNote.
    /// </summary>
    public class GResponseData_ExerciseCheck<T> : GResponseData where T : IExerciseDataStub
    {
        public GExerciseOwlSave ExerciseOwl { get; set; }

        public GExerciseMeta ExerciseMeta { get; set; }

        public List<T> ExerciseData { get; set; }

        public List<GExerciseCheck> ExerciseCheck { get; set; }
    }

    /// <summary>
    /// Stats starts as an empty list, so callers can add values without creating it.
    /// </summary>
    public class GResponseData_StatsView: GResponseData
    {
        public List<GStatsValue> Stats { get; set; }

        public GResponseData_StatsView()
        {
            this.Stats = new List<GStatsValue>();
        }
    }

    public class GResponseData_CertificatesIndex : GResponseData_Count
    {
        public List<GCertificate> Certificates { get; set; }

        public GResponseData_CertificatesIndex()
        {
            this.Certificates = new List<GCertificate>();
        }
    }

    public class GResponseData_RankingData : GResponseData
    {
        public GRankingData Data { get; set; }

        public GResponseData_RankingData()
        {
            this.Data = new GRankingData();
        }
    }

    public class GResponseData_StatsCompetenceView : GResponseData
    {
        public GStatsCompetenceView Data { get; set; }

        public GResponseData_StatsCompetenceView()
        {
            this.Data = new GStatsCompetenceView();
        }
    }
}
