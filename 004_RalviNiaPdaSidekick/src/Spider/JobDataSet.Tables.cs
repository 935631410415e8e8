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
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class AnswersDataTable : DataTable, IEnumerable {
            private DataColumn columnId;

            private DataColumn columnQuestionnaireInstanceId;

            private DataColumn columnQuestionId;

            private DataColumn columnVersion;

            private DataColumn columnAnswerValue;

            private DataColumn columnSkipped;

            private DataColumn columnScore;

            private DataColumn columnContribution;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnswersDataTable() {
                this.TableName = "Answers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnswersDataTable(DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer this[int index] {
                get {
                    return ((Answer)(this.Rows[index]));
                }
            }

            public event AnswersRowChangeEventHandler AnswersRowChanging;

            public event AnswersRowChangeEventHandler AnswersRowChanged;

            public event AnswersRowChangeEventHandler AnswersRowDeleting;

            public event AnswersRowChangeEventHandler AnswersRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAnswer(Answer row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer AddAnswer(QuestionnaireInstance parentQuestionnaireInstanceByFK_Answer_QuestionnaireInstance, PublishedQuestion parentPublishedQuestionByFK_Answer_PublishedQuestion, string AnswerValue, bool Skipped, byte Score, byte Contribution) {
                Answer rowAnswer = ((Answer)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null,
                        null,
                        AnswerValue,
                        Skipped,
                        Score,
                        Contribution};
                if ((parentPublishedQuestionByFK_Answer_PublishedQuestion != null)) {
                    columnValuesArray[2] = parentPublishedQuestionByFK_Answer_PublishedQuestion[0];
                    columnValuesArray[3] = parentPublishedQuestionByFK_Answer_PublishedQuestion[1];
                }
                if ((parentQuestionnaireInstanceByFK_Answer_QuestionnaireInstance != null)) {
                    columnValuesArray[1] = parentQuestionnaireInstanceByFK_Answer_QuestionnaireInstance[0];
                }
                rowAnswer.ItemArray = columnValuesArray;
                this.Rows.Add(rowAnswer);
                return rowAnswer;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer FindById(int Id) {
                return ((Answer)(this.Rows.Find(new object[] {
                            Id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                AnswersDataTable cln = ((AnswersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new AnswersDataTable();
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.ReadOnly = true;
                this.columnId.Unique = true;
                this.columnQuestionnaireInstanceId.AllowDBNull = false;
                this.columnQuestionId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnAnswerValue.AllowDBNull = false;
                this.columnSkipped.AllowDBNull = false;
                this.columnScore.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer NewAnswer() {
                return ((Answer)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Answer(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Answer);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AnswersRowChanged != null)) {
                    this.AnswersRowChanged(this, new AnswersRowChangeEvent(((Answer)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AnswersRowChanging != null)) {
                    this.AnswersRowChanging(this, new AnswersRowChangeEvent(((Answer)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AnswersRowDeleted != null)) {
                    this.AnswersRowDeleted(this, new AnswersRowChangeEvent(((Answer)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AnswersRowDeleting != null)) {
                    this.AnswersRowDeleting(this, new AnswersRowChangeEvent(((Answer)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAnswer(Answer row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AnswersDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class QuestionnaireInstancesDataTable : DataTable, IEnumerable {
            private DataColumn columnId;

            private DataColumn columnQuestionnaireId;

            private DataColumn columnVersion;

            private DataColumn columnPopsysJobId;

            private DataColumn columnDescription;

            private DataColumn columnComment;

            private DataColumn columnStartDate;

            private DataColumn columnFinishDate;

            private DataColumn columnReorderItemVersionNumber;

            private DataColumn columnStatusFlag;

            private DataColumn columnPreviousRAGPercentage;

            private DataColumn columnPreviousVisitDate;

            private DataColumn columnRequiredDate;

            private DataColumn columnTaskId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstancesDataTable() {
                this.TableName = "QuestionnaireInstances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance this[int index] {
                get {
                    return ((QuestionnaireInstance)(this.Rows[index]));
                }
            }

            public event QuestionnaireInstancesRowChangeEventHandler QuestionnaireInstancesRowChanging;

            public event QuestionnaireInstancesRowChangeEventHandler QuestionnaireInstancesRowChanged;

            public event QuestionnaireInstancesRowChangeEventHandler QuestionnaireInstancesRowDeleting;

            public event QuestionnaireInstancesRowChangeEventHandler QuestionnaireInstancesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddQuestionnaireInstance(QuestionnaireInstance row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance AddQuestionnaireInstance(int Id, PublishedQuestionnaire parentPublishedQuestionnaireByFK_QuestionnaireInstance_PublishedQuestionnaire, int PopsysJobId, string Description, string Comment, System.DateTime StartDate, System.DateTime FinishDate, ReorderItemVersion parentReorderItemVersionByReorderItemVersions_QuestionnaireInstances1, int StatusFlag, decimal PreviousRAGPercentage, System.DateTime PreviousVisitDate, System.DateTime RequiredDate, Task parentTaskByTasks_QuestionnaireInstances) {
                QuestionnaireInstance rowQuestionnaireInstance = ((QuestionnaireInstance)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        null,
                        null,
                        PopsysJobId,
                        Description,
                        Comment,
                        StartDate,
                        FinishDate,
                        null,
                        StatusFlag,
                        PreviousRAGPercentage,
                        PreviousVisitDate,
                        RequiredDate,
                        null};
                if ((parentPublishedQuestionnaireByFK_QuestionnaireInstance_PublishedQuestionnaire != null)) {
                    columnValuesArray[1] = parentPublishedQuestionnaireByFK_QuestionnaireInstance_PublishedQuestionnaire[0];
                    columnValuesArray[2] = parentPublishedQuestionnaireByFK_QuestionnaireInstance_PublishedQuestionnaire[1];
                }
                if ((parentReorderItemVersionByReorderItemVersions_QuestionnaireInstances1 != null)) {
                    columnValuesArray[8] = parentReorderItemVersionByReorderItemVersions_QuestionnaireInstances1[0];
                }
                if ((parentTaskByTasks_QuestionnaireInstances != null)) {
                    columnValuesArray[13] = parentTaskByTasks_QuestionnaireInstances[0];
                }
                rowQuestionnaireInstance.ItemArray = columnValuesArray;
                this.Rows.Add(rowQuestionnaireInstance);
                return rowQuestionnaireInstance;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance FindById(int Id) {
                return ((QuestionnaireInstance)(this.Rows.Find(new object[] {
                            Id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                QuestionnaireInstancesDataTable cln = ((QuestionnaireInstancesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new QuestionnaireInstancesDataTable();
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnQuestionnaireId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnPopsysJobId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance NewQuestionnaireInstance() {
                return ((QuestionnaireInstance)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new QuestionnaireInstance(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(QuestionnaireInstance);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.QuestionnaireInstancesRowChanged != null)) {
                    this.QuestionnaireInstancesRowChanged(this, new QuestionnaireInstancesRowChangeEvent(((QuestionnaireInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.QuestionnaireInstancesRowChanging != null)) {
                    this.QuestionnaireInstancesRowChanging(this, new QuestionnaireInstancesRowChangeEvent(((QuestionnaireInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.QuestionnaireInstancesRowDeleted != null)) {
                    this.QuestionnaireInstancesRowDeleted(this, new QuestionnaireInstancesRowChangeEvent(((QuestionnaireInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.QuestionnaireInstancesRowDeleting != null)) {
                    this.QuestionnaireInstancesRowDeleting(this, new QuestionnaireInstancesRowChangeEvent(((QuestionnaireInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveQuestionnaireInstance(QuestionnaireInstance row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "QuestionnaireInstancesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class PublishedQuestionsDataTable : DataTable, IEnumerable {
            private DataColumn columnQuestionId;

            private DataColumn columnVersion;

            private DataColumn columnPublishedQuestionnaireId;

            private DataColumn columnPublishedQuestionnaireVersion;

            private DataColumn columnText;

            private DataColumn columnStoreAreaId;

            private DataColumn columnOrderNumber;

            private DataColumn columnSkipId;

            private DataColumn columnContribution;

            private DataColumn columnDropDownTypeId;

            private DataColumn columnAnswerTypeId;

            private DataColumn columnSkipCondition;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionsDataTable() {
                this.TableName = "PublishedQuestions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion this[int index] {
                get {
                    return ((PublishedQuestion)(this.Rows[index]));
                }
            }

            public event PublishedQuestionsRowChangeEventHandler PublishedQuestionsRowChanging;

            public event PublishedQuestionsRowChangeEventHandler PublishedQuestionsRowChanged;

            public event PublishedQuestionsRowChangeEventHandler PublishedQuestionsRowDeleting;

            public event PublishedQuestionsRowChangeEventHandler PublishedQuestionsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPublishedQuestion(PublishedQuestion row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion AddPublishedQuestion(int QuestionId, PublishedQuestion parentPublishedQuestionByFK_PublishedQuestion_PublishedQuestion, PublishedQuestionnaire parentPublishedQuestionnaireByFK_PublishedQuestion_PublishedQuestionnaire, string Text, QuestionStoreArea parentQuestionStoreAreaByFK_PublishedQuestion_QuestionStoreArea, int OrderNumber, byte Contribution, DropDownType parentDropDownTypeByFK_PublishedQuestion_DropDownType, int AnswerTypeId, string SkipCondition) {
                PublishedQuestion rowPublishedQuestion = ((PublishedQuestion)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        QuestionId,
                        null,
                        null,
                        null,
                        Text,
                        null,
                        OrderNumber,
                        null,
                        Contribution,
                        null,
                        AnswerTypeId,
                        SkipCondition};
                if ((parentPublishedQuestionnaireByFK_PublishedQuestion_PublishedQuestionnaire != null)) {
                    columnValuesArray[2] = parentPublishedQuestionnaireByFK_PublishedQuestion_PublishedQuestionnaire[0];
                    columnValuesArray[3] = parentPublishedQuestionnaireByFK_PublishedQuestion_PublishedQuestionnaire[1];
                }
                if ((parentQuestionStoreAreaByFK_PublishedQuestion_QuestionStoreArea != null)) {
                    columnValuesArray[5] = parentQuestionStoreAreaByFK_PublishedQuestion_QuestionStoreArea[0];
                }
                if ((parentPublishedQuestionByFK_PublishedQuestion_PublishedQuestion != null)) {
                    columnValuesArray[7] = parentPublishedQuestionByFK_PublishedQuestion_PublishedQuestion[0];
                    columnValuesArray[1] = parentPublishedQuestionByFK_PublishedQuestion_PublishedQuestion[1];
                }
                if ((parentDropDownTypeByFK_PublishedQuestion_DropDownType != null)) {
                    columnValuesArray[9] = parentDropDownTypeByFK_PublishedQuestion_DropDownType[0];
                }
                rowPublishedQuestion.ItemArray = columnValuesArray;
                this.Rows.Add(rowPublishedQuestion);
                return rowPublishedQuestion;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion FindByQuestionIdVersion(int QuestionId, byte Version) {
                return ((PublishedQuestion)(this.Rows.Find(new object[] {
                            QuestionId,
                            Version})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PublishedQuestionsDataTable cln = ((PublishedQuestionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PublishedQuestionsDataTable();
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnQuestionId,
                            this.columnVersion}, true));
                this.columnQuestionId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnPublishedQuestionnaireId.AllowDBNull = false;
                this.columnPublishedQuestionnaireVersion.AllowDBNull = false;
                this.columnText.AllowDBNull = false;
                this.columnAnswerTypeId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion NewPublishedQuestion() {
                return ((PublishedQuestion)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PublishedQuestion(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PublishedQuestion);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PublishedQuestionsRowChanged != null)) {
                    this.PublishedQuestionsRowChanged(this, new PublishedQuestionsRowChangeEvent(((PublishedQuestion)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PublishedQuestionsRowChanging != null)) {
                    this.PublishedQuestionsRowChanging(this, new PublishedQuestionsRowChangeEvent(((PublishedQuestion)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PublishedQuestionsRowDeleted != null)) {
                    this.PublishedQuestionsRowDeleted(this, new PublishedQuestionsRowChangeEvent(((PublishedQuestion)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PublishedQuestionsRowDeleting != null)) {
                    this.PublishedQuestionsRowDeleting(this, new PublishedQuestionsRowChangeEvent(((PublishedQuestion)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePublishedQuestion(PublishedQuestion row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PublishedQuestionsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class PublishedQuestionnairesDataTable : DataTable, IEnumerable {
            private DataColumn columnQuestionnaireId;

            private DataColumn columnVersion;

            private DataColumn columnName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnairesDataTable() {
                this.TableName = "PublishedQuestionnaires";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnaire this[int index] {
                get {
                    return ((PublishedQuestionnaire)(this.Rows[index]));
                }
            }

            public event PublishedQuestionnairesRowChangeEventHandler PublishedQuestionnairesRowChanging;

            public event PublishedQuestionnairesRowChangeEventHandler PublishedQuestionnairesRowChanged;

            public event PublishedQuestionnairesRowChangeEventHandler PublishedQuestionnairesRowDeleting;

            public event PublishedQuestionnairesRowChangeEventHandler PublishedQuestionnairesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPublishedQuestionnaire(PublishedQuestionnaire row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnaire AddPublishedQuestionnaire(int QuestionnaireId, byte Version, string Name) {
                PublishedQuestionnaire rowPublishedQuestionnaire = ((PublishedQuestionnaire)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        QuestionnaireId,
                        Version,
                        Name};
                rowPublishedQuestionnaire.ItemArray = columnValuesArray;
                this.Rows.Add(rowPublishedQuestionnaire);
                return rowPublishedQuestionnaire;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnaire FindByQuestionnaireIdVersion(int QuestionnaireId, byte Version) {
                return ((PublishedQuestionnaire)(this.Rows.Find(new object[] {
                            QuestionnaireId,
                            Version})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PublishedQuestionnairesDataTable cln = ((PublishedQuestionnairesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PublishedQuestionnairesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnQuestionnaireId = base.Columns["QuestionnaireId"];
                this.columnVersion = base.Columns["Version"];
                this.columnName = base.Columns["Name"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnQuestionnaireId = new DataColumn("QuestionnaireId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionnaireId);
                this.columnVersion = new DataColumn("Version", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnQuestionnaireId,
                            this.columnVersion}, true));
                this.columnQuestionnaireId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnaire NewPublishedQuestionnaire() {
                return ((PublishedQuestionnaire)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PublishedQuestionnaire(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PublishedQuestionnaire);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PublishedQuestionnairesRowChanged != null)) {
                    this.PublishedQuestionnairesRowChanged(this, new PublishedQuestionnairesRowChangeEvent(((PublishedQuestionnaire)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PublishedQuestionnairesRowChanging != null)) {
                    this.PublishedQuestionnairesRowChanging(this, new PublishedQuestionnairesRowChangeEvent(((PublishedQuestionnaire)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PublishedQuestionnairesRowDeleted != null)) {
                    this.PublishedQuestionnairesRowDeleted(this, new PublishedQuestionnairesRowChangeEvent(((PublishedQuestionnaire)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PublishedQuestionnairesRowDeleting != null)) {
                    this.PublishedQuestionnairesRowDeleting(this, new PublishedQuestionnairesRowChangeEvent(((PublishedQuestionnaire)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePublishedQuestionnaire(PublishedQuestionnaire row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PublishedQuestionnairesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class QuestionStoreAreasDataTable : DataTable, IEnumerable {
            private DataColumn columnId;

            private DataColumn columnStoreArea;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreAreasDataTable() {
                this.TableName = "QuestionStoreAreas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreArea this[int index] {
                get {
                    return ((QuestionStoreArea)(this.Rows[index]));
                }
            }

            public event QuestionStoreAreasRowChangeEventHandler QuestionStoreAreasRowChanging;

            public event QuestionStoreAreasRowChangeEventHandler QuestionStoreAreasRowChanged;

            public event QuestionStoreAreasRowChangeEventHandler QuestionStoreAreasRowDeleting;

            public event QuestionStoreAreasRowChangeEventHandler QuestionStoreAreasRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddQuestionStoreArea(QuestionStoreArea row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreArea AddQuestionStoreArea(byte Id, string StoreArea) {
                QuestionStoreArea rowQuestionStoreArea = ((QuestionStoreArea)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        StoreArea};
                rowQuestionStoreArea.ItemArray = columnValuesArray;
                this.Rows.Add(rowQuestionStoreArea);
                return rowQuestionStoreArea;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreArea FindById(byte Id) {
                return ((QuestionStoreArea)(this.Rows.Find(new object[] {
                            Id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                QuestionStoreAreasDataTable cln = ((QuestionStoreAreasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new QuestionStoreAreasDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnStoreArea = base.Columns["StoreArea"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnStoreArea = new DataColumn("StoreArea", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStoreArea);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnStoreArea.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreArea NewQuestionStoreArea() {
                return ((QuestionStoreArea)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new QuestionStoreArea(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(QuestionStoreArea);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.QuestionStoreAreasRowChanged != null)) {
                    this.QuestionStoreAreasRowChanged(this, new QuestionStoreAreasRowChangeEvent(((QuestionStoreArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.QuestionStoreAreasRowChanging != null)) {
                    this.QuestionStoreAreasRowChanging(this, new QuestionStoreAreasRowChangeEvent(((QuestionStoreArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.QuestionStoreAreasRowDeleted != null)) {
                    this.QuestionStoreAreasRowDeleted(this, new QuestionStoreAreasRowChangeEvent(((QuestionStoreArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.QuestionStoreAreasRowDeleting != null)) {
                    this.QuestionStoreAreasRowDeleting(this, new QuestionStoreAreasRowChangeEvent(((QuestionStoreArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveQuestionStoreArea(QuestionStoreArea row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "QuestionStoreAreasDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DropDownTypesDataTable : DataTable, IEnumerable {
            private DataColumn columnId;

            private DataColumn columnDescription;

            private DataColumn columnContribution;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownTypesDataTable() {
                this.TableName = "DropDownTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownType this[int index] {
                get {
                    return ((DropDownType)(this.Rows[index]));
                }
            }

            public event DropDownTypesRowChangeEventHandler DropDownTypesRowChanging;

            public event DropDownTypesRowChangeEventHandler DropDownTypesRowChanged;

            public event DropDownTypesRowChangeEventHandler DropDownTypesRowDeleting;

            public event DropDownTypesRowChangeEventHandler DropDownTypesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDropDownType(DropDownType row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownType AddDropDownType(int Id, string Description, byte Contribution) {
                DropDownType rowDropDownType = ((DropDownType)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        Description,
                        Contribution};
                rowDropDownType.ItemArray = columnValuesArray;
                this.Rows.Add(rowDropDownType);
                return rowDropDownType;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownType FindById(int Id) {
                return ((DropDownType)(this.Rows.Find(new object[] {
                            Id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DropDownTypesDataTable cln = ((DropDownTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DropDownTypesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnDescription = base.Columns["Description"];
                this.columnContribution = base.Columns["Contribution"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnContribution = new DataColumn("Contribution", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnContribution);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnDescription.AllowDBNull = false;
                this.columnContribution.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownType NewDropDownType() {
                return ((DropDownType)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DropDownType(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DropDownType);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DropDownTypesRowChanged != null)) {
                    this.DropDownTypesRowChanged(this, new DropDownTypesRowChangeEvent(((DropDownType)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DropDownTypesRowChanging != null)) {
                    this.DropDownTypesRowChanging(this, new DropDownTypesRowChangeEvent(((DropDownType)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DropDownTypesRowDeleted != null)) {
                    this.DropDownTypesRowDeleted(this, new DropDownTypesRowChangeEvent(((DropDownType)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DropDownTypesRowDeleting != null)) {
                    this.DropDownTypesRowDeleting(this, new DropDownTypesRowChangeEvent(((DropDownType)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDropDownType(DropDownType row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DropDownTypesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DropDownAnswersDataTable : DataTable, IEnumerable {
            private DataColumn columnId;

            private DataColumn columnDropDownTypeId;

            private DataColumn columnText;

            private DataColumn columnScore;

            private DataColumn columnSkipFlag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersDataTable() {
                this.TableName = "DropDownAnswers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersRow this[int index] {
                get {
                    return ((DropDownAnswersRow)(this.Rows[index]));
                }
            }

            public event DropDownAnswersRowChangeEventHandler DropDownAnswersRowChanging;

            public event DropDownAnswersRowChangeEventHandler DropDownAnswersRowChanged;

            public event DropDownAnswersRowChangeEventHandler DropDownAnswersRowDeleting;

            public event DropDownAnswersRowChangeEventHandler DropDownAnswersRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDropDownAnswersRow(DropDownAnswersRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersRow AddDropDownAnswersRow(int Id, DropDownType parentDropDownTypeByFK_DropDownAnswer_DropDownType, string Text, byte Score, bool SkipFlag) {
                DropDownAnswersRow rowDropDownAnswersRow = ((DropDownAnswersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        null,
                        Text,
                        Score,
                        SkipFlag};
                if ((parentDropDownTypeByFK_DropDownAnswer_DropDownType != null)) {
                    columnValuesArray[1] = parentDropDownTypeByFK_DropDownAnswer_DropDownType[0];
                }
                rowDropDownAnswersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDropDownAnswersRow);
                return rowDropDownAnswersRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersRow FindById(int Id) {
                return ((DropDownAnswersRow)(this.Rows.Find(new object[] {
                            Id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DropDownAnswersDataTable cln = ((DropDownAnswersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DropDownAnswersDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnDropDownTypeId = base.Columns["DropDownTypeId"];
                this.columnText = base.Columns["Text"];
                this.columnScore = base.Columns["Score"];
                this.columnSkipFlag = base.Columns["SkipFlag"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnDropDownTypeId.AllowDBNull = false;
                this.columnText.AllowDBNull = false;
                this.columnScore.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersRow NewDropDownAnswersRow() {
                return ((DropDownAnswersRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DropDownAnswersRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DropDownAnswersRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DropDownAnswersRowChanged != null)) {
                    this.DropDownAnswersRowChanged(this, new DropDownAnswersRowChangeEvent(((DropDownAnswersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DropDownAnswersRowChanging != null)) {
                    this.DropDownAnswersRowChanging(this, new DropDownAnswersRowChangeEvent(((DropDownAnswersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DropDownAnswersRowDeleted != null)) {
                    this.DropDownAnswersRowDeleted(this, new DropDownAnswersRowChangeEvent(((DropDownAnswersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DropDownAnswersRowDeleting != null)) {
                    this.DropDownAnswersRowDeleting(this, new DropDownAnswersRowChangeEvent(((DropDownAnswersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDropDownAnswersRow(DropDownAnswersRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DropDownAnswersDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class NextStepsDataTable : DataTable, IEnumerable {
            private DataColumn columnId;

            private DataColumn columnQuestionId;

            private DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepsDataTable() {
                this.TableName = "NextSteps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStep this[int index] {
                get {
                    return ((NextStep)(this.Rows[index]));
                }
            }

            public event NextStepsRowChangeEventHandler NextStepsRowChanging;

            public event NextStepsRowChangeEventHandler NextStepsRowChanged;

            public event NextStepsRowChangeEventHandler NextStepsRowDeleting;

            public event NextStepsRowChangeEventHandler NextStepsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddNextStep(NextStep row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStep AddNextStep(int Id, PublishedQuestion parentPublishedQuestionByPublishedQuestions_NextStep, string Description) {
                NextStep rowNextStep = ((NextStep)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        null,
                        Description};
                if ((parentPublishedQuestionByPublishedQuestions_NextStep != null)) {
                    columnValuesArray[1] = parentPublishedQuestionByPublishedQuestions_NextStep[0];
                }
                rowNextStep.ItemArray = columnValuesArray;
                this.Rows.Add(rowNextStep);
                return rowNextStep;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStep FindById(int Id) {
                return ((NextStep)(this.Rows.Find(new object[] {
                            Id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                NextStepsDataTable cln = ((NextStepsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new NextStepsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnQuestionId = base.Columns["QuestionId"];
                this.columnDescription = base.Columns["Description"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnQuestionId = new DataColumn("QuestionId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnQuestionId.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStep NewNextStep() {
                return ((NextStep)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new NextStep(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(NextStep);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NextStepsRowChanged != null)) {
                    this.NextStepsRowChanged(this, new NextStepsRowChangeEvent(((NextStep)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NextStepsRowChanging != null)) {
                    this.NextStepsRowChanging(this, new NextStepsRowChangeEvent(((NextStep)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NextStepsRowDeleted != null)) {
                    this.NextStepsRowDeleted(this, new NextStepsRowChangeEvent(((NextStep)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NextStepsRowDeleting != null)) {
                    this.NextStepsRowDeleting(this, new NextStepsRowChangeEvent(((NextStep)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveNextStep(NextStep row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "NextStepsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class NextStepInstancesDataTable : DataTable, IEnumerable {
            private DataColumn columnQuestionnaireInstanceId;

            private DataColumn columnQuestionId;

            private DataColumn columnNextStepId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepInstancesDataTable() {
                this.TableName = "NextStepInstances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepInstance this[int index] {
                get {
                    return ((NextStepInstance)(this.Rows[index]));
                }
            }

            public event NextStepInstancesRowChangeEventHandler NextStepInstancesRowChanging;

            public event NextStepInstancesRowChangeEventHandler NextStepInstancesRowChanged;

            public event NextStepInstancesRowChangeEventHandler NextStepInstancesRowDeleting;

            public event NextStepInstancesRowChangeEventHandler NextStepInstancesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddNextStepInstance(NextStepInstance row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepInstance AddNextStepInstance(int QuestionnaireInstanceId, int QuestionId, NextStep parentNextStepByFK_NextStepInstance_NextStep) {
                NextStepInstance rowNextStepInstance = ((NextStepInstance)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        QuestionnaireInstanceId,
                        QuestionId,
                        null};
                if ((parentNextStepByFK_NextStepInstance_NextStep != null)) {
                    columnValuesArray[2] = parentNextStepByFK_NextStepInstance_NextStep[0];
                }
                rowNextStepInstance.ItemArray = columnValuesArray;
                this.Rows.Add(rowNextStepInstance);
                return rowNextStepInstance;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                NextStepInstancesDataTable cln = ((NextStepInstancesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new NextStepInstancesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnQuestionnaireInstanceId = base.Columns["QuestionnaireInstanceId"];
                this.columnQuestionId = base.Columns["QuestionId"];
                this.columnNextStepId = base.Columns["NextStepId"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnQuestionnaireInstanceId = new DataColumn("QuestionnaireInstanceId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionnaireInstanceId);
                this.columnQuestionId = new DataColumn("QuestionId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuestionId);
                this.columnNextStepId = new DataColumn("NextStepId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNextStepId);
                this.columnQuestionnaireInstanceId.AllowDBNull = false;
                this.columnQuestionId.AllowDBNull = false;
                this.columnNextStepId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepInstance NewNextStepInstance() {
                return ((NextStepInstance)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new NextStepInstance(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(NextStepInstance);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NextStepInstancesRowChanged != null)) {
                    this.NextStepInstancesRowChanged(this, new NextStepInstancesRowChangeEvent(((NextStepInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NextStepInstancesRowChanging != null)) {
                    this.NextStepInstancesRowChanging(this, new NextStepInstancesRowChangeEvent(((NextStepInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NextStepInstancesRowDeleted != null)) {
                    this.NextStepInstancesRowDeleted(this, new NextStepInstancesRowChangeEvent(((NextStepInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NextStepInstancesRowDeleting != null)) {
                    this.NextStepInstancesRowDeleting(this, new NextStepInstancesRowChangeEvent(((NextStepInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveNextStepInstance(NextStepInstance row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "NextStepInstancesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class PublishedReorderItemsDataTable : DataTable, IEnumerable {
            private DataColumn columnReorderItemId;

            private DataColumn columnReorderItemVersionNumber;

            private DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItemsDataTable() {
                this.TableName = "PublishedReorderItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItem this[int index] {
                get {
                    return ((PublishedReorderItem)(this.Rows[index]));
                }
            }

            public event PublishedReorderItemsRowChangeEventHandler PublishedReorderItemsRowChanging;

            public event PublishedReorderItemsRowChangeEventHandler PublishedReorderItemsRowChanged;

            public event PublishedReorderItemsRowChangeEventHandler PublishedReorderItemsRowDeleting;

            public event PublishedReorderItemsRowChangeEventHandler PublishedReorderItemsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPublishedReorderItem(PublishedReorderItem row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItem AddPublishedReorderItem(int ReorderItemId, ReorderItemVersion parentReorderItemVersionByFK_PublishedReorderItem_ReorderItemVersion, string Description) {
                PublishedReorderItem rowPublishedReorderItem = ((PublishedReorderItem)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ReorderItemId,
                        null,
                        Description};
                if ((parentReorderItemVersionByFK_PublishedReorderItem_ReorderItemVersion != null)) {
                    columnValuesArray[1] = parentReorderItemVersionByFK_PublishedReorderItem_ReorderItemVersion[0];
                }
                rowPublishedReorderItem.ItemArray = columnValuesArray;
                this.Rows.Add(rowPublishedReorderItem);
                return rowPublishedReorderItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItem FindByReorderItemIdReorderItemVersionNumber(int ReorderItemId, int ReorderItemVersionNumber) {
                return ((PublishedReorderItem)(this.Rows.Find(new object[] {
                            ReorderItemId,
                            ReorderItemVersionNumber})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PublishedReorderItemsDataTable cln = ((PublishedReorderItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PublishedReorderItemsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnReorderItemId = base.Columns["ReorderItemId"];
                this.columnReorderItemVersionNumber = base.Columns["ReorderItemVersionNumber"];
                this.columnDescription = base.Columns["Description"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnReorderItemId = new DataColumn("ReorderItemId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnReorderItemId);
                this.columnReorderItemVersionNumber = new DataColumn("ReorderItemVersionNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnReorderItemVersionNumber);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnReorderItemId,
                            this.columnReorderItemVersionNumber}, true));
                this.columnReorderItemId.AllowDBNull = false;
                this.columnReorderItemVersionNumber.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItem NewPublishedReorderItem() {
                return ((PublishedReorderItem)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PublishedReorderItem(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PublishedReorderItem);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PublishedReorderItemsRowChanged != null)) {
                    this.PublishedReorderItemsRowChanged(this, new PublishedReorderItemsRowChangeEvent(((PublishedReorderItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PublishedReorderItemsRowChanging != null)) {
                    this.PublishedReorderItemsRowChanging(this, new PublishedReorderItemsRowChangeEvent(((PublishedReorderItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PublishedReorderItemsRowDeleted != null)) {
                    this.PublishedReorderItemsRowDeleted(this, new PublishedReorderItemsRowChangeEvent(((PublishedReorderItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PublishedReorderItemsRowDeleting != null)) {
                    this.PublishedReorderItemsRowDeleting(this, new PublishedReorderItemsRowChangeEvent(((PublishedReorderItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePublishedReorderItem(PublishedReorderItem row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PublishedReorderItemsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ReorderItemInstancesDataTable : DataTable, IEnumerable {
            private DataColumn columnId;

            private DataColumn columnReorderItemId;

            private DataColumn columnVersion;

            private DataColumn columnQuestionnaireInstanceId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstancesDataTable() {
                this.TableName = "ReorderItemInstances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstance this[int index] {
                get {
                    return ((ReorderItemInstance)(this.Rows[index]));
                }
            }

            public event ReorderItemInstancesRowChangeEventHandler ReorderItemInstancesRowChanging;

            public event ReorderItemInstancesRowChangeEventHandler ReorderItemInstancesRowChanged;

            public event ReorderItemInstancesRowChangeEventHandler ReorderItemInstancesRowDeleting;

            public event ReorderItemInstancesRowChangeEventHandler ReorderItemInstancesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReorderItemInstance(ReorderItemInstance row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstance AddReorderItemInstance(int Id, PublishedReorderItem parentPublishedReorderItemByFK_ReorderItemInstance_PublishedReorderItem, QuestionnaireInstance parentQuestionnaireInstanceByQuestionnaireInstances_ReorderItemInstances) {
                ReorderItemInstance rowReorderItemInstance = ((ReorderItemInstance)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        null,
                        null,
                        null};
                if ((parentPublishedReorderItemByFK_ReorderItemInstance_PublishedReorderItem != null)) {
                    columnValuesArray[1] = parentPublishedReorderItemByFK_ReorderItemInstance_PublishedReorderItem[0];
                    columnValuesArray[2] = parentPublishedReorderItemByFK_ReorderItemInstance_PublishedReorderItem[1];
                }
                if ((parentQuestionnaireInstanceByQuestionnaireInstances_ReorderItemInstances != null)) {
                    columnValuesArray[3] = parentQuestionnaireInstanceByQuestionnaireInstances_ReorderItemInstances[0];
                }
                rowReorderItemInstance.ItemArray = columnValuesArray;
                this.Rows.Add(rowReorderItemInstance);
                return rowReorderItemInstance;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstance FindById(int Id) {
                return ((ReorderItemInstance)(this.Rows.Find(new object[] {
                            Id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                ReorderItemInstancesDataTable cln = ((ReorderItemInstancesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ReorderItemInstancesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnReorderItemId = base.Columns["ReorderItemId"];
                this.columnVersion = base.Columns["Version"];
                this.columnQuestionnaireInstanceId = base.Columns["QuestionnaireInstanceId"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnReorderItemId.AllowDBNull = false;
                this.columnVersion.AllowDBNull = false;
                this.columnQuestionnaireInstanceId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstance NewReorderItemInstance() {
                return ((ReorderItemInstance)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ReorderItemInstance(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(ReorderItemInstance);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReorderItemInstancesRowChanged != null)) {
                    this.ReorderItemInstancesRowChanged(this, new ReorderItemInstancesRowChangeEvent(((ReorderItemInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReorderItemInstancesRowChanging != null)) {
                    this.ReorderItemInstancesRowChanging(this, new ReorderItemInstancesRowChangeEvent(((ReorderItemInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReorderItemInstancesRowDeleted != null)) {
                    this.ReorderItemInstancesRowDeleted(this, new ReorderItemInstancesRowChangeEvent(((ReorderItemInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReorderItemInstancesRowDeleting != null)) {
                    this.ReorderItemInstancesRowDeleting(this, new ReorderItemInstancesRowChangeEvent(((ReorderItemInstance)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReorderItemInstance(ReorderItemInstance row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ReorderItemInstancesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ReorderItemVersionsDataTable : DataTable, IEnumerable {
            private DataColumn columnVersion;

            private DataColumn columnPublishedDate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersionsDataTable() {
                this.TableName = "ReorderItemVersions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersion this[int index] {
                get {
                    return ((ReorderItemVersion)(this.Rows[index]));
                }
            }

            public event ReorderItemVersionsRowChangeEventHandler ReorderItemVersionsRowChanging;

            public event ReorderItemVersionsRowChangeEventHandler ReorderItemVersionsRowChanged;

            public event ReorderItemVersionsRowChangeEventHandler ReorderItemVersionsRowDeleting;

            public event ReorderItemVersionsRowChangeEventHandler ReorderItemVersionsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReorderItemVersion(ReorderItemVersion row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersion AddReorderItemVersion(int Version, System.DateTime PublishedDate) {
                ReorderItemVersion rowReorderItemVersion = ((ReorderItemVersion)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Version,
                        PublishedDate};
                rowReorderItemVersion.ItemArray = columnValuesArray;
                this.Rows.Add(rowReorderItemVersion);
                return rowReorderItemVersion;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersion FindByVersion(int Version) {
                return ((ReorderItemVersion)(this.Rows.Find(new object[] {
                            Version})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                ReorderItemVersionsDataTable cln = ((ReorderItemVersionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ReorderItemVersionsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVersion = base.Columns["Version"];
                this.columnPublishedDate = base.Columns["PublishedDate"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVersion = new DataColumn("Version", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnPublishedDate = new DataColumn("PublishedDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnPublishedDate);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnVersion}, true));
                this.columnVersion.AllowDBNull = false;
                this.columnVersion.Unique = true;
                this.columnPublishedDate.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersion NewReorderItemVersion() {
                return ((ReorderItemVersion)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ReorderItemVersion(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(ReorderItemVersion);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReorderItemVersionsRowChanged != null)) {
                    this.ReorderItemVersionsRowChanged(this, new ReorderItemVersionsRowChangeEvent(((ReorderItemVersion)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReorderItemVersionsRowChanging != null)) {
                    this.ReorderItemVersionsRowChanging(this, new ReorderItemVersionsRowChangeEvent(((ReorderItemVersion)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReorderItemVersionsRowDeleted != null)) {
                    this.ReorderItemVersionsRowDeleted(this, new ReorderItemVersionsRowChangeEvent(((ReorderItemVersion)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReorderItemVersionsRowDeleting != null)) {
                    this.ReorderItemVersionsRowDeleting(this, new ReorderItemVersionsRowChangeEvent(((ReorderItemVersion)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReorderItemVersion(ReorderItemVersion row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ReorderItemVersionsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class JobsDataTable : DataTable, IEnumerable {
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

            private DataColumn columnQuarantined;

            private DataColumn columnBase64CompressedXmlToPda;

            private DataColumn columnBase64CompressedXmlFromPda;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobsDataTable() {
                this.TableName = "Jobs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Job this[int index] {
                get {
                    return ((Job)(this.Rows[index]));
                }
            }

            public event JobsRowChangeEventHandler JobsRowChanging;

            public event JobsRowChangeEventHandler JobsRowChanged;

            public event JobsRowChangeEventHandler JobsRowDeleting;

            public event JobsRowChangeEventHandler JobsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddJob(Job row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Job AddJob(int JobId, Outlet parentOutletByOutlets_Jobs, string ClientJobNumber, int JobTypeId, int JobStatusId, System.DateTime RequiredDate, System.DateTime ScheduledDate, System.DateTime CompletedDate, string Comments, string EngineerComments, bool Quarantined, string Base64CompressedXmlToPda, string Base64CompressedXmlFromPda) {
                Job rowJob = ((Job)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        JobId,
                        null,
                        ClientJobNumber,
                        JobTypeId,
                        JobStatusId,
                        RequiredDate,
                        ScheduledDate,
                        CompletedDate,
                        Comments,
                        EngineerComments,
                        Quarantined,
                        Base64CompressedXmlToPda,
                        Base64CompressedXmlFromPda};
                if ((parentOutletByOutlets_Jobs != null)) {
                    columnValuesArray[1] = parentOutletByOutlets_Jobs[0];
                }
                rowJob.ItemArray = columnValuesArray;
                this.Rows.Add(rowJob);
                return rowJob;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Job FindByJobId(int JobId) {
                return ((Job)(this.Rows.Find(new object[] {
                            JobId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                JobsDataTable cln = ((JobsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new JobsDataTable();
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnJobId}, true));
                this.columnJobId.AllowDBNull = false;
                this.columnJobId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Job NewJob() {
                return ((Job)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Job(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Job);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.JobsRowChanged != null)) {
                    this.JobsRowChanged(this, new JobsRowChangeEvent(((Job)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.JobsRowChanging != null)) {
                    this.JobsRowChanging(this, new JobsRowChangeEvent(((Job)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.JobsRowDeleted != null)) {
                    this.JobsRowDeleted(this, new JobsRowChangeEvent(((Job)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.JobsRowDeleting != null)) {
                    this.JobsRowDeleting(this, new JobsRowChangeEvent(((Job)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveJob(Job row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "JobsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class JobEventsDataTable : DataTable, IEnumerable {
            private DataColumn columnJobEventId;

            private DataColumn columnJobId;

            private DataColumn columnJobEventTypeId;

            private DataColumn columnComments;

            private DataColumn columnEventDate;

            private JobEventsRowChangeEventHandler fy;

            private JobEventsRowChangeEventHandler fz;

            private JobEventsRowChangeEventHandler ga;

            private JobEventsRowChangeEventHandler gb;

            public event JobEventsRowChangeEventHandler JobEventsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.fy += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.fy -= value;
                }
            }

            public event JobEventsRowChangeEventHandler JobEventsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.fz += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.fz -= value;
                }
            }

            public event JobEventsRowChangeEventHandler JobEventsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ga += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ga -= value;
                }
            }

            public event JobEventsRowChangeEventHandler JobEventsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.gb += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.gb -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobEventsDataTable() {
                this.TableName = "JobEvents";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobEventsRow this[int index] {
                get {
                    return ((JobEventsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddJobEventsRow(JobEventsRow row) {
                this.Rows.Add(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StockDataTable : DataTable, IEnumerable {
            public event StockRowChangeEventHandler StockRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.stockRowChanged += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.stockRowChanged -= value;
                }
            }

            public event StockRowChangeEventHandler StockRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.stockRowDeleting += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.stockRowDeleting -= value;
                }
            }

            public event StockRowChangeEventHandler StockRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.stockRowDeleted += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.stockRowDeleted -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStockItem(StockItem row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockItem AddStockItem(int StockId, string StockCode, string StockDescription, int Quantity, StockCategory parentStockCategoryByStock_StockCategories) {
                StockItem rowStockItem = ((StockItem)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StockId,
                        StockCode,
                        StockDescription,
                        Quantity,
                        null};
                if ((parentStockCategoryByStock_StockCategories != null)) {
                    columnValuesArray[4] = parentStockCategoryByStock_StockCategories[0];
                }
                rowStockItem.ItemArray = columnValuesArray;
                this.Rows.Add(rowStockItem);
                return rowStockItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockItem FindByStockId(int StockId) {
                return ((StockItem)(this.Rows.Find(new object[] {
                            StockId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                StockDataTable cln = ((StockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new StockDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockId = base.Columns["StockId"];
                this.columnStockCode = base.Columns["StockCode"];
                this.columnStockDescription = base.Columns["StockDescription"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnStockCategoryId = base.Columns["StockCategoryId"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnStockId}, true));
                this.columnStockId.AllowDBNull = false;
                this.columnStockId.Unique = true;
                this.columnStockCode.AllowDBNull = false;
                this.columnStockDescription.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockItem NewStockItem() {
                return ((StockItem)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StockItem(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(StockItem);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.stockRowChanged != null)) {
                    this.stockRowChanged(this, new StockRowChangeEvent(((StockItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.stockRowChanging != null)) {
                    this.stockRowChanging(this, new StockRowChangeEvent(((StockItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.stockRowDeleted != null)) {
                    this.stockRowDeleted(this, new StockRowChangeEvent(((StockItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.stockRowDeleting != null)) {
                    this.stockRowDeleting(this, new StockRowChangeEvent(((StockItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStockItem(StockItem row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StockDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class PatTestTaskDataTable : DataTable, IEnumerable {
            private DataColumn columnTaskId;

            private DataColumn columnTestSuccess;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatTestTaskDataTable() {
                this.TableName = "PatTestTasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatTestTask this[int index] {
                get {
                    return ((PatTestTask)(this.Rows[index]));
                }
            }

            public event PatTestTaskRowChangeEventHandler PatTestTaskRowChanging;

            public event PatTestTaskRowChangeEventHandler PatTestTaskRowChanged;

            public event PatTestTaskRowChangeEventHandler PatTestTaskRowDeleting;

            public event PatTestTaskRowChangeEventHandler PatTestTaskRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPatTestTask(PatTestTask row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatTestTask AddPatTestTask(Task parentTaskByFK_PatTestTask_Tasks, bool TestSuccess) {
                PatTestTask rowPatTestTask = ((PatTestTask)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        TestSuccess};
                if ((parentTaskByFK_PatTestTask_Tasks != null)) {
                    columnValuesArray[0] = parentTaskByFK_PatTestTask_Tasks[0];
                }
                rowPatTestTask.ItemArray = columnValuesArray;
                this.Rows.Add(rowPatTestTask);
                return rowPatTestTask;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatTestTask FindByTaskId(int TaskId) {
                return ((PatTestTask)(this.Rows.Find(new object[] {
                            TaskId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PatTestTaskDataTable cln = ((PatTestTaskDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PatTestTaskDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaskId = base.Columns["TaskId"];
                this.columnTestSuccess = base.Columns["TestSuccess"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTaskId = new DataColumn("TaskId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTaskId);
                this.columnTestSuccess = new DataColumn("TestSuccess", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnTestSuccess);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnTaskId}, true));
                this.columnTaskId.AllowDBNull = false;
                this.columnTaskId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatTestTask NewPatTestTask() {
                return ((PatTestTask)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PatTestTask(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PatTestTask);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PatTestTaskRowChanged != null)) {
                    this.PatTestTaskRowChanged(this, new PatTestTaskRowChangeEvent(((PatTestTask)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PatTestTaskRowChanging != null)) {
                    this.PatTestTaskRowChanging(this, new PatTestTaskRowChangeEvent(((PatTestTask)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PatTestTaskRowDeleted != null)) {
                    this.PatTestTaskRowDeleted(this, new PatTestTaskRowChangeEvent(((PatTestTask)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PatTestTaskRowDeleting != null)) {
                    this.PatTestTaskRowDeleting(this, new PatTestTaskRowChangeEvent(((PatTestTask)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePatTestTask(PatTestTask row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PatTestTaskDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class OutletsDataTable : DataTable, IEnumerable {
            private DataColumn columnOutletId;

            private DataColumn columnName;

            private DataColumn columnAddress1;

            private DataColumn columnAddress2;

            private DataColumn columnAddress3;

            private DataColumn columnPostCode;

            private DataColumn columnPhone;

            private DataColumn columnClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OutletsDataTable() {
                this.TableName = "Outlets";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Outlet this[int index] {
                get {
                    return ((Outlet)(this.Rows[index]));
                }
            }

            public event OutletsRowChangeEventHandler OutletsRowChanging;

            public event OutletsRowChangeEventHandler OutletsRowChanged;

            public event OutletsRowChangeEventHandler OutletsRowDeleting;

            public event OutletsRowChangeEventHandler OutletsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOutlet(Outlet row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Outlet AddOutlet(int OutletId, string Name, string Address1, string Address2, string Address3, string PostCode, string Phone, int ClientId) {
                Outlet rowOutlet = ((Outlet)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OutletId,
                        Name,
                        Address1,
                        Address2,
                        Address3,
                        PostCode,
                        Phone,
                        ClientId};
                rowOutlet.ItemArray = columnValuesArray;
                this.Rows.Add(rowOutlet);
                return rowOutlet;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Outlet FindByOutletId(int OutletId) {
                return ((Outlet)(this.Rows.Find(new object[] {
                            OutletId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                OutletsDataTable cln = ((OutletsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new OutletsDataTable();
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnOutletId}, true));
                this.columnOutletId.AllowDBNull = false;
                this.columnOutletId.Unique = true;
                this.columnName.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Outlet NewOutlet() {
                return ((Outlet)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Outlet(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Outlet);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OutletsRowChanged != null)) {
                    this.OutletsRowChanged(this, new OutletsRowChangeEvent(((Outlet)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OutletsRowChanging != null)) {
                    this.OutletsRowChanging(this, new OutletsRowChangeEvent(((Outlet)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OutletsRowDeleted != null)) {
                    this.OutletsRowDeleted(this, new OutletsRowChangeEvent(((Outlet)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OutletsRowDeleting != null)) {
                    this.OutletsRowDeleting(this, new OutletsRowChangeEvent(((Outlet)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOutlet(Outlet row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "OutletsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TaskFilesDataTable : DataTable, IEnumerable {
            private DataColumn columnTaskFileId;

            private DataColumn columnTaskId;

            private DataColumn columnBase64EncodedFile;

            private DataColumn columnFileTypeId;

            private DataColumn columnBinaryFile;

            private DataColumn columnComment;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskFilesDataTable() {
                this.TableName = "TaskFiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskFile this[int index] {
                get {
                    return ((TaskFile)(this.Rows[index]));
                }
            }

            public event TaskFilesRowChangeEventHandler TaskFilesRowChanging;

            public event TaskFilesRowChangeEventHandler TaskFilesRowChanged;

            public event TaskFilesRowChangeEventHandler TaskFilesRowDeleting;

            public event TaskFilesRowChangeEventHandler TaskFilesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTaskFile(TaskFile row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskFile AddTaskFile(int TaskFileId, Task parentTaskByTasks_Images, string Base64EncodedFile, int FileTypeId, byte[] BinaryFile, string Comment) {
                TaskFile rowTaskFile = ((TaskFile)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TaskFileId,
                        null,
                        Base64EncodedFile,
                        FileTypeId,
                        BinaryFile,
                        Comment};
                if ((parentTaskByTasks_Images != null)) {
                    columnValuesArray[1] = parentTaskByTasks_Images[0];
                }
                rowTaskFile.ItemArray = columnValuesArray;
                this.Rows.Add(rowTaskFile);
                return rowTaskFile;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskFile FindByTaskFileId(int TaskFileId) {
                return ((TaskFile)(this.Rows.Find(new object[] {
                            TaskFileId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TaskFilesDataTable cln = ((TaskFilesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TaskFilesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaskFileId = base.Columns["TaskFileId"];
                this.columnTaskId = base.Columns["TaskId"];
                this.columnBase64EncodedFile = base.Columns["Base64EncodedFile"];
                this.columnFileTypeId = base.Columns["FileTypeId"];
                this.columnBinaryFile = base.Columns["BinaryFile"];
                this.columnComment = base.Columns["Comment"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnTaskFileId}, true));
                this.columnTaskFileId.AllowDBNull = false;
                this.columnTaskFileId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskFile NewTaskFile() {
                return ((TaskFile)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TaskFile(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TaskFile);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TaskFilesRowChanged != null)) {
                    this.TaskFilesRowChanged(this, new TaskFilesRowChangeEvent(((TaskFile)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TaskFilesRowChanging != null)) {
                    this.TaskFilesRowChanging(this, new TaskFilesRowChangeEvent(((TaskFile)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TaskFilesRowDeleted != null)) {
                    this.TaskFilesRowDeleted(this, new TaskFilesRowChangeEvent(((TaskFile)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TaskFilesRowDeleting != null)) {
                    this.TaskFilesRowDeleting(this, new TaskFilesRowChangeEvent(((TaskFile)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTaskFile(TaskFile row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TaskFilesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class MiscellaneousDataTable : DataTable, IEnumerable {
            private DataColumn columnIdent;

            private DataColumn columnValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiscellaneousDataTable() {
                this.TableName = "Miscellaneous";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiscellaneousRow this[int index] {
                get {
                    return ((MiscellaneousRow)(this.Rows[index]));
                }
            }

            public event MiscellaneousRowChangeEventHandler MiscellaneousRowChanging;

            public event MiscellaneousRowChangeEventHandler MiscellaneousRowChanged;

            public event MiscellaneousRowChangeEventHandler MiscellaneousRowDeleting;

            public event MiscellaneousRowChangeEventHandler MiscellaneousRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMiscellaneousRow(MiscellaneousRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiscellaneousRow AddMiscellaneousRow(string Ident, string Value) {
                MiscellaneousRow rowMiscellaneousRow = ((MiscellaneousRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ident,
                        Value};
                rowMiscellaneousRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMiscellaneousRow);
                return rowMiscellaneousRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiscellaneousRow FindByIdent(string Ident) {
                return ((MiscellaneousRow)(this.Rows.Find(new object[] {
                            Ident})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                MiscellaneousDataTable cln = ((MiscellaneousDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new MiscellaneousDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdent = base.Columns["Ident"];
                this.columnValue = base.Columns["Value"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdent = new DataColumn("Ident", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIdent);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnIdent}, true));
                this.columnIdent.AllowDBNull = false;
                this.columnIdent.Unique = true;
                this.columnValue.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiscellaneousRow NewMiscellaneousRow() {
                return ((MiscellaneousRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new MiscellaneousRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(MiscellaneousRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MiscellaneousRowChanged != null)) {
                    this.MiscellaneousRowChanged(this, new MiscellaneousRowChangeEvent(((MiscellaneousRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MiscellaneousRowChanging != null)) {
                    this.MiscellaneousRowChanging(this, new MiscellaneousRowChangeEvent(((MiscellaneousRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MiscellaneousRowDeleted != null)) {
                    this.MiscellaneousRowDeleted(this, new MiscellaneousRowChangeEvent(((MiscellaneousRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MiscellaneousRowDeleting != null)) {
                    this.MiscellaneousRowDeleting(this, new MiscellaneousRowChangeEvent(((MiscellaneousRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMiscellaneousRow(MiscellaneousRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MiscellaneousDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class StoreStockKitsDataTable : DataTable, IEnumerable {
            private DataColumn columnStockId;

            private DataColumn columnStockCode;

            private DataColumn columnStockDescription;

            private DataColumn columnStockCategoryId;

            private DataColumn columnBusinessAreaId;

            private DataColumn columnSize;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreStockKitsDataTable() {
                this.TableName = "StoreStockKits";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreStockKit this[int index] {
                get {
                    return ((StoreStockKit)(this.Rows[index]));
                }
            }

            public event StoreStockKitsRowChangeEventHandler StoreStockKitsRowChanging;

            public event StoreStockKitsRowChangeEventHandler StoreStockKitsRowChanged;

            public event StoreStockKitsRowChangeEventHandler StoreStockKitsRowDeleting;

            public event StoreStockKitsRowChangeEventHandler StoreStockKitsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStoreStockKit(StoreStockKit row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreStockKit AddStoreStockKit(int StockId, string StockCode, string StockDescription, StockCategory parentStockCategoryByStockCategories_StoreStockKits, StockBusinessArea parentStockBusinessAreaByStockBusinessAreas_StoreStockKits, string Size) {
                StoreStockKit rowStoreStockKit = ((StoreStockKit)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StockId,
                        StockCode,
                        StockDescription,
                        null,
                        null,
                        Size};
                if ((parentStockBusinessAreaByStockBusinessAreas_StoreStockKits != null)) {
                    columnValuesArray[4] = parentStockBusinessAreaByStockBusinessAreas_StoreStockKits[0];
                }
                if ((parentStockCategoryByStockCategories_StoreStockKits != null)) {
                    columnValuesArray[3] = parentStockCategoryByStockCategories_StoreStockKits[0];
                }
                rowStoreStockKit.ItemArray = columnValuesArray;
                this.Rows.Add(rowStoreStockKit);
                return rowStoreStockKit;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                StoreStockKitsDataTable cln = ((StoreStockKitsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new StoreStockKitsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockId = base.Columns["StockId"];
                this.columnStockCode = base.Columns["StockCode"];
                this.columnStockDescription = base.Columns["StockDescription"];
                this.columnStockCategoryId = base.Columns["StockCategoryId"];
                this.columnBusinessAreaId = base.Columns["BusinessAreaId"];
                this.columnSize = base.Columns["Size"];
            }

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
                this.columnSize = new DataColumn("Size", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSize);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreStockKit NewStoreStockKit() {
                return ((StoreStockKit)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StoreStockKit(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(StoreStockKit);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StoreStockKitsRowChanged != null)) {
                    this.StoreStockKitsRowChanged(this, new StoreStockKitsRowChangeEvent(((StoreStockKit)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StoreStockKitsRowChanging != null)) {
                    this.StoreStockKitsRowChanging(this, new StoreStockKitsRowChangeEvent(((StoreStockKit)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StoreStockKitsRowDeleted != null)) {
                    this.StoreStockKitsRowDeleted(this, new StoreStockKitsRowChangeEvent(((StoreStockKit)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StoreStockKitsRowDeleting != null)) {
                    this.StoreStockKitsRowDeleting(this, new StoreStockKitsRowChangeEvent(((StoreStockKit)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStoreStockKit(StoreStockKit row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StoreStockKitsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class StockBusinessAreasDataTable : DataTable, IEnumerable {
            private DataColumn columnStockBusinessAreaId;

            private DataColumn columnRef;

            private DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockBusinessAreasDataTable() {
                this.TableName = "StockBusinessAreas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockBusinessArea this[int index] {
                get {
                    return ((StockBusinessArea)(this.Rows[index]));
                }
            }

            public event StockBusinessAreasRowChangeEventHandler StockBusinessAreasRowChanging;

            public event StockBusinessAreasRowChangeEventHandler StockBusinessAreasRowChanged;

            public event StockBusinessAreasRowChangeEventHandler StockBusinessAreasRowDeleting;

            public event StockBusinessAreasRowChangeEventHandler StockBusinessAreasRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStockBusinessArea(StockBusinessArea row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockBusinessArea AddStockBusinessArea(int StockBusinessAreaId, string Ref, string Description) {
                StockBusinessArea rowStockBusinessArea = ((StockBusinessArea)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StockBusinessAreaId,
                        Ref,
                        Description};
                rowStockBusinessArea.ItemArray = columnValuesArray;
                this.Rows.Add(rowStockBusinessArea);
                return rowStockBusinessArea;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                StockBusinessAreasDataTable cln = ((StockBusinessAreasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new StockBusinessAreasDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockBusinessAreaId = base.Columns["StockBusinessAreaId"];
                this.columnRef = base.Columns["Ref"];
                this.columnDescription = base.Columns["Description"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockBusinessAreaId = new DataColumn("StockBusinessAreaId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockBusinessAreaId);
                this.columnRef = new DataColumn("Ref", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRef);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockBusinessArea NewStockBusinessArea() {
                return ((StockBusinessArea)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StockBusinessArea(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(StockBusinessArea);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StockBusinessAreasRowChanged != null)) {
                    this.StockBusinessAreasRowChanged(this, new StockBusinessAreasRowChangeEvent(((StockBusinessArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StockBusinessAreasRowChanging != null)) {
                    this.StockBusinessAreasRowChanging(this, new StockBusinessAreasRowChangeEvent(((StockBusinessArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StockBusinessAreasRowDeleted != null)) {
                    this.StockBusinessAreasRowDeleted(this, new StockBusinessAreasRowChangeEvent(((StockBusinessArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StockBusinessAreasRowDeleting != null)) {
                    this.StockBusinessAreasRowDeleting(this, new StockBusinessAreasRowChangeEvent(((StockBusinessArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStockBusinessArea(StockBusinessArea row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StockBusinessAreasDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class StockCategoriesDataTable : DataTable, IEnumerable {
            private DataColumn columnStockCategoryId;

            private DataColumn columnCategoryName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockCategoriesDataTable() {
                this.TableName = "StockCategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockCategory this[int index] {
                get {
                    return ((StockCategory)(this.Rows[index]));
                }
            }

            public event StockCategoriesRowChangeEventHandler StockCategoriesRowChanging;

            public event StockCategoriesRowChangeEventHandler StockCategoriesRowChanged;

            public event StockCategoriesRowChangeEventHandler StockCategoriesRowDeleting;

            public event StockCategoriesRowChangeEventHandler StockCategoriesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStockCategory(StockCategory row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockCategory AddStockCategory(int StockCategoryId, string CategoryName) {
                StockCategory rowStockCategory = ((StockCategory)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StockCategoryId,
                        CategoryName};
                rowStockCategory.ItemArray = columnValuesArray;
                this.Rows.Add(rowStockCategory);
                return rowStockCategory;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockCategory FindByStockCategoryId(int StockCategoryId) {
                return ((StockCategory)(this.Rows.Find(new object[] {
                            StockCategoryId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                StockCategoriesDataTable cln = ((StockCategoriesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new StockCategoriesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockCategoryId = base.Columns["StockCategoryId"];
                this.columnCategoryName = base.Columns["CategoryName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockCategoryId = new DataColumn("StockCategoryId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStockCategoryId);
                this.columnCategoryName = new DataColumn("CategoryName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCategoryName);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnStockCategoryId}, true));
                this.columnStockCategoryId.AllowDBNull = false;
                this.columnStockCategoryId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockCategory NewStockCategory() {
                return ((StockCategory)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StockCategory(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(StockCategory);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StockCategoriesRowChanged != null)) {
                    this.StockCategoriesRowChanged(this, new StockCategoriesRowChangeEvent(((StockCategory)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StockCategoriesRowChanging != null)) {
                    this.StockCategoriesRowChanging(this, new StockCategoriesRowChangeEvent(((StockCategory)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StockCategoriesRowDeleted != null)) {
                    this.StockCategoriesRowDeleted(this, new StockCategoriesRowChangeEvent(((StockCategory)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StockCategoriesRowDeleting != null)) {
                    this.StockCategoriesRowDeleting(this, new StockCategoriesRowChangeEvent(((StockCategory)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStockCategory(StockCategory row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StockCategoriesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class AbortCodesDataTable : DataTable, IEnumerable {
            private DataColumn columnAbortCodeId;

            private DataColumn columnClientId;

            private DataColumn columnRef;

            private DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AbortCodesDataTable() {
                this.TableName = "AbortCodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AbortCode this[int index] {
                get {
                    return ((AbortCode)(this.Rows[index]));
                }
            }

            public event AbortCodesRowChangeEventHandler AbortCodesRowChanging;

            public event AbortCodesRowChangeEventHandler AbortCodesRowChanged;

            public event AbortCodesRowChangeEventHandler AbortCodesRowDeleting;

            public event AbortCodesRowChangeEventHandler AbortCodesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAbortCode(AbortCode row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AbortCode AddAbortCode(int AbortCodeId, int ClientId, string Ref, string Description) {
                AbortCode rowAbortCode = ((AbortCode)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        AbortCodeId,
                        ClientId,
                        Ref,
                        Description};
                rowAbortCode.ItemArray = columnValuesArray;
                this.Rows.Add(rowAbortCode);
                return rowAbortCode;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AbortCode FindByAbortCodeId(int AbortCodeId) {
                return ((AbortCode)(this.Rows.Find(new object[] {
                            AbortCodeId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                AbortCodesDataTable cln = ((AbortCodesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new AbortCodesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAbortCodeId = base.Columns["AbortCodeId"];
                this.columnClientId = base.Columns["ClientId"];
                this.columnRef = base.Columns["Ref"];
                this.columnDescription = base.Columns["Description"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnAbortCodeId}, true));
                this.columnAbortCodeId.AllowDBNull = false;
                this.columnAbortCodeId.Unique = true;
                this.columnClientId.AllowDBNull = false;
                this.columnRef.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AbortCode NewAbortCode() {
                return ((AbortCode)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AbortCode(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(AbortCode);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AbortCodesRowChanged != null)) {
                    this.AbortCodesRowChanged(this, new AbortCodesRowChangeEvent(((AbortCode)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AbortCodesRowChanging != null)) {
                    this.AbortCodesRowChanging(this, new AbortCodesRowChangeEvent(((AbortCode)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AbortCodesRowDeleted != null)) {
                    this.AbortCodesRowDeleted(this, new AbortCodesRowChangeEvent(((AbortCode)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AbortCodesRowDeleting != null)) {
                    this.AbortCodesRowDeleting(this, new AbortCodesRowChangeEvent(((AbortCode)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAbortCode(AbortCode row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AbortCodesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class RepairTypesDataTable : DataTable, IEnumerable {
            private DataColumn columnRepairTypeId;

            private DataColumn columnClientId;

            private DataColumn columnRef;

            private DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RepairTypesDataTable() {
                this.TableName = "RepairTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RepairType this[int index] {
                get {
                    return ((RepairType)(this.Rows[index]));
                }
            }

            public event RepairTypesRowChangeEventHandler RepairTypesRowChanging;

            public event RepairTypesRowChangeEventHandler RepairTypesRowChanged;

            public event RepairTypesRowChangeEventHandler RepairTypesRowDeleting;

            public event RepairTypesRowChangeEventHandler RepairTypesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRepairType(RepairType row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RepairType AddRepairType(int RepairTypeId, int ClientId, string Ref, string Description) {
                RepairType rowRepairType = ((RepairType)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        RepairTypeId,
                        ClientId,
                        Ref,
                        Description};
                rowRepairType.ItemArray = columnValuesArray;
                this.Rows.Add(rowRepairType);
                return rowRepairType;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RepairType FindByRepairTypeId(int RepairTypeId) {
                return ((RepairType)(this.Rows.Find(new object[] {
                            RepairTypeId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                RepairTypesDataTable cln = ((RepairTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new RepairTypesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRepairTypeId = base.Columns["RepairTypeId"];
                this.columnClientId = base.Columns["ClientId"];
                this.columnRef = base.Columns["Ref"];
                this.columnDescription = base.Columns["Description"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnRepairTypeId}, true));
                this.columnRepairTypeId.AllowDBNull = false;
                this.columnRepairTypeId.Unique = true;
                this.columnClientId.AllowDBNull = false;
                this.columnRef.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RepairType NewRepairType() {
                return ((RepairType)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RepairType(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(RepairType);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RepairTypesRowChanged != null)) {
                    this.RepairTypesRowChanged(this, new RepairTypesRowChangeEvent(((RepairType)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RepairTypesRowChanging != null)) {
                    this.RepairTypesRowChanging(this, new RepairTypesRowChangeEvent(((RepairType)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RepairTypesRowDeleted != null)) {
                    this.RepairTypesRowDeleted(this, new RepairTypesRowChangeEvent(((RepairType)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RepairTypesRowDeleting != null)) {
                    this.RepairTypesRowDeleting(this, new RepairTypesRowChangeEvent(((RepairType)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRepairType(RepairType row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RepairTypesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class MiniQuestionnairesDataTable : DataTable, IEnumerable {
            private DataColumn columnId;

            private DataColumn columnXml;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiniQuestionnairesDataTable() {
                this.TableName = "MiniQuestionnaires";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiniQuestionnaire this[int index] {
                get {
                    return ((MiniQuestionnaire)(this.Rows[index]));
                }
            }

            public event MiniQuestionnairesRowChangeEventHandler MiniQuestionnairesRowChanging;

            public event MiniQuestionnairesRowChangeEventHandler MiniQuestionnairesRowChanged;

            public event MiniQuestionnairesRowChangeEventHandler MiniQuestionnairesRowDeleting;

            public event MiniQuestionnairesRowChangeEventHandler MiniQuestionnairesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMiniQuestionnaire(MiniQuestionnaire row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiniQuestionnaire AddMiniQuestionnaire(int Id, string Xml) {
                MiniQuestionnaire rowMiniQuestionnaire = ((MiniQuestionnaire)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        Xml};
                rowMiniQuestionnaire.ItemArray = columnValuesArray;
                this.Rows.Add(rowMiniQuestionnaire);
                return rowMiniQuestionnaire;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiniQuestionnaire FindById(int Id) {
                return ((MiniQuestionnaire)(this.Rows.Find(new object[] {
                            Id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                MiniQuestionnairesDataTable cln = ((MiniQuestionnairesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new MiniQuestionnairesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnXml = base.Columns["Xml"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnXml = new DataColumn("Xml", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnXml);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnXml.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MiniQuestionnaire NewMiniQuestionnaire() {
                return ((MiniQuestionnaire)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new MiniQuestionnaire(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(MiniQuestionnaire);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MiniQuestionnairesRowChanged != null)) {
                    this.MiniQuestionnairesRowChanged(this, new MiniQuestionnairesRowChangeEvent(((MiniQuestionnaire)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MiniQuestionnairesRowChanging != null)) {
                    this.MiniQuestionnairesRowChanging(this, new MiniQuestionnairesRowChangeEvent(((MiniQuestionnaire)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MiniQuestionnairesRowDeleted != null)) {
                    this.MiniQuestionnairesRowDeleted(this, new MiniQuestionnairesRowChangeEvent(((MiniQuestionnaire)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MiniQuestionnairesRowDeleting != null)) {
                    this.MiniQuestionnairesRowDeleting(this, new MiniQuestionnairesRowChangeEvent(((MiniQuestionnaire)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMiniQuestionnaire(MiniQuestionnaire row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MiniQuestionnairesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TasksDataTable : DataTable, IEnumerable {
            private DataColumn columnTaskId;

            private DataColumn columnTaskTypeId;

            private DataColumn columnJobId;

            private DataColumn columnComment;

            private DataColumn columnEngineerComments;

            private DataColumn columnStartDate;

            private DataColumn columnFinishDate;

            private DataColumn columnPhotoTaken;

            private DataColumn columnTaskOrder;

            private DataColumn columnMandatory;

            private DataColumn columnActioned;

            private DataColumn columnBase64CompressedXmlToPda;

            private DataColumn columnBase64CompressedXmlFromPda;

            private DataColumn columnExtraStockUsed;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksDataTable() {
                this.TableName = "Tasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Task this[int index] {
                get {
                    return ((Task)(this.Rows[index]));
                }
            }

            public event TasksRowChangeEventHandler TasksRowChanging;

            public event TasksRowChangeEventHandler TasksRowChanged;

            public event TasksRowChangeEventHandler TasksRowDeleting;

            public event TasksRowChangeEventHandler TasksRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTask(Task row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Task AddTask(int TaskId, int TaskTypeId, Job parentJobByJobs_Tasks, string Comment, string EngineerComments, System.DateTime StartDate, System.DateTime FinishDate, bool PhotoTaken, int TaskOrder, bool Mandatory, bool Actioned, string Base64CompressedXmlToPda, string Base64CompressedXmlFromPda, bool ExtraStockUsed) {
                Task rowTask = ((Task)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TaskId,
                        TaskTypeId,
                        null,
                        Comment,
                        EngineerComments,
                        StartDate,
                        FinishDate,
                        PhotoTaken,
                        TaskOrder,
                        Mandatory,
                        Actioned,
                        Base64CompressedXmlToPda,
                        Base64CompressedXmlFromPda,
                        ExtraStockUsed};
                if ((parentJobByJobs_Tasks != null)) {
                    columnValuesArray[2] = parentJobByJobs_Tasks[0];
                }
                rowTask.ItemArray = columnValuesArray;
                this.Rows.Add(rowTask);
                return rowTask;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Task FindByTaskId(int TaskId) {
                return ((Task)(this.Rows.Find(new object[] {
                            TaskId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TasksDataTable cln = ((TasksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TasksDataTable();
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnTaskId}, true));
                this.columnTaskId.AllowDBNull = false;
                this.columnTaskId.Unique = true;
                this.columnJobId.AllowDBNull = false;
                this.columnPhotoTaken.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Task NewTask() {
                return ((Task)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Task(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Task);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TasksRowChanged != null)) {
                    this.TasksRowChanged(this, new TasksRowChangeEvent(((Task)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TasksRowChanging != null)) {
                    this.TasksRowChanging(this, new TasksRowChangeEvent(((Task)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TasksRowDeleted != null)) {
                    this.TasksRowDeleted(this, new TasksRowChangeEvent(((Task)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TasksRowDeleting != null)) {
                    this.TasksRowDeleting(this, new TasksRowChangeEvent(((Task)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTask(Task row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TasksDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class GaltatiaStoreAreasDataTable : DataTable, IEnumerable {
            private DataColumn columnGaltatiaStoreAreaId;

            private DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreAreasDataTable() {
                this.TableName = "GaltatiaStoreAreas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreArea this[int index] {
                get {
                    return ((GaltatiaStoreArea)(this.Rows[index]));
                }
            }

            public event GaltatiaStoreAreasRowChangeEventHandler GaltatiaStoreAreasRowChanging;

            public event GaltatiaStoreAreasRowChangeEventHandler GaltatiaStoreAreasRowChanged;

            public event GaltatiaStoreAreasRowChangeEventHandler GaltatiaStoreAreasRowDeleting;

            public event GaltatiaStoreAreasRowChangeEventHandler GaltatiaStoreAreasRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGaltatiaStoreArea(GaltatiaStoreArea row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreArea AddGaltatiaStoreArea(int GaltatiaStoreAreaId, string Description) {
                GaltatiaStoreArea rowGaltatiaStoreArea = ((GaltatiaStoreArea)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        GaltatiaStoreAreaId,
                        Description};
                rowGaltatiaStoreArea.ItemArray = columnValuesArray;
                this.Rows.Add(rowGaltatiaStoreArea);
                return rowGaltatiaStoreArea;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreArea FindByGaltatiaStoreAreaId(int GaltatiaStoreAreaId) {
                return ((GaltatiaStoreArea)(this.Rows.Find(new object[] {
                            GaltatiaStoreAreaId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GaltatiaStoreAreasDataTable cln = ((GaltatiaStoreAreasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new GaltatiaStoreAreasDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGaltatiaStoreAreaId = base.Columns["GaltatiaStoreAreaId"];
                this.columnDescription = base.Columns["Description"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGaltatiaStoreAreaId = new DataColumn("GaltatiaStoreAreaId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGaltatiaStoreAreaId);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnGaltatiaStoreAreaId}, true));
                this.columnGaltatiaStoreAreaId.AllowDBNull = false;
                this.columnGaltatiaStoreAreaId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreArea NewGaltatiaStoreArea() {
                return ((GaltatiaStoreArea)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaltatiaStoreArea(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GaltatiaStoreArea);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GaltatiaStoreAreasRowChanged != null)) {
                    this.GaltatiaStoreAreasRowChanged(this, new GaltatiaStoreAreasRowChangeEvent(((GaltatiaStoreArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GaltatiaStoreAreasRowChanging != null)) {
                    this.GaltatiaStoreAreasRowChanging(this, new GaltatiaStoreAreasRowChangeEvent(((GaltatiaStoreArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GaltatiaStoreAreasRowDeleted != null)) {
                    this.GaltatiaStoreAreasRowDeleted(this, new GaltatiaStoreAreasRowChangeEvent(((GaltatiaStoreArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GaltatiaStoreAreasRowDeleting != null)) {
                    this.GaltatiaStoreAreasRowDeleting(this, new GaltatiaStoreAreasRowChangeEvent(((GaltatiaStoreArea)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGaltatiaStoreArea(GaltatiaStoreArea row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GaltatiaStoreAreasDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class GaltatiaStoreItemsDataTable : DataTable, IEnumerable {
            private DataColumn columnGaltatiaStoreItemId;

            private DataColumn columnStockBusinessAreaId;

            private DataColumn columnStockCategoryId;

            private DataColumn columnGaltatiaStoreAreaId;

            private DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemsDataTable() {
                this.TableName = "GaltatiaStoreItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItem this[int index] {
                get {
                    return ((GaltatiaStoreItem)(this.Rows[index]));
                }
            }

            public event GaltatiaStoreItemsRowChangeEventHandler GaltatiaStoreItemsRowChanging;

            public event GaltatiaStoreItemsRowChangeEventHandler GaltatiaStoreItemsRowChanged;

            public event GaltatiaStoreItemsRowChangeEventHandler GaltatiaStoreItemsRowDeleting;

            public event GaltatiaStoreItemsRowChangeEventHandler GaltatiaStoreItemsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGaltatiaStoreItem(GaltatiaStoreItem row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItem AddGaltatiaStoreItem(int GaltatiaStoreItemId, int StockBusinessAreaId, int StockCategoryId, GaltatiaStoreArea parentGaltatiaStoreAreaByGaltatiaStoreArea_GaltatiaStoreItem, string Description) {
                GaltatiaStoreItem rowGaltatiaStoreItem = ((GaltatiaStoreItem)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        GaltatiaStoreItemId,
                        StockBusinessAreaId,
                        StockCategoryId,
                        null,
                        Description};
                if ((parentGaltatiaStoreAreaByGaltatiaStoreArea_GaltatiaStoreItem != null)) {
                    columnValuesArray[3] = parentGaltatiaStoreAreaByGaltatiaStoreArea_GaltatiaStoreItem[0];
                }
                rowGaltatiaStoreItem.ItemArray = columnValuesArray;
                this.Rows.Add(rowGaltatiaStoreItem);
                return rowGaltatiaStoreItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItem FindByGaltatiaStoreItemId(int GaltatiaStoreItemId) {
                return ((GaltatiaStoreItem)(this.Rows.Find(new object[] {
                            GaltatiaStoreItemId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GaltatiaStoreItemsDataTable cln = ((GaltatiaStoreItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new GaltatiaStoreItemsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGaltatiaStoreItemId = base.Columns["GaltatiaStoreItemId"];
                this.columnStockBusinessAreaId = base.Columns["StockBusinessAreaId"];
                this.columnStockCategoryId = base.Columns["StockCategoryId"];
                this.columnGaltatiaStoreAreaId = base.Columns["GaltatiaStoreAreaId"];
                this.columnDescription = base.Columns["Description"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnGaltatiaStoreItemId}, true));
                this.columnGaltatiaStoreItemId.AllowDBNull = false;
                this.columnGaltatiaStoreItemId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItem NewGaltatiaStoreItem() {
                return ((GaltatiaStoreItem)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaltatiaStoreItem(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GaltatiaStoreItem);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GaltatiaStoreItemsRowChanged != null)) {
                    this.GaltatiaStoreItemsRowChanged(this, new GaltatiaStoreItemsRowChangeEvent(((GaltatiaStoreItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GaltatiaStoreItemsRowChanging != null)) {
                    this.GaltatiaStoreItemsRowChanging(this, new GaltatiaStoreItemsRowChangeEvent(((GaltatiaStoreItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GaltatiaStoreItemsRowDeleted != null)) {
                    this.GaltatiaStoreItemsRowDeleted(this, new GaltatiaStoreItemsRowChangeEvent(((GaltatiaStoreItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GaltatiaStoreItemsRowDeleting != null)) {
                    this.GaltatiaStoreItemsRowDeleting(this, new GaltatiaStoreItemsRowChangeEvent(((GaltatiaStoreItem)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGaltatiaStoreItem(GaltatiaStoreItem row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GaltatiaStoreItemsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class GaltatiaStoreItemOptionsDataTable : DataTable, IEnumerable {
            private DataColumn columnGaltatiaStoreItemOptionId;

            private DataColumn columnGaltatiaStoreItemId;

            private DataColumn columnStockBusinessAreaId;

            private DataColumn columnDescription;

            private DataColumn columnRef;

            private DataColumn columnOptions;

            private DataColumn columnItemValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemOptionsDataTable() {
                this.TableName = "GaltatiaStoreItemOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemOption this[int index] {
                get {
                    return ((GaltatiaStoreItemOption)(this.Rows[index]));
                }
            }

            public event GaltatiaStoreItemOptionsRowChangeEventHandler GaltatiaStoreItemOptionsRowChanging;

            public event GaltatiaStoreItemOptionsRowChangeEventHandler GaltatiaStoreItemOptionsRowChanged;

            public event GaltatiaStoreItemOptionsRowChangeEventHandler GaltatiaStoreItemOptionsRowDeleting;

            public event GaltatiaStoreItemOptionsRowChangeEventHandler GaltatiaStoreItemOptionsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGaltatiaStoreItemOption(GaltatiaStoreItemOption row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemOption AddGaltatiaStoreItemOption(int GaltatiaStoreItemOptionId, GaltatiaStoreItem parentGaltatiaStoreItemByGaltatiaStoreItem_GaltatiaStoreItemOptions, StockBusinessArea parentStockBusinessAreaByStockBusinessAreas_GaltatiaStoreItemOptions, string Description, string Ref, string Options, string ItemValue) {
                GaltatiaStoreItemOption rowGaltatiaStoreItemOption = ((GaltatiaStoreItemOption)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        GaltatiaStoreItemOptionId,
                        null,
                        null,
                        Description,
                        Ref,
                        Options,
                        ItemValue};
                if ((parentGaltatiaStoreItemByGaltatiaStoreItem_GaltatiaStoreItemOptions != null)) {
                    columnValuesArray[1] = parentGaltatiaStoreItemByGaltatiaStoreItem_GaltatiaStoreItemOptions[0];
                }
                if ((parentStockBusinessAreaByStockBusinessAreas_GaltatiaStoreItemOptions != null)) {
                    columnValuesArray[2] = parentStockBusinessAreaByStockBusinessAreas_GaltatiaStoreItemOptions[0];
                }
                rowGaltatiaStoreItemOption.ItemArray = columnValuesArray;
                this.Rows.Add(rowGaltatiaStoreItemOption);
                return rowGaltatiaStoreItemOption;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GaltatiaStoreItemOptionsDataTable cln = ((GaltatiaStoreItemOptionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new GaltatiaStoreItemOptionsDataTable();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemOption NewGaltatiaStoreItemOption() {
                return ((GaltatiaStoreItemOption)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaltatiaStoreItemOption(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GaltatiaStoreItemOption);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GaltatiaStoreItemOptionsRowChanged != null)) {
                    this.GaltatiaStoreItemOptionsRowChanged(this, new GaltatiaStoreItemOptionsRowChangeEvent(((GaltatiaStoreItemOption)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GaltatiaStoreItemOptionsRowChanging != null)) {
                    this.GaltatiaStoreItemOptionsRowChanging(this, new GaltatiaStoreItemOptionsRowChangeEvent(((GaltatiaStoreItemOption)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GaltatiaStoreItemOptionsRowDeleted != null)) {
                    this.GaltatiaStoreItemOptionsRowDeleted(this, new GaltatiaStoreItemOptionsRowChangeEvent(((GaltatiaStoreItemOption)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GaltatiaStoreItemOptionsRowDeleting != null)) {
                    this.GaltatiaStoreItemOptionsRowDeleting(this, new GaltatiaStoreItemOptionsRowChangeEvent(((GaltatiaStoreItemOption)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGaltatiaStoreItemOption(GaltatiaStoreItemOption row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GaltatiaStoreItemOptionsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class GaltatiaStoreItemValuesDataTable : DataTable, IEnumerable {
            private DataColumn columnGaltatiaStoreItemValueId;

            private DataColumn columnTaskId;

            private DataColumn columnGaltatiaStoreItemOptionId;

            private DataColumn columnItemValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemValuesDataTable() {
                this.TableName = "GaltatiaStoreItemValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemValue this[int index] {
                get {
                    return ((GaltatiaStoreItemValue)(this.Rows[index]));
                }
            }

            public event GaltatiaStoreItemValuesRowChangeEventHandler GaltatiaStoreItemValuesRowChanging;

            public event GaltatiaStoreItemValuesRowChangeEventHandler GaltatiaStoreItemValuesRowChanged;

            public event GaltatiaStoreItemValuesRowChangeEventHandler GaltatiaStoreItemValuesRowDeleting;

            public event GaltatiaStoreItemValuesRowChangeEventHandler GaltatiaStoreItemValuesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGaltatiaStoreItemValue(GaltatiaStoreItemValue row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemValue AddGaltatiaStoreItemValue(int GaltatiaStoreItemValueId, int TaskId, GaltatiaStoreItemOption parentGaltatiaStoreItemOptionByGaltatiaStoreItemOptions_GaltatiaStoreItemValues, string ItemValue) {
                GaltatiaStoreItemValue rowGaltatiaStoreItemValue = ((GaltatiaStoreItemValue)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        GaltatiaStoreItemValueId,
                        TaskId,
                        null,
                        ItemValue};
                if ((parentGaltatiaStoreItemOptionByGaltatiaStoreItemOptions_GaltatiaStoreItemValues != null)) {
                    columnValuesArray[2] = parentGaltatiaStoreItemOptionByGaltatiaStoreItemOptions_GaltatiaStoreItemValues[0];
                }
                rowGaltatiaStoreItemValue.ItemArray = columnValuesArray;
                this.Rows.Add(rowGaltatiaStoreItemValue);
                return rowGaltatiaStoreItemValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemValue FindByGaltatiaStoreItemValueId(int GaltatiaStoreItemValueId) {
                return ((GaltatiaStoreItemValue)(this.Rows.Find(new object[] {
                            GaltatiaStoreItemValueId})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GaltatiaStoreItemValuesDataTable cln = ((GaltatiaStoreItemValuesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new GaltatiaStoreItemValuesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGaltatiaStoreItemValueId = base.Columns["GaltatiaStoreItemValueId"];
                this.columnTaskId = base.Columns["TaskId"];
                this.columnGaltatiaStoreItemOptionId = base.Columns["GaltatiaStoreItemOptionId"];
                this.columnItemValue = base.Columns["ItemValue"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnGaltatiaStoreItemValueId}, true));
                this.columnGaltatiaStoreItemValueId.AllowDBNull = false;
                this.columnGaltatiaStoreItemValueId.Unique = true;
                this.columnTaskId.AllowDBNull = false;
                this.columnGaltatiaStoreItemOptionId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemValue NewGaltatiaStoreItemValue() {
                return ((GaltatiaStoreItemValue)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GaltatiaStoreItemValue(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GaltatiaStoreItemValue);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GaltatiaStoreItemValuesRowChanged != null)) {
                    this.GaltatiaStoreItemValuesRowChanged(this, new GaltatiaStoreItemValuesRowChangeEvent(((GaltatiaStoreItemValue)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GaltatiaStoreItemValuesRowChanging != null)) {
                    this.GaltatiaStoreItemValuesRowChanging(this, new GaltatiaStoreItemValuesRowChangeEvent(((GaltatiaStoreItemValue)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GaltatiaStoreItemValuesRowDeleted != null)) {
                    this.GaltatiaStoreItemValuesRowDeleted(this, new GaltatiaStoreItemValuesRowChangeEvent(((GaltatiaStoreItemValue)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GaltatiaStoreItemValuesRowDeleting != null)) {
                    this.GaltatiaStoreItemValuesRowDeleting(this, new GaltatiaStoreItemValuesRowChangeEvent(((GaltatiaStoreItemValue)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGaltatiaStoreItemValue(GaltatiaStoreItemValue row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                JobDataSet ds = new JobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GaltatiaStoreItemValuesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class QuestionnaireHistoryDataTable : DataTable, IEnumerable {
            private DataColumn columnTaskId;

            private DataColumn columnDateVisited;

            private DataColumn columnTotalScore;

            private DataColumn columnTotalPossible;

            private QuestionnaireHistoryRowChangeEventHandler iz;

            private QuestionnaireHistoryRowChangeEventHandler ja;

            private QuestionnaireHistoryRowChangeEventHandler jb;

            private QuestionnaireHistoryRowChangeEventHandler jc;

            public event QuestionnaireHistoryRowChangeEventHandler QuestionnaireHistoryRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.iz += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.iz -= value;
                }
            }

            public event QuestionnaireHistoryRowChangeEventHandler QuestionnaireHistoryRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ja += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ja -= value;
                }
            }

            public event QuestionnaireHistoryRowChangeEventHandler QuestionnaireHistoryRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.jb += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.jb -= value;
                }
            }

            public event QuestionnaireHistoryRowChangeEventHandler QuestionnaireHistoryRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.jc += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.jc -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireHistoryDataTable() {
                this.TableName = "QuestionnaireHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireHistoryRow this[int index] {
                get {
                    return ((QuestionnaireHistoryRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddQuestionnaireHistoryRow(QuestionnaireHistoryRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireHistoryRow AddQuestionnaireHistoryRow(QuestionnaireInstance parentQuestionnaireInstanceByQuestionnaireInstances_QuestionnaireHistory, System.DateTime DateVisited, int TotalScore, int TotalPossible) {
                QuestionnaireHistoryRow rowQuestionnaireHistoryRow = ((QuestionnaireHistoryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        DateVisited,
                        TotalScore,
                        TotalPossible};
                if ((parentQuestionnaireInstanceByQuestionnaireInstances_QuestionnaireHistory != null)) {
                    columnValuesArray[0] = parentQuestionnaireInstanceByQuestionnaireInstances_QuestionnaireHistory[13];
                }
                rowQuestionnaireHistoryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowQuestionnaireHistoryRow);
                return rowQuestionnaireHistoryRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                QuestionnaireHistoryDataTable cln = ((QuestionnaireHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new QuestionnaireHistoryDataTable();
            }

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
