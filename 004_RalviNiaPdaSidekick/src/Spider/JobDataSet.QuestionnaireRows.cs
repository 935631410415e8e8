/*
 * Defines part of the strongly typed JobDataSet: the QuestionnaireHistory table's columns, row
 * factory, change-event forwarding and XML schema provider, and the typed row classes for answers,
 * questionnaire instances and published questions. Each row class keeps its owning table in a
 * field set by its constructor and reads or writes every property through that table's column
 * objects, casting the stored object to the property type. Columns that may be empty wrap the cast
 * and raise StrongTypingException on DBNull, and have Is...Null and Set...Null methods to test and
 * clear them. Parent and child navigation looks up named DataRelations on the row's table at each
 * call. The schema provider builds a complex type for the table and adds the whole dataset schema
 * to the caller's schema set, unless a byte comparison of the written schemas finds a match
 * already there.
 */
namespace RalviNia.Pda.Sidekick.Spider {
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("JobDataSet")]
    public partial class JobDataSet : DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class QuestionnaireHistoryDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Builds the table's four columns and adds them in a fixed order, so TaskId is ordinal
            /// 0, DateVisited 1, TotalScore 2 and TotalPossible 3. The null rules are set only
            /// after all columns are in the collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The null third argument means the column stores values rather than computing an
                // expression, and MappingType.Element makes the value serialize as a child
                // element, not an attribute, when the dataset is written as XML.
                this.columnTaskId = new DataColumn("TaskId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskId);
                this.columnDateVisited = new DataColumn("DateVisited", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateVisited);
                this.columnTotalScore = new DataColumn("TotalScore", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalScore);
                this.columnTotalPossible = new DataColumn("TotalPossible", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPossible);
                // With AllowDBNull false, DBNull is refused in all four columns, so every history
                // row must carry a task id, a visit date, a score and a possible total before it
                // can be added or changed.
                this.columnTaskId.AllowDBNull = false;
                this.columnDateVisited.AllowDBNull = false;
                this.columnTotalScore.AllowDBNull = false;
                this.columnTotalPossible.AllowDBNull = false;
            }
            
            /// <summary>
            /// Typed wrapper over NewRow. The base class builds the row through NewRowFromBuilder
            /// below, which is why the cast succeeds; the returned row is detached until it is
            /// added to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireHistoryRow NewQuestionnaireHistoryRow() {
                return ((QuestionnaireHistoryRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Hook the base DataTable calls when it creates a row, for example from NewRow or
            /// while loading data. Returning the typed class here is what makes the row casts in
            /// the event overrides and in NewQuestionnaireHistoryRow valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new QuestionnaireHistoryRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class it holds; the base class uses this when it
            /// creates arrays of rows, which lets a child-row array such as the one returned to
            /// GetQuestionnaireHistoryRows be cast to QuestionnaireHistoryRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(QuestionnaireHistoryRow);
            }
            
            /// <summary>
            /// Raised after a row has been added, changed, committed or rolled back. The base call
            /// comes first, so ordinary RowChanged subscribers run before the typed delegate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The delegate field is null while nothing is attached; the check keeps an
                // unsubscribed table from throwing NullReferenceException on every change.
                if ((this.ja != null)) {
                    // The handler receives this table as sender, the row already cast to
                    // QuestionnaireHistoryRow, and the DataRowAction taken from the base arguments
                    // unchanged.
                    this.ja(this, new QuestionnaireHistoryRowChangeEvent(((QuestionnaireHistoryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied, with the same order as OnRowChanged: base
            /// subscribers first, then the typed delegate. An exception from either handler
            /// propagates out of the call that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.iz != null)) {
                    this.iz(this, new QuestionnaireHistoryRowChangeEvent(((QuestionnaireHistoryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted. By then the row's current values are no longer
            /// readable, so a handler that reads typed properties of the passed row can get
            /// DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.jc != null)) {
                    this.jc(this, new QuestionnaireHistoryRowChangeEvent(((QuestionnaireHistoryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a delete takes effect, while the row's values can still be read; base
            /// subscribers run before the typed delegate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.jb != null)) {
                    this.jb(this, new QuestionnaireHistoryRowChangeEvent(((QuestionnaireHistoryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection outright rather than marking it
            /// Deleted, so the removal is not kept as a pending change the way row.Delete() would
            /// keep it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveQuestionnaireHistoryRow(QuestionnaireHistoryRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider named by the XmlSchemaProviderAttribute on this table, called by
            /// XmlSerializer with the schema set being built. It returns a type whose content is
            /// any number of XML Schema elements followed by one diffgram element, with fixed
            /// namespace and tableTypeName attributes, and as a side effect makes sure the
            /// dataset's schema is in the set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // The new dataset is used only to read its Namespace and its serializable schema;
                // it is not returned or kept.
                JobDataSet ds = new JobDataSet();
                // First wildcard: elements from the XML Schema namespace, so an inline schema can
                // precede the data. Lax processing validates an element only when a declaration
                // for it is found.
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses maxOccurs unbounded;
                // together with MinOccurs 0 this allows zero or more such elements.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: one element from the DataSet diffgram namespace. MinOccurs is 1
                // and MaxOccurs keeps its default of 1, so exactly one is expected after the
                // schema elements.
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two fixed-value attributes carry the dataset's namespace and this table's
                // class name, so a reader of the schema can tell which typed table the type stands
                // for.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "QuestionnaireHistoryDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset's full schema; the code below decides whether the caller's set
                // already holds it before adding it.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When no schema in the set has this target namespace, the comparison is skipped
                // and the schema is added at the end.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Schemas are compared by their serialized bytes: s1 holds the dataset schema
                    // once, s2 is rewritten for each candidate found in the set.
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema in the set that shares the target namespace; several
                        // can exist, so each one is written out and checked in turn.
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Truncating s2 clears the previous candidate's bytes, so its length
                            // reflects only the schema written next.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different lengths are not scanned; for example a
                            // 2048-byte dataset schema against a 2050-byte candidate moves
                            // straight on to the next candidate.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because writing left their positions at
                                // the end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty; the condition does the work, reading one
                                // byte from each stream per pass and stopping when s1's position
                                // reaches its length or a read pair differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 was read to its end, the method returns the type without
                                // adding the schema again, which keeps repeated calls for tables
                                // of the same dataset from inserting the schema more than once.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs on the early return inside the loop as well as on normal exit, so
                        // both memory streams are closed on every path out of the try block.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no schema shared the namespace or no candidate passed the
                // comparison; the schema is added to the caller's set and the same type object is
                // returned as on the early path.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Answer : DataRow {
            /// <summary>
            /// Typed table the row belongs to, set once in the constructor; every property reads
            /// its column object from here instead of looking the column up by name.
            /// </summary>
            private AnswersDataTable tableAnswers;
            
            /// <summary>
            /// Internal, so rows are created through a DataRowBuilder supplied by the table, not by
            /// callers. The cast in the body assumes that table is an AnswersDataTable and throws
            /// InvalidCastException for any other table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Answer(DataRowBuilder rb) : 
                    base(rb) {
                this.tableAnswers = ((AnswersDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads and writes the current value through the row indexer. There is no DBNull
            /// handling here, so a DBNull stored in this column would surface as
            /// InvalidCastException rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableAnswers.IdColumn]));
                }
                set {
                    this[this.tableAnswers.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionnaireInstanceId {
                get {
                    return ((int)(this[this.tableAnswers.QuestionnaireInstanceIdColumn]));
                }
                set {
                    this[this.tableAnswers.QuestionnaireInstanceIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionId {
                get {
                    return ((int)(this[this.tableAnswers.QuestionIdColumn]));
                }
                set {
                    this[this.tableAnswers.QuestionIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed as byte, so values outside 0 to 255 cannot be assigned through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Version {
                get {
                    return ((byte)(this[this.tableAnswers.VersionColumn]));
                }
                set {
                    this[this.tableAnswers.VersionColumn] = value;
                }
            }
            
            /// <summary>
            /// A plain string cast: a DBNull value in this column throws InvalidCastException on
            /// read, unlike the wrapped Contribution property below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnswerValue {
                get {
                    return ((string)(this[this.tableAnswers.AnswerValueColumn]));
                }
                set {
                    this[this.tableAnswers.AnswerValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Read by unboxing the stored object as bool; like the other unwrapped properties it
            /// has no null test method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Skipped {
                get {
                    return ((bool)(this[this.tableAnswers.SkippedColumn]));
                }
                set {
                    this[this.tableAnswers.SkippedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Score {
                get {
                    return ((byte)(this[this.tableAnswers.ScoreColumn]));
                }
                set {
                    this[this.tableAnswers.ScoreColumn] = value;
                }
            }
            
            /// <summary>
            /// Contribution may hold DBNull: the failed cast is caught and rethrown as
            /// StrongTypingException naming the column and table, with the original exception as
            /// inner. Check IsContributionNull before reading; a row cleared with
            /// SetContributionNull throws here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Contribution {
                get {
                    try {
                        return ((byte)(this[this.tableAnswers.ContributionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contribution\' in table \'Answers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnswers.ContributionColumn] = value;
                }
            }
            
            /// <summary>
            /// Looks up the relation by name on each call and returns the published-question row
            /// whose key matches this answer's foreign key values, or null when none matches. The
            /// setter copies the given parent's key values into this row's foreign key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion PublishedQuestionsRowParent {
                get {
                    return ((PublishedQuestion)(this.GetParentRow(this.Table.ParentRelations["FK_Answer_PublishedQuestion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Answer_PublishedQuestion"]);
                }
            }
            
            /// <summary>
            /// Same navigation through a different named relation, reaching the questionnaire
            /// instance this answer belongs to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance QuestionnaireInstancesRow {
                get {
                    return ((QuestionnaireInstance)(this.GetParentRow(this.Table.ParentRelations["FK_Answer_QuestionnaireInstance"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Answer_QuestionnaireInstance"]);
                }
            }
            
            /// <summary>
            /// Tests the current value for DBNull; this is the check to make before reading
            /// Contribution.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContributionNull() {
                return this.IsNull(this.tableAnswers.ContributionColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the DBNull value; the assignment goes through the indexer like any
            /// other write, so the table's change events fire for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContributionNull() {
                this[this.tableAnswers.ContributionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class QuestionnaireInstance : DataRow {
            /// <summary>
            /// Typed table reference cached by the constructor and used by every property and null
            /// method of this row.
            /// </summary>
            private QuestionnaireInstancesDataTable tableQuestionnaireInstances;
            
            /// <summary>
            /// The cast assumes the row is built for a QuestionnaireInstancesDataTable; rows are
            /// created through the table's DataRowBuilder, not by callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuestionnaireInstance(DataRowBuilder rb) : 
                    base(rb) {
                this.tableQuestionnaireInstances = ((QuestionnaireInstancesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Id, QuestionnaireId, Version and PopsysJobId use unwrapped casts, so a DBNull in any
            /// of them surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableQuestionnaireInstances.IdColumn]));
                }
                set {
                    this[this.tableQuestionnaireInstances.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionnaireId {
                get {
                    return ((int)(this[this.tableQuestionnaireInstances.QuestionnaireIdColumn]));
                }
                set {
                    this[this.tableQuestionnaireInstances.QuestionnaireIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed as byte, limiting values to 0 to 255.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Version {
                get {
                    return ((byte)(this[this.tableQuestionnaireInstances.VersionColumn]));
                }
                set {
                    this[this.tableQuestionnaireInstances.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PopsysJobId {
                get {
                    return ((int)(this[this.tableQuestionnaireInstances.PopsysJobIdColumn]));
                }
                set {
                    this[this.tableQuestionnaireInstances.PopsysJobIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Description and each property after it wrap the cast and turn DBNull into
            /// StrongTypingException; each has a matching Is...Null method further down to test
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableQuestionnaireInstances.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'QuestionnaireInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableQuestionnaireInstances.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'QuestionnaireInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.CommentColumn] = value;
                }
            }
            
            /// <summary>
            /// Both date properties below throw StrongTypingException while unset, so code
            /// comparing StartDate and FinishDate must test IsStartDateNull and IsFinishDateNull
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableQuestionnaireInstances.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartDate\' in table \'QuestionnaireInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinishDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableQuestionnaireInstances.FinishDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinishDate\' in table \'QuestionnaireInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.FinishDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable int; the value also appears in the relation used by ReorderItemVersionsRow
            /// below only through that relation's key columns, which are defined elsewhere.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReorderItemVersionNumber {
                get {
                    try {
                        return ((int)(this[this.tableQuestionnaireInstances.ReorderItemVersionNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReorderItemVersionNumber\' in table \'QuestionnaireInstances\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.ReorderItemVersionNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Read as int; the meaning of individual values is not defined in this class, it only
            /// stores and returns them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusFlag {
                get {
                    try {
                        return ((int)(this[this.tableQuestionnaireInstances.StatusFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusFlag\' in table \'QuestionnaireInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.StatusFlagColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as decimal, so values such as 87.5 keep their exact fractional part; DBNull
            /// reads throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PreviousRAGPercentage {
                get {
                    try {
                        return ((decimal)(this[this.tableQuestionnaireInstances.PreviousRAGPercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousRAGPercentage\' in table \'QuestionnaireInstances\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.PreviousRAGPercentageColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull reads throw StrongTypingException; IsPreviousVisitDateNull tells whether a
            /// previous visit was recorded.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PreviousVisitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableQuestionnaireInstances.PreviousVisitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousVisitDate\' in table \'QuestionnaireInstances\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.PreviousVisitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RequiredDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableQuestionnaireInstances.RequiredDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RequiredDate\' in table \'QuestionnaireInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.RequiredDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable here, unlike the TaskId column of the history table, which refuses DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskId {
                get {
                    try {
                        return ((int)(this[this.tableQuestionnaireInstances.TaskIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaskId\' in table \'QuestionnaireInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestionnaireInstances.TaskIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent lookup by relation name on each call; returns null when no published
            /// questionnaire matches this instance's foreign key values. The setter copies the
            /// parent's key values into this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnaire PublishedQuestionnairesRowParent {
                get {
                    return ((PublishedQuestionnaire)(this.GetParentRow(this.Table.ParentRelations["FK_QuestionnaireInstance_PublishedQuestionnaire"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_QuestionnaireInstance_PublishedQuestionnaire"]);
                }
            }
            
            /// <summary>
            /// Same pattern through the relation named ReorderItemVersions_QuestionnaireInstances1;
            /// the getter returns null when no parent row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersion ReorderItemVersionsRow {
                get {
                    return ((ReorderItemVersion)(this.GetParentRow(this.Table.ParentRelations["ReorderItemVersions_QuestionnaireInstances1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ReorderItemVersions_QuestionnaireInstances1"]);
                }
            }
            
            /// <summary>
            /// Navigates to the parent task row through a named relation; returns null when no task
            /// matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Task TasksRow {
                get {
                    return ((Task)(this.GetParentRow(this.Table.ParentRelations["Tasks_QuestionnaireInstances"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Tasks_QuestionnaireInstances"]);
                }
            }
            
            /// <summary>
            /// Each Is...Null method below checks one nullable column's current value for DBNull,
            /// and each Set...Null stores DBNull in it through the indexer, raising the table's
            /// change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableQuestionnaireInstances.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableQuestionnaireInstances.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                return this.IsNull(this.tableQuestionnaireInstances.CommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                this[this.tableQuestionnaireInstances.CommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tableQuestionnaireInstances.StartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tableQuestionnaireInstances.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinishDateNull() {
                return this.IsNull(this.tableQuestionnaireInstances.FinishDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinishDateNull() {
                this[this.tableQuestionnaireInstances.FinishDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing this value with SetReorderItemVersionNumberNull leaves no foreign key value
            /// for ReorderItemVersionsRow to match, if that relation is keyed on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReorderItemVersionNumberNull() {
                return this.IsNull(this.tableQuestionnaireInstances.ReorderItemVersionNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReorderItemVersionNumberNull() {
                this[this.tableQuestionnaireInstances.ReorderItemVersionNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusFlagNull() {
                return this.IsNull(this.tableQuestionnaireInstances.StatusFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusFlagNull() {
                this[this.tableQuestionnaireInstances.StatusFlagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviousRAGPercentageNull() {
                return this.IsNull(this.tableQuestionnaireInstances.PreviousRAGPercentageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreviousRAGPercentageNull() {
                this[this.tableQuestionnaireInstances.PreviousRAGPercentageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviousVisitDateNull() {
                return this.IsNull(this.tableQuestionnaireInstances.PreviousVisitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreviousVisitDateNull() {
                this[this.tableQuestionnaireInstances.PreviousVisitDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequiredDateNull() {
                return this.IsNull(this.tableQuestionnaireInstances.RequiredDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequiredDateNull() {
                this[this.tableQuestionnaireInstances.RequiredDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A null TaskId makes the TaskId getter throw StrongTypingException, so callers test
            /// it here first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskIdNull() {
                return this.IsNull(this.tableQuestionnaireInstances.TaskIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskIdNull() {
                this[this.tableQuestionnaireInstances.TaskIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns an empty array, not null, when the relation is not defined on this table, so
            /// callers can loop over the result without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer[] GetAnswersRows() {
                if ((this.Table.ChildRelations["FK_Answer_QuestionnaireInstance"] == null)) {
                    return new Answer[0];
                }
                else {
                    // GetChildRows returns the child rows for the current row version; the array
                    // cast to Answer[] holds because the child table creates its arrays with its
                    // own row type.
                    return ((Answer[])(base.GetChildRows(this.Table.ChildRelations["FK_Answer_QuestionnaireInstance"])));
                }
            }
            
            /// <summary>
            /// Same pattern as GetAnswersRows for reorder item instances: an empty array when the
            /// relation is missing, otherwise the typed children.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstance[] GetReorderItemInstancesRows() {
                if ((this.Table.ChildRelations["QuestionnaireInstances_ReorderItemInstances"] == null)) {
                    return new ReorderItemInstance[0];
                }
                else {
                    return ((ReorderItemInstance[])(base.GetChildRows(this.Table.ChildRelations["QuestionnaireInstances_ReorderItemInstances"])));
                }
            }
            
            /// <summary>
            /// Returns the history rows linked to this instance through the named relation, or an
            /// empty array when that relation is not defined.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireHistoryRow[] GetQuestionnaireHistoryRows() {
                if ((this.Table.ChildRelations["QuestionnaireInstances_QuestionnaireHistory"] == null)) {
                    return new QuestionnaireHistoryRow[0];
                }
                else {
                    // The cast to QuestionnaireHistoryRow[] works because
                    // QuestionnaireHistoryDataTable reports that row type in GetRowType.
                    return ((QuestionnaireHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["QuestionnaireInstances_QuestionnaireHistory"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PublishedQuestion : DataRow {
            /// <summary>
            /// Typed table reference set once by the constructor; every property below reads its
            /// column from it.
            /// </summary>
            private PublishedQuestionsDataTable tablePublishedQuestions;
            
            /// <summary>
            /// The cast assumes the builder belongs to a PublishedQuestionsDataTable; another table
            /// type would make it throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PublishedQuestion(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePublishedQuestions = ((PublishedQuestionsDataTable)(this.Table));
            }
            
            /// <summary>
            /// QuestionId, Version, PublishedQuestionnaireId, PublishedQuestionnaireVersion and
            /// Text use unwrapped casts, so DBNull in them throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionId {
                get {
                    return ((int)(this[this.tablePublishedQuestions.QuestionIdColumn]));
                }
                set {
                    this[this.tablePublishedQuestions.QuestionIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Version {
                get {
                    return ((byte)(this[this.tablePublishedQuestions.VersionColumn]));
                }
                set {
                    this[this.tablePublishedQuestions.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PublishedQuestionnaireId {
                get {
                    return ((int)(this[this.tablePublishedQuestions.PublishedQuestionnaireIdColumn]));
                }
                set {
                    this[this.tablePublishedQuestions.PublishedQuestionnaireIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte PublishedQuestionnaireVersion {
                get {
                    return ((byte)(this[this.tablePublishedQuestions.PublishedQuestionnaireVersionColumn]));
                }
                set {
                    this[this.tablePublishedQuestions.PublishedQuestionnaireVersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Plain string cast with no null handling, so a DBNull stored here throws
            /// InvalidCastException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Text {
                get {
                    return ((string)(this[this.tablePublishedQuestions.TextColumn]));
                }
                set {
                    this[this.tablePublishedQuestions.TextColumn] = value;
                }
            }
            
            /// <summary>
            /// StoreAreaId and the properties below it, except AnswerTypeId, wrap the cast and
            /// raise StrongTypingException when the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte StoreAreaId {
                get {
                    try {
                        return ((byte)(this[this.tablePublishedQuestions.StoreAreaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StoreAreaId\' in table \'PublishedQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePublishedQuestions.StoreAreaIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable int; rows without an order number throw StrongTypingException when this is
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNumber {
                get {
                    try {
                        return ((int)(this[this.tablePublishedQuestions.OrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNumber\' in table \'PublishedQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePublishedQuestions.OrderNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable int; reads of an empty value throw StrongTypingException naming SkipId and
            /// PublishedQuestions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SkipId {
                get {
                    try {
                        return ((int)(this[this.tablePublishedQuestions.SkipIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkipId\' in table \'PublishedQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePublishedQuestions.SkipIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Separate from Answer.Contribution: this reads the PublishedQuestions column, and
            /// DBNull is reported as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Contribution {
                get {
                    try {
                        return ((byte)(this[this.tablePublishedQuestions.ContributionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contribution\' in table \'PublishedQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePublishedQuestions.ContributionColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable int; an unset drop-down type throws StrongTypingException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DropDownTypeId {
                get {
                    try {
                        return ((int)(this[this.tablePublishedQuestions.DropDownTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DropDownTypeId\' in table \'PublishedQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePublishedQuestions.DropDownTypeIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike its neighbours this property has no wrapper, so a DBNull here throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AnswerTypeId {
                get {
                    return ((int)(this[this.tablePublishedQuestions.AnswerTypeIdColumn]));
                }
                set {
                    this[this.tablePublishedQuestions.AnswerTypeIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Returned as stored, with no parsing in this class; DBNull reads throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SkipCondition {
                get {
                    try {
                        return ((string)(this[this.tablePublishedQuestions.SkipConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkipCondition\' in table \'PublishedQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePublishedQuestions.SkipConditionColumn] = value;
                }
            }
            
            /// <summary>
            /// Finds the owning published questionnaire through a named relation on each call,
            /// returning null when none matches; the setter copies the parent's key values into
            /// this row's foreign key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnaire PublishedQuestionnairesRowParent {
                get {
                    return ((PublishedQuestionnaire)(this.GetParentRow(this.Table.ParentRelations["FK_PublishedQuestion_PublishedQuestionnaire"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_PublishedQuestion_PublishedQuestionnaire"]);
                }
            }
        }
    }
}
