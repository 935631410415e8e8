#pragma warning disable 1591

namespace RalviNia.Pda.Sidekick.Spider {
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class JobDataSet {

        /// <summary>
        /// No code here assigns the table fields; each typed property below returns its field as it
        /// stands, so a property yields null until another member of the class has assigned that
        /// field (InitClass and InitVars are the members called around every rebuild).
        /// </summary>
        private AnswersDataTable tableAnswers;

        private QuestionnaireInstancesDataTable tableQuestionnaireInstances;

        private PublishedQuestionsDataTable tablePublishedQuestions;

        private PublishedQuestionnairesDataTable tablePublishedQuestionnaires;

        private QuestionStoreAreasDataTable tableQuestionStoreAreas;

        private DropDownTypesDataTable tableDropDownTypes;

        private DropDownAnswersDataTable tableDropDownAnswers;

        private NextStepsDataTable tableNextSteps;

        private NextStepInstancesDataTable tableNextStepInstances;

        private PublishedReorderItemsDataTable tablePublishedReorderItems;

        private ReorderItemInstancesDataTable tableReorderItemInstances;

        private ReorderItemVersionsDataTable tableReorderItemVersions;

        private JobsDataTable tableJobs;

        private JobEventsDataTable tableJobEvents;

        private TaskStockItemsDataTable tableTaskStockItems;

        private StockDataTable tableStock;

        /// <summary>
        /// The field and its table class use the singular PatTestTask, while the public property
        /// and the table name that ReadTypedTables looks up are both the plural PatTestTasks.
        /// </summary>
        private PatTestTaskDataTable tablePatTestTask;

        private OutletsDataTable tableOutlets;

        private TaskFilesDataTable tableTaskFiles;

        private MiscellaneousDataTable tableMiscellaneous;

        private StoreStockKitsDataTable tableStoreStockKits;

        private StockBusinessAreasDataTable tableStockBusinessAreas;

        private StockCategoriesDataTable tableStockCategories;

        private AbortCodesDataTable tableAbortCodes;

        private RepairTypesDataTable tableRepairTypes;

        private MiniQuestionnairesDataTable tableMiniQuestionnaires;

        private TasksDataTable tableTasks;

        private GaltatiaStoreAreasDataTable tableGaltatiaStoreAreas;

        private GaltatiaStoreItemsDataTable tableGaltatiaStoreItems;

        private GaltatiaStoreItemOptionsDataTable tableGaltatiaStoreItemOptions;

        private GaltatiaStoreItemValuesDataTable tableGaltatiaStoreItemValues;

        private QuestionnaireHistoryDataTable tableQuestionnaireHistory;

        /// <summary>
        /// One field per DataRelation between the typed tables, named after the relation. No code
        /// here reads or writes them, and their names give no order of parent and child, so check
        /// the relation itself before relying on its direction.
        /// </summary>
        private DataRelation relationFK_Answer_PublishedQuestion;

        private DataRelation relationFK_Answer_QuestionnaireInstance;

        private DataRelation relationFK_QuestionnaireInstance_PublishedQuestionnaire;

        private DataRelation relationFK_PublishedQuestion_PublishedQuestionnaire;

        private DataRelation relationFK_PublishedQuestion_QuestionStoreArea;

        private DataRelation relationFK_DropDownAnswer_DropDownType;

        private DataRelation relationFK_NextStepInstance_NextStep;

        private DataRelation relationFK_PublishedReorderItem_ReorderItemVersion;

        private DataRelation relationFK_ReorderItemInstance_PublishedReorderItem;

        private DataRelation relationFK_PublishedQuestion_PublishedQuestion;

        private DataRelation relationPublishedQuestions_NextStep;

        private DataRelation relationReorderItemVersions_QuestionnaireInstances1;

        private DataRelation relationQuestionnaireInstances_ReorderItemInstances;

        private DataRelation relationFK_PublishedQuestion_DropDownType;

        private DataRelation relationFK_JobEvents_Jobs;

        private DataRelation relationFK_StockTask_Stock;

        private DataRelation relationOutlets_Jobs;

        private DataRelation relationStockBusinessAreas_StoreStockKits;

        private DataRelation relationStockCategories_StoreStockKits;

        private DataRelation relationTasks_Images;

        private DataRelation relationTasks_TaskStockItems;

        private DataRelation relationTasks_QuestionnaireInstances;

        private DataRelation relationJobs_Tasks;

        private DataRelation relationFK_PatTestTask_Tasks;

        private DataRelation relationStock_StockCategories;

        private DataRelation relationGaltatiaStoreArea_GaltatiaStoreItem;

        private DataRelation relationGaltatiaStoreItem_GaltatiaStoreItemOptions;

        private DataRelation relationGaltatiaStoreItemOptions_GaltatiaStoreItemValues;

        private DataRelation relationStockBusinessAreas_GaltatiaStoreItemOptions;

        private DataRelation relationQuestionnaireInstances_QuestionnaireHistory;

        /// <summary>
        /// Backs the overridden SchemaSerializationMode property and starts as IncludeSchema.
        /// Serialized output uses this choice to decide whether the schema travels with the data.
        /// On the way back in, the deserializing constructor and ReadXmlSerializable do not read
        /// this field. They ask DetermineSchemaSerializationMode, which goes by the incoming data.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public JobDataSet() {
            // InitClass runs between BeginInit and EndInit, so the tables and relations it creates
            // are set up as one batch of initialization.
            this.BeginInit();
            this.InitClass();
            // The SchemaChanged handler is attached only after InitClass. Adding the tables and
            // relations during construction therefore never reaches it, and only changes made
            // later do. One handler instance serves both the Tables and the Relations collections.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Passing false as the third base argument tells the DataSet base not to build the schema
        /// itself, so the code below must do it on every path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected JobDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                base(info, context, false) {
            // In the binary case the base has already restored tables and rows, so InitVars(false)
            // only has to bind the fields. The return skips the schema-string path below. Unlike
            // that path, this one attaches its handlers right after InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The serialized data carries the schema as one string under the "XmlSchema" entry;
            // the cast fails if that entry holds something other than a string.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first read into a throwaway plain DataSet, and
            // ReadTypedTables recreates each table it names as its typed class on this instance.
            // Otherwise the schema string is read straight into this instance, which already has
            // its typed tables.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                this.ReadTypedTables(ds);
            }
            else {
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            // Rows are loaded only after the schema is in place, so every incoming row finds its
            // table and columns.
            this.GetSerializationData(info, context);
            // Handlers are attached after both schema and data are loaded, so the restore itself
            // never triggers SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Every table property follows this pattern: it returns the backing field with no check or
        /// lazy creation. Browsable(false) hides it from the property grid. Content visibility
        /// makes the designer serialize the table's contents rather than the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AnswersDataTable Answers {
            get {
                return this.tableAnswers;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public QuestionnaireInstancesDataTable QuestionnaireInstances {
            get {
                return this.tableQuestionnaireInstances;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PublishedQuestionsDataTable PublishedQuestions {
            get {
                return this.tablePublishedQuestions;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PublishedQuestionnairesDataTable PublishedQuestionnaires {
            get {
                return this.tablePublishedQuestionnaires;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public QuestionStoreAreasDataTable QuestionStoreAreas {
            get {
                return this.tableQuestionStoreAreas;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DropDownTypesDataTable DropDownTypes {
            get {
                return this.tableDropDownTypes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DropDownAnswersDataTable DropDownAnswers {
            get {
                return this.tableDropDownAnswers;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NextStepsDataTable NextSteps {
            get {
                return this.tableNextSteps;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NextStepInstancesDataTable NextStepInstances {
            get {
                return this.tableNextStepInstances;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PublishedReorderItemsDataTable PublishedReorderItems {
            get {
                return this.tablePublishedReorderItems;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReorderItemInstancesDataTable ReorderItemInstances {
            get {
                return this.tableReorderItemInstances;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReorderItemVersionsDataTable ReorderItemVersions {
            get {
                return this.tableReorderItemVersions;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public JobsDataTable Jobs {
            get {
                return this.tableJobs;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public JobEventsDataTable JobEvents {
            get {
                return this.tableJobEvents;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TaskStockItemsDataTable TaskStockItems {
            get {
                return this.tableTaskStockItems;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StockDataTable Stock {
            get {
                return this.tableStock;
            }
        }

        /// <summary>
        /// The property name is plural, but it returns the singular-named tablePatTestTask field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PatTestTaskDataTable PatTestTasks {
            get {
                return this.tablePatTestTask;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OutletsDataTable Outlets {
            get {
                return this.tableOutlets;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TaskFilesDataTable TaskFiles {
            get {
                return this.tableTaskFiles;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MiscellaneousDataTable Miscellaneous {
            get {
                return this.tableMiscellaneous;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StoreStockKitsDataTable StoreStockKits {
            get {
                return this.tableStoreStockKits;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StockBusinessAreasDataTable StockBusinessAreas {
            get {
                return this.tableStockBusinessAreas;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StockCategoriesDataTable StockCategories {
            get {
                return this.tableStockCategories;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AbortCodesDataTable AbortCodes {
            get {
                return this.tableAbortCodes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RepairTypesDataTable RepairTypes {
            get {
                return this.tableRepairTypes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MiniQuestionnairesDataTable MiniQuestionnaires {
            get {
                return this.tableMiniQuestionnaires;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TasksDataTable Tasks {
            get {
                return this.tableTasks;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GaltatiaStoreAreasDataTable GaltatiaStoreAreas {
            get {
                return this.tableGaltatiaStoreAreas;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GaltatiaStoreItemsDataTable GaltatiaStoreItems {
            get {
                return this.tableGaltatiaStoreItems;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GaltatiaStoreItemOptionsDataTable GaltatiaStoreItemOptions {
            get {
                return this.tableGaltatiaStoreItemOptions;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GaltatiaStoreItemValuesDataTable GaltatiaStoreItemValues {
            get {
                return this.tableGaltatiaStoreItemValues;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public QuestionnaireHistoryDataTable QuestionnaireHistory {
            get {
                return this.tableQuestionnaireHistory;
            }
        }

        /// <summary>
        /// The setter stores any enum value without checking it or changing the tables. The new
        /// mode only matters the next time this dataset is serialized.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Hides the base property only to mark it Hidden for the designer; it returns the same
        /// collection object as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: hidden from designer serialization and returns the very collection held
        /// by the base.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Runs the same BeginInit/InitClass/EndInit sequence as the public constructor. It does
        /// not attach the SchemaChanged handler to Tables or Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        // takes on the typed tables of ds (read from a schema or an XML document), its settings and its rows
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void ReadTypedTables(DataSet ds) {
            // Each known table name is checked separately and wrapped only if ds contains it. A
            // table absent from ds is skipped and never added here. The typed constructor receives
            // the plain table, so the typed class decides what it takes from it.
            if ((ds.Tables["Answers"] != null)) {
                base.Tables.Add(new AnswersDataTable(ds.Tables["Answers"]));
            }
            if ((ds.Tables["QuestionnaireInstances"] != null)) {
                base.Tables.Add(new QuestionnaireInstancesDataTable(ds.Tables["QuestionnaireInstances"]));
            }
            if ((ds.Tables["PublishedQuestions"] != null)) {
                base.Tables.Add(new PublishedQuestionsDataTable(ds.Tables["PublishedQuestions"]));
            }
            if ((ds.Tables["PublishedQuestionnaires"] != null)) {
                base.Tables.Add(new PublishedQuestionnairesDataTable(ds.Tables["PublishedQuestionnaires"]));
            }
            if ((ds.Tables["QuestionStoreAreas"] != null)) {
                base.Tables.Add(new QuestionStoreAreasDataTable(ds.Tables["QuestionStoreAreas"]));
            }
            if ((ds.Tables["DropDownTypes"] != null)) {
                base.Tables.Add(new DropDownTypesDataTable(ds.Tables["DropDownTypes"]));
            }
            if ((ds.Tables["DropDownAnswers"] != null)) {
                base.Tables.Add(new DropDownAnswersDataTable(ds.Tables["DropDownAnswers"]));
            }
            if ((ds.Tables["NextSteps"] != null)) {
                base.Tables.Add(new NextStepsDataTable(ds.Tables["NextSteps"]));
            }
            if ((ds.Tables["NextStepInstances"] != null)) {
                base.Tables.Add(new NextStepInstancesDataTable(ds.Tables["NextStepInstances"]));
            }
            if ((ds.Tables["PublishedReorderItems"] != null)) {
                base.Tables.Add(new PublishedReorderItemsDataTable(ds.Tables["PublishedReorderItems"]));
            }
            if ((ds.Tables["ReorderItemInstances"] != null)) {
                base.Tables.Add(new ReorderItemInstancesDataTable(ds.Tables["ReorderItemInstances"]));
            }
            if ((ds.Tables["ReorderItemVersions"] != null)) {
                base.Tables.Add(new ReorderItemVersionsDataTable(ds.Tables["ReorderItemVersions"]));
            }
            if ((ds.Tables["Jobs"] != null)) {
                base.Tables.Add(new JobsDataTable(ds.Tables["Jobs"]));
            }
            if ((ds.Tables["JobEvents"] != null)) {
                base.Tables.Add(new JobEventsDataTable(ds.Tables["JobEvents"]));
            }
            if ((ds.Tables["TaskStockItems"] != null)) {
                base.Tables.Add(new TaskStockItemsDataTable(ds.Tables["TaskStockItems"]));
            }
            if ((ds.Tables["Stock"] != null)) {
                base.Tables.Add(new StockDataTable(ds.Tables["Stock"]));
            }
            // The lookup name is PatTestTasks, matching the property, not the singular table class
            // name.
            if ((ds.Tables["PatTestTasks"] != null)) {
                base.Tables.Add(new PatTestTaskDataTable(ds.Tables["PatTestTasks"]));
            }
            if ((ds.Tables["Outlets"] != null)) {
                base.Tables.Add(new OutletsDataTable(ds.Tables["Outlets"]));
            }
            if ((ds.Tables["TaskFiles"] != null)) {
                base.Tables.Add(new TaskFilesDataTable(ds.Tables["TaskFiles"]));
            }
            if ((ds.Tables["Miscellaneous"] != null)) {
                base.Tables.Add(new MiscellaneousDataTable(ds.Tables["Miscellaneous"]));
            }
            if ((ds.Tables["StoreStockKits"] != null)) {
                base.Tables.Add(new StoreStockKitsDataTable(ds.Tables["StoreStockKits"]));
            }
            if ((ds.Tables["StockBusinessAreas"] != null)) {
                base.Tables.Add(new StockBusinessAreasDataTable(ds.Tables["StockBusinessAreas"]));
            }
            if ((ds.Tables["StockCategories"] != null)) {
                base.Tables.Add(new StockCategoriesDataTable(ds.Tables["StockCategories"]));
            }
            if ((ds.Tables["AbortCodes"] != null)) {
                base.Tables.Add(new AbortCodesDataTable(ds.Tables["AbortCodes"]));
            }
            if ((ds.Tables["RepairTypes"] != null)) {
                base.Tables.Add(new RepairTypesDataTable(ds.Tables["RepairTypes"]));
            }
            if ((ds.Tables["MiniQuestionnaires"] != null)) {
                base.Tables.Add(new MiniQuestionnairesDataTable(ds.Tables["MiniQuestionnaires"]));
            }
            if ((ds.Tables["Tasks"] != null)) {
                base.Tables.Add(new TasksDataTable(ds.Tables["Tasks"]));
            }
            if ((ds.Tables["GaltatiaStoreAreas"] != null)) {
                base.Tables.Add(new GaltatiaStoreAreasDataTable(ds.Tables["GaltatiaStoreAreas"]));
            }
            if ((ds.Tables["GaltatiaStoreItems"] != null)) {
                base.Tables.Add(new GaltatiaStoreItemsDataTable(ds.Tables["GaltatiaStoreItems"]));
            }
            if ((ds.Tables["GaltatiaStoreItemOptions"] != null)) {
                base.Tables.Add(new GaltatiaStoreItemOptionsDataTable(ds.Tables["GaltatiaStoreItemOptions"]));
            }
            if ((ds.Tables["GaltatiaStoreItemValues"] != null)) {
                base.Tables.Add(new GaltatiaStoreItemValuesDataTable(ds.Tables["GaltatiaStoreItemValues"]));
            }
            if ((ds.Tables["QuestionnaireHistory"] != null)) {
                base.Tables.Add(new QuestionnaireHistoryDataTable(ds.Tables["QuestionnaireHistory"]));
            }

            // The dataset-wide settings, EnforceConstraints included, are copied onto this
            // instance before Merge, so the rows arrive under the same name, namespace, locale and
            // case rules as in ds.
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // preserveChanges false lets the incoming values overwrite rows already present.
            // MissingSchemaAction.Add means any table or column in ds that the typed tables above
            // lack is added as a plain, untyped table or column instead of being dropped.
            this.Merge(ds, false, MissingSchemaAction.Add);
            // Runs InitVars(true) last so the fields refer to the typed tables just added; before
            // this point a typed property can still return an older table or null.
            this.InitVars();
        }

        /// <summary>
        /// DetermineSchemaSerializationMode reads the mode from the incoming XML, not from the
        /// _schemaSerializationMode field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Only this branch calls Reset, clearing the current tables and relations before
                // ReadTypedTables adds fresh typed ones. Skipping it would leave the old tables in
                // Tables when the new ones are added.
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                this.ReadTypedTables(ds);
            }
            else {
                // Without an included schema, the XML is read into the typed tables this instance
                // already has, and InitVars then rebinds the fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            // The schema is written to an in-memory stream and parsed back to produce an XmlSchema
            // object. With a null encoding, XmlTextWriter writes UTF-8.
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinding is required. After writing, the stream sits at its end, and the reader
            // would find no schema to parse.
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand for InitVars(true), the form ReadTypedTables and ReadXmlSerializable use after
        /// rebuilding the tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Returns a complex type made of a sequence with a single xs:any element limited to the
        /// dataset's namespace. It adds this dataset's full schema to xs unless xs already holds
        /// one that compares equal under the byte check below. Both outcomes return the same type
        /// object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A new instance is built only to obtain the namespace and the schema that the public
            // constructor produces. None of its data is used.
            JobDataSet ds = new JobDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when xs already has some schema for the same target
            // namespace. Otherwise the method goes straight to adding dsSchema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // s1 holds this dataset's schema, written once. s2 is emptied and rewritten
                    // for each candidate schema in that namespace, so each comparison starts from
                    // a clean stream.
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Bytes are compared only when the two lengths agree. The inner loop stops
                        // when s1 runs out or a pair of reads differs. For example, with both
                        // lengths 10 and a difference at index 3, s1.Position ends at 4, not 10,
                        // so the next candidate is tried.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length)
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // s1.Position equal to s1.Length counts as a match. The type is
                            // returned without adding dsSchema, which keeps a duplicate schema out
                            // of xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was absent or no candidate matched. dsSchema is added to
            // xs, then the same type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Handler signatures for row-change events. They are declared here for JobEvents,
        /// TaskStockItems, Stock and QuestionnaireHistory only, each taking its own row-change
        /// event type.
        /// </summary>
        public delegate void JobEventsRowChangeEventHandler(object sender, JobEventsRowChangeEvent e);

        public delegate void TaskStockItemsRowChangeEventHandler(object sender, TaskStockItemsRowChangeEvent e);

        public delegate void StockRowChangeEventHandler(object sender, StockRowChangeEvent e);

        public delegate void QuestionnaireHistoryRowChangeEventHandler(object sender, QuestionnaireHistoryRowChangeEvent e);
    }
}

#pragma warning restore 1591
