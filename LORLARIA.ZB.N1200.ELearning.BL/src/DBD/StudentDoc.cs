/*
 * Maps the PIZB1200_StudentDoc table to the StudentDoc business object and supplies the
 * stored-procedure commands that read and remove its rows. One lazily built instance, read through
 * DBD, holds the column mapping. Each command class below passes that instance to its base, so the
 * rows it returns map through these columns. A caller asks for a command by one of the Commands
 * IDs. DoGetCommand builds a fresh command object for IDs 10 to 12 and hands any other ID to the
 * base table.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;


namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    ///<summary>
    /// Documents of a student (the certificates PDFReport writes): a name, the path of the file
    /// and flags.
    ///</summary>
    internal class StudentDoc : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.StudentDoc>
    {

        #region static

        /// <summary>
        /// Shared instance; it stays null until DBD is first read, and every later read returns the
        /// same object.
        /// </summary>
        private static StudentDoc _factory;

        public static StudentDoc DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new StudentDoc();
                }
                return _factory;
            }
        }

        #endregion

        #region Parameters

        /// <summary>
        /// Parameters of the commands below, by the names the data access fills.
        /// </summary>
        internal readonly Param StudentID = new Param("StudentID", SqlTypes.BigInt);
        internal readonly Param Name = new Param("Name", SqlTypes.NVarChar);
        internal readonly Param EditDate = new Param("EditDate", SqlTypes.DateTime);
        internal readonly Param EditUser = new Param("EditUser", SqlTypes.BigInt);

        #endregion

        protected override void InitializeTableName()
        {
            // The base table logic works against this name.
            _tableName = "PIZB1200_StudentDoc";
        }

        protected override void InitializeProperties()
        {
            // Only StudentID and Name pass true as the third argument; its meaning is defined by
            // the base property classes.
            this.Add(new LongProperty("StudentID", "StudentID", true));
            this.Add(new StringProperty("Name", "Name", true));
            this.Add(new StringProperty("Path", "Path"));
            this.Add(new IntProperty("Flags", "Flags"));
        }

        #region DoGetCommand

        /// <summary>
        /// DoGetCommand switches on these values before it defers to the base, so a member that
        /// reused an ID the base handles would hide that base command.
        /// </summary>
        public enum Commands : int
        {
            Restore = 10,
            RestoreByName = 11,
            Remove = 12
        }

        /// <summary>
        /// Builds a new command on every call; for example ID 11 yields
        /// Command_RestoreByStudentIDName, while an unlisted ID reaches the base call at the end.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((CommandID))
            {
                case (int)Commands.Restore:
                    return new Command_RestoreByStudentID();
                case (int)Commands.RestoreByName:
                    return new Command_RestoreByStudentIDName();
                case (int)Commands.Remove:
                    return new Command_RemoveByStudentID();
            }
            return base.DoGetCommand(CommandID);
        }

        #endregion

        #region Inner class for return generated command for T-SQL procedure

        private class Command_RestoreByStudentID : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.StudentDoc>
        {
            /// <summary>
            /// Bound to the shared DBD instance, so restored rows map through the columns declared
            /// above.
            /// </summary>
            public Command_RestoreByStudentID() : base(StudentDoc.DBD, CommandType.StoredProcedure)
            {

            }
            protected override void InitializeParametrs()
            {
                // The only filter is the student ID, so the result can hold several documents.
                this.Add(new Param("StudentID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                this._commandText = "PIZB1200_StudentDoc_RestoreByStudentID";
            }
        }

        private class Command_RestoreByStudentIDName : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.StudentDoc>
        {
            public Command_RestoreByStudentIDName() : base(StudentDoc.DBD, CommandType.StoredProcedure)
            {

            }
            protected override void InitializeParametrs()
            {
                this.Add(new Param("StudentID", SqlTypes.BigInt));
                // Adding Name narrows the lookup to one document name of that student.
                this.Add(new Param("Name", SqlTypes.NVarChar));
            }
            protected override void InitializeCommandText()
            {
                this._commandText = "PIZB1200_StudentDoc_RestoreByStudentIDName";
            }
        }

        private class Command_RemoveByStudentID : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.StudentDoc>
        {
            public Command_RemoveByStudentID() : base(StudentDoc.DBD, CommandType.StoredProcedure)
            {

            }
            protected override void InitializeParametrs()
            {
                // EditDate and EditUser are passed to the procedure but are not filled in here, so
                // the caller must set them.
                this.Add(new Param("StudentID", SqlTypes.BigInt));
                this.Add(new Param("EditDate", SqlTypes.DateTime));
                this.Add(new Param("EditUser", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                // Must match the database procedure name exactly.
                this._commandText = "PIZB1200_StudentDoc_RemoveByStudentID";
            }
        }

        #endregion
    }
}
