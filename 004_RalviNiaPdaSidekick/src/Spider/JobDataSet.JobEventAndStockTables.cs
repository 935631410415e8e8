/*
 * Defines three nested DataTable classes inside JobDataSet: one for job events, one for task stock
 * items and one for stock. Each table gives back its rows as its own row class through
 * NewRowFromBuilder. The job event and task stock item tables declare their columns, key and
 * defaults in InitClass. After Clone, InitVars re-reads the column fields by name so that they
 * point at the copy's own columns. Their typed Add methods fill an object array in column order,
 * with the parent rows supplying the link values. GetTypedTableSchema describes a table for XML
 * serialization and adds the JobDataSet schema to the caller's schema set unless its comparison
 * finds that schema already there.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.Diagnostics;
namespace RalviNia.Pda.Sidekick.Spider {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class JobDataSet : DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class JobEventsDataTable : DataTable, System.Collections.IEnumerable {

            /// <summary>
            /// Builds, fills and attaches a new event row in one call. The row is already in Rows
            /// when it is returned, so the row change callbacks below have fired for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobEventsRow AddJobEventsRow(Job parentJobByFK_JobEvents_Jobs, int JobEventTypeId, string Comments, System.DateTime EventDate) {
                // NewRow goes through NewRowFromBuilder, so the cast to JobEventsRow holds.
                JobEventsRow rowJobEventsRow = ((JobEventsRow)(this.NewRow()));
                // Values follow the column order set in InitClass: JobEventId, JobId,
                // JobEventTypeId, Comments, EventDate. The null in the first slot leaves
                // JobEventId to the auto-increment counter instead of a caller value.
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        JobEventTypeId,
                        Comments,
                        EventDate};
                // JobId is copied from the first column of the parent Job row. With no parent the
                // slot stays null and JobId gets no value, and because JobId rejects null the Add
                // below then fails, so a parent is required in practice.
                if ((parentJobByFK_JobEvents_Jobs != null)) {
                    columnValuesArray[1] = parentJobByFK_JobEvents_Jobs[0];
                }
                // Setting ItemArray on the still-detached row writes all five columns in one step,
                // so a value of the wrong type throws here, before the row joins the table.
                rowJobEventsRow.ItemArray = columnValuesArray;
                // Adding raises RowChanging and RowChanged with DataRowAction.Add and enforces the
                // JobEventId primary key.
                this.Rows.Add(rowJobEventsRow);
                return rowJobEventsRow;
            }
            
            /// <summary>
            /// Looks up by primary key. Rows.Find needs the key set up in InitClass and returns
            /// null when no row has that id; for example, FindByJobEventId(7) on a table holding
            /// ids 0 to 5 gives null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobEventsRow FindByJobEventId(int JobEventId) {
                return ((JobEventsRow)(this.Rows.Find(new object[] {
                            JobEventId})));
            }

            /// <summary>
            /// Iterates Rows directly, so foreach over the table yields JobEventsRow objects in row
            /// order, including rows marked deleted but not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema but not the
            /// data. InitVars then rebinds the column fields to the clone's own DataColumn objects;
            /// without it the clone's typed column accessors would not refer to its columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                JobEventsDataTable cln = ((JobEventsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets DataTable build copies, as in Clone, as a JobEventsDataTable rather than a
            /// plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new JobEventsDataTable();
            }

            /// <summary>
            /// Rebinds each column field by name from the current Columns collection. A name
            /// missing from the collection leaves its field null rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnJobEventId = base.Columns["JobEventId"];
                this.columnJobId = base.Columns["JobId"];
                this.columnJobEventTypeId = base.Columns["JobEventTypeId"];
                this.columnComments = base.Columns["Comments"];
                this.columnEventDate = base.Columns["EventDate"];
            }
            
            /// <summary>
            /// Declares the schema of a new table: the five columns in the fixed order that
            /// AddJobEventsRow's array depends on, then the key and column rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnJobEventId = new DataColumn("JobEventId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobEventId);
                this.columnJobId = new DataColumn("JobId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobId);
                this.columnJobEventTypeId = new DataColumn("JobEventTypeId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobEventTypeId);
                this.columnComments = new DataColumn("Comments", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnEventDate = new DataColumn("EventDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventDate);
                // The true argument makes this unique constraint the table's primary key, which is
                // what Rows.Find in FindByJobEventId searches.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnJobEventId}, true));
                // JobEventId is assigned by the table and is read-only, so callers cannot change
                // it once the row exists. With the default seed 0 and step 1, successive rows get
                // 0, 1, 2 and so on.
                this.columnJobEventId.AutoIncrement = true;
                this.columnJobEventId.AllowDBNull = false;
                this.columnJobEventId.ReadOnly = true;
                this.columnJobEventId.Unique = true;
                // Every other column also rejects null, so each event row needs a job, an event
                // type, comments and a date.
                this.columnJobId.AllowDBNull = false;
                this.columnJobEventTypeId.AllowDBNull = false;
                this.columnComments.AllowDBNull = false;
                // Comments is capped at 500 characters, and assigning a longer string throws.
                this.columnComments.MaxLength = 500;
                this.columnEventDate.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached row holding only column defaults. It becomes part of the table
            /// only once it is passed to Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobEventsRow NewJobEventsRow() {
                return ((JobEventsRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every row it creates, which is why every row of this table
            /// can be cast to JobEventsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new JobEventsRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class this table uses, so the row arrays it builds, for
            /// example from Select, hold JobEventsRow objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(JobEventsRow);
            }
            
            /// <summary>
            /// Base processing runs first, so the row is already changed when the typed
            /// notification is built. The notification carries the same row, cast to JobEventsRow,
            /// and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.fz != null)) {
                    this.fz(this, new JobEventsRowChangeEvent(((JobEventsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs while the change is still pending, before the changed notification, and passes
            /// on the same row and action in the typed wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.fy != null)) {
                    this.fy(this, new JobEventsRowChangeEvent(((JobEventsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after the deletion has been applied, so the row in the wrapper is already in
            /// its deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.gb != null)) {
                    this.gb(this, new JobEventsRowChangeEvent(((JobEventsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the deletion is applied, so the row's current values can still be read
            /// through the wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ga != null)) {
                    this.ga(this, new JobEventsRowChangeEvent(((JobEventsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// the removal does not appear as a pending deletion in GetChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveJobEventsRow(JobEventsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the XML schema type that describes this table when it is serialized. The type
            /// holds any XML Schema elements followed by a required DiffGram element, and it is
            /// tagged with the data set namespace and this table's type name. The method also makes
            /// sure the JobDataSet schema is present in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A new JobDataSet supplies the namespace and the full data set schema used below.
                JobDataSet ds = new JobDataSet();
                // First particle: zero to unbounded elements from the XML Schema namespace,
                // validated only where a schema for them is known.
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: at least one element from the DiffGram namespace, the format
                // DataSet uses to write rows together with their change state.
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes carry fixed values, so a document that gives them must give
                // exactly the data set namespace and the name JobEventsDataTable.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "JobEventsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already holds schemas for the same target namespace, each is compared
                // with the data set schema before another one is added for that namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        // The data set schema is written once into s1. Each candidate is written
                        // into s2, which is emptied first so that an earlier candidate's bytes
                        // never remain.
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only equal lengths can match. The loop reads one byte from each
                            // stream per pass and stops at the end of s1 or at the first differing
                            // pair. Reaching the end of s1 counts as a match and returns the type
                            // without adding to xs; for example, two 800-byte writes that agree
                            // throughout leave s1.Position at 800 and return.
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
                        // The streams are closed on every path, including the early return from
                        // inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no schema in xs shares the namespace or none compared as a match.
                // The data set schema is then added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TaskStockItemsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// These column fields are set by InitClass for a new table and re-read by InitVars
            /// after cloning. The Column properties below return them.
            /// </summary>
            private DataColumn columnTaskStockItemId;

            private DataColumn columnTaskId;

            private DataColumn columnStockId;

            private DataColumn columnQuantityRequested;

            private DataColumn columnQuantityInstalled;

            private DataColumn columnNewTaskStockItem;

            private DataColumn columnActionConfirmed;

            private DataColumn columnStatusOptions;

            private DataColumn columnStatusSelection;

            /// <summary>
            /// Sets the table name before building the schema. BeginInit and EndInit bracket
            /// InitClass so the columns and constraint are set up as one initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskStockItemsDataTable() {
                this.TableName = "TaskStockItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies settings from an existing table without creating any columns. CaseSensitive,
            /// Locale and Namespace are copied only where they differ from the source's DataSet, so
            /// matching values stay inherited from whichever DataSet holds this table. The source
            /// table must belong to a DataSet, since its DataSet properties are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskStockItemsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their ToString names, so two CultureInfo objects both
                // named en-GB count as equal.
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
            /// These accessors return the stored DataColumn objects for use in row indexing or
            /// relations. They read null until InitClass or InitVars has filled the fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskStockItemIdColumn {
                get {
                    return this.columnTaskStockItemId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TaskIdColumn {
                get {
                    return this.columnTaskId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockIdColumn {
                get {
                    return this.columnStockId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuantityRequestedColumn {
                get {
                    return this.columnQuantityRequested;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QuantityInstalledColumn {
                get {
                    return this.columnQuantityInstalled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NewTaskStockItemColumn {
                get {
                    return this.columnNewTaskStockItem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ActionConfirmedColumn {
                get {
                    return this.columnActionConfirmed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StatusOptionsColumn {
                get {
                    return this.columnStatusOptions;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StatusSelectionColumn {
                get {
                    return this.columnStatusSelection;
                }
            }
            
            /// <summary>
            /// Count is the number of entries in Rows, which includes rows marked deleted but not
            /// rows that were removed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access casts the stored row to TaskStockItem, and an index outside 0 to
            /// Count - 1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskStockItem this[int index] {
                get {
                    return ((TaskStockItem)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events, raised by the overrides below after
            /// the base handling.
            /// </summary>
            public event TaskStockItemsRowChangeEventHandler TaskStockItemsRowChanging;
            
            public event TaskStockItemsRowChangeEventHandler TaskStockItemsRowChanged;
            
            public event TaskStockItemsRowChangeEventHandler TaskStockItemsRowDeleting;
            
            public event TaskStockItemsRowChangeEventHandler TaskStockItemsRowDeleted;

            /// <summary>
            /// Adds a row the caller has already built, such as one from NewTaskStockItem. Rows.Add
            /// throws if that row already belongs to this or another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTaskStockItem(TaskStockItem row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds and adds a stock line for a task. The array follows InitClass order:
            /// TaskStockItemId, TaskId, StockId, QuantityRequested, QuantityInstalled,
            /// NewTaskStockItem, ActionConfirmed, StatusOptions, StatusSelection. The null in slot
            /// 0 leaves the id to the auto-increment counter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskStockItem AddTaskStockItem(Task parentTaskByTasks_TaskStockItems, int StockId, StockItem parentStockItemByFK_StockTask_Stock, 
                    int QuantityInstalled, bool NewTaskStockItem, bool ActionConfirmed, string StatusOptions, int StatusSelection) {
                TaskStockItem rowTaskStockItem = ((TaskStockItem)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        StockId,
                        null,
                        QuantityInstalled,
                        NewTaskStockItem,
                        ActionConfirmed,
                        StatusOptions,
                        StatusSelection};
                // TaskId is copied from the first column of the parent Task row. TaskId allows
                // null and has no default, so with no parent the row is stored without a task.
                if ((parentTaskByTasks_TaskStockItems != null)) {
                    columnValuesArray[1] = parentTaskByTasks_TaskStockItems[0];
                }
                if ((parentStockItemByFK_StockTask_Stock != null)) {
                    columnValuesArray[3] = parentStockItemByFK_StockTask_Stock[0];
                }
                rowTaskStockItem.ItemArray = columnValuesArray;
                this.Rows.Add(rowTaskStockItem);
                return rowTaskStockItem;
            }
            
            /// <summary>
            /// Primary-key lookup through the constraint set in InitClass; returns null for an id
            /// no row holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskStockItem FindByTaskStockItemId(int TaskStockItemId) {
                return ((TaskStockItem)(this.Rows.Find(new object[] {
                            TaskStockItemId})));
            }

            /// <summary>
            /// Enumerates Rows, so rows marked deleted are included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// The copy gets its columns from base.Clone, and InitVars points the fields at them,
            /// as in the job events table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TaskStockItemsDataTable cln = ((TaskStockItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes DataTable create copies of this table as TaskStockItemsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TaskStockItemsDataTable();
            }

            /// <summary>
            /// The field names here must match the column names created in InitClass, because
            /// renaming a column in one place only leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaskStockItemId = base.Columns["TaskStockItemId"];
                this.columnTaskId = base.Columns["TaskId"];
                this.columnStockId = base.Columns["StockId"];
                this.columnQuantityRequested = base.Columns["QuantityRequested"];
                this.columnQuantityInstalled = base.Columns["QuantityInstalled"];
                this.columnNewTaskStockItem = base.Columns["NewTaskStockItem"];
                this.columnActionConfirmed = base.Columns["ActionConfirmed"];
                this.columnStatusOptions = base.Columns["StatusOptions"];
                this.columnStatusSelection = base.Columns["StatusSelection"];
            }
            
            /// <summary>
            /// Creates the nine columns in the order AddTaskStockItem's array assumes, then sets
            /// the key and defaults and stores the row class and event names as extended
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTaskStockItemId = new DataColumn("TaskStockItemId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskStockItemId);
                this.columnTaskId = new DataColumn("TaskId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskId);
                this.columnStockId = new DataColumn("StockId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockId);
                this.columnQuantityRequested = new DataColumn("QuantityRequested", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityRequested);
                this.columnQuantityInstalled = new DataColumn("QuantityInstalled", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityInstalled);
                this.columnNewTaskStockItem = new DataColumn("NewTaskStockItem", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewTaskStockItem);
                this.columnActionConfirmed = new DataColumn("ActionConfirmed", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnActionConfirmed);
                this.columnStatusOptions = new DataColumn("StatusOptions", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusOptions);
                this.columnStatusSelection = new DataColumn("StatusSelection", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusSelection);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnTaskStockItemId}, true));
                // TaskStockItemId counts up from 1000000000 with the default step of 1, so the
                // first row added gets 1000000000 and the next gets 1000000001. Unlike JobEventId,
                // it is not read-only.
                this.columnTaskStockItemId.AutoIncrement = true;
                this.columnTaskStockItemId.AutoIncrementSeed = 1000000000;
                this.columnTaskStockItemId.AllowDBNull = false;
                this.columnTaskStockItemId.Unique = true;
                // StockId must be set, while TaskId, ActionConfirmed, StatusOptions and
                // StatusSelection allow null.
                this.columnStockId.AllowDBNull = false;
                // The two quantities and NewTaskStockItem reject null but have defaults. A row
                // from NewTaskStockItem therefore starts with 0, 0 and false and can be added
                // without setting them.
                this.columnQuantityRequested.AllowDBNull = false;
                this.columnQuantityRequested.DefaultValue = ((object)(0));
                this.columnQuantityInstalled.AllowDBNull = false;
                this.columnQuantityInstalled.DefaultValue = ((object)(0));
                this.columnNewTaskStockItem.AllowDBNull = false;
                this.columnNewTaskStockItem.DefaultValue = false;
                // The row class and event names are kept in ExtendedProperties, which DataSet
                // writes into its XML schema together with the columns.
                this.ExtendedProperties["Generator_RowChangedName"] = "TaskStockItemsRowChanged";
                this.ExtendedProperties["Generator_RowChangingName"] = "TaskStockItemsRowChanging";
                this.ExtendedProperties["Generator_RowClassName"] = "TaskStockItem";
                this.ExtendedProperties["Generator_RowDeletedName"] = "TaskStockItemsRowDeleted";
                this.ExtendedProperties["Generator_RowDeletingName"] = "TaskStockItemsRowDeleting";
                this.ExtendedProperties["Generator_UserTableName"] = "TaskStockItems";
            }
            
            /// <summary>
            /// Returns a detached row carrying the column defaults; pass it to AddTaskStockItem to
            /// store it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskStockItem NewTaskStockItem() {
                return ((TaskStockItem)(this.NewRow()));
            }

            /// <summary>
            /// Every row DataTable creates for this table is a TaskStockItem, which makes the casts
            /// in the indexer and events valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TaskStockItem(builder);
            }
            
            /// <summary>
            /// Gives DataTable the row class to use for the row arrays it builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TaskStockItem);
            }
            
            /// <summary>
            /// Each of these overrides lets DataTable finish its own handling first. It then raises
            /// the matching typed event only when a handler is attached, passing the row cast to
            /// TaskStockItem.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TaskStockItemsRowChanged != null)) {
                    this.TaskStockItemsRowChanged(this, new TaskStockItemsRowChangeEvent(((TaskStockItem)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TaskStockItemsRowChanging != null)) {
                    this.TaskStockItemsRowChanging(this, new TaskStockItemsRowChangeEvent(((TaskStockItem)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TaskStockItemsRowDeleted != null)) {
                    this.TaskStockItemsRowDeleted(this, new TaskStockItemsRowChangeEvent(((TaskStockItem)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TaskStockItemsRowDeleting != null)) {
                    this.TaskStockItemsRowDeleting(this, new TaskStockItemsRowChangeEvent(((TaskStockItem)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row at once rather than marking it Deleted, so the removal is not
            /// tracked as a change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTaskStockItem(TaskStockItem row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Works like the job events GetTypedTableSchema apart from the fixed table type name.
            /// It is the method named in the XmlSchemaProvider attribute on this class, so XML
            /// serialization calls it to describe the table.
            /// </summary>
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
                // The fixed tableTypeName value here is TaskStockItemsDataTable.
                attribute2.FixedValue = "TaskStockItemsDataTable";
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
                            // Same byte comparison as in the job events version: when the loop
                            // reaches the end of s1, the type is returned and xs is left
                            // unchanged.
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
                        // Runs on every path, including the early return from the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Otherwise the data set schema joins xs before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class StockDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields for the stock table, returned by the Column properties below.
            /// </summary>
            private DataColumn columnStockId;

            private DataColumn columnStockCode;

            private DataColumn columnStockDescription;

            private DataColumn columnQuantity;

            private DataColumn columnStockCategoryId;

            /// <summary>
            /// Backing fields for the four Stock row events; the event accessors below add handlers
            /// to and remove them from these fields.
            /// </summary>
            private StockRowChangeEventHandler stockRowChanging;

            private StockRowChangeEventHandler stockRowChanged;

            private StockRowChangeEventHandler stockRowDeleting;

            private StockRowChangeEventHandler stockRowDeleted;

            /// <summary>
            /// Same construction order as the task stock items table: name first, then InitClass
            /// between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockDataTable() {
                this.TableName = "Stock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Takes the name, prefix and minimum capacity from the source table, and takes case
            /// sensitivity, locale and namespace only where they differ from the source's DataSet.
            /// No columns are created here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // As in the task stock items table, cultures count as equal when their ToString
                // names match.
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
            public DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StockCategoryIdColumn {
                get {
                    return this.columnStockCategoryId;
                }
            }
            
            /// <summary>
            /// Number of entries in Rows, counting rows marked deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Rows of this table are read as StockItem objects, and an index outside 0 to Count -
            /// 1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockItem this[int index] {
                get {
                    return ((StockItem)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Handler changes go through the stockRowChanging field. Both accessors are marked
            /// Synchronized, so each locks on the table instance and concurrent add and remove
            /// calls are serialized.
            /// </summary>
            public event StockRowChangeEventHandler StockRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.stockRowChanging += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.stockRowChanging -= value;
                }
            }
        }
    }
}
