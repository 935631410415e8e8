/*
 * Strongly typed row classes for JobDataSet's published questions, questionnaires, store areas,
 * drop-down types and answers, next steps, reorder items and jobs. Each row class caches its
 * owning table, cast to that table's typed class, in its constructor. Column properties then read
 * a value through the row indexer, unbox it to the property's type, and write values back through
 * the same indexer. Parent-row properties and Get...Rows methods follow DataRelations looked up by
 * name in the table's ParentRelations or ChildRelations, so parent and child navigation depends on
 * those relations being registered on the dataset. Nullable columns are paired with Is...Null and
 * Set...Null methods that test for or store DBNull, because the typed getters cannot return DBNull
 * and throw instead.
 */
namespace RalviNia.Pda.Sidekick.Spider {
    public partial class JobDataSet : global::System.Data.DataSet {
        public partial class PublishedQuestion : global::System.Data.DataRow {

            /// <summary>
            /// Gets this question's QuestionStoreArea through the
            /// FK_PublishedQuestion_QuestionStoreArea relation, looked up by name on each access.
            /// GetParentRow returns null when no store area row matches this question's foreign-key
            /// values, for example when the key column holds DBNull. The setter calls SetParentRow,
            /// which copies the parent's key values into this row's foreign-key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreArea QuestionStoreAreasRow {
                get {
                    return ((QuestionStoreArea)(this.GetParentRow(this.Table.ParentRelations["FK_PublishedQuestion_QuestionStoreArea"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_PublishedQuestion_QuestionStoreArea"]);
                }
            }

            /// <summary>
            /// Navigates the self-referencing FK_PublishedQuestion_PublishedQuestion relation, so
            /// questions in the same table can form a parent/child tree. A top-level question has
            /// no matching parent and gets null. GetPublishedQuestionsRows uses the same relation
            /// to go the other way, from a question down to its children.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion PublishedQuestionsRowParent {
                get {
                    return ((PublishedQuestion)(this.GetParentRow(this.Table.ParentRelations["FK_PublishedQuestion_PublishedQuestion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_PublishedQuestion_PublishedQuestion"]);
                }
            }

            /// <summary>
            /// Returns the DropDownType this question points to through
            /// FK_PublishedQuestion_DropDownType. When DropDownTypeId is DBNull, no parent row can
            /// match, so the getter returns null. Assigning a row here copies that type's key into
            /// this question rather than moving any rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownType DropDownTypesRow {
                get {
                    return ((DropDownType)(this.GetParentRow(this.Table.ParentRelations["FK_PublishedQuestion_DropDownType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_PublishedQuestion_DropDownType"]);
                }
            }

            /// <summary>
            /// Returns true when StoreAreaId holds DBNull. Callers should check this before using
            /// the value, because a DBNull cannot be unboxed to a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreAreaIdNull() {
                return this.IsNull(this.tablePublishedQuestions.StoreAreaIdColumn);
            }

            /// <summary>
            /// Stores Convert.DBNull through the row indexer, so the change goes through normal row
            /// editing: a row that is attached to its table and Unchanged becomes Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreAreaIdNull() {
                this[this.tablePublishedQuestions.StoreAreaIdColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tests OrderNumber for DBNull, so a question with no position can be told apart from
            /// one that has an explicit number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumberNull() {
                return this.IsNull(this.tablePublishedQuestions.OrderNumberColumn);
            }

            /// <summary>
            /// Clears OrderNumber by writing DBNull, leaving the row with no stored order value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumberNull() {
                this[this.tablePublishedQuestions.OrderNumberColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reports whether SkipId holds DBNull. Call it before reading the value so that a
            /// missing id does not raise an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkipIdNull() {
                return this.IsNull(this.tablePublishedQuestions.SkipIdColumn);
            }

            /// <summary>
            /// Writes DBNull to SkipId through the indexer, so the edit is tracked like any other
            /// column change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkipIdNull() {
                this[this.tablePublishedQuestions.SkipIdColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tests the question's own Contribution column for DBNull. This column is separate
            /// from DropDownType.Contribution, which is a non-nullable byte property with no null
            /// test in this file.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContributionNull() {
                return this.IsNull(this.tablePublishedQuestions.ContributionColumn);
            }

            /// <summary>
            /// Sets Contribution to DBNull, so a later IsContributionNull call returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContributionNull() {
                this[this.tablePublishedQuestions.ContributionColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when DropDownTypeId is DBNull. In that case DropDownTypesRow finds no parent
            /// and returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDropDownTypeIdNull() {
                return this.IsNull(this.tablePublishedQuestions.DropDownTypeIdColumn);
            }

            /// <summary>
            /// Clears DropDownTypeId with DBNull. Afterwards no parent row can match on this
            /// column, so DropDownTypesRow returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDropDownTypeIdNull() {
                this[this.tablePublishedQuestions.DropDownTypeIdColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tests SkipCondition for DBNull before a caller reads or interprets it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkipConditionNull() {
                return this.IsNull(this.tablePublishedQuestions.SkipConditionColumn);
            }

            /// <summary>
            /// Stores DBNull in SkipCondition through the indexer, which records the edit in the
            /// row's state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkipConditionNull() {
                this[this.tablePublishedQuestions.SkipConditionColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns the Answer rows linked to this question by FK_Answer_PublishedQuestion. The
            /// result is always an array and never null, so callers can loop over it directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer[] GetAnswersRows() {
                // If the relation is not in ChildRelations, the string indexer yields null. The
                // method then returns a new empty array instead of passing null to GetChildRows.
                if ((this.Table.ChildRelations["FK_Answer_PublishedQuestion"] == null)) {
                    return new Answer[0];
                }
                else {
                    // GetChildRows returns a DataRow[], and this line casts it to Answer[] for the
                    // caller.
                    return ((Answer[])(this.GetChildRows(this.Table.ChildRelations["FK_Answer_PublishedQuestion"])));
                }
            }

            /// <summary>
            /// Returns the child questions whose parent key points at this question through the
            /// self-relation, which is the reverse of PublishedQuestionsRowParent. The result is
            /// empty when the relation is missing or when the question has no children.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion[] GetPublishedQuestionsRows() {
                if ((this.Table.ChildRelations["FK_PublishedQuestion_PublishedQuestion"] == null)) {
                    return new PublishedQuestion[0];
                }
                else {
                    return ((PublishedQuestion[])(this.GetChildRows(this.Table.ChildRelations["FK_PublishedQuestion_PublishedQuestion"])));
                }
            }

            /// <summary>
            /// Lists the NextStep rows for this question through the relation named
            /// PublishedQuestions_NextStep. NextStep.PublishedQuestionsRow reads the same relation
            /// from the child side.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStep[] GetNextStepsRows() {
                if ((this.Table.ChildRelations["PublishedQuestions_NextStep"] == null)) {
                    return new NextStep[0];
                }
                else {
                    return ((NextStep[])(this.GetChildRows(this.Table.ChildRelations["PublishedQuestions_NextStep"])));
                }
            }
        }

        /// <summary>
        /// Row for a published questionnaire: its id, a byte version and a name, plus navigation
        /// down to its questions and its questionnaire instances.
        /// </summary>
        public class PublishedQuestionnaire : global::System.Data.DataRow {
            /// <summary>
            /// Typed table captured once in the constructor, so each accessor can reach its column
            /// objects without recasting Table on every call.
            /// </summary>
            private PublishedQuestionnairesDataTable tablePublishedQuestionnaires;

            /// <summary>
            /// Internal, so other assemblies cannot construct this row directly and rows are
            /// expected to come from the table through a DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PublishedQuestionnaire(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast throws InvalidCastException if the builder belongs to a table that is
                // not a PublishedQuestionnairesDataTable, so a row can never hold the wrong table
                // type.
                this.tablePublishedQuestionnaires = ((PublishedQuestionnairesDataTable)(this.Table));
            }

            /// <summary>
            /// This getter has no DBNull handling: a null value makes the int unbox throw
            /// InvalidCastException straight to the caller, with no StrongTypingException wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionnaireId {
                get {
                    return ((int)(this[this.tablePublishedQuestionnaires.QuestionnaireIdColumn]));
                }
                set {
                    this[this.tablePublishedQuestionnaires.QuestionnaireIdColumn] = value;
                }
            }

            /// <summary>
            /// Unboxing to byte succeeds only when the stored object is a boxed byte, not an Int32.
            /// The setter accepts only 0 to 255, so a version number of 256 cannot be represented
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Version {
                get {
                    return ((byte)(this[this.tablePublishedQuestionnaires.VersionColumn]));
                }
                set {
                    this[this.tablePublishedQuestionnaires.VersionColumn] = value;
                }
            }

            /// <summary>
            /// Reads Name with a direct string cast and no DBNull guard, so a null value throws
            /// InvalidCastException rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tablePublishedQuestionnaires.NameColumn]));
                }
                set {
                    this[this.tablePublishedQuestionnaires.NameColumn] = value;
                }
            }

            /// <summary>
            /// Returns the questions published under this questionnaire through
            /// FK_PublishedQuestion_PublishedQuestionnaire. The result is an empty array when the
            /// relation is not registered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion[] GetPublishedQuestionsRows() {
                if ((this.Table.ChildRelations["FK_PublishedQuestion_PublishedQuestionnaire"] == null)) {
                    return new PublishedQuestion[0];
                }
                else {
                    return ((PublishedQuestion[])(this.GetChildRows(this.Table.ChildRelations["FK_PublishedQuestion_PublishedQuestionnaire"])));
                }
            }

            /// <summary>
            /// Returns the QuestionnaireInstance rows that reference this questionnaire. As with
            /// the other child getters, a missing relation gives an empty array rather than null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance[] GetQuestionnaireInstancesRows() {
                if ((this.Table.ChildRelations["FK_QuestionnaireInstance_PublishedQuestionnaire"] == null)) {
                    return new QuestionnaireInstance[0];
                }
                else {
                    return ((QuestionnaireInstance[])(this.GetChildRows(this.Table.ChildRelations["FK_QuestionnaireInstance_PublishedQuestionnaire"])));
                }
            }
        }

        /// <summary>
        /// Row for a store area: a byte Id and a StoreArea string, plus the questions assigned to
        /// that area.
        /// </summary>
        public class QuestionStoreArea : global::System.Data.DataRow {
            private QuestionStoreAreasDataTable tableQuestionStoreAreas;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuestionStoreArea(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts and caches the owning table once, so the Id and StoreArea accessors reach
                // their columns without repeating the cast.
                this.tableQuestionStoreAreas = ((QuestionStoreAreasDataTable)(this.Table));
            }

            /// <summary>
            /// The Id is a byte, so ids range from 0 to 255. The stored value must be a boxed byte
            /// for the unbox to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Id {
                get {
                    return ((byte)(this[this.tableQuestionStoreAreas.IdColumn]));
                }
                set {
                    this[this.tableQuestionStoreAreas.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreArea {
                get {
                    return ((string)(this[this.tableQuestionStoreAreas.StoreAreaColumn]));
                }
                set {
                    this[this.tableQuestionStoreAreas.StoreAreaColumn] = value;
                }
            }

            /// <summary>
            /// The reverse of PublishedQuestion.QuestionStoreAreasRow: it lists every question
            /// whose foreign key matches this area through the same named relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion[] GetPublishedQuestionsRows() {
                if ((this.Table.ChildRelations["FK_PublishedQuestion_QuestionStoreArea"] == null)) {
                    return new PublishedQuestion[0];
                }
                else {
                    return ((PublishedQuestion[])(this.GetChildRows(this.Table.ChildRelations["FK_PublishedQuestion_QuestionStoreArea"])));
                }
            }
        }

        /// <summary>
        /// Row for a drop-down type. It holds an id, a description and a byte Contribution, and
        /// links down to its answer choices and to the questions that use it.
        /// </summary>
        public class DropDownType : global::System.Data.DataRow {
            private DropDownTypesDataTable tableDropDownTypes;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DropDownType(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDropDownTypes = ((DropDownTypesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableDropDownTypes.IdColumn]));
                }
                set {
                    this[this.tableDropDownTypes.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableDropDownTypes.DescriptionColumn]));
                }
                set {
                    this[this.tableDropDownTypes.DescriptionColumn] = value;
                }
            }

            /// <summary>
            /// Contribution is a byte with no null test in this class, so reading a DBNull here
            /// throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Contribution {
                get {
                    return ((byte)(this[this.tableDropDownTypes.ContributionColumn]));
                }
                set {
                    this[this.tableDropDownTypes.ContributionColumn] = value;
                }
            }

            /// <summary>
            /// Returns this type's answer choices through FK_DropDownAnswer_DropDownType, the same
            /// relation DropDownAnswersRow.DropDownTypesRow reads from the child side.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersRow[] GetDropDownAnswersRows() {
                if ((this.Table.ChildRelations["FK_DropDownAnswer_DropDownType"] == null)) {
                    return new DropDownAnswersRow[0];
                }
                else {
                    return ((DropDownAnswersRow[])(this.GetChildRows(this.Table.ChildRelations["FK_DropDownAnswer_DropDownType"])));
                }
            }

            /// <summary>
            /// Lists the questions that reference this drop-down type through
            /// FK_PublishedQuestion_DropDownType. A question whose DropDownTypeId is DBNull is
            /// never included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion[] GetPublishedQuestionsRows() {
                if ((this.Table.ChildRelations["FK_PublishedQuestion_DropDownType"] == null)) {
                    return new PublishedQuestion[0];
                }
                else {
                    return ((PublishedQuestion[])(this.GetChildRows(this.Table.ChildRelations["FK_PublishedQuestion_DropDownType"])));
                }
            }
        }

        /// <summary>
        /// Row for a single drop-down answer choice. It holds its text, a byte score and an
        /// optional skip flag, and its owning type is reachable through DropDownTypesRow.
        /// </summary>
        public class DropDownAnswersRow : global::System.Data.DataRow {
            private DropDownAnswersDataTable tableDropDownAnswers;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DropDownAnswersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDropDownAnswers = ((DropDownAnswersDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableDropDownAnswers.IdColumn]));
                }
                set {
                    this[this.tableDropDownAnswers.IdColumn] = value;
                }
            }

            /// <summary>
            /// Plain int column. Reading it unboxes directly, so a DBNull value raises
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DropDownTypeId {
                get {
                    return ((int)(this[this.tableDropDownAnswers.DropDownTypeIdColumn]));
                }
                set {
                    this[this.tableDropDownAnswers.DropDownTypeIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Text {
                get {
                    return ((string)(this[this.tableDropDownAnswers.TextColumn]));
                }
                set {
                    this[this.tableDropDownAnswers.TextColumn] = value;
                }
            }

            /// <summary>
            /// Score is stored as a byte, so an answer's score must lie between 0 and 255.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Score {
                get {
                    return ((byte)(this[this.tableDropDownAnswers.ScoreColumn]));
                }
                set {
                    this[this.tableDropDownAnswers.ScoreColumn] = value;
                }
            }

            /// <summary>
            /// SkipFlag is nullable. Reading a DBNull makes the bool unbox throw
            /// InvalidCastException, which the getter rethrows as StrongTypingException with a
            /// message naming the column and table and the original exception attached as the inner
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SkipFlag {
                get {
                    try {
                        return ((bool)(this[this.tableDropDownAnswers.SkipFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkipFlag\' in table \'DropDownAnswers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDropDownAnswers.SkipFlagColumn] = value;
                }
            }

            /// <summary>
            /// The DropDownType that owns this answer. It is null when no type row matches this
            /// answer's foreign-key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownType DropDownTypesRow {
                get {
                    return ((DropDownType)(this.GetParentRow(this.Table.ParentRelations["FK_DropDownAnswer_DropDownType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DropDownAnswer_DropDownType"]);
                }
            }

            /// <summary>
            /// Call this before reading SkipFlag to avoid the StrongTypingException that a DBNull
            /// value would cause.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkipFlagNull() {
                return this.IsNull(this.tableDropDownAnswers.SkipFlagColumn);
            }

            /// <summary>
            /// Writes DBNull to SkipFlag, leaving the flag unset rather than false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkipFlagNull() {
                this[this.tableDropDownAnswers.SkipFlagColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Row for a possible next step attached to a published question. It holds an id, a
        /// question id and a description, plus the instances recorded against it.
        /// </summary>
        public class NextStep : global::System.Data.DataRow {
            private NextStepsDataTable tableNextSteps;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NextStep(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNextSteps = ((NextStepsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableNextSteps.IdColumn]));
                }
                set {
                    this[this.tableNextSteps.IdColumn] = value;
                }
            }

            /// <summary>
            /// QuestionId is stored as its own column. The PublishedQuestionsRow property resolves
            /// the parent through the named relation rather than through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionId {
                get {
                    return ((int)(this[this.tableNextSteps.QuestionIdColumn]));
                }
                set {
                    this[this.tableNextSteps.QuestionIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableNextSteps.DescriptionColumn]));
                }
                set {
                    this[this.tableNextSteps.DescriptionColumn] = value;
                }
            }

            /// <summary>
            /// Reads and sets the owning question through the relation named
            /// PublishedQuestions_NextStep. The getter returns null when no question matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion PublishedQuestionsRow {
                get {
                    return ((PublishedQuestion)(this.GetParentRow(this.Table.ParentRelations["PublishedQuestions_NextStep"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PublishedQuestions_NextStep"]);
                }
            }

            /// <summary>
            /// Returns the NextStepInstance rows that point at this step through
            /// FK_NextStepInstance_NextStep, or an empty array when that relation is absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepInstance[] GetNextStepInstancesRows() {
                if ((this.Table.ChildRelations["FK_NextStepInstance_NextStep"] == null)) {
                    return new NextStepInstance[0];
                }
                else {
                    return ((NextStepInstance[])(this.GetChildRows(this.Table.ChildRelations["FK_NextStepInstance_NextStep"])));
                }
            }
        }

        /// <summary>
        /// Row linking a questionnaire instance and question to a chosen next step. It has three
        /// int columns and no Id property of its own.
        /// </summary>
        public class NextStepInstance : global::System.Data.DataRow {
            private NextStepInstancesDataTable tableNextStepInstances;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NextStepInstance(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNextStepInstances = ((NextStepInstancesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionnaireInstanceId {
                get {
                    return ((int)(this[this.tableNextStepInstances.QuestionnaireInstanceIdColumn]));
                }
                set {
                    this[this.tableNextStepInstances.QuestionnaireInstanceIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionId {
                get {
                    return ((int)(this[this.tableNextStepInstances.QuestionIdColumn]));
                }
                set {
                    this[this.tableNextStepInstances.QuestionIdColumn] = value;
                }
            }

            /// <summary>
            /// The step id recorded for this instance. NextStepsRow resolves the full NextStep row
            /// through the relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NextStepId {
                get {
                    return ((int)(this[this.tableNextStepInstances.NextStepIdColumn]));
                }
                set {
                    this[this.tableNextStepInstances.NextStepIdColumn] = value;
                }
            }

            /// <summary>
            /// Navigates to the NextStep this instance references. The getter returns null when no
            /// NextStep row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStep NextStepsRow {
                get {
                    return ((NextStep)(this.GetParentRow(this.Table.ParentRelations["FK_NextStepInstance_NextStep"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_NextStepInstance_NextStep"]);
                }
            }
        }

        /// <summary>
        /// Row for a published reorder item, identified by an item id and an int version number,
        /// with a description and links to its version and its instances.
        /// </summary>
        public class PublishedReorderItem : global::System.Data.DataRow {
            private PublishedReorderItemsDataTable tablePublishedReorderItems;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PublishedReorderItem(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePublishedReorderItems = ((PublishedReorderItemsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReorderItemId {
                get {
                    return ((int)(this[this.tablePublishedReorderItems.ReorderItemIdColumn]));
                }
                set {
                    this[this.tablePublishedReorderItems.ReorderItemIdColumn] = value;
                }
            }

            /// <summary>
            /// An int version here, unlike the byte Version on PublishedQuestionnaire, so the two
            /// kinds of version have different ranges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReorderItemVersionNumber {
                get {
                    return ((int)(this[this.tablePublishedReorderItems.ReorderItemVersionNumberColumn]));
                }
                set {
                    this[this.tablePublishedReorderItems.ReorderItemVersionNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tablePublishedReorderItems.DescriptionColumn]));
                }
                set {
                    this[this.tablePublishedReorderItems.DescriptionColumn] = value;
                }
            }

            /// <summary>
            /// The ReorderItemVersion this item belongs to, through
            /// FK_PublishedReorderItem_ReorderItemVersion. The getter returns null when no version
            /// row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersion ReorderItemVersionsRow {
                get {
                    return ((ReorderItemVersion)(this.GetParentRow(this.Table.ParentRelations["FK_PublishedReorderItem_ReorderItemVersion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_PublishedReorderItem_ReorderItemVersion"]);
                }
            }

            /// <summary>
            /// Returns the ReorderItemInstance rows for this item, the same relation that
            /// ReorderItemInstance.PublishedReorderItemsRowParent reads from the child side.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstance[] GetReorderItemInstancesRows() {
                if ((this.Table.ChildRelations["FK_ReorderItemInstance_PublishedReorderItem"] == null)) {
                    return new ReorderItemInstance[0];
                }
                else {
                    return ((ReorderItemInstance[])(this.GetChildRows(this.Table.ChildRelations["FK_ReorderItemInstance_PublishedReorderItem"])));
                }
            }
        }

        /// <summary>
        /// Row recording a reorder item used within a questionnaire instance. It carries both the
        /// item id and version and the instance id, and has two parent relations.
        /// </summary>
        public class ReorderItemInstance : global::System.Data.DataRow {
            private ReorderItemInstancesDataTable tableReorderItemInstances;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReorderItemInstance(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReorderItemInstances = ((ReorderItemInstancesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableReorderItemInstances.IdColumn]));
                }
                set {
                    this[this.tableReorderItemInstances.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReorderItemId {
                get {
                    return ((int)(this[this.tableReorderItemInstances.ReorderItemIdColumn]));
                }
                set {
                    this[this.tableReorderItemInstances.ReorderItemIdColumn] = value;
                }
            }

            /// <summary>
            /// Version here is an int, read without a DBNull guard, so a null value raises
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Version {
                get {
                    return ((int)(this[this.tableReorderItemInstances.VersionColumn]));
                }
                set {
                    this[this.tableReorderItemInstances.VersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuestionnaireInstanceId {
                get {
                    return ((int)(this[this.tableReorderItemInstances.QuestionnaireInstanceIdColumn]));
                }
                set {
                    this[this.tableReorderItemInstances.QuestionnaireInstanceIdColumn] = value;
                }
            }

            /// <summary>
            /// Navigates to the PublishedReorderItem through
            /// FK_ReorderItemInstance_PublishedReorderItem. The getter returns null when no
            /// published item matches this row's key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItem PublishedReorderItemsRowParent {
                get {
                    return ((PublishedReorderItem)(this.GetParentRow(this.Table.ParentRelations["FK_ReorderItemInstance_PublishedReorderItem"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ReorderItemInstance_PublishedReorderItem"]);
                }
            }

            /// <summary>
            /// Reaches the owning QuestionnaireInstance through the relation named
            /// QuestionnaireInstances_ReorderItemInstances. The getter returns null if no instance
            /// matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance QuestionnaireInstancesRow {
                get {
                    return ((QuestionnaireInstance)(this.GetParentRow(this.Table.ParentRelations["QuestionnaireInstances_ReorderItemInstances"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["QuestionnaireInstances_ReorderItemInstances"]);
                }
            }
        }

        /// <summary>
        /// Row for a reorder-item version, holding the version number and its publish date. It
        /// links down to the items published in that version and to questionnaire instances.
        /// </summary>
        public class ReorderItemVersion : global::System.Data.DataRow {
            private ReorderItemVersionsDataTable tableReorderItemVersions;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReorderItemVersion(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReorderItemVersions = ((ReorderItemVersionsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Version {
                get {
                    return ((int)(this[this.tableReorderItemVersions.VersionColumn]));
                }
                set {
                    this[this.tableReorderItemVersions.VersionColumn] = value;
                }
            }

            /// <summary>
            /// The unbox to DateTime requires the column to hold a boxed DateTime. A DBNull value
            /// throws InvalidCastException because this getter has no guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PublishedDate {
                get {
                    return ((global::System.DateTime)(this[this.tableReorderItemVersions.PublishedDateColumn]));
                }
                set {
                    this[this.tableReorderItemVersions.PublishedDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItem[] GetPublishedReorderItemsRows() {
                if ((this.Table.ChildRelations["FK_PublishedReorderItem_ReorderItemVersion"] == null)) {
                    return new PublishedReorderItem[0];
                }
                else {
                    return ((PublishedReorderItem[])(this.GetChildRows(this.Table.ChildRelations["FK_PublishedReorderItem_ReorderItemVersion"])));
                }
            }

            /// <summary>
            /// Uses the relation named ReorderItemVersions_QuestionnaireInstances1, and returns an
            /// empty array when that name is not in ChildRelations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance[] GetQuestionnaireInstancesRows() {
                if ((this.Table.ChildRelations["ReorderItemVersions_QuestionnaireInstances1"] == null)) {
                    return new QuestionnaireInstance[0];
                }
                else {
                    return ((QuestionnaireInstance[])(this.GetChildRows(this.Table.ChildRelations["ReorderItemVersions_QuestionnaireInstances1"])));
                }
            }
        }

        public partial class Job : global::System.Data.DataRow {
            /// <summary>
            /// Typed Jobs table cached by the constructor. Every Job property reaches its column
            /// object through this field.
            /// </summary>
            private JobsDataTable tableJobs;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Job(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row is built for a table that is not a
                // JobsDataTable.
                this.tableJobs = ((JobsDataTable)(this.Table));
            }

            /// <summary>
            /// JobId is the only Job property in this class without a DBNull guard, so a null value
            /// surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobId {
                get {
                    return ((int)(this[this.tableJobs.JobIdColumn]));
                }
                set {
                    this[this.tableJobs.JobIdColumn] = value;
                }
            }

            /// <summary>
            /// Nullable column: reading a DBNull raises StrongTypingException naming OutletId and
            /// Jobs, with the InvalidCastException as the inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OutletId {
                get {
                    try {
                        return ((int)(this[this.tableJobs.OutletIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletId\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.OutletIdColumn] = value;
                }
            }

            /// <summary>
            /// A string cast on DBNull throws instead of yielding null, so a missing client job
            /// number produces StrongTypingException rather than an empty value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientJobNumber {
                get {
                    try {
                        return ((string)(this[this.tableJobs.ClientJobNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientJobNumber\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.ClientJobNumberColumn] = value;
                }
            }

            /// <summary>
            /// Guarded like the other nullable Job columns: a DBNull value becomes a
            /// StrongTypingException that names the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobTypeId {
                get {
                    try {
                        return ((int)(this[this.tableJobs.JobTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobTypeId\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.JobTypeIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobStatusId {
                get {
                    try {
                        return ((int)(this[this.tableJobs.JobStatusIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobStatusId\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.JobStatusIdColumn] = value;
                }
            }

            /// <summary>
            /// DateTime is a value type, so an unset RequiredDate cannot come back as null. Reading
            /// it throws StrongTypingException instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RequiredDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableJobs.RequiredDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RequiredDate\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.RequiredDateColumn] = value;
                }
            }

            /// <summary>
            /// As with RequiredDate, an unset ScheduledDate throws on read rather than returning a
            /// default date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ScheduledDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableJobs.ScheduledDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduledDate\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.ScheduledDateColumn] = value;
                }
            }

            /// <summary>
            /// A job with no CompletedDate throws StrongTypingException here, so callers must not
            /// read this property on a job that has no completion date stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CompletedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableJobs.CompletedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompletedDate\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.CompletedDateColumn] = value;
                }
            }

            /// <summary>
            /// Comments holds DBNull when absent. The getter turns that case into
            /// StrongTypingException rather than returning null or an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableJobs.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.CommentsColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern as Comments, for the separate EngineerComments column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EngineerComments {
                get {
                    try {
                        return ((string)(this[this.tableJobs.EngineerCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EngineerComments\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.EngineerCommentsColumn] = value;
                }
            }

            /// <summary>
            /// Quarantined may be DBNull, which is distinct from false. Reading it in that state
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Quarantined {
                get {
                    try {
                        return ((bool)(this[this.tableJobs.QuarantinedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quarantined\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.QuarantinedColumn] = value;
                }
            }

            /// <summary>
            /// Stores and returns the text exactly as given. This property applies no Base64
            /// decoding, decompression or XML parsing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Base64CompressedXmlToPda {
                get {
                    try {
                        return ((string)(this[this.tableJobs.Base64CompressedXmlToPdaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Base64CompressedXmlToPda\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.Base64CompressedXmlToPdaColumn] = value;
                }
            }

            /// <summary>
            /// The counterpart column to Base64CompressedXmlToPda, read and written as a plain
            /// string with the same DBNull-to-StrongTypingException handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Base64CompressedXmlFromPda {
                get {
                    try {
                        return ((string)(this[this.tableJobs.Base64CompressedXmlFromPdaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Base64CompressedXmlFromPda\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.Base64CompressedXmlFromPdaColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
