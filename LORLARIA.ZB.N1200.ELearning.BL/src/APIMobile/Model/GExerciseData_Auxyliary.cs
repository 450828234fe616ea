/*
 * Turns the auxiliary page state of the exercise context into one rendered text entry. Load reads
 * ContextParam.AuxyliaryPages and picks a renderer. Plain-text pages get a minimal Data document,
 * and summary pages get the document the exercise renderer builds. Both run through the XSL
 * transform given to the constructor, and the wrapper markup around the output is stripped. The
 * result is appended to ExerciseData, with a suggested context and course when they are known.
 * Each Load call adds at most one entry.
 */
using System;
using System.Collections.Generic;

using System.Xml.Xsl;
using System.Xml;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseData_Auxyliary : GExerciseData
    {
        #region Structure

        /// <summary>
        /// One output entry. id is always 1 as set here, text holds the transformed markup, and
        /// both suggested ids stay 0 unless a valid context with a course is found.
        /// </summary>
        public class ExerciseDataStub : IExerciseDataStub
        {
            #region Constructor

            public ExerciseDataStub()
            { }
            #endregion

            #region Public Properties
            public int id
            {
                get;
                set;
            }

            public string text
            {
                get;
                set;
            }

            public long suggested_context_id
            {
                get;
                set;
            }

            public long suggested_course_id
            {
                get;
                set;
            }

            #endregion
        }

        #endregion

        #region Privates
        /// <summary>
        /// Created on the first read of ExerciseData and only added to by the render methods.
        /// Nothing in this class clears it, so repeated Load calls keep appending.
        /// </summary>
        private List<ExerciseDataStub> _listStub;

        /// <summary>
        /// Supplied once by the constructor and used for every render; this class neither builds
        /// nor loads the stylesheet.
        /// </summary>
        private XslCompiledTransform _XslCompiledTransform;

        #endregion

        #region Public Properties

        /// <summary>
        /// Lazily created, so a fresh instance returns an empty list rather than null before Load
        /// adds an entry.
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
        #endregion

        #region Constructors
        public GExerciseData_Auxyliary(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam, XslCompiledTransform XslCompiledTransform)
            : base(BLP, ContextParam)
        {
            _XslCompiledTransform = XslCompiledTransform;
           
        }
        #endregion



        #region Publics

        public void Load()
        {
            // A page type with no case below adds nothing and leaves ExerciseData unchanged.
            switch (ContextParam.AuxyliaryPages)
            {
                // Error, Fraud and NoExercises render plain text without a suggestion. NoAccess
                // and Redirect pass true, so their entry can point to a valid context and course.
                case Dictionary.AuxyliaryPagesType.Error:
                    {
                        PlainText(ContextParam, _XslCompiledTransform, false);
                        break;
                    }
                case Dictionary.AuxyliaryPagesType.Fraud:
                    {
                        PlainText(ContextParam, _XslCompiledTransform, false);
                        break;
                    }
                case Dictionary.AuxyliaryPagesType.NoAccess:
                    {
                        PlainText(ContextParam, _XslCompiledTransform, true);
                        break;
                    }
                case Dictionary.AuxyliaryPagesType.NoExercises:
                    {
                        PlainText(ContextParam, _XslCompiledTransform, false);
                        break;
                    }
                case Dictionary.AuxyliaryPagesType.Redirect:
                    {
                        PlainText(ContextParam, _XslCompiledTransform, true);
                        break;
                    }
                case Dictionary.AuxyliaryPagesType.StartSummary:
                    {
                        Summary(ContextParam, _XslCompiledTransform);
                        break;
                    }
                case Dictionary.AuxyliaryPagesType.Summary:
                    {
                        Summary(ContextParam, _XslCompiledTransform);
                        break;
                    }

            }
        }

        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {}

        #endregion
        #region Privates

        /// <summary>
        /// The document handed to the stylesheet is a bare Data root whose only content is the page
        /// type, written as the integer exerciseType attribute.
        /// </summary>
        private void PlainText(ZSBELearning.ContextParam ContextParam, XslCompiledTransform XslCompiledTransform, bool IsValidContex)
        {
            int iCount = 1;


            XmlDocument Node = Gemini.Utility.XML.Document.New("Data");

            Gemini.Utility.XML.Attribute.Add(Node, Node.DocumentElement, "exerciseType", (int)ContextParam.AuxyliaryPages);

            var data = new ExerciseDataStub()
            {
                id = iCount,
                text = RemoveXMLDeclaration(Gemini.Utility.XSL.TransformToText(XslCompiledTransform, Node))


            };

            // The suggestion needs the caller's flag plus a non-null ValidContext and Course; if
            // any is missing, both ids keep their default of 0.
            if (IsValidContex && ContextParam.ValidContext != null && ContextParam.ValidContext.Course != null)
            {
                data.suggested_context_id = ContextParam.ValidContext.ContextObjectID;
                data.suggested_course_id = ContextParam.ValidContext.Course.ID.Value;
            }

            ExerciseData.Add(data);
        }

        /// <summary>
        /// Unlike PlainText, the input is the renderer's summary document, with courseType and
        /// exerciseType added to its root. The suggestion is tried whenever a valid context with a
        /// course exists, with no flag.
        /// </summary>
        private void Summary(ZSBELearning.ContextParam ContextParam, XslCompiledTransform XslCompiledTransform)
        {
            var summary = BLP.Exercise.Render.SummaryPage(ContextParam);

            Gemini.Utility.XML.Attribute.Add(summary, summary.DocumentElement, "courseType", (int)ContextParam.CourseType);

            Gemini.Utility.XML.Attribute.Add(summary, summary.DocumentElement, "exerciseType", (int)ContextParam.AuxyliaryPages);


            int iCount = 1;
            var data = new ExerciseDataStub()
            {
                id = iCount,
                text = RemoveXMLDeclaration(Gemini.Utility.XSL.TransformToText(XslCompiledTransform, summary))
            };

            if (ContextParam.ValidContext != null && ContextParam.ValidContext.Course != null)
            {
                data.suggested_context_id = ContextParam.ValidContext.ContextObjectID;
                data.suggested_course_id = ContextParam.ValidContext.Course.ID.Value;
            }

            ExerciseData.Add(data);
        }


        /// <summary>
        /// Both Replace calls match the exact doctype-plus-wrapper text and closing tags ordinally,
        /// wherever they occur. Output with other whitespace, quoting or doctype keeps its wrapper.
        /// </summary>
        private string RemoveXMLDeclaration(string Value)
        {
            return Value.Replace("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><ComponentXML><content><Result>", string.Empty).
                         Replace("</Result></content></ComponentXML>", string.Empty);
        }
        #endregion
    }
}
