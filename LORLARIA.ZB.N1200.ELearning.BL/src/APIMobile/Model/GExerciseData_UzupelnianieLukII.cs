/*
 * Turns an exercise's XML into a list of stubs, each with display text, one option list per box
 * and the positions of correct options, and scores a submitted answer list against the same kind
 * of XML. Load reads ContextParam.ExerciseOut and Check reads ContextParam.ExerciseIn. Both switch
 * on the exercise type to a Section, Text (also used for UzupelnianieLuk_Tekst) or Questions
 * handler, and any other type does nothing. The load handlers append to ExerciseData. The check
 * handlers reset the exercise's TmpPoints, add one per matching box, and append a GExerciseCheck
 * with a true or false per box to the inherited ExerciseCheck list. Answers are matched only by
 * position: the nth section or question takes the nth submitted entry, and the nth box in it takes
 * that entry's nth answer string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using static Gemini.Utility.XML;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.GM.N610.ELearning.BL.BO;
using Gemini.Core.BL;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using Exercise = LORLARIA.GM.N610.ELearning.BL.BO.Exercise;
using ExerciseDict = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseData_UzupelnianieLukII : GExerciseData
    {
        /// <summary>
        /// One displayed item. text holds the item's text with Dictionary.OPEN_GAP where each box
        /// sits, options holds one option list per box in the same order, and correct holds 1-based
        /// positions of correct options.
        /// </summary>
        public class ExerciseDataStub : IExerciseDataStub
        {
            public ExerciseDataStub()
            {
                // All three lists start empty, and none of the load methods here fill answers.
                options = new List<List<string>>();
                correct = new List<int>();
                answers = new List<int>();
            }

            public int id { get; set; }

            public string text { get; set; }

            public List<List<string>> options { get; set; }

            public List<int> correct { get; set; }

            public List<int> answers { get; set; }
        }


        List<ExerciseDataStub> _listStub;
        /// <summary>
        /// Created lazily and never cleared, so each Load call appends to whatever an earlier call
        /// left.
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

        public GExerciseData_UzupelnianieLukII(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam) : base(BLP, ContextParam)
        {
        }

        public void Load()
        {
            // When ExerciseOut is null or its type is not listed, ExerciseData stays as it was.
            if (ContextParam.ExerciseOut != null)
            {
                switch (ContextParam.ExerciseOut.Type)
                {
                    case ExerciseDict.Types.Section:
                        ComboBox_SectionLoad(ContextParam.ExerciseOut);
                        break;
                    case ExerciseDict.Types.UzupelnianieLuk_Tekst:
                    case ExerciseDict.Types.Text:
                        ComboBox_TextLoad(ContextParam.ExerciseOut);
                        break;
                    case ExerciseDict.Types.Questions:
                        Questions_ComboBoxLoad(ContextParam.ExerciseOut);
                        break;
                }
            }
        }

        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            // When ExerciseIn is null, nothing is scored and SetExerciseOwlSave is not called.
            if (ContextParam.ExerciseIn != null)
            { 
                switch (ContextParam.ExerciseIn.Type)
                {
                    case ExerciseDict.Types.Section:
                        ComboBox_SectionCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                    case ExerciseDict.Types.UzupelnianieLuk_Tekst:
                    case ExerciseDict.Types.Text:
                        ComboBox_TextCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                    case ExerciseDict.Types.Questions:
                        Questions_ComboBoxCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                }

                // Runs after the type-specific check, so TmpPoints and ExerciseCheck already hold
                // this submission's results when it is called. It also runs for types the switch
                // does not handle.
                SetExerciseOwlSave();
            }
        }

        void ComboBox_SectionLoad(Exercise Exercise)
        {
            int cnt = 0;
            // SelectSingleNode returns null when there is no Sections node, and the next line then
            // throws NullReferenceException.
            XmlNode XMLSections = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDict.XMLNodes.Sections);
            XmlNodeList XMLSectionList = XMLSections.SelectNodes(ExerciseDict.XMLNodes.Section);
            foreach (XmlNode XMLSection in XMLSectionList)
            {
                // Incremented first, so stub ids run 1, 2, 3 in the document order of the
                // sections.
                cnt++;

                var eds = new ExerciseDataStub();
                eds.id = cnt;

                eds.options = new List<List<string>>();
                eds.correct = new List<int>();

                var sb = new StringBuilder();

                // Children are walked in document order, and only Text and Box nodes count. This
                // keeps the text pieces and the gap markers in their original sequence, aligned
                // with the order of options.
                foreach (XmlNode XMLChildNode in XMLSection.ChildNodes)
                {
                    if (XMLChildNode.Name == ExerciseDict.XMLNodes.Text)
                        sb.Append(Node.Get.CDATA(XMLChildNode));

                    if (XMLChildNode.Name == ExerciseDict.XMLNodes.Box)
                    {
                        // The marker shows where this box's options, the next entry of options,
                        // belong in the text.
                        sb.Append(Dictionary.OPEN_GAP);

                        var dic = BLP.BLELearning.Utility.ValueDictionary(XMLChildNode);

                        var listOption = new List<string>();

                        // has stops after the first correct option, so a box adds at most one
                        // entry to correct. A box with no correct option adds nothing, so correct
                        // then has fewer entries than options. Example: options A, B, C with B and
                        // C both flagged give listOption [A, B, C] and add 2 to correct.
                        bool has = false;
                        int nr = 1;
                        // Option order and the 1-based numbering follow the enumeration order of
                        // the dictionary ValueDictionary returns.
                        foreach (var model in dic)
                        {
                            if (model.Value.IsAnsverCorrect && !has)
                            {
                                has = true;
                                eds.correct.Add(nr);
                            }
                            listOption.Add(model.Value.Text);
                            nr++;
                        }
                        eds.options.Add(listOption);
                    }
                }

                eds.text = sb.ToString();

                ExerciseData.Add(eds);
            }
        }

        /// <summary>
        /// The exercise has a single Text node, so this produces exactly one stub with id 1 that
        /// holds every box in that text.
        /// </summary>
        void ComboBox_TextLoad(Exercise Exercise)
        {
            int cnt = 1;
            XmlNode XMLText = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDict.XMLNodes.Text);

            var eds = new ExerciseDataStub();
            eds.id = cnt;

            eds.options = new List<List<string>>();
            eds.correct = new List<int>();

            var sb = new StringBuilder();

            foreach (XmlNode XMLChildNode in XMLText.ChildNodes)
            {
                if (XMLChildNode.Name == ExerciseDict.XMLNodes.Text)
                    sb.Append(Node.Get.CDATA(XMLChildNode));

                if (XMLChildNode.Name == ExerciseDict.XMLNodes.Box)
                {
                    sb.Append(Dictionary.OPEN_GAP);

                    var dic = BLP.BLELearning.Utility.ValueDictionary(XMLChildNode);

                    var listOption = new List<string>();

                    bool has = false;
                    int nr = 1;
                    foreach (var model in dic)
                    {
                        if (model.Value.IsAnsverCorrect && !has)
                        {
                            has = true;
                            eds.correct.Add(nr);
                        }
                        listOption.Add(model.Value.Text);
                        nr++;
                    }
                    eds.options.Add(listOption);
                }
            }

            eds.text = sb.ToString();

            ExerciseData.Add(eds);
        }

        /// <summary>
        /// Same steps as the section loader, but reads Question nodes under Questions, with ids
        /// again starting at 1.
        /// </summary>
        void Questions_ComboBoxLoad(Exercise Exercise)
        {
            int cnt = 0;
            XmlNode XMLSections = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDict.XMLNodes.Questions);
            XmlNodeList XMLSectionList = XMLSections.SelectNodes(ExerciseDict.XMLNodes.Question);
            foreach (XmlNode XMLSection in XMLSectionList)
            {
                cnt++;

                var eds = new ExerciseDataStub();
                eds.id = cnt;

                eds.options = new List<List<string>>();
                eds.correct = new List<int>();

                var sb = new StringBuilder();

                foreach (XmlNode XMLChildNode in XMLSection.ChildNodes)
                {
                    if (XMLChildNode.Name == ExerciseDict.XMLNodes.Text)
                        sb.Append(Node.Get.CDATA(XMLChildNode));

                    if (XMLChildNode.Name == ExerciseDict.XMLNodes.Box)
                    {
                        sb.Append(Dictionary.OPEN_GAP);

                        var dic = BLP.BLELearning.Utility.ValueDictionary(XMLChildNode);

                        var listOption = new List<string>();

                        bool has = false;
                        int nr = 1;
                        foreach (var model in dic)
                        {
                            if (model.Value.IsAnsverCorrect && !has)
                            {
                                has = true;
                                eds.correct.Add(nr);
                            }
                            listOption.Add(model.Value.Text);
                            nr++;
                        }
                        eds.options.Add(listOption);
                    }
                }

                eds.text = sb.ToString();

                ExerciseData.Add(eds);
            }
        }

        /// <summary>
        /// ListExerciseDataSave needs an entry for every section, and each entry needs an answer
        /// for every Box in that section, or the indexing throws ArgumentOutOfRangeException.
        /// Example: sections with 2 and 3 boxes where 1 and 3 answers match leave TmpPoints at 4.
        /// </summary>
        void ComboBox_SectionCheck(Exercise Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            int cnt = 0, cntBox = 0;

            // Reset so the total counts only this check, one point per matching box.
            Exercise.TmpPoints = 0;

            XmlNode XMLSections = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDict.XMLNodes.Sections);
            XmlNodeList XMLSectionList = XMLSections.SelectNodes(ExerciseDict.XMLNodes.Section);
            foreach (XmlNode XMLSection in XMLSectionList)
            {
                // The box index restarts for each section because every section has its own entry
                // of answers.
                cntBox = 0;

                var check_local = ListExerciseDataSave[cnt];

                GExerciseCheck ex_ch = new GExerciseCheck();
                // id is the 0-based section position, so the first section gets 0.
                ex_ch.id = cnt;

                foreach (XmlNode XMLChildNode in XMLSection.ChildNodes)
                {
                    if (XMLChildNode.Name == ExerciseDict.XMLNodes.Box)
                    {
                        // Options are read again from the box node, so scoring depends only on the
                        // ExerciseIn XML and the submitted string, not on any loaded stub.
                        if (BLP.BLELearning.Utility.IsAnswerCorrect(check_local.answers[cntBox], BLP.BLELearning.Utility.ValueDictionary(XMLChildNode).Values))
                        {
                            Exercise.TmpPoints++;
                            ex_ch.success_arr.Add(true);
                        }
                        else
                            ex_ch.success_arr.Add(false);

                        
                        cntBox++;
                    }
                }

                ExerciseCheck.Add(ex_ch);
                cnt++;
            }
        }

        /// <summary>
        /// Only the first entry of ListExerciseDataSave is used. Its answers are matched in order
        /// to the boxes of the Text node, so it needs one answer per box.
        /// </summary>
        void ComboBox_TextCheck(Exercise Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            int cnt = 0, cntBox = 0;

            Exercise.TmpPoints = 0;

            XmlNode XMLText = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDict.XMLNodes.Text);

            var check_local = ListExerciseDataSave[cnt];

            GExerciseCheck ex_ch = new GExerciseCheck();
            // The post-increment sets id to 0, and cnt is not read again.
            ex_ch.id = cnt++;

            foreach (XmlNode XMLChildNode in XMLText.ChildNodes)
            {
                if (XMLChildNode.Name == ExerciseDict.XMLNodes.Box)
                {
                    if (BLP.BLELearning.Utility.IsAnswerCorrect(check_local.answers[cntBox], BLP.BLELearning.Utility.ValueDictionary(XMLChildNode).Values))
                    {
                        Exercise.TmpPoints++;
                        ex_ch.success_arr.Add(true);
                    }
                    else
                        ex_ch.success_arr.Add(false);

                    cntBox++;
                }
            }

            ExerciseCheck.Add(ex_ch);
        }

        /// <summary>
        /// Matches Question nodes to ListExerciseDataSave entries by position. id is 1-based here,
        /// so the third question gets 3.
        /// </summary>
        void Questions_ComboBoxCheck(Exercise Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            int cnt = 0, cntBox = 0;

            Exercise.TmpPoints = 0;

            XmlNode XMLSections = Exercise.XML.DocumentElement.SelectSingleNode(ExerciseDict.XMLNodes.Questions);
            XmlNodeList XMLSectionList = XMLSections.SelectNodes(ExerciseDict.XMLNodes.Question);
            foreach (XmlNode XMLSection in XMLSectionList)
            {
                var check_local = ListExerciseDataSave[cnt];

                GExerciseCheck ex_ch = new GExerciseCheck();
                ex_ch.id = cnt + 1;

                // Reset for each question so that its first box reads answers[0] of its own entry.
                cntBox = 0;
                foreach (XmlNode XMLChildNode in XMLSection.ChildNodes)
                {
                    if (XMLChildNode.Name == ExerciseDict.XMLNodes.Box)
                    {
                        if (BLP.BLELearning.Utility.IsAnswerCorrect(check_local.answers[cntBox], BLP.BLELearning.Utility.ValueDictionary(XMLChildNode).Values))
                        {
                            Exercise.TmpPoints++;
                            ex_ch.success_arr.Add(true);
                        }
                        else
                            ex_ch.success_arr.Add(false);

                        cntBox++;
                    }
                }

                ExerciseCheck.Add(ex_ch);
                cnt++;
            }
        }
    }
}
