/*
 * Strongly typed row classes for a DataSet that holds jobs, job events, task stock items, stock
 * items, PAT test tasks, outlets and task files. Each row class wraps System.Data.DataRow and
 * keeps a typed reference to its owning table, and every property reads or writes one cell through
 * the row indexer using that table's column objects. Columns that may hold DBNull come with an
 * IsXNull check and a SetXNull writer, and many of their getters turn the InvalidCastException
 * from casting DBNull into a StrongTypingException. Parent properties and child-array methods look
 * relations up by name in the table's relation collections. A parent property in one class and the
 * child-array method in another share a relation name, so renaming a relation means changing both
 * sides.
 */
namespace RalviNia.Pda.Sidekick.Spider {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class JobDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Job : global::System.Data.DataRow {
            /// <summary>
            ///Gets or sets the current Outlet row for this Job row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.Outlet OutletsRow {
                // Resolves the owning Outlet through the relation named Outlets_Jobs in this
                // table's ParentRelations. GetParentRow returns null when no outlet row carries a
                // key matching this job's foreign-key value, so callers must handle a null result.
                get {
                    // The relation is looked up by name on every read. Outlet.GetJobsRows uses the
                    // same name, so both must change together if the relation is renamed.
                    return ((JobDataSet.Outlet)(this.GetParentRow(this.Table.ParentRelations["Outlets_Jobs"])));
                }
                set {
                    // Setting copies the given outlet's key values into this job's foreign-key
                    // columns under Outlets_Jobs. Afterwards the job appears in that outlet's
                    // GetJobsRows array instead of the previous outlet's.
                    this.SetParentRow(value, this.Table.ParentRelations["Outlets_Jobs"]);
                }
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutletIdNull() {
                // IsNull looks at the row's default version of the cell. Call it before reading
                // this column through a typed cast, because casting DBNull to a value type throws.
                return this.IsNull(this.tableJobs.OutletIdColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutletIdNull() {
                // Writes DBNull.Value, which is what Convert.DBNull holds, rather than C# null.
                // The write goes through the row indexer like any other assignment, so the table's
                // column-change handling runs for it too.
                this[this.tableJobs.OutletIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientJobNumberNull() {
                // True when the cell holds DBNull. An empty string stored in this column is a
                // value, not DBNull, so it makes this return false.
                return this.IsNull(this.tableJobs.ClientJobNumberColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientJobNumberNull() {
                // Clears the cell to DBNull. A later IsClientJobNumberNull call returns true until
                // a value is assigned again.
                this[this.tableJobs.ClientJobNumberColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobTypeIdNull() {
                // Same DBNull test as the other IsXNull methods, applied to the JobTypeId column
                // of the Jobs table.
                return this.IsNull(this.tableJobs.JobTypeIdColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobTypeIdNull() {
                // Stores DBNull in JobTypeId. This is the only way shown here to empty the column,
                // since assigning null to an int property does not compile.
                this[this.tableJobs.JobTypeIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobStatusIdNull() {
                // Reports DBNull for JobStatusId. Zero is a stored value and makes this return
                // false.
                return this.IsNull(this.tableJobs.JobStatusIdColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobStatusIdNull() {
                // Sets JobStatusId to DBNull, the same pattern as SetJobTypeIdNull.
                this[this.tableJobs.JobStatusIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequiredDateNull() {
                // For a job whose required date has never been set, or was cleared with
                // SetRequiredDateNull, this returns true.
                return this.IsNull(this.tableJobs.RequiredDateColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequiredDateNull() {
                // Clears RequiredDate to DBNull rather than to DateTime.MinValue, so
                // IsRequiredDateNull can tell the two apart.
                this[this.tableJobs.RequiredDateColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduledDateNull() {
                // Checks ScheduledDate for DBNull. ScheduledDate, RequiredDate and CompletedDate
                // are tested independently, and none of these methods compares them.
                return this.IsNull(this.tableJobs.ScheduledDateColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduledDateNull() {
                // Writes DBNull into ScheduledDate. Any earlier date is replaced in the current
                // version of the row.
                this[this.tableJobs.ScheduledDateColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompletedDateNull() {
                // Returns true while CompletedDate is DBNull, for example on a job row whose
                // completion date has not been filled in.
                return this.IsNull(this.tableJobs.CompletedDateColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompletedDateNull() {
                // Resets CompletedDate to DBNull. No other column is changed by this call.
                this[this.tableJobs.CompletedDateColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentsNull() {
                // DBNull test for the Comments column of Jobs. This column is separate from
                // EngineerComments, and each has its own pair of methods.
                return this.IsNull(this.tableJobs.CommentsColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentsNull() {
                // Puts DBNull into Comments. A row cleared this way and a row never given comments
                // look the same to IsCommentsNull.
                this[this.tableJobs.CommentsColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEngineerCommentsNull() {
                // DBNull test for EngineerComments, with the same semantics as IsCommentsNull.
                return this.IsNull(this.tableJobs.EngineerCommentsColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEngineerCommentsNull() {
                // Writes DBNull into EngineerComments through the indexer.
                this[this.tableJobs.EngineerCommentsColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuarantinedNull() {
                // A nullable flag has three states here: DBNull, true or false. Only this method
                // tells DBNull apart without a cast failing.
                return this.IsNull(this.tableJobs.QuarantinedColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuarantinedNull() {
                // Returns Quarantined to its DBNull state, which is distinct from storing false.
                this[this.tableJobs.QuarantinedColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBase64CompressedXmlToPdaNull() {
                // True when Base64CompressedXmlToPda holds DBNull. The check does not inspect or
                // decode the stored text.
                return this.IsNull(this.tableJobs.Base64CompressedXmlToPdaColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBase64CompressedXmlToPdaNull() {
                // Replaces the Base64CompressedXmlToPda cell with DBNull. An empty string would
                // count as a value, not as null.
                this[this.tableJobs.Base64CompressedXmlToPdaColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBase64CompressedXmlFromPdaNull() {
                // DBNull test for Base64CompressedXmlFromPda. It is tested independently of the
                // ToPda column.
                return this.IsNull(this.tableJobs.Base64CompressedXmlFromPdaColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBase64CompressedXmlFromPdaNull() {
                // Clears Base64CompressedXmlFromPda to DBNull. Neither this nor the ToPda clearer
                // touches the other column.
                this[this.tableJobs.Base64CompressedXmlFromPdaColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Gets an array of JobEventsRow related to JobDataSet.Job through the Foreign Key constraints contained in its Table.ChildRelations.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.JobEventsRow[] GetJobEventsRows() {
                // Child rows are found through the relation named FK_JobEvents_Jobs. When this
                // table has no child relation by that name, the method returns an empty array and
                // does not call GetChildRows.
                if ((this.Table.ChildRelations["FK_JobEvents_Jobs"] == null)) {
                    // The missing-relation result is an empty array, not null, so callers can loop
                    // over it or read Length without a null check.
                    return new JobDataSet.JobEventsRow[0];
                } else {
                    // GetChildRows returns the event rows whose foreign key matches this job's
                    // key, so three related events give an array of length 3 and none gives length
                    // 0. The cast to JobEventsRow[] only succeeds if the child table creates its
                    // row arrays with that element type.
                    return ((JobDataSet.JobEventsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_JobEvents_Jobs"])));
                }
            }
            /// <summary>
            ///Gets an array of TaskRow related to JobDataSet.Job through the Foreign Key constraints contained in its Table.ChildRelations.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.Task[] GetTasksRows() {
                // Same guard as GetJobEventsRows, but for the relation named Jobs_Tasks. A table
                // without that relation yields an empty array.
                if ((this.Table.ChildRelations["Jobs_Tasks"] == null)) {
                    // Zero-length Task array for the missing-relation case. It behaves like a job
                    // that has no tasks.
                    return new JobDataSet.Task[0];
                } else {
                    // Returns every Task row linked to this job under Jobs_Tasks. The array cast
                    // relies on the child table producing Task[] arrays.
                    return ((JobDataSet.Task[])(this.GetChildRows(this.Table.ChildRelations["Jobs_Tasks"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class JobEventsRow : global::System.Data.DataRow {
            #region Private data members
            /// <summary>
            /// Typed table reference, set once in the constructor. Every property in this class
            /// reaches its column objects through it instead of casting Table on each access.
            /// </summary>
            private global::RalviNia.Pda.Sidekick.Spider.JobDataSet.JobEventsDataTable tableJobEvents;
            #endregion
            /// <summary>
            /// Reachable only through the table's row creation, because DataRowBuilder has no
            /// public constructor. The cast of Table to JobEventsDataTable throws
            /// InvalidCastException if the row belongs to any other table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JobEventsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJobEvents = ((global::RalviNia.Pda.Sidekick.Spider.JobDataSet.JobEventsDataTable)(this.Table));
            }
            /// <summary>
            /// Uses a plain unboxing cast with no DBNull translation. A DBNull cell makes this
            /// getter throw InvalidCastException directly rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobEventId {
                get {
                    return ((int)(this[this.tableJobEvents.JobEventIdColumn]));
                }
                set {
                    // The setter boxes the int into the cell and does no checking of its own. Any
                    // uniqueness or key rule is applied, if at all, by the table when the cell is
                    // written.
                    this[this.tableJobEvents.JobEventIdColumn] = value;
                }
            }

            /// <summary>
            /// Unguarded like JobEventId, so reading it while the cell is DBNull throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobId {
                get {
                    return ((int)(this[this.tableJobEvents.JobIdColumn]));
                }
                set {
                    this[this.tableJobEvents.JobIdColumn] = value;
                }
            }
            /// <summary>
            /// Read and written as a bare int. The getter does not map this number to anything.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobEventTypeId {
                get {
                    return ((int)(this[this.tableJobEvents.JobEventTypeIdColumn]));
                }
                set {
                    this[this.tableJobEvents.JobEventTypeIdColumn] = value;
                }
            }
            /// <summary>
            /// Casting DBNull to string also throws InvalidCastException, so an event row whose
            /// comment cell is DBNull cannot be read through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comments {
                get {
                    return ((string)(this[this.tableJobEvents.CommentsColumn]));
                }
                set {
                    this[this.tableJobEvents.CommentsColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to System.DateTime. The value is returned exactly as stored, with no Kind or
            /// time-zone conversion in this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EventDate {
                get {
                    return ((global::System.DateTime)(this[this.tableJobEvents.EventDateColumn]));
                }
                set {
                    this[this.tableJobEvents.EventDateColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the current Job row for this JobEvents row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.Job JobsRow {
                get {
                    // Returns the Job this event belongs to through FK_JobEvents_Jobs, the same
                    // relation that Job.GetJobEventsRows reads from the other side. The result is
                    // null if no job row with a matching key is in the table.
                    return ((JobDataSet.Job)(this.GetParentRow(this.Table.ParentRelations["FK_JobEvents_Jobs"])));
                }
                set {
                    // Assigning another Job copies its key into this event's foreign-key columns.
                    // Afterwards that job's GetJobEventsRows includes this event and the old job's
                    // no longer does.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_JobEvents_Jobs"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TaskStockItem : global::System.Data.DataRow {
            #region Private data members
            /// <summary>
            /// Cached TaskStockItemsDataTable for this row. It is set in the constructor and read
            /// by every accessor below.
            /// </summary>
            private global::RalviNia.Pda.Sidekick.Spider.JobDataSet.TaskStockItemsDataTable tableTaskStockItems;
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskStockItem(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException unless the row was built for a
                // TaskStockItemsDataTable. After that, the field is never reassigned.
                this.tableTaskStockItems = ((global::RalviNia.Pda.Sidekick.Spider.JobDataSet.TaskStockItemsDataTable)(this.Table));
            }

            /// <summary>
            /// Unguarded int read. A DBNull cell raises InvalidCastException from the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskStockItemId {
                get {
                    return ((int)(this[this.tableTaskStockItems.TaskStockItemIdColumn]));
                }
                set {
                    this[this.tableTaskStockItems.TaskStockItemIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskId {
                get {
                    // TaskId may be DBNull. Check IsTaskIdNull first, because reading it here
                    // while it is DBNull always ends in an exception.
                    try {
                        return ((int)(this[this.tableTaskStockItems.TaskIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrows the cast failure as StrongTypingException, naming the column
                        // and table. The original InvalidCastException is kept as the inner
                        // exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'TaskId\' in table \'TaskStockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskStockItems.TaskIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Plain int read with no DBNull handling. The same key links this row to a stock item
            /// through StockRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockId {
                get {
                    return ((int)(this[this.tableTaskStockItems.StockIdColumn]));
                }
                set {
                    this[this.tableTaskStockItems.StockIdColumn] = value;
                }
            }
            
            /// <summary>
            /// QuantityRequested and QuantityInstalled are separate cells. Nothing in this class
            /// compares them or limits one by the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuantityRequested {
                get {
                    return ((int)(this[this.tableTaskStockItems.QuantityRequestedColumn]));
                }
                set {
                    this[this.tableTaskStockItems.QuantityRequestedColumn] = value;
                }
            }
            
            /// <summary>
            /// Read without a DBNull guard, so a DBNull cell throws InvalidCastException here
            /// rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuantityInstalled {
                get {
                    return ((int)(this[this.tableTaskStockItems.QuantityInstalledColumn]));
                }
                set {
                    this[this.tableTaskStockItems.QuantityInstalledColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded bool unbox. Only true or false can be read, and DBNull throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NewTaskStockItem {
                get {
                    return ((bool)(this[this.tableTaskStockItems.NewTaskStockItemColumn]));
                }
                set {
                    this[this.tableTaskStockItems.NewTaskStockItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ActionConfirmed {
                get {
                    try {
                        // ActionConfirmed may be DBNull, false or true. Use IsActionConfirmedNull
                        // to detect the DBNull state before reading.
                        return ((bool)(this[this.tableTaskStockItems.ActionConfirmedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A DBNull cell turns the failed bool cast into StrongTypingException with
                        // the column and table names.
                        throw new global::System.Data.StrongTypingException("The value for column \'ActionConfirmed\' in table \'TaskStockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskStockItems.ActionConfirmedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StatusOptions {
                get {
                    try {
                        // Returns the stored string as is. Any format inside it is not parsed or
                        // checked by this getter.
                        return ((string)(this[this.tableTaskStockItems.StatusOptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // DBNull in StatusOptions produces StrongTypingException. An empty string
                        // is returned normally.
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusOptions\' in table \'TaskStockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskStockItems.StatusOptionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusSelection {
                get {
                    try {
                        // Guarded int read. IsStatusSelectionNull tells DBNull apart from a stored
                        // 0.
                        return ((int)(this[this.tableTaskStockItems.StatusSelectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the DBNull cast failure in StrongTypingException, in the same way
                        // as the other guarded columns.
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusSelection\' in table \'TaskStockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskStockItems.StatusSelectionColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the current Stock row for this TaskStockItems row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.StockItem StockRow {
                get {
                    // Finds the stock item through FK_StockTask_Stock, the same relation
                    // StockItem.GetTaskStockItemsRows walks from the parent side. The result is
                    // null if no stock row matches.
                    return ((JobDataSet.StockItem)(this.GetParentRow(this.Table.ParentRelations["FK_StockTask_Stock"])));
                }
                set {
                    // Setting a StockItem copies its key into this row's foreign-key columns under
                    // FK_StockTask_Stock.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_StockTask_Stock"]);
                }
            }
            /// <summary>
            ///Gets or sets the current Task row for this TaskStockItems row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.Task TasksRow {
                get {
                    // Parent Task through the relation Tasks_TaskStockItems. If no matching task
                    // row is in the table, GetParentRow yields null.
                    return ((JobDataSet.Task)(this.GetParentRow(this.Table.ParentRelations["Tasks_TaskStockItems"])));
                }
                set {
                    // Reassigns this stock item to another task by copying that task's key under
                    // Tasks_TaskStockItems.
                    this.SetParentRow(value, this.Table.ParentRelations["Tasks_TaskStockItems"]);
                }
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskIdNull() {
                // Test this before reading TaskId to avoid the StrongTypingException path.
                return this.IsNull(this.tableTaskStockItems.TaskIdColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskIdNull() {
                // Writes DBNull into TaskId. When that column is the foreign key of
                // Tasks_TaskStockItems, TasksRow then finds no parent and returns null.
                this[this.tableTaskStockItems.TaskIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActionConfirmedNull() {
                // Distinguishes the DBNull state of ActionConfirmed from false.
                return this.IsNull(this.tableTaskStockItems.ActionConfirmedColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActionConfirmedNull() {
                // Returns ActionConfirmed to DBNull. A following read of the ActionConfirmed
                // property throws StrongTypingException.
                this[this.tableTaskStockItems.ActionConfirmedColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusOptionsNull() {
                // DBNull test for StatusOptions. It returns false for an empty string.
                return this.IsNull(this.tableTaskStockItems.StatusOptionsColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusOptionsNull() {
                // Clears StatusOptions to DBNull.
                this[this.tableTaskStockItems.StatusOptionsColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusSelectionNull() {
                // Returns true only for DBNull. A stored 0 in StatusSelection returns false.
                return this.IsNull(this.tableTaskStockItems.StatusSelectionColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusSelectionNull() {
                // Sets StatusSelection to DBNull. Reading StatusSelection afterwards throws until
                // a value is assigned.
                this[this.tableTaskStockItems.StatusSelectionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StockItem : global::System.Data.DataRow {
            #region Private data members
            /// <summary>
            /// Cached StockDataTable reference. StockItem rows live in the table the accessors call
            /// Stock.
            /// </summary>
            private global::RalviNia.Pda.Sidekick.Spider.JobDataSet.StockDataTable tableStock;
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockItem(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts Table once. A row whose table is not a StockDataTable fails here with
                // InvalidCastException.
                this.tableStock = ((global::RalviNia.Pda.Sidekick.Spider.JobDataSet.StockDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockId {
                get {
                    // Unguarded int read. A DBNull cell throws InvalidCastException.
                    return ((int)(this[this.tableStock.StockIdColumn]));
                }
                set {
                    this[this.tableStock.StockIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockCode {
                get {
                    // StockCode and StockDescription are cast to string without a guard, so DBNull
                    // in either throws InvalidCastException.
                    return ((string)(this[this.tableStock.StockCodeColumn]));
                }
                set {
                    this[this.tableStock.StockCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockDescription {
                get {
                    // Same unguarded string cast as StockCode.
                    return ((string)(this[this.tableStock.StockDescriptionColumn]));
                }
                set {
                    this[this.tableStock.StockDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        // Quantity is guarded. When it is DBNull, IsQuantityNull is true and this
                        // getter throws StrongTypingException.
                        return ((int)(this[this.tableStock.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names column Quantity in table Stock, and the cast failure
                        // is attached as the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockCategoryId {
                get {
                    try {
                        // StockCategoryId may be DBNull, so check IsStockCategoryIdNull before
                        // reading.
                        return ((int)(this[this.tableStock.StockCategoryIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Translates the DBNull cast failure into StrongTypingException for
                        // StockCategoryId.
                        throw new global::System.Data.StrongTypingException("The value for column \'StockCategoryId\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.StockCategoryIdColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the current StockCategory row for this Stock row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.StockCategory StockCategoriesRow {
                get {
                    // Parent StockCategory through the relation Stock_StockCategories. It returns
                    // null when no category row matches, which includes the case of a DBNull
                    // foreign key.
                    return ((JobDataSet.StockCategory)(this.GetParentRow(this.Table.ParentRelations["Stock_StockCategories"])));
                }
                set {
                    // Assigning a category copies its key into this stock item's foreign-key
                    // columns under Stock_StockCategories.
                    this.SetParentRow(value, this.Table.ParentRelations["Stock_StockCategories"]);
                }
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                // True when Quantity is DBNull. A stored 0 is a value and makes this return false.
                return this.IsNull(this.tableStock.QuantityColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                // Clears Quantity to DBNull.
                this[this.tableStock.QuantityColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockCategoryIdNull() {
                // DBNull test for StockCategoryId.
                return this.IsNull(this.tableStock.StockCategoryIdColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockCategoryIdNull() {
                // Writes DBNull into StockCategoryId.
                this[this.tableStock.StockCategoryIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Gets an array of TaskStockItemsRow related to StockRow through the Foreign Key constraints contained in its Table.ChildRelations.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.TaskStockItem[] GetTaskStockItemsRows() {
                // Uses FK_StockTask_Stock, the relation TaskStockItem.StockRow uses from the child
                // side. A missing relation returns an empty array instead of calling GetChildRows.
                if ((this.Table.ChildRelations["FK_StockTask_Stock"] == null)) {
                    // Empty TaskStockItem array, so callers need no null check.
                    return new JobDataSet.TaskStockItem[0];
                } else {
                    // All task stock items referencing this stock item, for example length 2 when
                    // two task lines use it. The cast needs the child table to build
                    // TaskStockItem[] arrays.
                    return ((JobDataSet.TaskStockItem[])(this.GetChildRows(this.Table.ChildRelations["FK_StockTask_Stock"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PatTestTask : global::System.Data.DataRow {
            #region Private data members
            /// <summary>
            /// Cached PatTestTaskDataTable reference used by every accessor in this class.
            /// </summary>
            private global::RalviNia.Pda.Sidekick.Spider.JobDataSet.PatTestTaskDataTable tablePatTestTask;
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PatTestTask(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails unless the row belongs to a PatTestTaskDataTable. The field is
                // not reassigned afterwards.
                this.tablePatTestTask = ((global::RalviNia.Pda.Sidekick.Spider.JobDataSet.PatTestTaskDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskId {
                get {
                    // Unguarded int read. A DBNull TaskId throws InvalidCastException here.
                    return ((int)(this[this.tablePatTestTask.TaskIdColumn]));
                }
                set {
                    this[this.tablePatTestTask.TaskIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TestSuccess {
                get {
                    try {
                        // TestSuccess has three states: true, false, or DBNull when no result is
                        // stored. Only IsTestSuccessNull detects the third without an exception.
                        return ((bool)(this[this.tablePatTestTask.TestSuccessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A DBNull cell becomes StrongTypingException naming column TestSuccess in
                        // table PatTestTasks.
                        throw new global::System.Data.StrongTypingException("The value for column \'TestSuccess\' in table \'PatTestTasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatTestTask.TestSuccessColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the current Task row for this PatTestTask row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.Task TasksRow {
                get {
                    // Parent Task through the relation FK_PatTestTask_Tasks. It is null if no
                    // matching task row exists.
                    return ((JobDataSet.Task)(this.GetParentRow(this.Table.ParentRelations["FK_PatTestTask_Tasks"])));
                }
                set {
                    // Links this PAT test row to another task by copying that task's key under
                    // FK_PatTestTask_Tasks.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_PatTestTask_Tasks"]);
                }
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTestSuccessNull() {
                // True when TestSuccess holds DBNull. A stored false makes it return false.
                return this.IsNull(this.tablePatTestTask.TestSuccessColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTestSuccessNull() {
                // Resets TestSuccess to DBNull, which is distinct from a stored false.
                this[this.tablePatTestTask.TestSuccessColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Outlet : global::System.Data.DataRow {
            #region Private data members
            /// <summary>
            /// Cached OutletsDataTable reference, filled in by the constructor.
            /// </summary>
            private global::RalviNia.Pda.Sidekick.Spider.JobDataSet.OutletsDataTable tableOutlets;
            #endregion
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Outlet(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the row was built for a different table
                // type.
                this.tableOutlets = ((global::RalviNia.Pda.Sidekick.Spider.JobDataSet.OutletsDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OutletId {
                get {
                    // Unguarded int read. DBNull throws InvalidCastException.
                    return ((int)(this[this.tableOutlets.OutletIdColumn]));
                }
                set {
                    this[this.tableOutlets.OutletIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    // Name uses a plain string cast, so a DBNull name throws InvalidCastException
                    // rather than StrongTypingException.
                    return ((string)(this[this.tableOutlets.NameColumn]));
                }
                set {
                    this[this.tableOutlets.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address1 {
                get {
                    try {
                        // Address1, Address2, Address3, PostCode and Phone share one pattern: a
                        // guarded string cast, a matching IsXNull and a matching SetXNull.
                        return ((string)(this[this.tableOutlets.Address1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A DBNull Address1 leads to StrongTypingException with the inner
                        // InvalidCastException.
                        throw new global::System.Data.StrongTypingException("The value for column \'Address1\' in table \'Outlets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOutlets.Address1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address2 {
                get {
                    try {
                        // Guarded like Address1. Check IsAddress2Null first when the line may be
                        // empty.
                        return ((string)(this[this.tableOutlets.Address2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address2\' in table \'Outlets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOutlets.Address2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address3 {
                get {
                    try {
                        // Guarded like the other address lines. DBNull throws
                        // StrongTypingException.
                        return ((string)(this[this.tableOutlets.Address3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address3\' in table \'Outlets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOutlets.Address3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostCode {
                get {
                    try {
                        // Returns the stored text unchanged, with no formatting or validation.
                        return ((string)(this[this.tableOutlets.PostCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PostCode\' in table \'Outlets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOutlets.PostCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        // Stored as a string, so no numeric parsing happens here. DBNull throws
                        // StrongTypingException.
                        return ((string)(this[this.tableOutlets.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'Outlets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOutlets.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ClientId {
                get {
                    try {
                        // ClientId is a guarded int. IsClientIdNull tells DBNull from a stored 0.
                        return ((int)(this[this.tableOutlets.ClientIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names ClientId in Outlets, and the cast failure is kept as
                        // the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientId\' in table \'Outlets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOutlets.ClientIdColumn] = value;
                }
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress1Null() {
                // True when Address1 is DBNull. An empty string returns false.
                return this.IsNull(this.tableOutlets.Address1Column);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress1Null() {
                // Clears Address1 to DBNull.
                this[this.tableOutlets.Address1Column] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress2Null() {
                // DBNull test for Address2.
                return this.IsNull(this.tableOutlets.Address2Column);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress2Null() {
                // Clears Address2 to DBNull.
                this[this.tableOutlets.Address2Column] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress3Null() {
                // DBNull test for Address3.
                return this.IsNull(this.tableOutlets.Address3Column);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress3Null() {
                // Clears Address3 to DBNull.
                this[this.tableOutlets.Address3Column] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostCodeNull() {
                // DBNull test for PostCode.
                return this.IsNull(this.tableOutlets.PostCodeColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostCodeNull() {
                // Clears PostCode to DBNull.
                this[this.tableOutlets.PostCodeColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                // DBNull test for Phone.
                return this.IsNull(this.tableOutlets.PhoneColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                // Clears Phone to DBNull.
                this[this.tableOutlets.PhoneColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientIdNull() {
                // True only when ClientId is DBNull, not when it holds 0.
                return this.IsNull(this.tableOutlets.ClientIdColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientIdNull() {
                // Clears ClientId to DBNull. The ClientId getter then throws
                // StrongTypingException.
                this[this.tableOutlets.ClientIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Gets an array of JobsRow related to JobDataSet.Outlet through the Foreign Key constraints contained in its Table.ChildRelations.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.Job[] GetJobsRows() {
                // Walks Outlets_Jobs, the relation Job.OutletsRow uses from the child side. A
                // table without that child relation yields an empty Job array.
                if ((this.Table.ChildRelations["Outlets_Jobs"] == null)) {
                    // Empty Job array for the missing-relation case, so callers can iterate
                    // without a null check.
                    return new JobDataSet.Job[0];
                } else {
                    // Jobs whose foreign key matches this outlet's key. An outlet with no jobs
                    // gives length 0. The cast needs the child table to build Job[] arrays.
                    return ((JobDataSet.Job[])(this.GetChildRows(this.Table.ChildRelations["Outlets_Jobs"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TaskFile : global::System.Data.DataRow {
            #region Private data members
            /// <summary>
            /// Cached TaskFilesDataTable reference, set by the constructor and read by every
            /// accessor.
            /// </summary>
            private global::RalviNia.Pda.Sidekick.Spider.JobDataSet.TaskFilesDataTable tableTaskFiles;
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskFile(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException unless the row belongs to a
                // TaskFilesDataTable.
                this.tableTaskFiles = ((global::RalviNia.Pda.Sidekick.Spider.JobDataSet.TaskFilesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskFileId {
                get {
                    // Unguarded int read. DBNull throws InvalidCastException.
                    return ((int)(this[this.tableTaskFiles.TaskFileIdColumn]));
                }
                set {
                    this[this.tableTaskFiles.TaskFileIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskId {
                get {
                    try {
                        // TaskId may be DBNull. Check IsTaskIdNull before reading to avoid
                        // StrongTypingException.
                        return ((int)(this[this.tableTaskFiles.TaskIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaskId\' in table \'TaskFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskFiles.TaskIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Base64EncodedFile {
                get {
                    try {
                        // Returns the stored text as is. This getter does not decode it.
                        return ((string)(this[this.tableTaskFiles.Base64EncodedFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // DBNull in Base64EncodedFile becomes StrongTypingException naming the
                        // column and table.
                        throw new global::System.Data.StrongTypingException("The value for column \'Base64EncodedFile\' in table \'TaskFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskFiles.Base64EncodedFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FileTypeId {
                get {
                    try {
                        // Guarded int read. A stored number is returned without being mapped to a
                        // type.
                        return ((int)(this[this.tableTaskFiles.FileTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileTypeId\' in table \'TaskFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskFiles.FileTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] BinaryFile {
                get {
                    try {
                        // Returns the array the cell holds. A DBNull cell fails the byte[] cast
                        // and is rethrown as StrongTypingException below.
                        return ((byte[])(this[this.tableTaskFiles.BinaryFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BinaryFile\' in table \'TaskFiles\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the given array in the cell. BinaryFile and Base64EncodedFile are
                    // separate cells, and setting one does not change the other.
                    this[this.tableTaskFiles.BinaryFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        // Guarded string read. Use IsCommentNull when the comment may be DBNull.
                        return ((string)(this[this.tableTaskFiles.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'TaskFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskFiles.CommentColumn] = value;
                }
            }
            /// <summary>
            ///Gets or sets the current Task row for this TaskFiles row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataSet.Task TasksRow {
                get {
                    // Parent Task through the relation named Tasks_Images. It is null when no task
                    // row matches this file's foreign-key value.
                    return ((JobDataSet.Task)(this.GetParentRow(this.Table.ParentRelations["Tasks_Images"])));
                }
                set {
                    // Attaches this file to another task by copying that task's key under
                    // Tasks_Images.
                    this.SetParentRow(value, this.Table.ParentRelations["Tasks_Images"]);
                }
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskIdNull() {
                // DBNull test for TaskId in TaskFiles.
                return this.IsNull(this.tableTaskFiles.TaskIdColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskIdNull() {
                // Clears TaskId to DBNull. Any later TaskId read throws until a new value is set.
                this[this.tableTaskFiles.TaskIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBase64EncodedFileNull() {
                // True when Base64EncodedFile is DBNull. An empty string returns false.
                return this.IsNull(this.tableTaskFiles.Base64EncodedFileColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBase64EncodedFileNull() {
                // Clears Base64EncodedFile to DBNull without touching BinaryFile.
                this[this.tableTaskFiles.Base64EncodedFileColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileTypeIdNull() {
                // DBNull test for FileTypeId, separate from a stored 0.
                return this.IsNull(this.tableTaskFiles.FileTypeIdColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileTypeIdNull() {
                // Clears FileTypeId to DBNull.
                this[this.tableTaskFiles.FileTypeIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBinaryFileNull() {
                // True when BinaryFile holds DBNull. A zero-length array is a stored value and
                // returns false.
                return this.IsNull(this.tableTaskFiles.BinaryFileColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBinaryFileNull() {
                // Clears BinaryFile to DBNull. Base64EncodedFile keeps its value.
                this[this.tableTaskFiles.BinaryFileColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            ///Indicates whether this row is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                // DBNull test for Comment in TaskFiles.
                return this.IsNull(this.tableTaskFiles.CommentColumn);
            }
            /// <summary>
            ///Sets this row as null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                // Clears Comment to DBNull. The Comment getter then throws StrongTypingException
                // until a value is set.
                this[this.tableTaskFiles.CommentColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
