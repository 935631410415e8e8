#pragma warning disable 1591

namespace RalviNia.Pda.Sidekick.Spider {
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Xml.Schema;


    public partial class JobDataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class AnswersDataTable : DataTable {
            /// <summary>
            /// Each column field is written by InitClass when the table builds its own schema, and
            /// can be written again by InitVars from the Columns collection by name. The Column
            /// properties just return the field, so they reflect whichever of the two ran last.
            /// </summary>
            private DataColumn columnId;

            private DataColumn columnQuestionnaireInstanceId;

            private DataColumn columnQuestionId;

            /// <summary>
            /// Version is stored in a byte column, so it can only hold 0 to 255; assigning 256
            /// fails when DataTable converts the value to the column type.
            /// </summary>
            private DataColumn columnVersion;

            private DataColumn columnAnswerValue;

            private DataColumn columnSkipped;

            /// <summary>
            /// Score is also a byte column, limited to 0 to 255, and must be set before the row is
            /// added.
            /// </summary>
            private DataColumn columnScore;

            /// <summary>
            /// Contribution is the one column of this table with no AllowDBNull rule, so it may
            /// stay DBNull on a stored row.
            /// </summary>
            private DataColumn columnContribution;

            /// <summary>
            /// Sets TableName first and then calls InitClass inside BeginInit and EndInit, the
            /// DataTable initialization pair, so the named table gets all eight columns and its key
            /// as one initialization step. DebuggerNonUserCode on these members makes the debugger
            /// step over them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnswersDataTable() {
                this.TableName = "Answers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from an existing table: name, prefix and minimum
            /// capacity always, and case sensitivity, locale and namespace only where they differ
            /// from that table's DataSet, so matching values are left to be inherited. No columns
            /// or rows are copied, and the column fields stay null until InitVars finds columns
            /// with the expected names. The given table must belong to a DataSet, because its
            /// DataSet property is read without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnswersDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture-name strings. For example, a table set to
                // en-GB inside a DataSet set to en-US gets en-GB copied, while equal names leave
                // the locale inherited.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally; MinimumCapacity is only
                // the initial row storage size and does not limit how many rows the table can
                // hold.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionnaireInstanceIdColumn {
                get {
                    return this.columnQuestionnaireInstanceId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionIdColumn {
                get {
                    return this.columnQuestionId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AnswerValueColumn {
                get {
                    return this.columnAnswerValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SkippedColumn {
                get {
                    return this.columnSkipped;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScoreColumn {
                get {
                    return this.columnScore;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ContributionColumn {
                get {
                    return this.columnContribution;
                }
            }

            /// <summary>
            /// Returns Rows.Count, which also includes rows marked Deleted that AcceptChanges has
            /// not yet removed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts Rows[index] to Answer. The cast holds because NewRowFromBuilder creates every
            /// row of this table as an Answer. An index outside 0 to Count-1 throws from the row
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer this[int index] {
                get {
                    return ((Answer)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds a row made by NewAnswer. Rows.Add runs the table's checks: a duplicate Id
            /// breaks the primary key, and DBNull in any column marked AllowDBNull false, such as
            /// an AnswerValue never assigned, makes the add throw. A row that is already in a
            /// table, or was created by a different table, is rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAnswer(Answer row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Reassigns every column field by name. The string indexer of the Columns collection
            /// returns null for an unknown name, so an absent column leaves its field null instead
            /// of throwing, and later use of that property gets null. The names must match those
            /// used in InitClass exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnQuestionnaireInstanceId = base.Columns["QuestionnaireInstanceId"];
                this.columnQuestionId = base.Columns["QuestionId"];
                this.columnVersion = base.Columns["Version"];
                this.columnAnswerValue = base.Columns["AnswerValue"];
                this.columnSkipped = base.Columns["Skipped"];
                this.columnScore = base.Columns["Score"];
                this.columnContribution = base.Columns["Contribution"];
            }

            /// <summary>
            /// Adds the eight columns in a fixed order. That order is also the value order of
            /// ItemArray and of Rows.Add calls that pass an object array, so inserting a column in
            /// the middle shifts every later position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnQuestionnaireInstanceId = new DataColumn("QuestionnaireInstanceId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionnaireInstanceId);
                this.columnQuestionId = new DataColumn("QuestionId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionId);
                this.columnVersion = new DataColumn("Version", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnAnswerValue = new DataColumn("AnswerValue", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAnswerValue);
                this.columnSkipped = new DataColumn("Skipped", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnSkipped);
                this.columnScore = new DataColumn("Score", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnScore);
                this.columnContribution = new DataColumn("Contribution", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnContribution);
                // Passing true makes this constraint the table's primary key, so Rows.Find works
                // on Id and no two rows in the table can share an Id.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                // Id gets its value from AutoIncrement when the row is created. With the
                // DataColumn defaults of seed 0 and step 1, the first three rows get Ids 0, 1 and
                // 2. ReadOnly then blocks changes to Id once the row is in the table.
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.ReadOnly = true;
                this.columnId.Unique = true;
                // None of these columns has a default value, so a new row holds DBNull in each
                // until it is assigned. The add fails if any one of them is still unset.
                this.columnQuestionnaireInstanceId.AllowDBNull = false;
                this.columnQuestionId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnAnswerValue.AllowDBNull = false;
                this.columnSkipped.AllowDBNull = false;
                this.columnScore.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row of this table's shape whose autoincrement Id is already
            /// assigned. It is not in Rows, and is not checked against the key or null rules, until
            /// AddAnswer adds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer NewAnswer() {
                return ((Answer)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this whenever it needs a new row: for NewRow, for Rows.Add with a
            /// value array, and when loading data. Every row of this table is therefore an Answer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Answer(builder);
            }

            /// <summary>
            /// Reports Answer to DataTable as this table's row type, matching what
            /// NewRowFromBuilder returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Answer);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class QuestionnaireInstancesDataTable : DataTable {
            /// <summary>
            /// Unlike Answers.Id, this Id has no autoincrement, so callers must supply a distinct
            /// value for every row.
            /// </summary>
            private DataColumn columnId;

            private DataColumn columnQuestionnaireId;

            /// <summary>
            /// Version is a byte column here too, so values run from 0 to 255.
            /// </summary>
            private DataColumn columnVersion;

            private DataColumn columnPopsysJobId;

            private DataColumn columnDescription;

            private DataColumn columnComment;

            private DataColumn columnStartDate;

            private DataColumn columnFinishDate;

            private DataColumn columnReorderItemVersionNumber;

            private DataColumn columnStatusFlag;

            /// <summary>
            /// Held as decimal, so a value such as 87.5 is stored exactly rather than as a binary
            /// floating-point number.
            /// </summary>
            private DataColumn columnPreviousRAGPercentage;

            private DataColumn columnPreviousVisitDate;

            private DataColumn columnRequiredDate;

            private DataColumn columnTaskId;

            /// <summary>
            /// Names the table QuestionnaireInstances and builds its fourteen columns and Id key
            /// inside the BeginInit and EndInit pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstancesDataTable() {
                this.TableName = "QuestionnaireInstances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Takes the name, prefix and capacity of the given table, plus case sensitivity,
            /// locale and namespace where they differ from that table's DataSet. No columns are
            /// created here. The given table must have a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuestionnaireInstancesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionnaireIdColumn {
                get {
                    return this.columnQuestionnaireId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PopsysJobIdColumn {
                get {
                    return this.columnPopsysJobId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FinishDateColumn {
                get {
                    return this.columnFinishDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ReorderItemVersionNumberColumn {
                get {
                    return this.columnReorderItemVersionNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StatusFlagColumn {
                get {
                    return this.columnStatusFlag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PreviousRAGPercentageColumn {
                get {
                    return this.columnPreviousRAGPercentage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PreviousVisitDateColumn {
                get {
                    return this.columnPreviousVisitDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RequiredDateColumn {
                get {
                    return this.columnRequiredDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskIdColumn {
                get {
                    return this.columnTaskId;
                }
            }

            /// <summary>
            /// Rebinds all fourteen column fields by name. A name that is not in Columns gives a
            /// null field and no error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnQuestionnaireId = base.Columns["QuestionnaireId"];
                this.columnVersion = base.Columns["Version"];
                this.columnPopsysJobId = base.Columns["PopsysJobId"];
                this.columnDescription = base.Columns["Description"];
                this.columnComment = base.Columns["Comment"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnFinishDate = base.Columns["FinishDate"];
                this.columnReorderItemVersionNumber = base.Columns["ReorderItemVersionNumber"];
                this.columnStatusFlag = base.Columns["StatusFlag"];
                this.columnPreviousRAGPercentage = base.Columns["PreviousRAGPercentage"];
                this.columnPreviousVisitDate = base.Columns["PreviousVisitDate"];
                this.columnRequiredDate = base.Columns["RequiredDate"];
                this.columnTaskId = base.Columns["TaskId"];
            }

            /// <summary>
            /// Adds the columns in declaration order. Everything after PopsysJobId has no null
            /// rule, so Description, Comment, the dates, StatusFlag, PreviousRAGPercentage and
            /// TaskId may all stay DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnQuestionnaireId = new DataColumn("QuestionnaireId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionnaireId);
                this.columnVersion = new DataColumn("Version", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnPopsysJobId = new DataColumn("PopsysJobId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPopsysJobId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnStartDate = new DataColumn("StartDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnFinishDate = new DataColumn("FinishDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnFinishDate);
                this.columnReorderItemVersionNumber = new DataColumn("ReorderItemVersionNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnReorderItemVersionNumber);
                this.columnStatusFlag = new DataColumn("StatusFlag", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStatusFlag);
                this.columnPreviousRAGPercentage = new DataColumn("PreviousRAGPercentage", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPreviousRAGPercentage);
                this.columnPreviousVisitDate = new DataColumn("PreviousVisitDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnPreviousVisitDate);
                this.columnRequiredDate = new DataColumn("RequiredDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnRequiredDate);
                this.columnTaskId = new DataColumn("TaskId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskId);
                // Makes Id the primary key: Id values must be distinct, and Rows.Find takes a
                // single Id value.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                // Only Id, QuestionnaireId, Version and PopsysJobId must hold values before a row
                // can be added.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnQuestionnaireId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnPopsysJobId.AllowDBNull = false;
            }

            /// <summary>
            /// This table has no typed NewRow wrapper, so callers cast the result of NewRow to
            /// QuestionnaireInstance. That cast holds because of this override.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new QuestionnaireInstance(builder);
            }

            /// <summary>
            /// Declares QuestionnaireInstance as the row type, consistent with NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(QuestionnaireInstance);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class PublishedQuestionsDataTable : DataTable {
            /// <summary>
            /// QuestionId is only half of this table's key; together with Version it identifies a
            /// row, so neither column is unique on its own.
            /// </summary>
            private DataColumn columnQuestionId;

            /// <summary>
            /// Version is a byte, limiting each question to version numbers 0 to 255 within the
            /// composite key.
            /// </summary>
            private DataColumn columnVersion;

            private DataColumn columnPublishedQuestionnaireId;

            private DataColumn columnPublishedQuestionnaireVersion;

            private DataColumn columnText;

            private DataColumn columnStoreAreaId;

            private DataColumn columnOrderNumber;

            /// <summary>
            /// SkipId, like SkipCondition below, has no null rule, so a question row may carry
            /// neither.
            /// </summary>
            private DataColumn columnSkipId;

            private DataColumn columnContribution;

            private DataColumn columnDropDownTypeId;

            private DataColumn columnAnswerTypeId;

            private DataColumn columnSkipCondition;

            /// <summary>
            /// Names the table PublishedQuestions and builds its twelve columns and composite key
            /// inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionsDataTable() {
                this.TableName = "PublishedQuestions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only; case sensitivity, locale and namespace are taken
            /// over only where they differ from the source table's DataSet, which therefore must
            /// not be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PublishedQuestionsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionIdColumn {
                get {
                    return this.columnQuestionId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PublishedQuestionnaireIdColumn {
                get {
                    return this.columnPublishedQuestionnaireId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PublishedQuestionnaireVersionColumn {
                get {
                    return this.columnPublishedQuestionnaireVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StoreAreaIdColumn {
                get {
                    return this.columnStoreAreaId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OrderNumberColumn {
                get {
                    return this.columnOrderNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SkipIdColumn {
                get {
                    return this.columnSkipId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ContributionColumn {
                get {
                    return this.columnContribution;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DropDownTypeIdColumn {
                get {
                    return this.columnDropDownTypeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AnswerTypeIdColumn {
                get {
                    return this.columnAnswerTypeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SkipConditionColumn {
                get {
                    return this.columnSkipCondition;
                }
            }

            /// <summary>
            /// Rebinds the twelve column fields by exact name, with null for any name the Columns
            /// collection does not contain.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnQuestionId = base.Columns["QuestionId"];
                this.columnVersion = base.Columns["Version"];
                this.columnPublishedQuestionnaireId = base.Columns["PublishedQuestionnaireId"];
                this.columnPublishedQuestionnaireVersion = base.Columns["PublishedQuestionnaireVersion"];
                this.columnText = base.Columns["Text"];
                this.columnStoreAreaId = base.Columns["StoreAreaId"];
                this.columnOrderNumber = base.Columns["OrderNumber"];
                this.columnSkipId = base.Columns["SkipId"];
                this.columnContribution = base.Columns["Contribution"];
                this.columnDropDownTypeId = base.Columns["DropDownTypeId"];
                this.columnAnswerTypeId = base.Columns["AnswerTypeId"];
                this.columnSkipCondition = base.Columns["SkipCondition"];
            }

            /// <summary>
            /// Adds the columns in declaration order. StoreAreaId and Contribution are bytes (0 to
            /// 255), while SkipCondition is free text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnQuestionId = new DataColumn("QuestionId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionId);
                this.columnVersion = new DataColumn("Version", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnPublishedQuestionnaireId = new DataColumn("PublishedQuestionnaireId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPublishedQuestionnaireId);
                this.columnPublishedQuestionnaireVersion = new DataColumn("PublishedQuestionnaireVersion", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnPublishedQuestionnaireVersion);
                this.columnText = new DataColumn("Text", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnStoreAreaId = new DataColumn("StoreAreaId", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnStoreAreaId);
                this.columnOrderNumber = new DataColumn("OrderNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderNumber);
                this.columnSkipId = new DataColumn("SkipId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSkipId);
                this.columnContribution = new DataColumn("Contribution", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnContribution);
                this.columnDropDownTypeId = new DataColumn("DropDownTypeId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDropDownTypeId);
                this.columnAnswerTypeId = new DataColumn("AnswerTypeId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAnswerTypeId);
                this.columnSkipCondition = new DataColumn("SkipCondition", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSkipCondition);
                // Composite primary key on QuestionId and Version. Rows (5, 1) and (5, 2) can
                // coexist, but a second (5, 1) is rejected, and Rows.Find needs both values, for
                // example new object[] { 5, (byte)1 }.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnQuestionId,
                            this.columnVersion}, true));
                // Six columns must be filled before an add. StoreAreaId, OrderNumber, SkipId,
                // Contribution, DropDownTypeId and SkipCondition may stay DBNull.
                this.columnQuestionId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnPublishedQuestionnaireId.AllowDBNull = false;
                this.columnPublishedQuestionnaireVersion.AllowDBNull = false;
                this.columnText.AllowDBNull = false;
                this.columnAnswerTypeId.AllowDBNull = false;
            }

            /// <summary>
            /// Creates every row of this table as a PublishedQuestion, so casting rows from Rows or
            /// Select to that type holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PublishedQuestion(builder);
            }

            /// <summary>
            /// Reports PublishedQuestion as the row type, matching the builder override above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PublishedQuestion);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class PublishedQuestionnairesDataTable : DataTable {
            /// <summary>
            /// QuestionnaireId and Version together form the key here, the same composite pattern
            /// PublishedQuestions uses for its own questionnaire references.
            /// </summary>
            private DataColumn columnQuestionnaireId;

            private DataColumn columnVersion;

            private DataColumn columnName;

            /// <summary>
            /// Names the table PublishedQuestionnaires and adds its three columns and composite key
            /// inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnairesDataTable() {
                this.TableName = "PublishedQuestionnaires";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any case, locale or namespace setting that differs
            /// from the source table's DataSet; no schema is copied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PublishedQuestionnairesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionnaireIdColumn {
                get {
                    return this.columnQuestionnaireId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name; an absent name leaves a null field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnQuestionnaireId = base.Columns["QuestionnaireId"];
                this.columnVersion = base.Columns["Version"];
                this.columnName = base.Columns["Name"];
            }

            /// <summary>
            /// Adds QuestionnaireId, Version and Name in that order, which is the order of
            /// ItemArray values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnQuestionnaireId = new DataColumn("QuestionnaireId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionnaireId);
                this.columnVersion = new DataColumn("Version", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                // Primary key over QuestionnaireId and Version: a questionnaire may appear once
                // per version, for example 12 with versions 1 and 2, but not twice with version 1.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnQuestionnaireId,
                            this.columnVersion}, true));
                // Every column of this table must hold a value, including Name, before a row can
                // be added.
                this.columnQuestionnaireId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }

            /// <summary>
            /// Makes every new row a PublishedQuestionnaire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PublishedQuestionnaire(builder);
            }

            /// <summary>
            /// Matches the row type to the builder override.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PublishedQuestionnaire);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class QuestionStoreAreasDataTable : DataTable {
            /// <summary>
            /// Id is a byte and the primary key, so the table can hold at most 256 rows, one for
            /// each value 0 to 255.
            /// </summary>
            private DataColumn columnId;

            private DataColumn columnStoreArea;

            /// <summary>
            /// Names the table QuestionStoreAreas and adds its two columns and Id key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreAreasDataTable() {
                this.TableName = "QuestionStoreAreas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the table-level settings of a table that must belong to a DataSet, leaving
            /// columns to be found later by InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuestionStoreAreasDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StoreAreaColumn {
                get {
                    return this.columnStoreArea;
                }
            }

            /// <summary>
            /// Rebinds Id and StoreArea by name; null results if either is absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnStoreArea = base.Columns["StoreArea"];
            }

            /// <summary>
            /// Id is typed byte here, unlike the int Ids of most other tables in this file.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnStoreArea = new DataColumn("StoreArea", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStoreArea);
                // Marks Id as primary key, enabling Rows.Find by Id and rejecting duplicate Ids on
                // add.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                // Both columns must be set; StoreArea cannot be left DBNull.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnStoreArea.AllowDBNull = false;
            }

            /// <summary>
            /// Makes every new row a QuestionStoreArea.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new QuestionStoreArea(builder);
            }

            /// <summary>
            /// Declares QuestionStoreArea as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(QuestionStoreArea);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class DropDownTypesDataTable : DataTable {
            /// <summary>
            /// Id is an int key supplied by the caller; there is no autoincrement in this table.
            /// </summary>
            private DataColumn columnId;

            private DataColumn columnDescription;

            /// <summary>
            /// Contribution is a byte that, unlike in Answers, must hold a value: every drop-down
            /// type row carries one from 0 to 255.
            /// </summary>
            private DataColumn columnContribution;

            /// <summary>
            /// Names the table DropDownTypes and builds its three columns inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownTypesDataTable() {
                this.TableName = "DropDownTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the name and other table-level settings, taking case sensitivity, locale and
            /// namespace only where they differ from the source table's DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DropDownTypesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ContributionColumn {
                get {
                    return this.columnContribution;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name, leaving null for any name not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnDescription = base.Columns["Description"];
                this.columnContribution = base.Columns["Contribution"];
            }

            /// <summary>
            /// Adds Id, Description and Contribution in that order, then applies the key and null
            /// rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnContribution = new DataColumn("Contribution", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnContribution);
                // Makes Id the primary key, so each drop-down type Id appears once.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                // Every column of this table is required before a row can be added.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnDescription.AllowDBNull = false;
                this.columnContribution.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a DropDownType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DropDownType(builder);
            }

            /// <summary>
            /// Reports DropDownType as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DropDownType);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class DropDownAnswersDataTable : DataTable {
            /// <summary>
            /// Id is the key of each answer option; DropDownTypeId is the required link to a
            /// drop-down type, but no relation or foreign-key constraint enforces it in this class.
            /// </summary>
            private DataColumn columnId;

            private DataColumn columnDropDownTypeId;

            private DataColumn columnText;

            private DataColumn columnScore;

            /// <summary>
            /// SkipFlag is a nullable bool, so a row can hold true, false or DBNull, and code
            /// reading it must handle all three.
            /// </summary>
            private DataColumn columnSkipFlag;

            /// <summary>
            /// Names the table DropDownAnswers and builds its five columns inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersDataTable() {
                this.TableName = "DropDownAnswers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only; the source table's DataSet is read and must exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DropDownAnswersDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DropDownTypeIdColumn {
                get {
                    return this.columnDropDownTypeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScoreColumn {
                get {
                    return this.columnScore;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SkipFlagColumn {
                get {
                    return this.columnSkipFlag;
                }
            }

            /// <summary>
            /// Rebinds the five column fields by name; an absent column gives null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnDropDownTypeId = base.Columns["DropDownTypeId"];
                this.columnText = base.Columns["Text"];
                this.columnScore = base.Columns["Score"];
                this.columnSkipFlag = base.Columns["SkipFlag"];
            }

            /// <summary>
            /// Score is a byte column, so option scores range from 0 to 255.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnDropDownTypeId = new DataColumn("DropDownTypeId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDropDownTypeId);
                this.columnText = new DataColumn("Text", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnScore = new DataColumn("Score", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnScore);
                this.columnSkipFlag = new DataColumn("SkipFlag", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnSkipFlag);
                // Makes Id the primary key, so Rows.Find takes one Id and duplicate Ids are
                // rejected.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                // Id, DropDownTypeId, Text and Score must be set; only SkipFlag may stay DBNull.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnDropDownTypeId.AllowDBNull = false;
                this.columnText.AllowDBNull = false;
                this.columnScore.AllowDBNull = false;
            }

            /// <summary>
            /// The row class is DropDownAnswersRow, named differently from the singular row names
            /// of the other tables; every new row here is of that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DropDownAnswersRow(builder);
            }

            /// <summary>
            /// Matches DropDownAnswersRow, the type the builder override creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DropDownAnswersRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class NextStepsDataTable : DataTable {
            /// <summary>
            /// Each next step has an int Id key and a required QuestionId, with no enforced
            /// relation to any question table.
            /// </summary>
            private DataColumn columnId;

            private DataColumn columnQuestionId;

            private DataColumn columnDescription;

            /// <summary>
            /// Names the table NextSteps and builds its three columns inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepsDataTable() {
                this.TableName = "NextSteps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any case, locale or namespace that differs from
            /// the source table's DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NextStepsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionIdColumn {
                get {
                    return this.columnQuestionId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name; null is left for any name that is not
            /// found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnQuestionId = base.Columns["QuestionId"];
                this.columnDescription = base.Columns["Description"];
            }

            /// <summary>
            /// Adds Id, QuestionId and Description, all int or string, in that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnQuestionId = new DataColumn("QuestionId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // Makes Id the primary key of NextSteps.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                // All three columns are required; Description cannot be DBNull.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnQuestionId.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a NextStep.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new NextStep(builder);
            }

            /// <summary>
            /// Reports NextStep as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(NextStep);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class NextStepInstancesDataTable : DataTable {
            /// <summary>
            /// This table has no key column: each row is a triple of QuestionnaireInstanceId,
            /// QuestionId and NextStepId.
            /// </summary>
            private DataColumn columnQuestionnaireInstanceId;

            private DataColumn columnQuestionId;

            private DataColumn columnNextStepId;

            /// <summary>
            /// Names the table NextStepInstances and adds its three columns inside BeginInit and
            /// EndInit, with no constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepInstancesDataTable() {
                this.TableName = "NextStepInstances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from a table that must belong to a DataSet; no columns
            /// are created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NextStepInstancesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionnaireInstanceIdColumn {
                get {
                    return this.columnQuestionnaireInstanceId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionIdColumn {
                get {
                    return this.columnQuestionId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NextStepIdColumn {
                get {
                    return this.columnNextStepId;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name, with null for any name that is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnQuestionnaireInstanceId = base.Columns["QuestionnaireInstanceId"];
                this.columnQuestionId = base.Columns["QuestionId"];
                this.columnNextStepId = base.Columns["NextStepId"];
            }

            /// <summary>
            /// Adds the three int columns in order; no UniqueConstraint follows, so the table has
            /// no primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnQuestionnaireInstanceId = new DataColumn("QuestionnaireInstanceId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionnaireInstanceId);
                this.columnQuestionId = new DataColumn("QuestionId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionId);
                this.columnNextStepId = new DataColumn("NextStepId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNextStepId);
                // All three values are required, but with no unique constraint the same triple can
                // be added twice. With no primary key, Rows.Find throws
                // MissingPrimaryKeyException, and DataSet.Merge cannot match rows and appends them
                // instead.
                this.columnQuestionnaireInstanceId.AllowDBNull = false;
                this.columnQuestionId.AllowDBNull = false;
                this.columnNextStepId.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a NextStepInstance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new NextStepInstance(builder);
            }

            /// <summary>
            /// Reports NextStepInstance as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(NextStepInstance);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class PublishedReorderItemsDataTable : DataTable {
            /// <summary>
            /// ReorderItemId and ReorderItemVersionNumber together form this table's key, so one
            /// item may appear once per version number.
            /// </summary>
            private DataColumn columnReorderItemId;

            private DataColumn columnReorderItemVersionNumber;

            private DataColumn columnDescription;

            /// <summary>
            /// Names the table PublishedReorderItems and builds its columns and composite key
            /// inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItemsDataTable() {
                this.TableName = "PublishedReorderItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the name and table-level settings, taking case sensitivity, locale and
            /// namespace only when they differ from the source table's DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PublishedReorderItemsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ReorderItemIdColumn {
                get {
                    return this.columnReorderItemId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ReorderItemVersionNumberColumn {
                get {
                    return this.columnReorderItemVersionNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name, with null for absent names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnReorderItemId = base.Columns["ReorderItemId"];
                this.columnReorderItemVersionNumber = base.Columns["ReorderItemVersionNumber"];
                this.columnDescription = base.Columns["Description"];
            }

            /// <summary>
            /// Adds the two int key columns, then Description.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnReorderItemId = new DataColumn("ReorderItemId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnReorderItemId);
                this.columnReorderItemVersionNumber = new DataColumn("ReorderItemVersionNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnReorderItemVersionNumber);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // Composite primary key: rows (7, 3) and (7, 4) are allowed, but a second (7, 3)
                // is rejected, and Rows.Find needs both numbers.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnReorderItemId,
                            this.columnReorderItemVersionNumber}, true));
                // Every column must be set, Description included.
                this.columnReorderItemId.AllowDBNull = false;
                this.columnReorderItemVersionNumber.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a PublishedReorderItem.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PublishedReorderItem(builder);
            }

            /// <summary>
            /// Reports PublishedReorderItem as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PublishedReorderItem);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class ReorderItemInstancesDataTable : DataTable {
            /// <summary>
            /// Id is this table's single int key, supplied by callers with no autoincrement.
            /// </summary>
            private DataColumn columnId;

            private DataColumn columnReorderItemId;

            /// <summary>
            /// Version is an int here, not a byte as in the questionnaire tables, so it is not
            /// limited to 255.
            /// </summary>
            private DataColumn columnVersion;

            private DataColumn columnQuestionnaireInstanceId;

            /// <summary>
            /// Names the table ReorderItemInstances and builds its four columns and Id key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstancesDataTable() {
                this.TableName = "ReorderItemInstances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, reading the source table's DataSet, which must
            /// exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReorderItemInstancesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ReorderItemIdColumn {
                get {
                    return this.columnReorderItemId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuestionnaireInstanceIdColumn {
                get {
                    return this.columnQuestionnaireInstanceId;
                }
            }

            /// <summary>
            /// Rebinds the four column fields by name; null results for any name that is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnReorderItemId = base.Columns["ReorderItemId"];
                this.columnVersion = base.Columns["Version"];
                this.columnQuestionnaireInstanceId = base.Columns["QuestionnaireInstanceId"];
            }

            /// <summary>
            /// Adds Id, ReorderItemId, Version and QuestionnaireInstanceId, all ints, in that
            /// order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnReorderItemId = new DataColumn("ReorderItemId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnReorderItemId);
                this.columnVersion = new DataColumn("Version", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnQuestionnaireInstanceId = new DataColumn("QuestionnaireInstanceId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionnaireInstanceId);
                // Makes Id the primary key; the same ReorderItemId and Version may repeat across
                // rows as long as the Ids differ.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                // All four columns are required before a row can be added.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnReorderItemId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnQuestionnaireInstanceId.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a ReorderItemInstance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ReorderItemInstance(builder);
            }

            /// <summary>
            /// Reports ReorderItemInstance as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(ReorderItemInstance);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class ReorderItemVersionsDataTable : DataTable {
            /// <summary>
            /// Version is both the key and the only identifier here, so each version number has
            /// exactly one published date.
            /// </summary>
            private DataColumn columnVersion;

            private DataColumn columnPublishedDate;

            /// <summary>
            /// Names the table ReorderItemVersions and builds its two columns and key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersionsDataTable() {
                this.TableName = "ReorderItemVersions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace from a
            /// table that belongs to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReorderItemVersionsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PublishedDateColumn {
                get {
                    return this.columnPublishedDate;
                }
            }

            /// <summary>
            /// Rebinds Version and PublishedDate by name, leaving null for a name that is not
            /// found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVersion = base.Columns["Version"];
                this.columnPublishedDate = base.Columns["PublishedDate"];
            }

            /// <summary>
            /// Adds an int Version and a DateTime PublishedDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVersion = new DataColumn("Version", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnPublishedDate = new DataColumn("PublishedDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnPublishedDate);
                // Makes Version the primary key, so a second row for version 3 is rejected and
                // Rows.Find takes a single version number.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnVersion}, true));
                // Both columns are required; a version row without a PublishedDate cannot be
                // added.
                this.columnVersion.AllowDBNull = false;
                this.columnVersion.Unique = true;
                this.columnPublishedDate.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a ReorderItemVersion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ReorderItemVersion(builder);
            }

            /// <summary>
            /// Reports ReorderItemVersion as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(ReorderItemVersion);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class JobsDataTable : DataTable {
            /// <summary>
            /// JobId is the only required column of Jobs; every other field of a job row may be
            /// DBNull.
            /// </summary>
            private DataColumn columnJobId;

            private DataColumn columnOutletId;

            private DataColumn columnClientJobNumber;

            private DataColumn columnJobTypeId;

            private DataColumn columnJobStatusId;

            private DataColumn columnRequiredDate;

            private DataColumn columnScheduledDate;

            private DataColumn columnCompletedDate;

            private DataColumn columnComments;

            private DataColumn columnEngineerComments;

            /// <summary>
            /// Quarantined is a nullable bool, so a job can be true, false or DBNull, and readers
            /// must handle the third case.
            /// </summary>
            private DataColumn columnQuarantined;

            /// <summary>
            /// The two Base64CompressedXml columns are plain strings; nothing in this class
            /// encodes, compresses or checks their content.
            /// </summary>
            private DataColumn columnBase64CompressedXmlToPda;

            private DataColumn columnBase64CompressedXmlFromPda;

            /// <summary>
            /// Names the table Jobs and builds its thirteen columns and JobId key inside BeginInit
            /// and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobsDataTable() {
                this.TableName = "Jobs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, taking case sensitivity, locale and namespace
            /// where they differ from the source table's DataSet, which must not be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JobsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobIdColumn {
                get {
                    return this.columnJobId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OutletIdColumn {
                get {
                    return this.columnOutletId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ClientJobNumberColumn {
                get {
                    return this.columnClientJobNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobTypeIdColumn {
                get {
                    return this.columnJobTypeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobStatusIdColumn {
                get {
                    return this.columnJobStatusId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RequiredDateColumn {
                get {
                    return this.columnRequiredDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScheduledDateColumn {
                get {
                    return this.columnScheduledDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CompletedDateColumn {
                get {
                    return this.columnCompletedDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EngineerCommentsColumn {
                get {
                    return this.columnEngineerComments;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuarantinedColumn {
                get {
                    return this.columnQuarantined;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Base64CompressedXmlToPdaColumn {
                get {
                    return this.columnBase64CompressedXmlToPda;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Base64CompressedXmlFromPdaColumn {
                get {
                    return this.columnBase64CompressedXmlFromPda;
                }
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that have not been accepted
            /// yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at index to Job. The cast holds because NewRowFromBuilder builds every
            /// row as a Job. An index outside 0 to Count-1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Job this[int index] {
                get {
                    return ((Job)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds a Job created by NewJob. A JobId already in the table breaks the primary key
            /// and the add throws; a row from another table is rejected by Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddJob(Job row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds all thirteen column fields by name, with null for any name the Columns
            /// collection does not contain.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnJobId = base.Columns["JobId"];
                this.columnOutletId = base.Columns["OutletId"];
                this.columnClientJobNumber = base.Columns["ClientJobNumber"];
                this.columnJobTypeId = base.Columns["JobTypeId"];
                this.columnJobStatusId = base.Columns["JobStatusId"];
                this.columnRequiredDate = base.Columns["RequiredDate"];
                this.columnScheduledDate = base.Columns["ScheduledDate"];
                this.columnCompletedDate = base.Columns["CompletedDate"];
                this.columnComments = base.Columns["Comments"];
                this.columnEngineerComments = base.Columns["EngineerComments"];
                this.columnQuarantined = base.Columns["Quarantined"];
                this.columnBase64CompressedXmlToPda = base.Columns["Base64CompressedXmlToPda"];
                this.columnBase64CompressedXmlFromPda = base.Columns["Base64CompressedXmlFromPda"];
            }

            /// <summary>
            /// Adds the columns in declaration order, which is the value order for ItemArray and
            /// array-based Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnJobId = new DataColumn("JobId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobId);
                this.columnOutletId = new DataColumn("OutletId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOutletId);
                this.columnClientJobNumber = new DataColumn("ClientJobNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnClientJobNumber);
                this.columnJobTypeId = new DataColumn("JobTypeId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobTypeId);
                this.columnJobStatusId = new DataColumn("JobStatusId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobStatusId);
                this.columnRequiredDate = new DataColumn("RequiredDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnRequiredDate);
                this.columnScheduledDate = new DataColumn("ScheduledDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnScheduledDate);
                this.columnCompletedDate = new DataColumn("CompletedDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnCompletedDate);
                this.columnComments = new DataColumn("Comments", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnEngineerComments = new DataColumn("EngineerComments", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEngineerComments);
                this.columnQuarantined = new DataColumn("Quarantined", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnQuarantined);
                this.columnBase64CompressedXmlToPda = new DataColumn("Base64CompressedXmlToPda", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBase64CompressedXmlToPda);
                this.columnBase64CompressedXmlFromPda = new DataColumn("Base64CompressedXmlFromPda", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBase64CompressedXmlFromPda);
                // Makes JobId the primary key, so Rows.Find takes a JobId and duplicates are
                // rejected.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnJobId}, true));
                // JobId has no autoincrement, so NewJob leaves it DBNull and it must be assigned
                // before AddJob, or the add fails.
                this.columnJobId.AllowDBNull = false;
                this.columnJobId.Unique = true;
            }

            /// <summary>
            /// Returns a detached Job with DBNull in every column; it joins the table only through
            /// AddJob.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Job NewJob() {
                return ((Job)(this.NewRow()));
            }

            /// <summary>
            /// Every new row of this table is a Job, which the indexer's cast depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Job(builder);
            }

            /// <summary>
            /// Reports Job as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Job);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class JobEventsDataTable : DataTable, IEnumerable {
            /// <summary>
            /// Column fields for the five JobEvents columns: JobEventId, JobId, JobEventTypeId,
            /// Comments and EventDate.
            /// </summary>
            private DataColumn columnJobEventId;

            private DataColumn columnJobId;

            private DataColumn columnJobEventTypeId;

            private DataColumn columnComments;

            private DataColumn columnEventDate;

            private JobEventsRowChangeEventHandler fy;

            private JobEventsRowChangeEventHandler fz;

            private JobEventsRowChangeEventHandler ga;

            private JobEventsRowChangeEventHandler gb;

            /// <summary>
            /// Names the table JobEvents and runs InitClass between BeginInit and EndInit, the same
            /// build order as the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobEventsDataTable() {
                this.TableName = "JobEvents";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any case, locale or namespace that differs from
            /// the source table's DataSet; no columns are created here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JobEventsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The Column properties of this table return the stored fields unchanged, which are
            /// null until the columns have been built or bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobEventIdColumn {
                get {
                    return this.columnJobEventId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobIdColumn {
                get {
                    return this.columnJobId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobEventTypeIdColumn {
                get {
                    return this.columnJobEventTypeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EventDateColumn {
                get {
                    return this.columnEventDate;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StockDataTable : DataTable, IEnumerable {
            /// <summary>
            /// Returns the enumerator of Rows itself, so foreach over the table visits its rows in
            /// order, and each item can be cast to StockItem.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the five stock column fields by name; a name not in Columns leaves its field
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockId = base.Columns["StockId"];
                this.columnStockCode = base.Columns["StockCode"];
                this.columnStockDescription = base.Columns["StockDescription"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnStockCategoryId = base.Columns["StockCategoryId"];
            }

            /// <summary>
            /// Adds StockId, StockCode, StockDescription, Quantity and StockCategoryId in that
            /// order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockId = new DataColumn("StockId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockId);
                this.columnStockCode = new DataColumn("StockCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStockCode);
                this.columnStockDescription = new DataColumn("StockDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStockDescription);
                this.columnQuantity = new DataColumn("Quantity", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnStockCategoryId = new DataColumn("StockCategoryId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockCategoryId);
                // Makes StockId the primary key, enabling Rows.Find by StockId and rejecting a
                // second row with the same id.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnStockId}, true));
                // StockId, StockCode and StockDescription are required; Quantity and
                // StockCategoryId may stay DBNull, so a stock row without a quantity can be
                // stored.
                this.columnStockId.AllowDBNull = false;
                this.columnStockId.Unique = true;
                this.columnStockCode.AllowDBNull = false;
                this.columnStockDescription.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a StockItem, the type carried by StockRowChangeEvent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StockItem(builder);
            }

            /// <summary>
            /// Reports StockItem as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(StockItem);
            }

            /// <summary>
            /// Returns a complex type describing this table for XML schema export, and makes sure
            /// the whole JobDataSet schema is in the given set. The type is a sequence of optional
            /// XML Schema content followed by one diffgram element, with fixed namespace and
            /// tableTypeName attributes. xs is read and added to without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A fresh JobDataSet is created only to read its Namespace and its schema; no
                // existing data set instance is involved.
                JobDataSet ds = new JobDataSet();
                // First particle: from zero up to unbounded elements from the XML Schema
                // namespace, processed laxly. MaxOccurs set to decimal.MaxValue is how
                // XmlSchemaParticle marks unbounded.
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: exactly one element from the diffgram namespace, the XML format
                // DataSet uses for rows together with their change state; MaxOccurs keeps its
                // default of 1.
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute gets a fixed value of the DataSet's namespace, and
                // tableTypeName gets the fixed text StockDataTable, so an instance document must
                // carry exactly those values.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StockDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // GetSchemaSerializable returns the schema of the whole JobDataSet, not just this
                // table; the code below decides whether it is added to xs.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A comparison is needed only when xs already holds schemas for the same target
                // namespace; otherwise control goes straight to the Add at the end.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 receives the DataSet schema once; s2 is reused to hold each schema
                    // already in the set, one at a time.
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema in xs that has the DataSet's target namespace,
                        // stopping early at the first one judged equal.
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Truncating s2 before each write stops bytes from a previous, longer
                            // schema from trailing the current one and changing its length.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length are not compared byte by byte. For
                            // example, 1200 bytes against 1180 moves on to the next schema at
                            // once.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Each pass reads one byte from each stream and continues while
                                // they are equal and s1 has bytes left; the body is empty because
                                // the condition does all the work.
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Having read s1 to its end counts as a match: the set already
                                // holds this schema, so the type is returned without adding, and
                                // the finally block still runs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Closing both streams in finally releases them on every exit, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for the namespace or none matched; once added, a
                // later call with the same set finds the schema and returns early.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class PatTestTaskDataTable : DataTable {
            /// <summary>
            /// TaskId is both the key and the only required column; TestSuccess may stay DBNull.
            /// </summary>
            private DataColumn columnTaskId;

            /// <summary>
            /// TestSuccess is a nullable bool, so a task can hold true, false or DBNull.
            /// </summary>
            private DataColumn columnTestSuccess;

            /// <summary>
            /// The table name is PatTestTasks, plural, which differs from the class name; lookups
            /// by name in the DataSet must use PatTestTasks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatTestTaskDataTable() {
                this.TableName = "PatTestTasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from a table that belongs to a DataSet, taking case,
            /// locale and namespace only where they differ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PatTestTaskDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskIdColumn {
                get {
                    return this.columnTaskId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TestSuccessColumn {
                get {
                    return this.columnTestSuccess;
                }
            }

            /// <summary>
            /// Rebinds TaskId and TestSuccess by name, with null for any name that is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaskId = base.Columns["TaskId"];
                this.columnTestSuccess = base.Columns["TestSuccess"];
            }

            /// <summary>
            /// Adds the int TaskId and the bool TestSuccess columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTaskId = new DataColumn("TaskId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskId);
                this.columnTestSuccess = new DataColumn("TestSuccess", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnTestSuccess);
                // Makes TaskId the primary key, so each task has at most one row here.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnTaskId}, true));
                // Only TaskId is marked non-null; a row with just a TaskId can be added.
                this.columnTaskId.AllowDBNull = false;
                this.columnTaskId.Unique = true;
            }

            /// <summary>
            /// Every new row of this table is a PatTestTask.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PatTestTask(builder);
            }

            /// <summary>
            /// Reports PatTestTask as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PatTestTask);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class OutletsDataTable : DataTable {
            /// <summary>
            /// OutletId is the key; besides it only Name is required, and the address, post code,
            /// phone and ClientId columns may be DBNull.
            /// </summary>
            private DataColumn columnOutletId;

            private DataColumn columnName;

            private DataColumn columnAddress1;

            private DataColumn columnAddress2;

            private DataColumn columnAddress3;

            private DataColumn columnPostCode;

            private DataColumn columnPhone;

            private DataColumn columnClientId;

            /// <summary>
            /// Names the table Outlets and builds its eight columns and OutletId key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OutletsDataTable() {
                this.TableName = "Outlets";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace from the
            /// source table, whose DataSet must exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OutletsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OutletIdColumn {
                get {
                    return this.columnOutletId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Address1Column {
                get {
                    return this.columnAddress1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Address2Column {
                get {
                    return this.columnAddress2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Address3Column {
                get {
                    return this.columnAddress3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PostCodeColumn {
                get {
                    return this.columnPostCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ClientIdColumn {
                get {
                    return this.columnClientId;
                }
            }

            /// <summary>
            /// Rebinds the eight column fields by name, with null for absent names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOutletId = base.Columns["OutletId"];
                this.columnName = base.Columns["Name"];
                this.columnAddress1 = base.Columns["Address1"];
                this.columnAddress2 = base.Columns["Address2"];
                this.columnAddress3 = base.Columns["Address3"];
                this.columnPostCode = base.Columns["PostCode"];
                this.columnPhone = base.Columns["Phone"];
                this.columnClientId = base.Columns["ClientId"];
            }

            /// <summary>
            /// Adds the columns in declaration order; all but OutletId and ClientId are strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOutletId = new DataColumn("OutletId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOutletId);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAddress1 = new DataColumn("Address1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress1);
                this.columnAddress2 = new DataColumn("Address2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress2);
                this.columnAddress3 = new DataColumn("Address3", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress3);
                this.columnPostCode = new DataColumn("PostCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPostCode);
                this.columnPhone = new DataColumn("Phone", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnClientId = new DataColumn("ClientId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnClientId);
                // Makes OutletId the primary key, enabling Rows.Find by OutletId.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnOutletId}, true));
                // OutletId and Name must hold values before an add; the rest are optional.
                this.columnOutletId.AllowDBNull = false;
                this.columnOutletId.Unique = true;
                this.columnName.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is an Outlet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Outlet(builder);
            }

            /// <summary>
            /// Reports Outlet as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Outlet);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class TaskFilesDataTable : DataTable {
            /// <summary>
            /// TaskFileId is the key and the only required column; even TaskId may be DBNull on a
            /// stored file row.
            /// </summary>
            private DataColumn columnTaskFileId;

            private DataColumn columnTaskId;

            /// <summary>
            /// Base64EncodedFile is a plain string; nothing here encodes or decodes it or relates
            /// it to BinaryFile.
            /// </summary>
            private DataColumn columnBase64EncodedFile;

            private DataColumn columnFileTypeId;

            /// <summary>
            /// BinaryFile is a byte array column; DBNull, not an empty array, is its value when
            /// nothing has been assigned.
            /// </summary>
            private DataColumn columnBinaryFile;

            private DataColumn columnComment;

            /// <summary>
            /// Names the table TaskFiles and builds its six columns and key inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskFilesDataTable() {
                this.TableName = "TaskFiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, reading the source table's DataSet, which must not
            /// be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskFilesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskFileIdColumn {
                get {
                    return this.columnTaskFileId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskIdColumn {
                get {
                    return this.columnTaskId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Base64EncodedFileColumn {
                get {
                    return this.columnBase64EncodedFile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FileTypeIdColumn {
                get {
                    return this.columnFileTypeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BinaryFileColumn {
                get {
                    return this.columnBinaryFile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }

            /// <summary>
            /// Rebinds the six column fields by name, with null for any name not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaskFileId = base.Columns["TaskFileId"];
                this.columnTaskId = base.Columns["TaskId"];
                this.columnBase64EncodedFile = base.Columns["Base64EncodedFile"];
                this.columnFileTypeId = base.Columns["FileTypeId"];
                this.columnBinaryFile = base.Columns["BinaryFile"];
                this.columnComment = base.Columns["Comment"];
            }

            /// <summary>
            /// Adds the columns in declaration order, mixing int, string and byte array types.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTaskFileId = new DataColumn("TaskFileId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskFileId);
                this.columnTaskId = new DataColumn("TaskId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskId);
                this.columnBase64EncodedFile = new DataColumn("Base64EncodedFile", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBase64EncodedFile);
                this.columnFileTypeId = new DataColumn("FileTypeId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFileTypeId);
                this.columnBinaryFile = new DataColumn("BinaryFile", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnBinaryFile);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                // Makes TaskFileId the primary key, so Rows.Find takes one TaskFileId.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnTaskFileId}, true));
                // Only TaskFileId is constrained; a row with all other columns DBNull can be
                // added.
                this.columnTaskFileId.AllowDBNull = false;
                this.columnTaskFileId.Unique = true;
            }

            /// <summary>
            /// Every new row of this table is a TaskFile.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TaskFile(builder);
            }

            /// <summary>
            /// Reports TaskFile as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TaskFile);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class MiscellaneousDataTable : DataTable {
            /// <summary>
            /// Ident is a string key, so each name can appear once and maps to one Value string.
            /// </summary>
            private DataColumn columnIdent;

            private DataColumn columnValue;

            /// <summary>
            /// Names the table Miscellaneous and builds its two string columns and Ident key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiscellaneousDataTable() {
                this.TableName = "Miscellaneous";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace. Case
            /// sensitivity matters here because the key is a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MiscellaneousDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdentColumn {
                get {
                    return this.columnIdent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }

            /// <summary>
            /// Rebinds Ident and Value by name, with null for a name that is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdent = base.Columns["Ident"];
                this.columnValue = base.Columns["Value"];
            }

            /// <summary>
            /// Both columns are strings; Ident comes first and Value second in ItemArray.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdent = new DataColumn("Ident", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIdent);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                // Primary key on a string column. Comparison follows the table's CaseSensitive
                // setting, which is false by default, so with the default Ident "Mode" and "mode"
                // count as the same key and the second add is rejected.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnIdent}, true));
                // Both Ident and Value are required; a key with no value cannot be stored.
                this.columnIdent.AllowDBNull = false;
                this.columnIdent.Unique = true;
                this.columnValue.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a MiscellaneousRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new MiscellaneousRow(builder);
            }

            /// <summary>
            /// Reports MiscellaneousRow as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(MiscellaneousRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class StoreStockKitsDataTable : DataTable {
            /// <summary>
            /// This table defines no key: InitClass adds columns without any constraint or null
            /// rule.
            /// </summary>
            private DataColumn columnStockId;

            private DataColumn columnStockCode;

            private DataColumn columnStockDescription;

            private DataColumn columnStockCategoryId;

            private DataColumn columnBusinessAreaId;

            private DataColumn columnSize;

            /// <summary>
            /// Names the table StoreStockKits and builds its six columns inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreStockKitsDataTable() {
                this.TableName = "StoreStockKits";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, taking case sensitivity, locale and namespace
            /// where they differ from the source table's DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoreStockKitsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockIdColumn {
                get {
                    return this.columnStockId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockCodeColumn {
                get {
                    return this.columnStockCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockDescriptionColumn {
                get {
                    return this.columnStockDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockCategoryIdColumn {
                get {
                    return this.columnStockCategoryId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BusinessAreaIdColumn {
                get {
                    return this.columnBusinessAreaId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }

            /// <summary>
            /// Rebinds the six column fields by name, with null for any name that is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockId = base.Columns["StockId"];
                this.columnStockCode = base.Columns["StockCode"];
                this.columnStockDescription = base.Columns["StockDescription"];
                this.columnStockCategoryId = base.Columns["StockCategoryId"];
                this.columnBusinessAreaId = base.Columns["BusinessAreaId"];
                this.columnSize = base.Columns["Size"];
            }

            /// <summary>
            /// Adds the columns and nothing else. Every column may be DBNull, the same StockId may
            /// appear in many rows, and Rows.Find throws MissingPrimaryKeyException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockId = new DataColumn("StockId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockId);
                this.columnStockCode = new DataColumn("StockCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStockCode);
                this.columnStockDescription = new DataColumn("StockDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStockDescription);
                this.columnStockCategoryId = new DataColumn("StockCategoryId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockCategoryId);
                this.columnBusinessAreaId = new DataColumn("BusinessAreaId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnBusinessAreaId);
                // Size is a free string column rather than a number.
                this.columnSize = new DataColumn("Size", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSize);
            }

            /// <summary>
            /// Every new row of this table is a StoreStockKit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StoreStockKit(builder);
            }

            /// <summary>
            /// Reports StoreStockKit as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(StoreStockKit);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class StockBusinessAreasDataTable : DataTable {
            /// <summary>
            /// Like StoreStockKits, this table has no key: StockBusinessAreaId is neither unique
            /// nor required.
            /// </summary>
            private DataColumn columnStockBusinessAreaId;

            private DataColumn columnRef;

            private DataColumn columnDescription;

            /// <summary>
            /// Names the table StockBusinessAreas and builds its three columns inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockBusinessAreasDataTable() {
                this.TableName = "StockBusinessAreas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace from a
            /// table that belongs to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockBusinessAreasDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockBusinessAreaIdColumn {
                get {
                    return this.columnStockBusinessAreaId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RefColumn {
                get {
                    return this.columnRef;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name, with null for absent names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockBusinessAreaId = base.Columns["StockBusinessAreaId"];
                this.columnRef = base.Columns["Ref"];
                this.columnDescription = base.Columns["Description"];
            }

            /// <summary>
            /// Adds the columns without constraints, so duplicate ids and DBNull values are all
            /// accepted, and DataSet.Merge appends rows here instead of matching them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockBusinessAreaId = new DataColumn("StockBusinessAreaId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockBusinessAreaId);
                this.columnRef = new DataColumn("Ref", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRef);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
            }

            /// <summary>
            /// Every new row of this table is a StockBusinessArea.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StockBusinessArea(builder);
            }

            /// <summary>
            /// Reports StockBusinessArea as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(StockBusinessArea);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class StockCategoriesDataTable : DataTable {
            /// <summary>
            /// StockCategoryId is the key; CategoryName has no null rule and may be DBNull.
            /// </summary>
            private DataColumn columnStockCategoryId;

            private DataColumn columnCategoryName;

            /// <summary>
            /// Names the table StockCategories and builds its two columns and key inside BeginInit
            /// and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockCategoriesDataTable() {
                this.TableName = "StockCategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only; the source table must have a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockCategoriesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockCategoryIdColumn {
                get {
                    return this.columnStockCategoryId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CategoryNameColumn {
                get {
                    return this.columnCategoryName;
                }
            }

            /// <summary>
            /// Rebinds the two column fields by name, with null for any name not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockCategoryId = base.Columns["StockCategoryId"];
                this.columnCategoryName = base.Columns["CategoryName"];
            }

            /// <summary>
            /// Adds the int id and the string name in that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockCategoryId = new DataColumn("StockCategoryId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockCategoryId);
                this.columnCategoryName = new DataColumn("CategoryName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCategoryName);
                // Makes StockCategoryId the primary key, so Rows.Find takes a category id.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnStockCategoryId}, true));
                // Only the id is required; a category row without a name can be added.
                this.columnStockCategoryId.AllowDBNull = false;
                this.columnStockCategoryId.Unique = true;
            }

            /// <summary>
            /// Every new row of this table is a StockCategory.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StockCategory(builder);
            }

            /// <summary>
            /// Reports StockCategory as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(StockCategory);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class AbortCodesDataTable : DataTable {
            /// <summary>
            /// AbortCodeId is the key; ClientId and Ref are also required, while Description may be
            /// DBNull.
            /// </summary>
            private DataColumn columnAbortCodeId;

            private DataColumn columnClientId;

            private DataColumn columnRef;

            private DataColumn columnDescription;

            /// <summary>
            /// Names the table AbortCodes and builds its four columns and key inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AbortCodesDataTable() {
                this.TableName = "AbortCodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace from the
            /// source table's settings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AbortCodesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AbortCodeIdColumn {
                get {
                    return this.columnAbortCodeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ClientIdColumn {
                get {
                    return this.columnClientId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RefColumn {
                get {
                    return this.columnRef;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// Rebinds the four column fields by name, with null for any name that is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAbortCodeId = base.Columns["AbortCodeId"];
                this.columnClientId = base.Columns["ClientId"];
                this.columnRef = base.Columns["Ref"];
                this.columnDescription = base.Columns["Description"];
            }

            /// <summary>
            /// Adds AbortCodeId, ClientId, Ref and Description in that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAbortCodeId = new DataColumn("AbortCodeId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAbortCodeId);
                this.columnClientId = new DataColumn("ClientId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnClientId);
                this.columnRef = new DataColumn("Ref", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRef);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // The key is AbortCodeId alone, so the same Ref may repeat across clients or even
                // within one client.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnAbortCodeId}, true));
                // Three of the four columns must be set before an add.
                this.columnAbortCodeId.AllowDBNull = false;
                this.columnAbortCodeId.Unique = true;
                this.columnClientId.AllowDBNull = false;
                this.columnRef.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is an AbortCode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AbortCode(builder);
            }

            /// <summary>
            /// Reports AbortCode as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(AbortCode);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class RepairTypesDataTable : DataTable {
            /// <summary>
            /// Same shape as AbortCodes: RepairTypeId key, required ClientId and Ref, optional
            /// Description.
            /// </summary>
            private DataColumn columnRepairTypeId;

            private DataColumn columnClientId;

            private DataColumn columnRef;

            private DataColumn columnDescription;

            /// <summary>
            /// Names the table RepairTypes and builds its four columns and key inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RepairTypesDataTable() {
                this.TableName = "RepairTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, reading the source table's DataSet, which must
            /// exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RepairTypesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RepairTypeIdColumn {
                get {
                    return this.columnRepairTypeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ClientIdColumn {
                get {
                    return this.columnClientId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RefColumn {
                get {
                    return this.columnRef;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// Rebinds the four column fields by name, with null for absent names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRepairTypeId = base.Columns["RepairTypeId"];
                this.columnClientId = base.Columns["ClientId"];
                this.columnRef = base.Columns["Ref"];
                this.columnDescription = base.Columns["Description"];
            }

            /// <summary>
            /// Adds the columns in declaration order, two ints followed by two strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRepairTypeId = new DataColumn("RepairTypeId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRepairTypeId);
                this.columnClientId = new DataColumn("ClientId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnClientId);
                this.columnRef = new DataColumn("Ref", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRef);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // Makes RepairTypeId the primary key; Ref values are not checked for uniqueness.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnRepairTypeId}, true));
                // RepairTypeId, ClientId and Ref must hold values before a row can be added.
                this.columnRepairTypeId.AllowDBNull = false;
                this.columnRepairTypeId.Unique = true;
                this.columnClientId.AllowDBNull = false;
                this.columnRef.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a RepairType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RepairType(builder);
            }

            /// <summary>
            /// Reports RepairType as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(RepairType);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class MiniQuestionnairesDataTable : DataTable {
            /// <summary>
            /// Id is the int key of each row.
            /// </summary>
            private DataColumn columnId;

            /// <summary>
            /// Xml is held as a plain string; nothing in this table parses or checks it.
            /// </summary>
            private DataColumn columnXml;

            /// <summary>
            /// Names the table MiniQuestionnaires and builds its two columns and key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiniQuestionnairesDataTable() {
                this.TableName = "MiniQuestionnaires";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace from a
            /// table that belongs to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MiniQuestionnairesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn XmlColumn {
                get {
                    return this.columnXml;
                }
            }

            /// <summary>
            /// Rebinds Id and Xml by name, with null for a name that is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnXml = base.Columns["Xml"];
            }

            /// <summary>
            /// Adds the int Id and the string Xml in that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnXml = new DataColumn("Xml", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnXml);
                // Makes Id the primary key, so each Id is stored once.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                // Both columns are required; an empty string passes the null rule, but DBNull does
                // not.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnXml.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a MiniQuestionnaire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new MiniQuestionnaire(builder);
            }

            /// <summary>
            /// Reports MiniQuestionnaire as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(MiniQuestionnaire);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class TasksDataTable : DataTable {
            /// <summary>
            /// TaskId is the key. Besides it only JobId and PhotoTaken are required.
            /// </summary>
            private DataColumn columnTaskId;

            private DataColumn columnTaskTypeId;

            private DataColumn columnJobId;

            private DataColumn columnComment;

            private DataColumn columnEngineerComments;

            private DataColumn columnStartDate;

            private DataColumn columnFinishDate;

            /// <summary>
            /// PhotoTaken is a required bool, while Mandatory, Actioned and ExtraStockUsed are
            /// nullable bools that may also hold DBNull.
            /// </summary>
            private DataColumn columnPhotoTaken;

            private DataColumn columnTaskOrder;

            private DataColumn columnMandatory;

            private DataColumn columnActioned;

            private DataColumn columnBase64CompressedXmlToPda;

            private DataColumn columnBase64CompressedXmlFromPda;

            private DataColumn columnExtraStockUsed;

            /// <summary>
            /// Names the table Tasks and builds its fourteen columns and TaskId key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksDataTable() {
                this.TableName = "Tasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, taking case sensitivity, locale and namespace
            /// where they differ from the source table's DataSet, which must not be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TasksDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskIdColumn {
                get {
                    return this.columnTaskId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskTypeIdColumn {
                get {
                    return this.columnTaskTypeId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobIdColumn {
                get {
                    return this.columnJobId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EngineerCommentsColumn {
                get {
                    return this.columnEngineerComments;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FinishDateColumn {
                get {
                    return this.columnFinishDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PhotoTakenColumn {
                get {
                    return this.columnPhotoTaken;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskOrderColumn {
                get {
                    return this.columnTaskOrder;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MandatoryColumn {
                get {
                    return this.columnMandatory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ActionedColumn {
                get {
                    return this.columnActioned;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Base64CompressedXmlToPdaColumn {
                get {
                    return this.columnBase64CompressedXmlToPda;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Base64CompressedXmlFromPdaColumn {
                get {
                    return this.columnBase64CompressedXmlFromPda;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ExtraStockUsedColumn {
                get {
                    return this.columnExtraStockUsed;
                }
            }

            /// <summary>
            /// Counts every row in Rows, including deleted rows not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at index to Task, which holds because NewRowFromBuilder builds every
            /// row as a Task. An index out of range throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Task this[int index] {
                get {
                    return ((Task)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds a row from NewTask. TaskId, JobId and PhotoTaken have no default, so a row
            /// missing any of them is rejected, and a duplicate TaskId breaks the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTask(Task row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds all fourteen column fields by name, with null for any name not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaskId = base.Columns["TaskId"];
                this.columnTaskTypeId = base.Columns["TaskTypeId"];
                this.columnJobId = base.Columns["JobId"];
                this.columnComment = base.Columns["Comment"];
                this.columnEngineerComments = base.Columns["EngineerComments"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnFinishDate = base.Columns["FinishDate"];
                this.columnPhotoTaken = base.Columns["PhotoTaken"];
                this.columnTaskOrder = base.Columns["TaskOrder"];
                this.columnMandatory = base.Columns["Mandatory"];
                this.columnActioned = base.Columns["Actioned"];
                this.columnBase64CompressedXmlToPda = base.Columns["Base64CompressedXmlToPda"];
                this.columnBase64CompressedXmlFromPda = base.Columns["Base64CompressedXmlFromPda"];
                this.columnExtraStockUsed = base.Columns["ExtraStockUsed"];
            }

            /// <summary>
            /// Adds the columns in declaration order, which is the value order of ItemArray and
            /// array-based Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTaskId = new DataColumn("TaskId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskId);
                this.columnTaskTypeId = new DataColumn("TaskTypeId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskTypeId);
                this.columnJobId = new DataColumn("JobId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobId);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnEngineerComments = new DataColumn("EngineerComments", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEngineerComments);
                this.columnStartDate = new DataColumn("StartDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnFinishDate = new DataColumn("FinishDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnFinishDate);
                this.columnPhotoTaken = new DataColumn("PhotoTaken", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnPhotoTaken);
                this.columnTaskOrder = new DataColumn("TaskOrder", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskOrder);
                this.columnMandatory = new DataColumn("Mandatory", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnMandatory);
                this.columnActioned = new DataColumn("Actioned", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnActioned);
                this.columnBase64CompressedXmlToPda = new DataColumn("Base64CompressedXmlToPda", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBase64CompressedXmlToPda);
                this.columnBase64CompressedXmlFromPda = new DataColumn("Base64CompressedXmlFromPda", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBase64CompressedXmlFromPda);
                this.columnExtraStockUsed = new DataColumn("ExtraStockUsed", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnExtraStockUsed);
                // Makes TaskId the primary key, so Rows.Find takes one TaskId.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnTaskId}, true));
                // A new Task holds DBNull in all three required columns. For example, setting
                // TaskId and JobId but not PhotoTaken still makes AddTask throw.
                this.columnTaskId.AllowDBNull = false;
                this.columnTaskId.Unique = true;
                this.columnJobId.AllowDBNull = false;
                this.columnPhotoTaken.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached Task; it is not in Rows until AddTask adds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Task NewTask() {
                return ((Task)(this.NewRow()));
            }

            /// <summary>
            /// Every new row of this table is a Task, which the indexer's cast relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Task(builder);
            }

            /// <summary>
            /// Reports Task as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Task);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class GaltatiaStoreAreasDataTable : DataTable {
            /// <summary>
            /// GaltatiaStoreAreaId is the key; Description may be DBNull.
            /// </summary>
            private DataColumn columnGaltatiaStoreAreaId;

            private DataColumn columnDescription;

            /// <summary>
            /// Names the table GaltatiaStoreAreas and builds its two columns and key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreAreasDataTable() {
                this.TableName = "GaltatiaStoreAreas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace from the
            /// source table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GaltatiaStoreAreasDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GaltatiaStoreAreaIdColumn {
                get {
                    return this.columnGaltatiaStoreAreaId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// Rebinds the two column fields by name, with null for absent names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGaltatiaStoreAreaId = base.Columns["GaltatiaStoreAreaId"];
                this.columnDescription = base.Columns["Description"];
            }

            /// <summary>
            /// Adds the int id and the string description in that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGaltatiaStoreAreaId = new DataColumn("GaltatiaStoreAreaId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGaltatiaStoreAreaId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // Makes GaltatiaStoreAreaId the primary key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnGaltatiaStoreAreaId}, true));
                this.columnGaltatiaStoreAreaId.AllowDBNull = false;
                this.columnGaltatiaStoreAreaId.Unique = true;
            }

            /// <summary>
            /// Every new row of this table is a GaltatiaStoreArea.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaltatiaStoreArea(builder);
            }

            /// <summary>
            /// Reports GaltatiaStoreArea as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GaltatiaStoreArea);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class GaltatiaStoreItemsDataTable : DataTable {
            /// <summary>
            /// GaltatiaStoreItemId is the key. StockBusinessAreaId, StockCategoryId and
            /// GaltatiaStoreAreaId are plain nullable ints, with no relation enforced to the tables
            /// of those names.
            /// </summary>
            private DataColumn columnGaltatiaStoreItemId;

            private DataColumn columnStockBusinessAreaId;

            private DataColumn columnStockCategoryId;

            private DataColumn columnGaltatiaStoreAreaId;

            private DataColumn columnDescription;

            /// <summary>
            /// Names the table GaltatiaStoreItems and builds its five columns and key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemsDataTable() {
                this.TableName = "GaltatiaStoreItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only; the source table's DataSet is read and must exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GaltatiaStoreItemsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GaltatiaStoreItemIdColumn {
                get {
                    return this.columnGaltatiaStoreItemId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockBusinessAreaIdColumn {
                get {
                    return this.columnStockBusinessAreaId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockCategoryIdColumn {
                get {
                    return this.columnStockCategoryId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GaltatiaStoreAreaIdColumn {
                get {
                    return this.columnGaltatiaStoreAreaId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// Rebinds the five column fields by name, with null for any name that is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGaltatiaStoreItemId = base.Columns["GaltatiaStoreItemId"];
                this.columnStockBusinessAreaId = base.Columns["StockBusinessAreaId"];
                this.columnStockCategoryId = base.Columns["StockCategoryId"];
                this.columnGaltatiaStoreAreaId = base.Columns["GaltatiaStoreAreaId"];
                this.columnDescription = base.Columns["Description"];
            }

            /// <summary>
            /// Adds the columns in declaration order, four ints followed by the description string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGaltatiaStoreItemId = new DataColumn("GaltatiaStoreItemId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGaltatiaStoreItemId);
                this.columnStockBusinessAreaId = new DataColumn("StockBusinessAreaId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockBusinessAreaId);
                this.columnStockCategoryId = new DataColumn("StockCategoryId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockCategoryId);
                this.columnGaltatiaStoreAreaId = new DataColumn("GaltatiaStoreAreaId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGaltatiaStoreAreaId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // Makes GaltatiaStoreItemId the primary key, so Rows.Find takes one item id.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnGaltatiaStoreItemId}, true));
                // Only the key is required; every other column may be DBNull.
                this.columnGaltatiaStoreItemId.AllowDBNull = false;
                this.columnGaltatiaStoreItemId.Unique = true;
            }

            /// <summary>
            /// Every new row of this table is a GaltatiaStoreItem.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaltatiaStoreItem(builder);
            }

            /// <summary>
            /// Reports GaltatiaStoreItem as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GaltatiaStoreItem);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class GaltatiaStoreItemOptionsDataTable : DataTable {
            /// <summary>
            /// This table has no key: GaltatiaStoreItemOptionId is neither unique nor required,
            /// since InitClass applies no constraint.
            /// </summary>
            private DataColumn columnGaltatiaStoreItemOptionId;

            private DataColumn columnGaltatiaStoreItemId;

            private DataColumn columnStockBusinessAreaId;

            private DataColumn columnDescription;

            private DataColumn columnRef;

            private DataColumn columnOptions;

            private DataColumn columnItemValue;

            /// <summary>
            /// Names the table GaltatiaStoreItemOptions and builds its seven columns inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemOptionsDataTable() {
                this.TableName = "GaltatiaStoreItemOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace from a
            /// table that belongs to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GaltatiaStoreItemOptionsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GaltatiaStoreItemOptionIdColumn {
                get {
                    return this.columnGaltatiaStoreItemOptionId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GaltatiaStoreItemIdColumn {
                get {
                    return this.columnGaltatiaStoreItemId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockBusinessAreaIdColumn {
                get {
                    return this.columnStockBusinessAreaId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RefColumn {
                get {
                    return this.columnRef;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OptionsColumn {
                get {
                    return this.columnOptions;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ItemValueColumn {
                get {
                    return this.columnItemValue;
                }
            }

            /// <summary>
            /// Rebinds the seven column fields by name, with null for absent names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGaltatiaStoreItemOptionId = base.Columns["GaltatiaStoreItemOptionId"];
                this.columnGaltatiaStoreItemId = base.Columns["GaltatiaStoreItemId"];
                this.columnStockBusinessAreaId = base.Columns["StockBusinessAreaId"];
                this.columnDescription = base.Columns["Description"];
                this.columnRef = base.Columns["Ref"];
                this.columnOptions = base.Columns["Options"];
                this.columnItemValue = base.Columns["ItemValue"];
            }

            /// <summary>
            /// Adds the columns only. Duplicate option ids and DBNull values are all accepted, and
            /// Rows.Find throws MissingPrimaryKeyException for lack of a key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGaltatiaStoreItemOptionId = new DataColumn("GaltatiaStoreItemOptionId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGaltatiaStoreItemOptionId);
                this.columnGaltatiaStoreItemId = new DataColumn("GaltatiaStoreItemId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGaltatiaStoreItemId);
                this.columnStockBusinessAreaId = new DataColumn("StockBusinessAreaId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockBusinessAreaId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnRef = new DataColumn("Ref", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRef);
                this.columnOptions = new DataColumn("Options", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOptions);
                this.columnItemValue = new DataColumn("ItemValue", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnItemValue);
            }

            /// <summary>
            /// Every new row of this table is a GaltatiaStoreItemOption.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaltatiaStoreItemOption(builder);
            }

            /// <summary>
            /// Reports GaltatiaStoreItemOption as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GaltatiaStoreItemOption);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class GaltatiaStoreItemValuesDataTable : DataTable {
            /// <summary>
            /// GaltatiaStoreItemValueId is the key; each row ties a TaskId to a
            /// GaltatiaStoreItemOptionId with an optional ItemValue string.
            /// </summary>
            private DataColumn columnGaltatiaStoreItemValueId;

            private DataColumn columnTaskId;

            private DataColumn columnGaltatiaStoreItemOptionId;

            private DataColumn columnItemValue;

            /// <summary>
            /// Names the table GaltatiaStoreItemValues and builds its four columns and key inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemValuesDataTable() {
                this.TableName = "GaltatiaStoreItemValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, taking case sensitivity, locale and namespace
            /// where they differ from the source table's DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GaltatiaStoreItemValuesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GaltatiaStoreItemValueIdColumn {
                get {
                    return this.columnGaltatiaStoreItemValueId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskIdColumn {
                get {
                    return this.columnTaskId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GaltatiaStoreItemOptionIdColumn {
                get {
                    return this.columnGaltatiaStoreItemOptionId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ItemValueColumn {
                get {
                    return this.columnItemValue;
                }
            }

            /// <summary>
            /// Rebinds the four column fields by name, with null for any name not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGaltatiaStoreItemValueId = base.Columns["GaltatiaStoreItemValueId"];
                this.columnTaskId = base.Columns["TaskId"];
                this.columnGaltatiaStoreItemOptionId = base.Columns["GaltatiaStoreItemOptionId"];
                this.columnItemValue = base.Columns["ItemValue"];
            }

            /// <summary>
            /// Adds the three int columns and then ItemValue as a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGaltatiaStoreItemValueId = new DataColumn("GaltatiaStoreItemValueId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGaltatiaStoreItemValueId);
                this.columnTaskId = new DataColumn("TaskId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskId);
                this.columnGaltatiaStoreItemOptionId = new DataColumn("GaltatiaStoreItemOptionId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGaltatiaStoreItemOptionId);
                this.columnItemValue = new DataColumn("ItemValue", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnItemValue);
                // Only the value id is unique, so the same task and option pair may occur in
                // several rows.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnGaltatiaStoreItemValueId}, true));
                // The id, TaskId and option id must be set; ItemValue may stay DBNull.
                this.columnGaltatiaStoreItemValueId.AllowDBNull = false;
                this.columnGaltatiaStoreItemValueId.Unique = true;
                this.columnTaskId.AllowDBNull = false;
                this.columnGaltatiaStoreItemOptionId.AllowDBNull = false;
            }

            /// <summary>
            /// Every new row of this table is a GaltatiaStoreItemValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaltatiaStoreItemValue(builder);
            }

            /// <summary>
            /// Reports GaltatiaStoreItemValue as the row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GaltatiaStoreItemValue);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class QuestionnaireHistoryDataTable : DataTable, IEnumerable {
            /// <summary>
            /// Column fields for TaskId, DateVisited, TotalScore and TotalPossible.
            /// </summary>
            private DataColumn columnTaskId;

            private DataColumn columnDateVisited;

            private DataColumn columnTotalScore;

            private DataColumn columnTotalPossible;

            private QuestionnaireHistoryRowChangeEventHandler iz;

            private QuestionnaireHistoryRowChangeEventHandler ja;

            private QuestionnaireHistoryRowChangeEventHandler jb;

            private QuestionnaireHistoryRowChangeEventHandler jc;

            /// <summary>
            /// Names the table QuestionnaireHistory and runs InitClass between BeginInit and
            /// EndInit, like the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireHistoryDataTable() {
                this.TableName = "QuestionnaireHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, prefix, capacity and any differing case, locale or namespace from the
            /// source table; its DataSet must not be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuestionnaireHistoryDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Returns the stored field, which is null until the column has been built or bound by
            /// InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskIdColumn {
                get {
                    return this.columnTaskId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DateVisitedColumn {
                get {
                    return this.columnDateVisited;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TotalScoreColumn {
                get {
                    return this.columnTotalScore;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TotalPossibleColumn {
                get {
                    return this.columnTotalPossible;
                }
            }

            /// <summary>
            /// Returns the Rows enumerator, so foreach over the table visits its rows, each
            /// castable to QuestionnaireHistoryRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the four column fields by name; a name not in Columns leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaskId = base.Columns["TaskId"];
                this.columnDateVisited = base.Columns["DateVisited"];
                this.columnTotalScore = base.Columns["TotalScore"];
                this.columnTotalPossible = base.Columns["TotalPossible"];
            }
        }
    }
}

#pragma warning restore 1591
