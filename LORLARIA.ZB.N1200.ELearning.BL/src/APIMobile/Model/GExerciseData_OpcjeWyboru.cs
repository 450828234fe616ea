/*
 * Turns multiple-choice question XML into per-question stubs and grades submitted answers against
 * the same XML. Load reads ContextParam.ExerciseOut and appends one stub per question to
 * ExerciseData. Check reads ContextParam.ExerciseIn and pairs each submitted answer list with a
 * question by position. It then adds one ExerciseCheck record per question and adds up TmpPoints
 * on the exercise. Only the ABCDQuestions type is processed; ABCDLive is accepted but does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using LORLARIA.GM.N610.ELearning.BL;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using static Gemini.Utility.XML;
using ExerciseBO = LORLARIA.GM.N610.ELearning.BL.BO.Exercise;
using ExerciseDictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
using NodeGet = Gemini.Utility.XML.Node.Get;
using AttributeGet = Gemini.Utility.XML.Attribute.Get;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseData_OpcjeWyboru : GExerciseData
    {
        /// <summary>
        /// One question as sent out. Load fills id, text, options and correct, while answers stays
        /// empty in this class; correct holds the 1-based positions of the correct boxes.
        /// </summary>
        public class ExerciseDataStub : IExerciseDataStub
        {
            //id pytania
            public int id { get; set; }

            //tekst pytania
            public string text { get; set; }

            //lista opcji odpowiedzi
            public List<string> options { get; set; }

            //indeksy odpowiedzi poprawnych
            public List<int> correct { get; set; }

            //indeksy odpowiedzi podanych przez ucznia
            public List<int> answers { get; set; }

            public ExerciseDataStub()
            {
                options = new List<string>();
                correct = new List<int>();
                answers = new List<int>();
            }
        }

        private List<ExerciseDataStub> _listStub;

        /// <summary>
        /// The list is created on first read. Load appends to it without clearing, so calling Load
        /// a second time adds every question again.
        /// </summary>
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

        public GExerciseData_OpcjeWyboru(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam) : base(BLP, ContextParam) { }

        public void Load()
        {
            if (ContextParam.ExerciseOut != null)
            {
                switch (ContextParam.ExerciseOut.Type)
                {
                    case ExerciseDictionary.Types.ABCDLive:
                        break;

                    case ExerciseDictionary.Types.ABCDQuestions:
                        Questions_ABCDLoad(ContextParam.ExerciseOut);
                        break;
                }
            }
        }

        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            if (ContextParam.ExerciseIn != null)
            {
                switch (ContextParam.ExerciseIn.Type)
                {
                    case ExerciseDictionary.Types.ABCDLive:
                        break;

                    case ExerciseDictionary.Types.ABCDQuestions:
                        Questions_ABCDCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                }

                // This runs for every exercise type once ExerciseIn is set, including ABCDLive and
                // types the switch does not list, and it runs after grading has filled TmpPoints.
                SetExerciseOwlSave();
            }
        }

        private void Questions_ABCDLoad(ExerciseBO Exercise)
        {
            int id = 0;

            var XMLQuestions = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDictionary.XMLNodes.Questions);
            var XMLQuestionList = XMLQuestions.SelectNodes(ExerciseDictionary.XMLNodes.Question);

            foreach (XmlNode XMLQuestion in XMLQuestionList)
            {
                // Ids are 1-based positions in XML order, the same ids that Check gives to the
                // same questions.
                id++;
                ExerciseDataStub ViewData = new ExerciseDataStub();
                ViewData.id = id;
                ViewData.options = new List<string>();
                ViewData.correct = new List<int>();

                // Box positions count from 1, so boxes A (correct), B and C (correct) give options
                // [A, B, C] and correct [1, 3]. Children other than Text and Box are skipped, and
                // a later Text replaces an earlier one.
                int CountB = 0;
                foreach (XmlNode XMLNode in XMLQuestion.ChildNodes)
                {
                    if (XMLNode.Name == ExerciseDictionary.XMLNodes.Text)
                    {
                        ViewData.text = NodeGet.CDATA(XMLNode);
                    }
                    if (XMLNode.Name == ExerciseDictionary.XMLNodes.Box)
                    {
                        CountB++;
                        ViewData.options.Add(NodeGet.CDATA(XMLNode));

                        if (AttributeGet.Int(XMLNode, ExerciseDictionary.XMLAttributes.IsAnswerCorrect, 0) == 1)
                        {
                            ViewData.correct.Add(CountB);
                        }
                    }
                }

                ExerciseData.Add(ViewData);
            }
        }

        private void Questions_ABCDCheck(ExerciseBO Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            // The points are reset so that only this grading counts.
            Exercise.TmpPoints = 0;
            int CountP = 0;
            bool answer_exist_correct;

            XmlNode XMLQuestions = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDictionary.XMLNodes.Questions);
            XmlNodeList XMLQuestionList = XMLQuestions.SelectNodes(ExerciseDictionary.XMLNodes.Question);

            foreach (XmlNode XMLQuestion in XMLQuestionList)
            {
                // Answer lists are matched to questions by index, so the list needs at least one
                // entry per question in question order; a shorter list throws
                // ArgumentOutOfRangeException here.
                GExerciseDataCheckOne Answer = ListExerciseDataSave[CountP];
                GExerciseCheck ExerciseCheck = new GExerciseCheck();
                ExerciseCheck.id = CountP + 1;
                // This tracks the answer texts already scored for this question, so a correct text
                // submitted twice earns one point.
                HashSet<string> scoredAnswers = new HashSet<string>();

                // Answers are compared as box text, not as positions. With only A correct, answers
                // [A, A, B] give success_arr [true, true, false] and one point.
                foreach (string answer in Answer.answers)
                {
                    answer_exist_correct = false;
                    foreach (XmlNode XMLNode in XMLQuestion.ChildNodes)
                    {
                        if (XMLNode.Name == ExerciseDictionary.XMLNodes.Box)
                        {
                            // Only a box whose IsAnswerCorrect attribute reads 1 counts. The first
                            // such box with matching text ends the inner search.
                            if ((answer == NodeGet.CDATA(XMLNode)) && (AttributeGet.Int(XMLNode, ExerciseDictionary.XMLAttributes.IsAnswerCorrect, 0) == 1))
                            {
                                if (scoredAnswers.Add(answer))
                                {
                                    Exercise.TmpPoints++;
                                }
                                answer_exist_correct = true;
                                break;
                            }
                        }
                    }
                    ExerciseCheck.success_arr.Add(answer_exist_correct);
                }

                // this.ExerciseCheck is the inherited list of results, not the local variable of
                // the same name.
                this.ExerciseCheck.Add(ExerciseCheck);
                CountP++;
            }
        }
    }
}
