/*
 * Gives typed access to the rows of a job data set and typed payloads for row-change
 * notifications. The store-area, store-item, option, value and history row classes cast this.Table
 * to their typed table once in the constructor. They then read and write each cell through that
 * table's column objects, casting the stored object to the property's type. Getters that wrap the
 * cast turn a DBNull cell into StrongTypingException and come with IsXNull and SetXNull helpers.
 * Named relations link rows into chains such as store area to item to option to value, and
 * instance to history; GetXRows methods walk down and XRow properties walk up. The event-argument
 * classes only carry a row and its DataRowAction.
 */
namespace RalviNia.Pda.Sidekick.Spider {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class JobDataSet : System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Task : System.Data.DataRow {
            /// <summary>
            /// Looks the relation up by name on every call instead of holding a reference, so it
            /// follows whatever relation currently sits under that name in the table's
            /// ChildRelations. If no relation has that name, the indexer yields null and the method
            /// returns a zero-length array instead of throwing, so callers can loop over the result
            /// without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance[] GetQuestionnaireInstancesRows() {
                if ((this.Table.ChildRelations["Tasks_QuestionnaireInstances"] == null)) {
                    return new QuestionnaireInstance[0];
                }
                else {
                    // GetChildRows returns DataRow[]; the cast to QuestionnaireInstance[] succeeds
                    // only because the child table builds arrays of its own typed row class, and
                    // would throw InvalidCastException otherwise. Example: a task linked to two
                    // instances gives a two-element array, and a task with none gives an empty
                    // array, not null.
                    return ((QuestionnaireInstance[])(base.GetChildRows(this.Table.ChildRelations["Tasks_QuestionnaireInstances"])));
                }
            }
            /// <summary>
            /// Same lookup-then-fetch shape as GetQuestionnaireInstancesRows, through the relation
            /// named FK_PatTestTask_Tasks. The name appears twice, once in the null test and once
            /// in the fetch, so both strings must change together if the relation is renamed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatTestTask[] GetPatTestTasksRows() {
                if ((this.Table.ChildRelations["FK_PatTestTask_Tasks"] == null)) {
                    return new PatTestTask[0];
                }
                else {
                    // GetChildRows with no version argument matches on DataRowVersion.Default, so
                    // while this task is inside BeginEdit its proposed key values, not its current
                    // ones, decide which child rows are found.
                    return ((PatTestTask[])(base.GetChildRows(this.Table.ChildRelations["FK_PatTestTask_Tasks"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class GaltatiaStoreArea : System.Data.DataRow {
            
            /// <summary>
            /// Typed view of this.Table, cast once at construction. A row's Table never changes
            /// after creation, so every column accessor below can read its DataColumn from this
            /// field without a lookup by name.
            /// </summary>
            private GaltatiaStoreAreasDataTable tableGaltatiaStoreAreas;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GaltatiaStoreArea(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The constructor is internal and takes a DataRowBuilder, which only a DataTable
                // can supply, so rows are created through the table and never by callers with new.
                // The cast throws InvalidCastException if the builder's table is not a
                // GaltatiaStoreAreasDataTable.
                this.tableGaltatiaStoreAreas = ((GaltatiaStoreAreasDataTable)(this.Table));
            }
            
            /// <summary>
            /// The key getter casts without a try block, so a DBNull cell surfaces as a bare
            /// InvalidCastException rather than StrongTypingException, and this class offers no
            /// IsGaltatiaStoreAreaIdNull to test first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GaltatiaStoreAreaId {
                get {
                    return ((int)(this[this.tableGaltatiaStoreAreas.GaltatiaStoreAreaIdColumn]));
                }
                set {
                    // Writes go through the DataRow indexer, which converts the value to the
                    // column's type and raises the table's column-change events. A value the
                    // column cannot store throws ArgumentException at this assignment.
                    this[this.tableGaltatiaStoreAreas.GaltatiaStoreAreaIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable column. The getter wraps the cast so that a DBNull cell throws
            /// StrongTypingException naming the column and table, with the original
            /// InvalidCastException kept as InnerException. For example, right after
            /// SetDescriptionNull this getter throws, while IsDescriptionNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableGaltatiaStoreAreas.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'GaltatiaStoreAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreAreas.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull tests the cell for DBNull without casting, so it is the way to guard
            /// a Description read: it returns true in exactly the case where the getter would
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableGaltatiaStoreAreas.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                // Convert.DBNull is the same object as DBNull.Value, so this marks the cell null.
                // It goes through the same indexer as the typed setter and raises the same
                // column-change events.
                this[this.tableGaltatiaStoreAreas.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Walks down to items through the relation named GaltatiaStoreArea_GaltatiaStoreItem.
            /// Each returned item's GaltatiaStoreAreasRow property walks back up through the same
            /// name, so renaming the relation means editing the strings in both classes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItem[] GetGaltatiaStoreItemsRows() {
                if ((this.Table.ChildRelations["GaltatiaStoreArea_GaltatiaStoreItem"] == null)) {
                    // A zero-length typed array here matches what GetChildRows gives when the
                    // relation exists but no rows match, so callers cannot tell the two cases
                    // apart from the result.
                    return new GaltatiaStoreItem[0];
                }
                else {
                    return ((GaltatiaStoreItem[])(base.GetChildRows(this.Table.ChildRelations["GaltatiaStoreArea_GaltatiaStoreItem"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class GaltatiaStoreItem : System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for item rows, set once in the constructor; every accessor in
            /// this class takes its column objects from it.
            /// </summary>
            private GaltatiaStoreItemsDataTable tableGaltatiaStoreItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GaltatiaStoreItem(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast ties an item row to GaltatiaStoreItemsDataTable; a builder from any
                // other table type fails here with InvalidCastException.
                this.tableGaltatiaStoreItems = ((GaltatiaStoreItemsDataTable)(this.Table));
            }
            
            /// <summary>
            /// The key is read by a direct cast with no try block; unlike the other three integer
            /// columns on this row, it has no IsNull/SetNull pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GaltatiaStoreItemId {
                get {
                    return ((int)(this[this.tableGaltatiaStoreItems.GaltatiaStoreItemIdColumn]));
                }
                set {
                    this[this.tableGaltatiaStoreItems.GaltatiaStoreItemIdColumn] = value;
                }
            }
            
            /// <summary>
            /// An int cannot hold null, so a DBNull cell cannot be returned and is reported as
            /// StrongTypingException. Example: after SetStockBusinessAreaIdNull,
            /// IsStockBusinessAreaIdNull returns true and reading this property throws rather than
            /// returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockBusinessAreaId {
                get {
                    try {
                        return ((int)(this[this.tableGaltatiaStoreItems.StockBusinessAreaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockBusinessAreaId\' in table \'GaltatiaStoreItems\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning an int here replaces any DBNull in the cell; after that,
                    // IsStockBusinessAreaIdNull returns false.
                    this[this.tableGaltatiaStoreItems.StockBusinessAreaIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded the same way as StockBusinessAreaId. This class has no relation property for
            /// this column, so it is read and written only as a bare number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockCategoryId {
                get {
                    try {
                        return ((int)(this[this.tableGaltatiaStoreItems.StockCategoryIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockCategoryId\' in table \'GaltatiaStoreItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItems.StockCategoryIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded integer; reading a DBNull cell throws StrongTypingException, so test
            /// IsGaltatiaStoreAreaIdNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GaltatiaStoreAreaId {
                get {
                    try {
                        return ((int)(this[this.tableGaltatiaStoreItems.GaltatiaStoreAreaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GaltatiaStoreAreaId\' in table \'GaltatiaStoreItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItems.GaltatiaStoreAreaIdColumn] = value;
                }
            }
            
            /// <summary>
            /// The string getter is guarded because casting DBNull.Value to string throws
            /// InvalidCastException; an empty string and DBNull remain different states, and only
            /// DBNull makes IsDescriptionNull true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableGaltatiaStoreItems.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'GaltatiaStoreItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItems.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// GetParentRow returns the area row that matches this item under the named relation,
            /// or null when none matches, so callers must check for null before using it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreArea GaltatiaStoreAreasRow {
                get {
                    return ((GaltatiaStoreArea)(this.GetParentRow(this.Table.ParentRelations["GaltatiaStoreArea_GaltatiaStoreItem"])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's columns on
                    // the child side of that relation; this is the inverse of the getter.
                    this.SetParentRow(value, this.Table.ParentRelations["GaltatiaStoreArea_GaltatiaStoreItem"]);
                }
            }
            
            /// <summary>
            /// Each IsXNull/SetXNull pair below touches one nullable column through the cached
            /// table's column object. The Set methods write DBNull directly, bypassing the typed
            /// setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockBusinessAreaIdNull() {
                return this.IsNull(this.tableGaltatiaStoreItems.StockBusinessAreaIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockBusinessAreaIdNull() {
                this[this.tableGaltatiaStoreItems.StockBusinessAreaIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockCategoryIdNull() {
                return this.IsNull(this.tableGaltatiaStoreItems.StockCategoryIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockCategoryIdNull() {
                this[this.tableGaltatiaStoreItems.StockCategoryIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the GaltatiaStoreAreaId cell only; it does not look up whether an area row
            /// exists for this item, which is what GaltatiaStoreAreasRow does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGaltatiaStoreAreaIdNull() {
                return this.IsNull(this.tableGaltatiaStoreItems.GaltatiaStoreAreaIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGaltatiaStoreAreaIdNull() {
                this[this.tableGaltatiaStoreItems.GaltatiaStoreAreaIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableGaltatiaStoreItems.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableGaltatiaStoreItems.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Next level down: options under this item. Example chain:
            /// area.GetGaltatiaStoreItemsRows()[0].GetGaltatiaStoreItemOptionsRows() gives the
            /// first item's options. An area with no items yields an empty array, so the [0] index
            /// throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemOption[] GetGaltatiaStoreItemOptionsRows() {
                if ((this.Table.ChildRelations["GaltatiaStoreItem_GaltatiaStoreItemOptions"] == null)) {
                    return new GaltatiaStoreItemOption[0];
                }
                else {
                    return ((GaltatiaStoreItemOption[])(base.GetChildRows(this.Table.ChildRelations["GaltatiaStoreItem_GaltatiaStoreItemOptions"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class GaltatiaStoreItemOption : System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for option rows; every column accessor and null helper in this
            /// class reads its DataColumn from this field.
            /// </summary>
            private GaltatiaStoreItemOptionsDataTable tableGaltatiaStoreItemOptions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GaltatiaStoreItemOption(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGaltatiaStoreItemOptions = ((GaltatiaStoreItemOptionsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the keys of the area, item and value rows, this row's own ID getter is
            /// guarded and has IsGaltatiaStoreItemOptionIdNull/SetGaltatiaStoreItemOptionIdNull, so
            /// code must allow for an option whose ID cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GaltatiaStoreItemOptionId {
                get {
                    try {
                        return ((int)(this[this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemOptionIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GaltatiaStoreItemOptionId\' in table \'GaltatiaStoreItemOptions\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemOptionIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded integer holding an item ID; a DBNull cell throws StrongTypingException
            /// rather than yielding 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GaltatiaStoreItemId {
                get {
                    try {
                        return ((int)(this[this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GaltatiaStoreItemId\' in table \'GaltatiaStoreItemOptions\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded integer. Together with StockBusinessAreasRow below, it shows that an option
            /// row can have two parents, an item and a stock business area, each reached through
            /// its own relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockBusinessAreaId {
                get {
                    try {
                        return ((int)(this[this.tableGaltatiaStoreItemOptions.StockBusinessAreaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockBusinessAreaId\' in table \'GaltatiaStoreItemOptions\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItemOptions.StockBusinessAreaIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableGaltatiaStoreItemOptions.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'GaltatiaStoreItemOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItemOptions.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Ref, Options and ItemValue follow the same guarded string pattern, each with its own
            /// IsXNull/SetXNull pair further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ref {
                get {
                    try {
                        return ((string)(this[this.tableGaltatiaStoreItemOptions.RefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ref\' in table \'GaltatiaStoreItemOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItemOptions.RefColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Options {
                get {
                    try {
                        return ((string)(this[this.tableGaltatiaStoreItemOptions.OptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Options\' in table \'GaltatiaStoreItemOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItemOptions.OptionsColumn] = value;
                }
            }
            
            /// <summary>
            /// This ItemValue column belongs to the option table and is distinct from ItemValue on
            /// GaltatiaStoreItemValue; reading one never consults the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemValue {
                get {
                    try {
                        return ((string)(this[this.tableGaltatiaStoreItemOptions.ItemValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemValue\' in table \'GaltatiaStoreItemOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItemOptions.ItemValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Upward link to the owning item; GetParentRow returns null when no item row matches,
            /// so a null result means no match under this relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItem GaltatiaStoreItemsRow {
                get {
                    return ((GaltatiaStoreItem)(this.GetParentRow(this.Table.ParentRelations["GaltatiaStoreItem_GaltatiaStoreItemOptions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["GaltatiaStoreItem_GaltatiaStoreItemOptions"]);
                }
            }
            
            /// <summary>
            /// Second parent relation. The two parent properties resolve independently, so one can
            /// return a row while the other returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockBusinessArea StockBusinessAreasRow {
                get {
                    return ((StockBusinessArea)(this.GetParentRow(this.Table.ParentRelations["StockBusinessAreas_GaltatiaStoreItemOptions"])));
                }
                set {
                    // Assigning a StockBusinessArea rewrites this row's columns on the child side
                    // of StockBusinessAreas_GaltatiaStoreItemOptions only; the item link is left
                    // untouched.
                    this.SetParentRow(value, this.Table.ParentRelations["StockBusinessAreas_GaltatiaStoreItemOptions"]);
                }
            }
            
            /// <summary>
            /// The key can be tested and set to DBNull like any other column on this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGaltatiaStoreItemOptionIdNull() {
                return this.IsNull(this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemOptionIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGaltatiaStoreItemOptionIdNull() {
                this[this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemOptionIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGaltatiaStoreItemIdNull() {
                return this.IsNull(this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGaltatiaStoreItemIdNull() {
                this[this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockBusinessAreaIdNull() {
                return this.IsNull(this.tableGaltatiaStoreItemOptions.StockBusinessAreaIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockBusinessAreaIdNull() {
                this[this.tableGaltatiaStoreItemOptions.StockBusinessAreaIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableGaltatiaStoreItemOptions.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableGaltatiaStoreItemOptions.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefNull() {
                return this.IsNull(this.tableGaltatiaStoreItemOptions.RefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefNull() {
                this[this.tableGaltatiaStoreItemOptions.RefColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsOptionsNull tests only the Options cell; it says nothing about whether
            /// GetGaltatiaStoreItemValuesRows finds any child rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionsNull() {
                return this.IsNull(this.tableGaltatiaStoreItemOptions.OptionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionsNull() {
                this[this.tableGaltatiaStoreItemOptions.OptionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemValueNull() {
                return this.IsNull(this.tableGaltatiaStoreItemOptions.ItemValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemValueNull() {
                this[this.tableGaltatiaStoreItemOptions.ItemValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Bottom of the store chain. Each value row carries a TaskId, but this method returns
            /// all matching children with no task filter, so values from several tasks can appear
            /// together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemValue[] GetGaltatiaStoreItemValuesRows() {
                if ((this.Table.ChildRelations["GaltatiaStoreItemOptions_GaltatiaStoreItemValues"] == null)) {
                    return new GaltatiaStoreItemValue[0];
                }
                else {
                    return ((GaltatiaStoreItemValue[])(base.GetChildRows(this.Table.ChildRelations["GaltatiaStoreItemOptions_GaltatiaStoreItemValues"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class GaltatiaStoreItemValue : System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for value rows, set once in the constructor and used by every
            /// accessor in this class.
            /// </summary>
            private GaltatiaStoreItemValuesDataTable tableGaltatiaStoreItemValues;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GaltatiaStoreItemValue(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGaltatiaStoreItemValues = ((GaltatiaStoreItemValuesDataTable)(this.Table));
            }
            
            /// <summary>
            /// All three integer columns on this row use direct casts with no null helpers; a
            /// DBNull in any of them surfaces as a bare InvalidCastException from the getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GaltatiaStoreItemValueId {
                get {
                    return ((int)(this[this.tableGaltatiaStoreItemValues.GaltatiaStoreItemValueIdColumn]));
                }
                set {
                    this[this.tableGaltatiaStoreItemValues.GaltatiaStoreItemValueIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Plain integer cell. This class has no relation property tied to it, so it does not
            /// navigate to a task row itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskId {
                get {
                    return ((int)(this[this.tableGaltatiaStoreItemValues.TaskIdColumn]));
                }
                set {
                    this[this.tableGaltatiaStoreItemValues.TaskIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GaltatiaStoreItemOptionId {
                get {
                    return ((int)(this[this.tableGaltatiaStoreItemValues.GaltatiaStoreItemOptionIdColumn]));
                }
                set {
                    this[this.tableGaltatiaStoreItemValues.GaltatiaStoreItemOptionIdColumn] = value;
                }
            }
            
            /// <summary>
            /// The only guarded column on this row; a DBNull cell throws StrongTypingException, so
            /// check IsItemValueNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemValue {
                get {
                    try {
                        return ((string)(this[this.tableGaltatiaStoreItemValues.ItemValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemValue\' in table \'GaltatiaStoreItemValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGaltatiaStoreItemValues.ItemValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Upward link to the option this value answers; null when no option row matches under
            /// GaltatiaStoreItemOptions_GaltatiaStoreItemValues.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemOption GaltatiaStoreItemOptionsRow {
                get {
                    return ((GaltatiaStoreItemOption)(this.GetParentRow(this.Table.ParentRelations["GaltatiaStoreItemOptions_GaltatiaStoreItemValues"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["GaltatiaStoreItemOptions_GaltatiaStoreItemValues"]);
                }
            }
            
            /// <summary>
            /// Returns true where the ItemValue getter would throw, which lets callers treat a
            /// missing value apart from an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemValueNull() {
                return this.IsNull(this.tableGaltatiaStoreItemValues.ItemValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemValueNull() {
                this[this.tableGaltatiaStoreItemValues.ItemValueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class QuestionnaireHistoryRow : System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for history rows; every accessor in this class reads its column
            /// from it.
            /// </summary>
            private QuestionnaireHistoryDataTable tableQuestionnaireHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuestionnaireHistoryRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException if the row's table is not a
                // QuestionnaireHistoryDataTable.
                this.tableQuestionnaireHistory = ((QuestionnaireHistoryDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every getter on this row uses a direct cast and none has a null helper, so a DBNull
            /// in any cell surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskId {
                get {
                    return ((int)(this[this.tableQuestionnaireHistory.TaskIdColumn]));
                }
                set {
                    this[this.tableQuestionnaireHistory.TaskIdColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime is a value type, so casting a DBNull cell to it throws InvalidCastException
            /// straight from this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateVisited {
                get {
                    return ((global::System.DateTime)(this[this.tableQuestionnaireHistory.DateVisitedColumn]));
                }
                set {
                    this[this.tableQuestionnaireHistory.DateVisitedColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalScore and TotalPossible are independent cells; this row performs no arithmetic
            /// on them, and each setter writes only its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalScore {
                get {
                    return ((int)(this[this.tableQuestionnaireHistory.TotalScoreColumn]));
                }
                set {
                    this[this.tableQuestionnaireHistory.TotalScoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalPossible {
                get {
                    return ((int)(this[this.tableQuestionnaireHistory.TotalPossibleColumn]));
                }
                set {
                    this[this.tableQuestionnaireHistory.TotalPossibleColumn] = value;
                }
            }
            
            /// <summary>
            /// Links a history entry to its questionnaire instance through
            /// QuestionnaireInstances_QuestionnaireHistory; the getter returns null when no
            /// instance matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance QuestionnaireInstancesRow {
                get {
                    return ((QuestionnaireInstance)(this.GetParentRow(this.Table.ParentRelations["QuestionnaireInstances_QuestionnaireHistory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["QuestionnaireInstances_QuestionnaireHistory"]);
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class AnswersRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Both fields are set once in the constructor and exposed only through get-only
            /// properties, so a handler cannot replace the row or the action carried by an event.
            /// </summary>
            private Answer eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnswersRowChangeEvent(Answer row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the same row instance that was passed in, not a copy, so a handler sees the
            /// row's values as they are when it reads them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Answer Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction given at construction, returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class QuestionnaireInstancesRowChangeEvent : global::System.EventArgs {
            
            private QuestionnaireInstance eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Same carrier shape as AnswersRowChangeEvent, typed to QuestionnaireInstance so
            /// handlers get the row without casting from DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstancesRowChangeEvent(QuestionnaireInstance row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The instance the change concerns; its child rows can be reached from here through
            /// its own relation methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionnaireInstance Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PublishedQuestionsRowChangeEvent : global::System.EventArgs {
            
            private PublishedQuestion eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Pairs a PublishedQuestion row with its DataRowAction; both values are fixed at
            /// construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionsRowChangeEvent(PublishedQuestion row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestion Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Lets a handler branch on the kind of change, for example acting on Add but ignoring
            /// Commit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PublishedQuestionnairesRowChangeEvent : global::System.EventArgs {
            
            private PublishedQuestionnaire eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Carries a PublishedQuestionnaire row and the action that affected it; nothing is
            /// validated when the event is built.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnairesRowChangeEvent(PublishedQuestionnaire row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedQuestionnaire Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class QuestionStoreAreasRowChangeEvent : global::System.EventArgs {
            
            private QuestionStoreArea eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Typed carrier for QuestionStoreArea changes; the row reference is shared with the
            /// table, not copied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreAreasRowChangeEvent(QuestionStoreArea row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionStoreArea Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DropDownTypesRowChangeEvent : global::System.EventArgs {
            
            private DropDownType eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Carries a DropDownType row and its action; read back through Row and Action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownTypesRowChangeEvent(DropDownType row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownType Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DropDownAnswersRowChangeEvent : global::System.EventArgs {
            
            private DropDownAnswersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// This carrier's row type is DropDownAnswersRow; otherwise it follows the same
            /// constructor-then-get-only pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersRowChangeEvent(DropDownAnswersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DropDownAnswersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class NextStepsRowChangeEvent : global::System.EventArgs {
            
            private NextStep eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Wraps a NextStep row and its DataRowAction for handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepsRowChangeEvent(NextStep row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStep Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class NextStepInstancesRowChangeEvent : global::System.EventArgs {
            
            private NextStepInstance eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Wraps a NextStepInstance row and its DataRowAction; neither can change after
            /// construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepInstancesRowChangeEvent(NextStepInstance row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NextStepInstance Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PublishedReorderItemsRowChangeEvent : global::System.EventArgs {
            
            private PublishedReorderItem eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Typed carrier for PublishedReorderItem changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItemsRowChangeEvent(PublishedReorderItem row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishedReorderItem Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ReorderItemInstancesRowChangeEvent : global::System.EventArgs {
            
            private ReorderItemInstance eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Typed carrier for ReorderItemInstance changes; the row passed here is the one Row
            /// returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstancesRowChangeEvent(ReorderItemInstance row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemInstance Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ReorderItemVersionsRowChangeEvent : global::System.EventArgs {
            
            private ReorderItemVersion eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Typed carrier for ReorderItemVersion changes, with the same read-only shape.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersionsRowChangeEvent(ReorderItemVersion row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReorderItemVersion Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class JobsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The Job row the change concerns, stored once by the constructor below.
            /// </summary>
            private Job eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobsRowChangeEvent(Job row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
    }
}
