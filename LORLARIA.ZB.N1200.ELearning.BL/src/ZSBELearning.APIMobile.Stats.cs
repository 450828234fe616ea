/*
 * Builds the statistics, certificates, class rankings, competence tables and profile data that the
 * mobile API returns for a logged-in student. Each public method casts the user's GroupEnumID,
 * continues only for the Student group, and restores the Student record through BLP. When the user
 * is not a student or has no student record, the method returns null. Restored business objects
 * are turned into display strings with Polish labels, and percentages are written as the value
 * followed by " %". GetRankingData reads sheet names through GetEvaluationName, which stores them
 * in _evaluationNames. GetCertificates and GetUserProfile build document links the same way, from
 * DomainURL and each document's stored path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Account = LORLARIA.FM.N001.Account;
using Model = LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    #region ZSBELearning [PlugIn]
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public partial class APIMobileBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            /// <summary>
            /// Returns label/user/group rows that compare the student's own values with class-wide
            /// figures. It returns null when User is null, when the group is not Student, or when
            /// RestoreByUser finds no student. The first eleven rows are fixed. After them comes
            /// one row for each advanced level present in the class distribution.
            /// </summary>
            public List<Model.GStatsValue> GetStatsData(Account.BL.BO.View.User User)
            {
                if (User != null)
                {
                    // The raw GroupEnumID is cast without a range check. Any value other than
                    // Student falls through to return null, including a number that has no named
                    // member.
                    Dictionary.GroupType GroupEnum = (Dictionary.GroupType)User.GroupEnumID;
                    if (GroupEnum == Dictionary.GroupType.Student)
                    {
                        BO.Student Student = BLP.Student.RestoreByUser(User);
                        if (Student != null)
                        {
                            List<Model.GStatsValue> Result = new List<Model.GStatsValue>();
                            // The class is restored from the student. The Group column of every
                            // comparison row then comes from the first entry that
                            // StudentStatistic.Restore returns for that class.
                            BO.Class Class = BLP.Class.Restore(Student);
                            BO.View.StatisticStudent Statistic = BLP.Statistic.StudentStatistic.Restore(Class)[0];

                            // User is empty if the student's current sheet or level ID matches
                            // no restored entry, including when the ID is unset. Group
                            // is empty because these two rows have no class average.
                            Result.Add(new Model.GStatsValue() { Label = "Aktualne stanowisko", User = BLP.EvaluationSheet.Restore().Where(x => x.ID == Student.CurrentEvaluationSheetID).Select(x => x.Name).FirstOrDefault() ?? String.Empty, Group = String.Empty });
                            Result.Add(new Model.GStatsValue() { Label = "Aktualny poziom zaawansowania", User = BLP.AdvancedLevel.Restore().Where(x => x.ID == Student.CurrentAdvancedLevelID).Select(x => x.Name).FirstOrDefault() ?? String.Empty, Group = String.Empty });
                            // Salary and game cash are shown through plain ToString, with no unit
                            // and no rounding. Only the percent rows below get a " %" suffix.
                            Result.Add(new Model.GStatsValue() { Label = "Pensja", User = Student.SalaryValue.ToString(), Group = Statistic.SalaryAvg.ToString() });
                            Result.Add(new Model.GStatsValue() { Label = "Wynik z inwestycji w fenleDex", User = Student.GameCashValue.ToString(), Group = Statistic.GameCashAvg.ToString() });
                            // Percent rows print the stored value exactly as it is before " %".
                            // Nothing is rounded here, so the precision shown is whatever the
                            // property holds.
                            Result.Add(new Model.GStatsValue() { Label = "Średni wynik z ćwiczeń", User = String.Format("{0} %", Student.CompetencePointsPercent), Group = String.Format("{0} %", Statistic.CompetencePointsPercent) });
                            Result.Add(new Model.GStatsValue() { Label = "Średni wynik z praktyki", User = String.Format("{0} %", Student.CaseStudyPointsPercent), Group = String.Format("{0} %", Statistic.CaseStudyPointsPercent) });
                            // Repetition averages are rounded to two decimals before display, for
                            // example 1.4567 becomes 1.46. They are shown without a percent sign.
                            Result.Add(new Model.GStatsValue() { Label = "Średnia ilość powtórzeń", User = String.Format("{0}", Math.Round(Student.CompetencePartDoneAvg, 2)), Group = String.Format("{0}", Math.Round(Statistic.CompetencePartDoneAvg, 2)) });
                            Result.Add(new Model.GStatsValue() { Label = "Test wiedzy początkowy", User = String.Format("{0} %", Student.KnowledgeTestStartPointsPercent), Group = String.Format("{0} %", Statistic.KnowledgeTestStartPointsPercent) });
                            Result.Add(new Model.GStatsValue() { Label = "Test wiedzy końcowy", User = String.Format("{0} %", Student.KnowledgeTestEndPointsPercent), Group = String.Format("{0} %", Statistic.KnowledgeTestEndPointsPercent) });
                            Result.Add(new Model.GStatsValue() { Label = "Test umiejętności początkowy", User = String.Format("{0} %", Student.AdvancedTestStartPointsPercent), Group = String.Format("{0} %", Statistic.AdvancedTestStartPointsPercent) });
                            Result.Add(new Model.GStatsValue() { Label = "Test umiejętności końcowy", User = String.Format("{0} %", Student.AdvancedTestEndPointsPercent), Group = String.Format("{0} %", Statistic.AdvancedTestEndPointsPercent) });

                            // The class distribution is restored by the ClassID of the statistic
                            // row, and the student's own distribution by the student. Only the
                            // class list decides which level rows appear.
                            List<BO.View.StatisticAdvancedLevel> GroupStatus = BLP.Statistic.AdvancedLevel.RestoreByClassID(Statistic.ClassID);
                            List<BO.View.StatisticAdvancedLevel> UserStatus = BLP.Statistic.AdvancedLevel.Restore(Student);

                            // Null counts are treated as zero, so counts 3, null and 5 sum to 8.
                            // These two sums are the denominators that PointPercent receives for
                            // the user and group columns.
                            int GroupStatusSum = GroupStatus.Sum(x => x.Count ?? 0);
                            int UserStatusSum = UserStatus.Sum(x => x.Count ?? 0);

                            foreach (BO.View.StatisticAdvancedLevel _loopStatisticAdvancedLevel in GroupStatus)
                            {
                                // The student's count for a level is found by matching Name, not
                                // ID, against the class entry. Both lists must therefore carry the
                                // same level names for the row to pair up.
                                Result.Add(new Model.GStatsValue() { Label = _loopStatisticAdvancedLevel.Name, User = String.Format("{0} %", BasicUtility.PointPercent(UserStatus.Where(x => x.Name == _loopStatisticAdvancedLevel.Name).FirstOrDefault().Count, UserStatusSum)), Group = String.Format("{0} %", BasicUtility.PointPercent(_loopStatisticAdvancedLevel.Count, GroupStatusSum)) });
                            }

                            return Result;
                        }
                    }
                }

                return null;
            }
            /// <summary>
            /// Returns one certificate entry per StudentDoc restored for the student, each with its
            /// ID, name, PDF address and image address. The list is empty when the student has no
            /// documents. It returns null under the same conditions as GetStatsData.
            /// </summary>
            public List<Model.GCertificate> GetCertificates(Account.BL.BO.View.User User, string DomainURL)
            {
                if (User != null)
                {
                    Dictionary.GroupType GroupEnum = (Dictionary.GroupType)User.GroupEnumID;
                    if (GroupEnum == Dictionary.GroupType.Student)
                    {
                        BO.Student Student = BLP.Student.RestoreByUser(User);
                        if (Student != null)
                        {
                            List<Model.GCertificate> Result = new List<Model.GCertificate>();

                            foreach (BO.StudentDoc _loopDocument in BLP.StudentDoc.Restore(Student))
                            {
                                // DomainURL and Path are concatenated with no separator, so one of
                                // them must supply the slash. The image address replaces every
                                // ".pdf" in the path with ".jpg", so "/docs/c1.pdf" becomes
                                // DomainURL plus "/docs/c1.jpg". A path without ".pdf" yields the
                                // same address for both fields.
                                Result.Add(new Model.GCertificate() { id = _loopDocument.ID.Value, name = _loopDocument.Name, pdf = String.Format("{0}{1}", DomainURL, _loopDocument.Path), url = String.Format("{0}{1}", DomainURL, _loopDocument.Path.Replace(".pdf", ".jpg")) });
                            }

                            return Result;
                        }
                    }
                }

                return null;
            }
            /// <summary>
            /// Builds one of three class rankings for a student. 1 ranks by salary, 2 ranks by
            /// fenleDex game cash, and 3 groups students by evaluation sheet. Any other RankingID
            /// returns an empty GRankingData with no name, headers or groups, not null. Unlike
            /// GetStatsData, User is dereferenced without a null check. Returns null only for a
            /// non-student or a user with no student record.
            /// </summary>
            public Model.GRankingData GetRankingData(Account.BL.BO.View.User User, int RankingID)
            {
                Dictionary.GroupType GroupEnum = (Dictionary.GroupType)User.GroupEnumID;
                if (GroupEnum == Dictionary.GroupType.Student)
                {
                    BO.Student Student = BLP.Student.RestoreByUser(User);
                    if (Student != null)
                    {
                        Model.GRankingData Result = new Model.GRankingData();
                        Model.GRankingGroupValues Values = null;
                        BO.Student.Search SSearch = null;
                        List<BO.Student> Students = null;

                        switch (RankingID)
                        {
                            case 1: // Środki z pensji

                                // Each ranking is limited to the requesting student's class. The
                                // chosen SortOrder decides the row order, because rows are
                                // appended in the order Restore returns the students.
                                SSearch = new BO.Student.Search();
                                SSearch.ClassID = Student.ClassID;

                                SSearch.SortOrder = BO.Student.Search.SortOrderType.SalarySurnameName;

                                Result.Name = "Ranking zgromadzonych środków";
                                Result.Headers.AddRange(new string[] { "Uczeń", "Stanowisko", "Pensja" });

                                Students = BLP.Student.Restore(SSearch);
                                Values = new Model.GRankingGroupValues();
                                Values.Name = string.Empty;

                                foreach (BO.Student _loopStudent in Students)
                                {
                                    List<string> Row = new List<string>();
                                    // The three values line up with the three headers: display
                                    // name, current sheet name, then salary. The sheet name is
                                    // empty for a student whose CurrentEvaluationSheetID is unset.
                                    Row.AddRange(new string[] { _loopStudent.DisplayValue, GetEvaluationName(_loopStudent.CurrentEvaluationSheetID), _loopStudent.SalaryValue.ToString() });
                                    Values.Values.Add(Row);
                                }

                                // The salary and fenleDex rankings each hold exactly one group,
                                // and that group has an empty name.
                                Result.Groups.Add(Values);

                                break;
                            case 2: // Środki z fenleDex

                                SSearch = new BO.Student.Search();
                                SSearch.ClassID = Student.ClassID;

                                SSearch.SortOrder = BO.Student.Search.SortOrderType.GameCashSurnameName;

                                Result.Name = "Ranking fenleDex";
                                Result.Headers.AddRange(new string[] { "Uczeń", "Stanowisko", "Środki z fenleDex" });

                                Students = BLP.Student.Restore(SSearch);
                                Values = new Model.GRankingGroupValues();
                                Values.Name = string.Empty;

                                foreach (BO.Student _loopStudent in Students)
                                {
                                    List<string> Row = new List<string>();
                                    // This row mirrors the salary ranking but places GameCashValue
                                    // in the third column, matching the "Środki z fenleDex"
                                    // header.
                                    Row.AddRange(new string[] { _loopStudent.DisplayValue, GetEvaluationName(_loopStudent.CurrentEvaluationSheetID), _loopStudent.GameCashValue.ToString() });
                                    Values.Values.Add(Row);
                                }

                                Result.Groups.Add(Values);

                                break;
                            case 3: // Poziom stanowisk

                                SSearch = new BO.Student.Search();
                                SSearch.ClassID = Student.ClassID;

                                SSearch.SortOrder = BO.Student.Search.SortOrderType.CurrentAdvancedLevelIDSurnameName;

                                Result.Name = "Ranking zajmowanych stanowisk";
                                Result.Headers.AddRange(new string[] { "Uczeń", "Pensja", "Środki z fenleDex" });

                                Students = BLP.Student.Restore(SSearch);
                                Values = new Model.GRankingGroupValues();
                                Values.Name = string.Empty;

                                List<BO.EvaluationSheet> EvaluationSheets = BLP.EvaluationSheet.Restore();
                                // Sheets are reversed from the order Restore returns them, so
                                // groups appear in the opposite order. Every sheet gets a group,
                                // even one with no students.
                                EvaluationSheets.Reverse();

                                foreach (BO.EvaluationSheet _loopEvaluationSheet in EvaluationSheets)
                                {
                                    Values = new Model.GRankingGroupValues();
                                    Values.Name = _loopEvaluationSheet.Name;

                                    // Where keeps the search order, so students inside a group
                                    // stay sorted by level, surname and name. A student whose
                                    // sheet ID is unset or matches no restored sheet appears in no
                                    // group.
                                    foreach (BO.Student _loopStudent in Students.Where(x => x.CurrentEvaluationSheetID == _loopEvaluationSheet.ID).ToList())
                                    {
                                        List<string> Row = new List<string>();
                                        Row.AddRange(new string[] { _loopStudent.DisplayValue, _loopStudent.SalaryValue.ToString(), _loopStudent.GameCashValue.ToString() });
                                        Values.Values.Add(Row);
                                    }

                                    Result.Groups.Add(Values);
                                }

                                break;
                        }
                        return Result;
                    }
                }

                return null;
            }
            /// <summary>
            /// Returns an empty string for a null ID. Otherwise Cache.RestoreName is called only
            /// the first time an ID is requested, and its result is stored in _evaluationNames.
            /// Later rows and calls with the same ID read the stored name.
            /// </summary>
            private string GetEvaluationName(long? EvaluationSheetID)
            {
                if (EvaluationSheetID.HasValue)
                {
                    if (!_evaluationNames.ContainsKey(EvaluationSheetID)) _evaluationNames.Add(EvaluationSheetID, BLP.EvaluationSheet.Cache.RestoreName(EvaluationSheetID));
                    return _evaluationNames[EvaluationSheetID];
                }

                return string.Empty;
            }
            /// <summary>
            /// A positive CompetenceID builds a part-level table for that one competence, while
            /// zero or a negative value builds the top-level competence table. It returns null for
            /// a non-student, for a user with no student record, or for a positive ID that restores
            /// no competence.
            /// </summary>
            public Model.GStatsCompetenceView GetStatsCompetenceView(Account.BL.BO.View.User User, long CompetenceID)
            {
                Dictionary.GroupType GroupEnum = (Dictionary.GroupType)User.GroupEnumID;
                if (GroupEnum == Dictionary.GroupType.Student)
                {
                    BO.Student Student = BLP.Student.RestoreByUser(User);
                    if (Student != null)
                    {
                        BO.Competence Competence = null;
                        Model.GStatsCompetenceView Result = new Model.GStatsCompetenceView();

                        List<BO.AdvancedLevel> AdvancedLevels = BLP.AdvancedLevel.Restore();

                        if (CompetenceID > 0) // Detal kompetencji
                        {
                            Competence = BLP.Competence.Restore(CompetenceID);
                            if (Competence != null)
                            {
                                Result.Name = String.Format("Statystyka kompetencji składowych dla {0}", Competence.Name);
                                // Six headers match the six values added to each detail row below:
                                // name, exercise percent, practice percent, reset count, salary
                                // and difficulty.
                                Result.Headers.AddRange(new string[] { "Nazwa kompetencji składowej", "Wynik z ćwiczeń", "Wynik z praktyki", "Ilość powtórzeń", "Pensja", "Poziom trudności" });
                            }
                        }
                        else // Pierwszy poziom kompetencji
                        {
                            Result.Name = "Statystyka kompetencji głównych";
                            // The top-level header gets one extra column per restored advanced
                            // level, after the three score columns.
                            Result.Headers.AddRange(new string[] { "Nazwa kompetencji", "Średni wynik z ćwiczeń", "Średni wynik z praktyki", "Średnia ilość powtórzeń" });
                            foreach (BO.AdvancedLevel _loopAdvancedLevel in AdvancedLevels)
                            {
                                Result.Headers.Add(_loopAdvancedLevel.Name);
                            }
                        }

                        // Headers stay empty only when a positive CompetenceID restored no
                        // competence. That is the case that skips to return null.
                        if (Result.Headers.Count > 0)
                        {
                            // Competence is null here only on the top-level path, because a failed
                            // detail lookup never reaches this point.
                            if (Competence == null)
                            {
                                foreach (BO.View.StatisticCompetence _loopStatisticCompetence in BLP.Statistic.CompetenceStatistic.Restore(Student))
                                {
                                    Model.GStatsCompetenceViewRow Row = new Model.GStatsCompetenceViewRow();
                                    // DetailURI carries the competence ID as a query pair, for
                                    // example "competence_id=12". Detail rows leave DetailURI
                                    // unset.
                                    Row.DetailURI = String.Concat("competence_id=", _loopStatisticCompetence.ID);

                                    // The abbreviation is shown when it is present. The full name
                                    // is used when the abbreviation is null or empty.
                                    Row.Values.Add(String.IsNullOrEmpty(_loopStatisticCompetence.Abbreviation) ? _loopStatisticCompetence.Name : _loopStatisticCompetence.Abbreviation);
                                    Row.Values.Add(String.Format("{0} %", _loopStatisticCompetence.CompetencePointsPercent));
                                    Row.Values.Add(String.Format("{0} %", _loopStatisticCompetence.CaseStudyPointsPercent));
                                    Row.Values.Add(String.Format("{0}", Math.Round(_loopStatisticCompetence.CompetencePartDoneAvg, 2)));

                                    // Advanced-level counts are restored for this student and this
                                    // competence. One percent column is appended for each entry,
                                    // in the order the list returns them.
                                    List<BO.View.StatisticAdvancedLevel> AdvancedLevelStatistic = BLP.Statistic.AdvancedLevel.Restore(Student, _loopStatisticCompetence.ID);
                                    int _sum = AdvancedLevelStatistic.Sum(x => x.Count ?? 0);

                                    foreach (BO.View.StatisticAdvancedLevel _loopStatisticAdvancedLevel in AdvancedLevelStatistic)
                                    {
                                        Row.Values.Add(String.Format("{0} %", BasicUtility.PointPercent(_loopStatisticAdvancedLevel.Count, _sum)));
                                    }

                                    Result.Rows.Add(Row);
                                }
                            }
                            else
                            {
                                foreach (BO.View.StatisticCompetencePart _loopStatisticCompetencePart in BLP.Statistic.CompetencePartStatistic.Restore(Student, Competence.ID))
                                {
                                    Model.GStatsCompetenceViewRow Row = new Model.GStatsCompetenceViewRow();
                                    List<BO.View.StatisticAdvancedLevel> CompetencePartStatistic = BLP.Statistic.AdvancedLevel.Restore(Student, _loopStatisticCompetencePart.CompetenceID, _loopStatisticCompetencePart.ID);
                                    int _sum = CompetencePartStatistic.Sum(x => x.Count ?? 0);
                                    // The difficulty column names the first level whose
                                    // PointPercent over the part's total is above zero. It is
                                    // empty when no level qualifies, for example when every count
                                    // is null or zero.
                                    BO.View.StatisticAdvancedLevel AdvancedLevel = CompetencePartStatistic.Where(x => BasicUtility.PointPercent(x.Count, _sum) > 0).FirstOrDefault();

                                    Row.Values.Add(String.IsNullOrEmpty(_loopStatisticCompetencePart.Abbreviation) ? _loopStatisticCompetencePart.Name : _loopStatisticCompetencePart.Abbreviation);
                                    Row.Values.Add(String.Format("{0} %", _loopStatisticCompetencePart.CompetencePointsPercent));
                                    Row.Values.Add(String.Format("{0} %", _loopStatisticCompetencePart.CaseStudyPointsPercent));
                                    // Reset count and salary are printed as raw values, with no
                                    // rounding and no percent sign, unlike the score columns.
                                    Row.Values.Add(String.Format("{0}", _loopStatisticCompetencePart.ResetCount));
                                    Row.Values.Add(String.Format("{0}", _loopStatisticCompetencePart.SalaryValue));
                                    Row.Values.Add(AdvancedLevel != null ? AdvancedLevel.Name : string.Empty);

                                    Result.Rows.Add(Row);
                                }
                            }

                            return Result;
                        }
                    }
                }

                return null;
            }
            /// <summary>
            /// Result stays null for a null user, a non-student, or a missing student record. Once
            /// a student is found the profile is always returned, and any section whose source
            /// cannot be restored is left unset by this method.
            /// </summary>
            public Model.GUserProfile GetUserProfile(Account.BL.BO.View.User User, string DomainURL)
            {
                Model.GUserProfile Result = null;

                if (User != null)
                {
                    Dictionary.GroupType GroupEnum = (Dictionary.GroupType)User.GroupEnumID;
                    if (GroupEnum == Dictionary.GroupType.Student)
                    {
                        BO.Student Student = BLP.Student.RestoreByUser(User);
                        if (Student != null)
                        {
                            Result = new Model.GUserProfile();
                            Result.User.email = Student.Email;
                            Result.User.name = Student.Forename;
                            Result.User.surname = Student.Surename;
                            // Only Sex equal to true yields "kobieta". Any other value gives
                            // "mężczyzna".
                            Result.User.gender = Student.Sex == true ? "kobieta" : "mężczyzna";
                            Result.User.index_nr = Student.IndexNr.ToString();

                            BO.Class _class = BLP.Class.Restore(Student);
                            // Tutor and school are reached only through the class. A student
                            // without a class therefore gets none of the class, tutor or school
                            // fields set here.
                            if (_class != null)
                            {
                                BO.SchoolYear _schoolYear = BLP.SchoolYear.Restore(_class.SchoolYearID);

                                Result.Class.name = _class.Name;
                                // name2 holds the school year's name, or an empty string when the
                                // class's SchoolYearID restores no school year.
                                Result.Class.name2 = _schoolYear != null ? _schoolYear.Name : string.Empty;

                                BO.Instructor _instructor = BLP.Instructor.Restore(_class);
                                if (_instructor != null)
                                {
                                    Result.Tutor.title = _instructor.Title;
                                    Result.Tutor.name = _instructor.Forename;
                                    Result.Tutor.surname = _instructor.Surename;
                                }

                                BO.School _school = BLP.School.Restore(_class);
                                if (_school != null)
                                {
                                    Result.School.name = _school.Name;
                                    // The two address lines are joined with one space, so an empty
                                    // second line leaves a trailing space.
                                    Result.School.address = String.Format("{0} {1}", _school.AddressLine1, _school.AddressLine2);
                                    Result.School.postal = _school.PostCode;
                                    Result.School.city = _school.Town;
                                }
                            }

                            // Certificates are added whether or not a class was found. Their links
                            // are built exactly as in GetCertificates, but into the profile's own
                            // GCertificates type.
                            foreach (BO.StudentDoc _loopDocument in BLP.StudentDoc.Restore(Student))
                            {
                                Result.Certificates.Add(new Model.GUserProfile.GCertificates() { id = _loopDocument.ID.Value, name = _loopDocument.Name, pdf = String.Format("{0}{1}", DomainURL, _loopDocument.Path), url = String.Format("{0}{1}", DomainURL, _loopDocument.Path.Replace(".pdf", ".jpg")) });
                            }
                        }
                    }
                }

                return Result;
            }
        }
    }
    #endregion ZSBELearning [PlugIn]
}
