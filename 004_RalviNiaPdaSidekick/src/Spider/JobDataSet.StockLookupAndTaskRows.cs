/*
 * Strongly typed row classes for several tables of JobDataSet, each wrapping a DataRow so callers
 * read and write columns as typed properties instead of indexing by column and casting. Each row
 * stores its own typed table in a field when it is built, and every property, null test and
 * relation lookup reaches its column or relation through that table. For columns that allow
 * missing values, the getter turns the InvalidCastException raised by casting DBNull into a
 * StrongTypingException, and an IsXNull/SetXNull pair lets callers test for DBNull or store it
 * first. Rows move between tables by relation name: StoreStockKit and Task fetch and set parent
 * rows, while StockBusinessArea, StockCategory and Task return arrays of child rows. Those arrays
 * are empty when the named relation is missing from the table. Every write goes through the
 * DataRow indexer, so the base row's type conversion and change tracking apply to each setter.
 */
namespace RalviNia.Pda.Sidekick.Spider {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class JobDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MiscellaneousRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table this row belongs to, kept so that Ident and Value can reach their column
            /// objects without casting Table again on every access.
            /// </summary>
            private MiscellaneousDataTable tableMiscellaneous;
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so other code cannot create
            /// this row directly. It is built only when the table creates a row and supplies the
            /// builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MiscellaneousRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast runs once per row. It throws if the row's table is not a
                // MiscellaneousDataTable, so every later property access can rely on the field
                // being set.
                this.tableMiscellaneous = ((MiscellaneousDataTable)(this.Table));
            }
            /// <summary>
            /// Ident has no try/catch. A DBNull in this column therefore surfaces as a plain
            /// InvalidCastException from the string cast, not as the StrongTypingException used by
            /// the guarded getters in this file. There is also no IsIdentNull helper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ident {
                get {
                    // The value comes from the current version of the row, as the indexer without
                    // a version argument returns it.
                    return ((string)(this[this.tableMiscellaneous.IdentColumn]));
                }
                set {
                    this[this.tableMiscellaneous.IdentColumn] = value;
                }
            }
            /// <summary>
            /// Value reads and writes the Value column as a string and, like Ident, has no null
            /// helper pair. A caller that may meet a missing value must test the column with the
            /// base row's IsNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value {
                get {
                    return ((string)(this[this.tableMiscellaneous.ValueColumn]));
                }
                set {
                    this[this.tableMiscellaneous.ValueColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StoreStockKit : global::System.Data.DataRow {
            /// <summary>
            /// Typed StoreStockKits table, cached at construction. Every property, IsXNull and
            /// SetXNull method below goes through its column objects.
            /// </summary>
            private StoreStockKitsDataTable tableStoreStockKits;
            /// <summary>
            /// Rows of this class are produced through the table's row creation, which passes the
            /// DataRowBuilder. No public constructor exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoreStockKit(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStoreStockKits = ((StoreStockKitsDataTable)(this.Table));
            }
            /// <summary>
            /// StockId follows the guarded pattern. If the column holds DBNull, the (int) cast
            /// throws InvalidCastException, which is caught and rethrown as StrongTypingException
            /// naming the column and table, with the original kept as the inner exception. Callers
            /// that can meet an empty kit id should call IsStockIdNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockId {
                get {
                    try {
                        return ((int)(this[this.tableStoreStockKits.StockIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockId\' in table \'StoreStockKits\' is DBNull.", e);
                    }
                }
                // The int is boxed and stored through the indexer. An int cannot carry null, so
                // SetStockIdNull is the only way this class marks the id as missing.
                set {
                    this[this.tableStoreStockKits.StockIdColumn] = value;
                }
            }
            
            /// <summary>
            /// StockCode is guarded the same way. Only DBNull makes the getter throw; any string
            /// that was stored reads back unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockCode {
                get {
                    try {
                        return ((string)(this[this.tableStoreStockKits.StockCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockCode\' in table \'StoreStockKits\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStoreStockKits.StockCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// StockDescription follows the same guarded string pattern, with
            /// IsStockDescriptionNull as its pre-check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockDescription {
                get {
                    try {
                        return ((string)(this[this.tableStoreStockKits.StockDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockDescription\' in table \'StoreStockKits\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStoreStockKits.StockDescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// StockCategoryId holds an int and throws StrongTypingException when the column is
            /// DBNull. It is read and written independently of StockCategoriesRow below, which
            /// reaches the category through a relation, not through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockCategoryId {
                get {
                    try {
                        return ((int)(this[this.tableStoreStockKits.StockCategoryIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockCategoryId\' in table \'StoreStockKits\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStoreStockKits.StockCategoryIdColumn] = value;
                }
            }
            
            /// <summary>
            /// BusinessAreaId holds an int with the same DBNull guard. Writing it here does not
            /// itself go through the StockBusinessAreasRow relation property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BusinessAreaId {
                get {
                    try {
                        return ((int)(this[this.tableStoreStockKits.BusinessAreaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BusinessAreaId\' in table \'StoreStockKits\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStoreStockKits.BusinessAreaIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Size is stored as text, not as a number, so callers comparing sizes get string
            /// comparison. DBNull is reported through StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    try {
                        return ((string)(this[this.tableStoreStockKits.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Size\' in table \'StoreStockKits\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStoreStockKits.SizeColumn] = value;
                }
            }
            
            /// <summary>
            /// The relation is looked up by name in this table's parent relations on every call.
            /// GetParentRow then returns the StockBusinessArea whose key matches this row's related
            /// columns, or null when no such parent row exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockBusinessArea StockBusinessAreasRow {
                get {
                    return ((StockBusinessArea)(this.GetParentRow(this.Table.ParentRelations["StockBusinessAreas_StoreStockKits"])));
                }
                // SetParentRow copies the parent's key values into this row's columns named by the
                // relation, so assigning a different area changes the stored linking values in
                // this row.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StockBusinessAreas_StoreStockKits"]);
                }
            }
            
            /// <summary>
            /// Navigation to the owning StockCategory goes through the relation named
            /// StockCategories_StoreStockKits. The getter returns null when no category row
            /// matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockCategory StockCategoriesRow {
                get {
                    return ((StockCategory)(this.GetParentRow(this.Table.ParentRelations["StockCategories_StoreStockKits"])));
                }
                // Setting a category rewrites this row's linking columns from the given parent
                // through the same named relation.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StockCategories_StoreStockKits"]);
                }
            }
            
            /// <summary>
            /// Returns true when StockId holds DBNull. Checking it before reading StockId avoids
            /// the StrongTypingException the getter raises in that case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockIdNull() {
                return this.IsNull(this.tableStoreStockKits.StockIdColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value, marking the id as missing. After this
            /// call IsStockIdNull returns true and the StockId getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockIdNull() {
                this[this.tableStoreStockKits.StockIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for StockCode. It is true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockCodeNull() {
                return this.IsNull(this.tableStoreStockKits.StockCodeColumn);
            }
            
            /// <summary>
            /// Clears StockCode to DBNull, unlike setting it to some string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockCodeNull() {
                this[this.tableStoreStockKits.StockCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockDescriptionNull() {
                return this.IsNull(this.tableStoreStockKits.StockDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockDescriptionNull() {
                this[this.tableStoreStockKits.StockDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for StockCategoryId. It answers from the stored value only and does not
            /// consult the StockCategories relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockCategoryIdNull() {
                return this.IsNull(this.tableStoreStockKits.StockCategoryIdColumn);
            }
            
            /// <summary>
            /// Marks StockCategoryId as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockCategoryIdNull() {
                this[this.tableStoreStockKits.StockCategoryIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for BusinessAreaId before reading it as an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBusinessAreaIdNull() {
                return this.IsNull(this.tableStoreStockKits.BusinessAreaIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBusinessAreaIdNull() {
                this[this.tableStoreStockKits.BusinessAreaIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for Size.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableStoreStockKits.SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNull() {
                this[this.tableStoreStockKits.SizeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StockBusinessArea : global::System.Data.DataRow {
            /// <summary>
            /// Typed StockBusinessAreas table, cached once. Its ChildRelations also supply the
            /// relations used by the two child-row getters below.
            /// </summary>
            private StockBusinessAreasDataTable tableStockBusinessAreas;
            /// <summary>
            /// Created only by its table, through the DataRowBuilder the table passes in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockBusinessArea(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStockBusinessAreas = ((StockBusinessAreasDataTable)(this.Table));
            }
            /// <summary>
            /// StockBusinessAreaId is guarded. Reading a DBNull id raises StrongTypingException, so
            /// IsStockBusinessAreaIdNull exists for this column even though it is the area's id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockBusinessAreaId {
                get {
                    try {
                        return ((int)(this[this.tableStockBusinessAreas.StockBusinessAreaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockBusinessAreaId\' in table \'StockBusinessAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockBusinessAreas.StockBusinessAreaIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Ref is a guarded string column. A DBNull reference raises StrongTypingException on
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ref {
                get {
                    try {
                        return ((string)(this[this.tableStockBusinessAreas.RefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ref\' in table \'StockBusinessAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockBusinessAreas.RefColumn] = value;
                }
            }
            
            /// <summary>
            /// Description is guarded the same way as Ref, with its own null helper pair below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableStockBusinessAreas.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'StockBusinessAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockBusinessAreas.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// True when the area id is DBNull. Use it before reading StockBusinessAreaId.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockBusinessAreaIdNull() {
                return this.IsNull(this.tableStockBusinessAreas.StockBusinessAreaIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockBusinessAreaIdNull() {
                this[this.tableStockBusinessAreas.StockBusinessAreaIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for Ref.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefNull() {
                return this.IsNull(this.tableStockBusinessAreas.RefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefNull() {
                this[this.tableStockBusinessAreas.RefColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for Description.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableStockBusinessAreas.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableStockBusinessAreas.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the StoreStockKit rows linked to this area through
            /// StockBusinessAreas_StoreStockKits. If that relation is absent from the table, a
            /// fresh zero-length array is returned instead of null, so callers can loop without a
            /// check. For example, an area with three linked kits yields an array of length 3, and
            /// one with none yields length 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreStockKit[] GetStoreStockKitsRows() {
                if ((this.Table.ChildRelations["StockBusinessAreas_StoreStockKits"] == null)) {
                    return new StoreStockKit[0];
                }
                else {
                    // GetChildRows returns DataRow[]. The cast to StoreStockKit[] succeeds only
                    // when the returned array's element type is StoreStockKit.
                    return ((StoreStockKit[])(base.GetChildRows(this.Table.ChildRelations["StockBusinessAreas_StoreStockKits"])));
                }
            }
            
            /// <summary>
            /// Same pattern as above for GaltatiaStoreItemOption children, through the relation
            /// StockBusinessAreas_GaltatiaStoreItemOptions. A missing relation gives an empty
            /// array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GaltatiaStoreItemOption[] GetGaltatiaStoreItemOptionsRows() {
                if ((this.Table.ChildRelations["StockBusinessAreas_GaltatiaStoreItemOptions"] == null)) {
                    return new GaltatiaStoreItemOption[0];
                }
                else {
                    return ((GaltatiaStoreItemOption[])(base.GetChildRows(this.Table.ChildRelations["StockBusinessAreas_GaltatiaStoreItemOptions"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StockCategory : global::System.Data.DataRow {
            /// <summary>
            /// Typed StockCategories table, cached once for column and relation access.
            /// </summary>
            private StockCategoriesDataTable tableStockCategories;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockCategory(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStockCategories = ((StockCategoriesDataTable)(this.Table));
            }
            /// <summary>
            /// StockCategoryId has no try/catch and no IsStockCategoryIdNull helper. A DBNull here
            /// therefore surfaces as a raw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StockCategoryId {
                get {
                    return ((int)(this[this.tableStockCategories.StockCategoryIdColumn]));
                }
                set {
                    this[this.tableStockCategories.StockCategoryIdColumn] = value;
                }
            }
            
            /// <summary>
            /// CategoryName is the only guarded column of this row. DBNull becomes
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CategoryName {
                get {
                    try {
                        return ((string)(this[this.tableStockCategories.CategoryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryName\' in table \'StockCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockCategories.CategoryNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Pre-check for CategoryName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNameNull() {
                return this.IsNull(this.tableStockCategories.CategoryNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull in CategoryName. After this call the getter throws until a string is
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNameNull() {
                this[this.tableStockCategories.CategoryNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Downward side of the relation that StoreStockKit.StockCategoriesRow walks upward. It
            /// returns the kits of this category, or an empty array if the table lacks the
            /// relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreStockKit[] GetStoreStockKitsRows() {
                if ((this.Table.ChildRelations["StockCategories_StoreStockKits"] == null)) {
                    return new StoreStockKit[0];
                }
                else {
                    return ((StoreStockKit[])(base.GetChildRows(this.Table.ChildRelations["StockCategories_StoreStockKits"])));
                }
            }
            
            /// <summary>
            /// The relation named Stock_StockCategories is taken from this table's child relations,
            /// so the StockItem rows returned are children of this category. If the table has no
            /// relation by that name, the result is an empty array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockItem[] GetStockRows() {
                if ((this.Table.ChildRelations["Stock_StockCategories"] == null)) {
                    return new StockItem[0];
                }
                else {
                    return ((StockItem[])(base.GetChildRows(this.Table.ChildRelations["Stock_StockCategories"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AbortCode : global::System.Data.DataRow {
            /// <summary>
            /// Typed AbortCodes table, cached once. Its id, ClientId and Ref getters are unguarded,
            /// while Description is guarded.
            /// </summary>
            private AbortCodesDataTable tableAbortCodes;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AbortCode(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAbortCodes = ((AbortCodesDataTable)(this.Table));
            }
            /// <summary>
            /// AbortCodeId has no DBNull guard or null helper. Reading a DBNull value throws
            /// InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AbortCodeId {
                get {
                    return ((int)(this[this.tableAbortCodes.AbortCodeIdColumn]));
                }
                set {
                    this[this.tableAbortCodes.AbortCodeIdColumn] = value;
                }
            }
            
            /// <summary>
            /// ClientId is unguarded like AbortCodeId. It is a plain int stored on the row and has
            /// no relation navigation in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ClientId {
                get {
                    return ((int)(this[this.tableAbortCodes.ClientIdColumn]));
                }
                set {
                    this[this.tableAbortCodes.ClientIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Ref is an unguarded string. A DBNull value fails in the cast, not with
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ref {
                get {
                    return ((string)(this[this.tableAbortCodes.RefColumn]));
                }
                set {
                    this[this.tableAbortCodes.RefColumn] = value;
                }
            }
            
            /// <summary>
            /// Description is the only column of AbortCode with a DBNull guard and an
            /// IsDescriptionNull/SetDescriptionNull pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAbortCodes.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'AbortCodes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAbortCodes.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Pre-check for Description.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAbortCodes.DescriptionColumn);
            }
            
            /// <summary>
            /// Marks Description as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAbortCodes.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RepairType : global::System.Data.DataRow {
            /// <summary>
            /// Typed RepairTypes table. RepairType has the same shape as AbortCode: unguarded id,
            /// ClientId and Ref, and a guarded Description.
            /// </summary>
            private RepairTypesDataTable tableRepairTypes;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RepairType(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRepairTypes = ((RepairTypesDataTable)(this.Table));
            }
            /// <summary>
            /// RepairTypeId is unguarded. DBNull raises InvalidCastException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RepairTypeId {
                get {
                    return ((int)(this[this.tableRepairTypes.RepairTypeIdColumn]));
                }
                set {
                    this[this.tableRepairTypes.RepairTypeIdColumn] = value;
                }
            }
            
            /// <summary>
            /// ClientId is an unguarded int, read and written as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ClientId {
                get {
                    return ((int)(this[this.tableRepairTypes.ClientIdColumn]));
                }
                set {
                    this[this.tableRepairTypes.ClientIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Ref is an unguarded string, like the other Ref columns of this file except
            /// StockBusinessArea's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ref {
                get {
                    return ((string)(this[this.tableRepairTypes.RefColumn]));
                }
                set {
                    this[this.tableRepairTypes.RefColumn] = value;
                }
            }
            
            /// <summary>
            /// Description is guarded. Read IsDescriptionNull first when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableRepairTypes.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'RepairTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepairTypes.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Pre-check for Description.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableRepairTypes.DescriptionColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Description.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableRepairTypes.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MiniQuestionnaire : global::System.Data.DataRow {
            /// <summary>
            /// Typed MiniQuestionnaires table. This row has only two columns, and neither has a
            /// DBNull guard or helper pair.
            /// </summary>
            private MiniQuestionnairesDataTable tableMiniQuestionnaires;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MiniQuestionnaire(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMiniQuestionnaires = ((MiniQuestionnairesDataTable)(this.Table));
            }
            /// <summary>
            /// Id is an unguarded int. DBNull throws InvalidCastException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableMiniQuestionnaires.IdColumn]));
                }
                set {
                    this[this.tableMiniQuestionnaires.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Xml is returned as the stored string. Nothing here parses or validates it as XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Xml {
                get {
                    return ((string)(this[this.tableMiniQuestionnaires.XmlColumn]));
                }
                set {
                    this[this.tableMiniQuestionnaires.XmlColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Task : global::System.Data.DataRow {
            /// <summary>
            /// Typed Tasks table, cached once. Every column, the Jobs_Tasks parent lookup and both
            /// child getters go through it.
            /// </summary>
            private TasksDataTable tableTasks;
            /// <summary>
            /// Task rows are created only through their table, which supplies the DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Task(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTasks = ((TasksDataTable)(this.Table));
            }
            /// <summary>
            /// TaskId is unguarded and has no null helper. A DBNull id surfaces as
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskId {
                get {
                    return ((int)(this[this.tableTasks.TaskIdColumn]));
                }
                set {
                    this[this.tableTasks.TaskIdColumn] = value;
                }
            }
            
            /// <summary>
            /// TaskTypeId is guarded. It throws StrongTypingException on DBNull, so
            /// IsTaskTypeIdNull should come first when the type may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskTypeId {
                get {
                    try {
                        return ((int)(this[this.tableTasks.TaskTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaskTypeId\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TaskTypeIdColumn] = value;
                }
            }
            
            /// <summary>
            /// JobId is unguarded. The owning Job row is reached separately through JobsRow, not
            /// through this value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobId {
                get {
                    return ((int)(this[this.tableTasks.JobIdColumn]));
                }
                set {
                    this[this.tableTasks.JobIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Comment is a guarded string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableTasks.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comment\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.CommentColumn] = value;
                }
            }
            
            /// <summary>
            /// EngineerComments is a separate guarded string column from Comment, with its own null
            /// helper pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EngineerComments {
                get {
                    try {
                        return ((string)(this[this.tableTasks.EngineerCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EngineerComments\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.EngineerCommentsColumn] = value;
                }
            }
            
            /// <summary>
            /// A DateTime cannot hold null, so an unset start date is kept as DBNull and reading it
            /// raises StrongTypingException. For example, a task with no start recorded has
            /// IsStartDateNull() true, and StartDate throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTasks.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartDate\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                // Stores the DateTime as given. Nothing here converts time zones or checks it
                // against FinishDate.
                set {
                    this[this.tableTasks.StartDateColumn] = value;
                }
            }
            
            /// <summary>
            /// FinishDate is guarded like StartDate. Check IsFinishDateNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinishDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTasks.FinishDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinishDate\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.FinishDateColumn] = value;
                }
            }
            
            /// <summary>
            /// PhotoTaken is the only bool column of Task without a DBNull guard or null helper. A
            /// DBNull here raises InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PhotoTaken {
                get {
                    return ((bool)(this[this.tableTasks.PhotoTakenColumn]));
                }
                set {
                    this[this.tableTasks.PhotoTakenColumn] = value;
                }
            }
            
            /// <summary>
            /// TaskOrder is a guarded int. This property only stores it; nothing here sorts tasks
            /// by it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskOrder {
                get {
                    try {
                        return ((int)(this[this.tableTasks.TaskOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaskOrder\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TaskOrderColumn] = value;
                }
            }
            
            /// <summary>
            /// Mandatory is a guarded bool. DBNull is distinct from false and makes the getter
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Mandatory {
                get {
                    try {
                        return ((bool)(this[this.tableTasks.MandatoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mandatory\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.MandatoryColumn] = value;
                }
            }
            
            /// <summary>
            /// Actioned is a guarded bool. An unset flag reads as StrongTypingException, not as
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Actioned {
                get {
                    try {
                        return ((bool)(this[this.tableTasks.ActionedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Actioned\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.ActionedColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored and returned as text. No decoding or decompression happens in this property.
            /// DBNull raises StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Base64CompressedXmlToPda {
                get {
                    try {
                        return ((string)(this[this.tableTasks.Base64CompressedXmlToPdaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Base64CompressedXmlToPda\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.Base64CompressedXmlToPdaColumn] = value;
                }
            }
            
            /// <summary>
            /// Counterpart column to Base64CompressedXmlToPda, kept as an independent string with
            /// its own guard and null helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Base64CompressedXmlFromPda {
                get {
                    try {
                        return ((string)(this[this.tableTasks.Base64CompressedXmlFromPdaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Base64CompressedXmlFromPda\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.Base64CompressedXmlFromPdaColumn] = value;
                }
            }
            
            /// <summary>
            /// ExtraStockUsed is a guarded bool. Test IsExtraStockUsedNull first when the flag may
            /// not have been set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ExtraStockUsed {
                get {
                    try {
                        return ((bool)(this[this.tableTasks.ExtraStockUsedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExtraStockUsed\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.ExtraStockUsedColumn] = value;
                }
            }
            
            /// <summary>
            /// Looks up Jobs_Tasks among this table's parent relations on each call. It returns the
            /// matching Job, or null when no job row matches this task's linking values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Job JobsRow {
                get {
                    return ((Job)(this.GetParentRow(this.Table.ParentRelations["Jobs_Tasks"])));
                }
                // SetParentRow writes the given job's key values into this task's linking columns
                // through Jobs_Tasks.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Jobs_Tasks"]);
                }
            }
            
            /// <summary>
            /// Pre-check for TaskTypeId.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskTypeIdNull() {
                return this.IsNull(this.tableTasks.TaskTypeIdColumn);
            }
            
            /// <summary>
            /// Stores DBNull in TaskTypeId. Afterwards the getter throws until an int is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskTypeIdNull() {
                this[this.tableTasks.TaskTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for Comment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                return this.IsNull(this.tableTasks.CommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                this[this.tableTasks.CommentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for EngineerComments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEngineerCommentsNull() {
                return this.IsNull(this.tableTasks.EngineerCommentsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEngineerCommentsNull() {
                this[this.tableTasks.EngineerCommentsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for StartDate. It is the only way to see an unset start without catching
            /// the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tableTasks.StartDateColumn);
            }
            
            /// <summary>
            /// Clears StartDate to DBNull. This is needed because a DateTime value cannot express
            /// missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tableTasks.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for FinishDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinishDateNull() {
                return this.IsNull(this.tableTasks.FinishDateColumn);
            }
            
            /// <summary>
            /// Clears FinishDate to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinishDateNull() {
                this[this.tableTasks.FinishDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for TaskOrder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskOrderNull() {
                return this.IsNull(this.tableTasks.TaskOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskOrderNull() {
                this[this.tableTasks.TaskOrderColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for Mandatory. True means unset, which is neither true nor false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMandatoryNull() {
                return this.IsNull(this.tableTasks.MandatoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMandatoryNull() {
                this[this.tableTasks.MandatoryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for Actioned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActionedNull() {
                return this.IsNull(this.tableTasks.ActionedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActionedNull() {
                this[this.tableTasks.ActionedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for the outgoing Base64 text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBase64CompressedXmlToPdaNull() {
                return this.IsNull(this.tableTasks.Base64CompressedXmlToPdaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBase64CompressedXmlToPdaNull() {
                this[this.tableTasks.Base64CompressedXmlToPdaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for the incoming Base64 text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBase64CompressedXmlFromPdaNull() {
                return this.IsNull(this.tableTasks.Base64CompressedXmlFromPdaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBase64CompressedXmlFromPdaNull() {
                this[this.tableTasks.Base64CompressedXmlFromPdaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pre-check for ExtraStockUsed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraStockUsedNull() {
                return this.IsNull(this.tableTasks.ExtraStockUsedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraStockUsedNull() {
                this[this.tableTasks.ExtraStockUsedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns TaskFile children through the relation named Tasks_Images. It returns an
            /// empty array when the table has no relation by that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskFile[] GetTaskFilesRows() {
                if ((this.Table.ChildRelations["Tasks_Images"] == null)) {
                    return new TaskFile[0];
                }
                else {
                    return ((TaskFile[])(base.GetChildRows(this.Table.ChildRelations["Tasks_Images"])));
                }
            }
            
            /// <summary>
            /// Returns this task's TaskStockItem children through Tasks_TaskStockItems. As with the
            /// other child getters, a missing relation yields a zero-length array, not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskStockItem[] GetTaskStockItemsRows() {
                if ((this.Table.ChildRelations["Tasks_TaskStockItems"] == null)) {
                    return new TaskStockItem[0];
                }
                else {
                    return ((TaskStockItem[])(base.GetChildRows(this.Table.ChildRelations["Tasks_TaskStockItems"])));
                }
            }
        }
    }
}
#pragma warning restore 1591
