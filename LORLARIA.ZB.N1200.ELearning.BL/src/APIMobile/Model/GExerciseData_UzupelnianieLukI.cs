/*
 * Turns a gap-fill exercise's XML into stubs for the mobile client and scores the answers sent
 * back. Load picks a reader by ContextParam.ExerciseOut.Type. Each reader walks Text and Box child
 * nodes, appending text with a Dictionary.OPEN_GAP marker wherever a box stood and collecting the
 * box contents as options; AddExtraBox then adds one final stub of extra boxes. Check picks a
 * scorer by ContextParam.ExerciseIn.Type that walks the same nodes in the same order, matches each
 * Box to the answer at the same position, counts points into Exercise.TmpPoints and adds per-stub
 * results to ExerciseCheck.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LORLARIA.GM.N610.ELearning.BL.BO;
using System.Xml;
using static Gemini.Utility.XML;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    /// <summary>
    /// Scorers read ListExerciseDataSave by position, not by id, so the client must return one
    /// entry per section or question in the order the stubs were loaded.
    /// </summary>
    public class GExerciseData_UzupelnianieLukI : GExerciseData
    {
        /// <summary>
        /// Backing list for ExerciseData, created on first read so loaders can add to it without a
        /// setup call; entries accumulate across calls on the same instance.
        /// </summary>
        List<ExerciseDataStub> _listStub;
        public List<ExerciseDataStub> ExerciseData
        {
            get
            {
                if (_listStub == null)
                {
                    _listStub = new List<ExerciseDataStub>();
                }
                return _listStub;
            }
        }

        /// <summary>
        /// One unit for the client. text holds the prose with an OPEN_GAP marker per gap, options
        /// holds the box contents in gap order, correct holds the 1-based gap numbers, and the
        /// loaders leave answers empty.
        /// </summary>
        public class ExerciseDataStub : IExerciseDataStub
        {
            /// <summary>
            /// All three lists start empty rather than null, which AddExtraBox relies on when it
            /// adds to options without creating the list.
            /// </summary>
            public ExerciseDataStub()
            {
                options = new List<string>();
                correct = new List<int>();
                answers = new List<int>();
            }
            public int id { get; set; }
            public string text { get; set; }
            public List<string> options { get; set; }
            public List<int> correct { get; set; }
            public List<int> answers { get; set; }
        }


        public GExerciseData_UzupelnianieLukI(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam) : base(BLP, ContextParam) { }

        /// <summary>
        /// Does nothing when ExerciseOut is null or its Type is none of the three handled types, so
        /// ExerciseData stays as it was.
        /// </summary>
        public void Load()
        {
            if (ContextParam.ExerciseOut != null)
            {
                switch (ContextParam.ExerciseOut.Type)
                {
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.MovingSections:
                        MovingBox_SectionLoad(ContextParam.ExerciseOut);
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.MovingBoxLetterDown:
                        MovingBox_TextLoad(ContextParam.ExerciseOut);
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.QuestionMovingBox:
                        Questions_MovingBoxLoad(ContextParam.ExerciseOut);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads ExerciseIn, not the ExerciseOut that Load uses. The list needs one entry per
        /// scored unit in XML order, each with at least as many answers as that unit has boxes,
        /// otherwise indexing throws ArgumentOutOfRangeException.
        /// </summary>
        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            if (ContextParam.ExerciseIn != null)
            {
                switch (ContextParam.ExerciseIn.Type)
                {
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.MovingSections:
                        MovingBox_SectionCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.MovingBoxLetterDown:
                        MovingBox_TextCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.QuestionMovingBox:
                        Questions_MovingBoxCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                }
                // Runs whenever ExerciseIn is set, even when the type matched no case and nothing
                // was scored.
                SetExerciseOwlSave();
            }
        }

        /// <summary>
        /// Makes one stub per Section, with ids 1, 2 and so on. A section with children Text "A",
        /// Box "x", Text "B", Box "y" yields text "A"+OPEN_GAP+"B"+OPEN_GAP, options ["x","y"] and
        /// correct [1,2]. With two sections the last id is 2, so the extra stub gets id 3.
        /// </summary>
        void MovingBox_SectionLoad(Exercise Exercise)
        {
            int id = 0;
            int nr_open_gap = 0;
            XmlNode SectionsNode = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Sections);
            XmlNodeList ListSection = SectionsNode.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
            foreach (XmlNode Section in ListSection)
            {
                id++;
                // Gap numbering restarts for each section, so correct values are local to their
                // own stub.
                nr_open_gap = 0;

                ExerciseDataStub oExerciseDataStub = new ExerciseDataStub();
                oExerciseDataStub.id = id;
                oExerciseDataStub.options = new List<string>();
                oExerciseDataStub.correct = new List<int>();

                StringBuilder sb = new StringBuilder();

                // Children other than Text and Box are skipped and add nothing to text.
                foreach (XmlNode ChildNode in Section.ChildNodes)
                {
                    if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Text)
                    {
                        sb.Append(Node.Get.CDATA(ChildNode));
                    }
                    if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Box)
                    {

                        nr_open_gap++;

                        sb.Append(Dictionary.OPEN_GAP);
                        oExerciseDataStub.options.Add(Node.Get.CDATA(ChildNode));
                        oExerciseDataStub.correct.Add(nr_open_gap);
                    }
                }

                oExerciseDataStub.text = sb.ToString();
                ExerciseData.Add(oExerciseDataStub);
            }

            // id now holds the last section's id, or 0 when there are no sections; AddExtraBox
            // adds one to it for its own stub.
            AddExtraBox(Exercise, id);
        }

        /// <summary>
        /// The whole Exercise_Text node becomes a single stub with id 1, so any extra-box stub gets
        /// id 2. The matching scorer reads only the first list entry.
        /// </summary>
        void MovingBox_TextLoad(Exercise Exercise)
        {
            int id = 1;
            StringBuilder sb = new StringBuilder();

            ExerciseDataStub oExerciseDataStub = new ExerciseDataStub();
            oExerciseDataStub.id = id;
            oExerciseDataStub.options = new List<string>();
            oExerciseDataStub.correct = new List<int>();

            int nr_open_gap = 0;
            XmlNode ExerciseTextNode = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Exercise_Text);
            foreach (XmlNode ChildNode in ExerciseTextNode.ChildNodes)
            {
                if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Text)
                {
                    sb.Append(Node.Get.CDATA(ChildNode));
                }
                if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Box)
                {

                    nr_open_gap++;

                    sb.Append(Dictionary.OPEN_GAP);
                    oExerciseDataStub.options.Add(Node.Get.CDATA(ChildNode));
                    oExerciseDataStub.correct.Add(nr_open_gap);
                }
            }

            oExerciseDataStub.text = sb.ToString();
            ExerciseData.Add(oExerciseDataStub);
            AddExtraBox(Exercise, id);
        }

        /// <summary>
        /// Same walk as MovingBox_SectionLoad, but over Question nodes under Questions, giving one
        /// stub per question.
        /// </summary>
        void Questions_MovingBoxLoad(Exercise Exercise)
        {
            int id = 0;
            int nr_open_gap = 0;
            XmlNode QuestionsNode = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);
            XmlNodeList ListQuestion = QuestionsNode.SelectNodes(Dictionary.Exercise.XMLNodes.Question);
            foreach (XmlNode Question in ListQuestion)
            {
                id++;
                nr_open_gap = 0;

                ExerciseDataStub oExerciseDataStub = new ExerciseDataStub();
                oExerciseDataStub.id = id;
                oExerciseDataStub.options = new List<string>();
                oExerciseDataStub.correct = new List<int>();

                StringBuilder sb = new StringBuilder();

                foreach (XmlNode ChildNode in Question.ChildNodes)
                {
                    if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Text)
                    {
                        sb.Append(Node.Get.CDATA(ChildNode));
                    }
                    if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Box)
                    {

                        nr_open_gap++;

                        sb.Append(Dictionary.OPEN_GAP);
                        oExerciseDataStub.options.Add(Node.Get.CDATA(ChildNode));
                        oExerciseDataStub.correct.Add(nr_open_gap);
                    }
                }

                oExerciseDataStub.text = sb.ToString();
                ExerciseData.Add(oExerciseDataStub);
            }
            AddExtraBox(Exercise, id);
        }


        /// <summary>
        /// For each Section, box k (0-based) is compared with answers[k] of the list entry at that
        /// section's position. Example: sections with 2 and 1 boxes, where the first answer is
        /// right, the second wrong and the third right, give TmpPoints 2 and success_arr
        /// [true,false] then [true].
        /// </summary>
        void MovingBox_SectionCheck(Exercise Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            int nr = 0;
            int nr_open_gap = 0;
            // Reset first, so the score covers only this check: one point per correctly answered
            // box across all sections.
            Exercise.TmpPoints = 0;

            XmlNode SectionsNode = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Sections);
            XmlNodeList ListSection = SectionsNode.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
            foreach (XmlNode Section in ListSection)
            {
                GExerciseDataCheckOne SingleExerciseDataSave = ListExerciseDataSave[nr];

                GExerciseCheck oExerciseCheck = new GExerciseCheck();
                // Result ids 1, 2 and so on mirror the stub ids that Load gave the same sections.
                oExerciseCheck.id = nr + 1;

                nr_open_gap = 0;
                foreach (XmlNode ChildNode in Section.ChildNodes)
                {
                    if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Box)
                    {
                        // Whether an answer counts is decided by
                        // BLP.BLELearning.Utility.IsAnswerCorrect from the submitted int and the
                        // Box node itself.
                        if (BLP.BLELearning.Utility.IsAnswerCorrect(SingleExerciseDataSave.answers[nr_open_gap], ChildNode))
                        {
                            Exercise.TmpPoints = (Exercise.TmpPoints + 1);
                            oExerciseCheck.success_arr.Add(true);
                        }
                        else
                        {
                            oExerciseCheck.success_arr.Add(false);
                        }
                        // Advanced only on Box nodes, so Text nodes in between do not shift the
                        // answer index.
                        nr_open_gap++;
                    }
                }

                ExerciseCheck.Add(oExerciseCheck);

                nr++;
            }
        }

        /// <summary>
        /// Scores the single stub built by MovingBox_TextLoad from the first list entry; the result
        /// id is 1 because ++nr runs before the assignment.
        /// </summary>
        void MovingBox_TextCheck(Exercise Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            Exercise.TmpPoints = 0;

            int nr = 0;
            int nr_open_gap = 0;
             
            XmlNode ExerciseText = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Exercise_Text);

            GExerciseDataCheckOne SingleExerciseDataSave = ListExerciseDataSave[nr];

            GExerciseCheck oExerciseCheck = new GExerciseCheck();
            oExerciseCheck.id = ++nr;

            foreach (XmlNode ChildNode in ExerciseText.ChildNodes)
            {
                if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Box)
                {
                    if (BLP.BLELearning.Utility.IsAnswerCorrect(SingleExerciseDataSave.answers[nr_open_gap], ChildNode))
                    {
                        Exercise.TmpPoints = (Exercise.TmpPoints + 1);
                        oExerciseCheck.success_arr.Add(true);
                    }
                    else
                    {
                        oExerciseCheck.success_arr.Add(false);
                    }
                    nr_open_gap++;
                }
            }
            ExerciseCheck.Add(oExerciseCheck);
        }

        /// <summary>
        /// Same as MovingBox_SectionCheck, but over Question nodes. ++nr both numbers the result
        /// from 1 and moves to the next list entry.
        /// </summary>
        void Questions_MovingBoxCheck(Exercise Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            Exercise.TmpPoints = 0;
            int nr = 0;
            int nr_open_gap = 0;

            XmlNode QuestionsNode = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Questions);
            XmlNodeList ListQuestion = QuestionsNode.SelectNodes(Dictionary.Exercise.XMLNodes.Question);
            foreach (XmlNode Question in ListQuestion)
            {
                GExerciseDataCheckOne SingleExerciseDataSave = ListExerciseDataSave[nr];

                GExerciseCheck oExerciseCheck = new GExerciseCheck();
                oExerciseCheck.id = ++nr;

                nr_open_gap = 0;
                foreach (XmlNode ChildNode in Question.ChildNodes)
                {
                    if (ChildNode.Name == Dictionary.Exercise.XMLNodes.Box)
                    {
                        if (BLP.BLELearning.Utility.IsAnswerCorrect(SingleExerciseDataSave.answers[nr_open_gap], ChildNode))
                        {
                            Exercise.TmpPoints = (Exercise.TmpPoints + 1);
                            oExerciseCheck.success_arr.Add(true);
                        }
                        else
                        {
                            oExerciseCheck.success_arr.Add(false);
                        }
                        nr_open_gap++;
                    }
                }
                ExerciseCheck.Add(oExerciseCheck);
            }
        }

        /// <summary>
        /// Expects an Extra_Box element in the exercise XML. A stub is added only when it has Box
        /// children, with id StubIndex+1, empty text, those boxes' contents as options and an empty
        /// correct list. No scorer walks Extra_Box, so a list entry returned for this stub is never
        /// read.
        /// </summary>
        void AddExtraBox(Exercise Exercise, int StubIndex)
        {
            XmlNode ExtraBoxNode = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Extra_Box);
            XmlNodeList ListBox = ExtraBoxNode.SelectNodes(Dictionary.Exercise.XMLNodes.Box);

            if (ListBox.Count > 0)
            {
                StubIndex = StubIndex + 1;

                ExerciseDataStub oExerciseDataStub = new ExerciseDataStub();
                oExerciseDataStub.id = StubIndex;
                oExerciseDataStub.text = string.Empty; 

                foreach (XmlNode Box in ListBox)
                {
                    oExerciseDataStub.options.Add(Node.Get.CDATA(Box, string.Empty));
                }

                ExerciseData.Add(oExerciseDataStub);
            }
        }
    }
}
