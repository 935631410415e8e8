/*
 * Builds the schema of a typed ADO.NET DataSet that holds questionnaires, answers, jobs, tasks,
 * stock and store-area lookups in memory, and supplies the component-model and schema-change hooks
 * that go with it. InitClass creates 32 tables, registers each with the base Tables collection and
 * keeps it in a typed field. It then adds nine enforced foreign-key constraints with cascading
 * delete and update, and finally thirty relations that are used only for navigation. Tables must
 * already belong to the dataset before any constraint or relation that spans them is built, so the
 * order of steps inside InitClass matters. The ShouldSerialize methods all return false, and
 * SchemaChanged reruns InitVars when a collection-change event it handles reports a removal.
 */
namespace RalviNia.Pda.Sidekick.Spider {
    using System;
    using System.Data;
    
    public partial class JobDataSet : DataSet {
        
        /// <summary>
        /// Sets dataset-level names and serialization options, then builds the schema in three
        /// passes: tables, enforced constraints, then navigation relations. Each table step does
        /// two things: it assigns the typed field and it calls base.Tables.Add. The field alone
        /// does not put the table into the dataset, and later steps read key columns through these
        /// fields. The tables are created empty here, so adding the constraints has no existing
        /// rows to check. DebuggerNonUserCode makes the debugger step over this method and the
        /// others below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName becomes the root element name in XML written by WriteXml and in the
            // schema written by WriteXmlSchema.
            this.DataSetName = "JobDataSet";
            // An empty Prefix writes elements in the namespace set on the next line without any
            // prefix on their names.
            this.Prefix = "";
            this.Namespace = "http://surveys.example/questionnaire/JobDataSet";
            // While this is true, a change that breaks a constraint throws when it is made. For
            // example, adding an Answers row with QuestionnaireInstanceId 40 when no
            // QuestionnaireInstances row has Id 40 raises InvalidConstraintException. A row with
            // DBNull in any of its foreign-key columns is not checked.
            this.EnforceConstraints = true;
            // When the dataset is serialized through ISerializable, the full schema is written
            // alongside the data rather than left out.
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // The order of these Add calls sets the order of base.Tables, so index-based access
            // and the order of tables in written XML follow this sequence.
            this.tableAnswers = new AnswersDataTable();
            base.Tables.Add(this.tableAnswers);
            this.tableQuestionnaireInstances = new QuestionnaireInstancesDataTable();
            base.Tables.Add(this.tableQuestionnaireInstances);
            this.tablePublishedQuestions = new PublishedQuestionsDataTable();
            base.Tables.Add(this.tablePublishedQuestions);
            this.tablePublishedQuestionnaires = new PublishedQuestionnairesDataTable();
            base.Tables.Add(this.tablePublishedQuestionnaires);
            this.tableQuestionStoreAreas = new QuestionStoreAreasDataTable();
            base.Tables.Add(this.tableQuestionStoreAreas);
            this.tableDropDownTypes = new DropDownTypesDataTable();
            base.Tables.Add(this.tableDropDownTypes);
            this.tableDropDownAnswers = new DropDownAnswersDataTable();
            base.Tables.Add(this.tableDropDownAnswers);
            this.tableNextSteps = new NextStepsDataTable();
            base.Tables.Add(this.tableNextSteps);
            this.tableNextStepInstances = new NextStepInstancesDataTable();
            base.Tables.Add(this.tableNextStepInstances);
            this.tablePublishedReorderItems = new PublishedReorderItemsDataTable();
            base.Tables.Add(this.tablePublishedReorderItems);
            this.tableReorderItemInstances = new ReorderItemInstancesDataTable();
            base.Tables.Add(this.tableReorderItemInstances);
            this.tableReorderItemVersions = new ReorderItemVersionsDataTable();
            base.Tables.Add(this.tableReorderItemVersions);
            this.tableJobs = new JobsDataTable();
            base.Tables.Add(this.tableJobs);
            this.tableJobEvents = new JobEventsDataTable();
            base.Tables.Add(this.tableJobEvents);
            this.tableTaskStockItems = new TaskStockItemsDataTable();
            base.Tables.Add(this.tableTaskStockItems);
            this.tableStock = new StockDataTable();
            base.Tables.Add(this.tableStock);
            this.tablePatTestTask = new PatTestTaskDataTable();
            base.Tables.Add(this.tablePatTestTask);
            this.tableOutlets = new OutletsDataTable();
            base.Tables.Add(this.tableOutlets);
            this.tableTaskFiles = new TaskFilesDataTable();
            base.Tables.Add(this.tableTaskFiles);
            this.tableMiscellaneous = new MiscellaneousDataTable();
            base.Tables.Add(this.tableMiscellaneous);
            this.tableStoreStockKits = new StoreStockKitsDataTable();
            base.Tables.Add(this.tableStoreStockKits);
            this.tableStockBusinessAreas = new StockBusinessAreasDataTable();
            base.Tables.Add(this.tableStockBusinessAreas);
            this.tableStockCategories = new StockCategoriesDataTable();
            base.Tables.Add(this.tableStockCategories);
            this.tableAbortCodes = new AbortCodesDataTable();
            base.Tables.Add(this.tableAbortCodes);
            this.tableRepairTypes = new RepairTypesDataTable();
            base.Tables.Add(this.tableRepairTypes);
            this.tableMiniQuestionnaires = new MiniQuestionnairesDataTable();
            base.Tables.Add(this.tableMiniQuestionnaires);
            this.tableTasks = new TasksDataTable();
            base.Tables.Add(this.tableTasks);
            this.tableGaltatiaStoreAreas = new GaltatiaStoreAreasDataTable();
            base.Tables.Add(this.tableGaltatiaStoreAreas);
            this.tableGaltatiaStoreItems = new GaltatiaStoreItemsDataTable();
            base.Tables.Add(this.tableGaltatiaStoreItems);
            this.tableGaltatiaStoreItemOptions = new GaltatiaStoreItemOptionsDataTable();
            base.Tables.Add(this.tableGaltatiaStoreItemOptions);
            this.tableGaltatiaStoreItemValues = new GaltatiaStoreItemValuesDataTable();
            base.Tables.Add(this.tableGaltatiaStoreItemValues);
            this.tableQuestionnaireHistory = new QuestionnaireHistoryDataTable();
            base.Tables.Add(this.tableQuestionnaireHistory);
            // One local is reused for all nine constraints. Each new ForeignKeyConstraint is added
            // to the child table's Constraints collection first, and its rules are set afterwards
            // on that same registered object, so the settings still take effect.
            System.Data.ForeignKeyConstraint fkc;
            // The composite key pairs columns by array position: QuestionId with QuestionId,
            // Version with Version. An Answers row with QuestionId 5 and Version 2 needs a
            // PublishedQuestions row with 5 and 2. If that question row's Version changes to 3,
            // the update cascade rewrites the answer's Version to 3 as well.
            fkc = new System.Data.ForeignKeyConstraint("FK_Answer_PublishedQuestion", new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.QuestionIdColumn,
                        this.tablePublishedQuestions.VersionColumn}, new System.Data.DataColumn[] {
                        this.tableAnswers.QuestionIdColumn,
                        this.tableAnswers.VersionColumn});
            this.tableAnswers.Constraints.Add(fkc);
            // With AcceptRejectRule.None, calling AcceptChanges or RejectChanges on a parent row
            // leaves the row states of its child rows as they are; only deletes and key updates
            // cascade. All nine constraints share these three settings.
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Answers have two enforced parents, so deleting either the questionnaire instance or
            // the published question deletes the answer row.
            fkc = new System.Data.ForeignKeyConstraint("FK_Answer_QuestionnaireInstance", new System.Data.DataColumn[] {
                        this.tableQuestionnaireInstances.IdColumn}, new System.Data.DataColumn[] {
                        this.tableAnswers.QuestionnaireInstanceIdColumn});
            this.tableAnswers.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Cascades chain across constraints. Deleting the PublishedQuestionnaires row with
            // QuestionnaireId 7 and Version 1 deletes QuestionnaireInstances rows keyed 7/1 here
            // and PublishedQuestions rows keyed 7/1 through the next constraint. Each of those
            // then deletes its Answers rows, so a single delete can clear a whole questionnaire
            // version's questions, instances and answers.
            fkc = new System.Data.ForeignKeyConstraint("FK_QuestionnaireInstance_PublishedQuestionnaire", new System.Data.DataColumn[] {
                        this.tablePublishedQuestionnaires.QuestionnaireIdColumn,
                        this.tablePublishedQuestionnaires.VersionColumn}, new System.Data.DataColumn[] {
                        this.tableQuestionnaireInstances.QuestionnaireIdColumn,
                        this.tableQuestionnaireInstances.VersionColumn});
            this.tableQuestionnaireInstances.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // The child columns have different names from the parent columns. Matching relies only
            // on their order in the two arrays, so swapping the two child columns would pair the
            // questionnaire id with the version.
            fkc = new System.Data.ForeignKeyConstraint("FK_PublishedQuestion_PublishedQuestionnaire", new System.Data.DataColumn[] {
                        this.tablePublishedQuestionnaires.QuestionnaireIdColumn,
                        this.tablePublishedQuestionnaires.VersionColumn}, new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.PublishedQuestionnaireIdColumn,
                        this.tablePublishedQuestions.PublishedQuestionnaireVersionColumn});
            this.tablePublishedQuestions.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // A single-column key: deleting a QuestionStoreAreas row deletes its published
            // questions and, through FK_Answer_PublishedQuestion, the answers to those questions.
            fkc = new System.Data.ForeignKeyConstraint("FK_PublishedQuestion_QuestionStoreArea", new System.Data.DataColumn[] {
                        this.tableQuestionStoreAreas.IdColumn}, new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.StoreAreaIdColumn});
            this.tablePublishedQuestions.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Deleting or renumbering a DropDownTypes row is carried through to its
            // DropDownAnswers rows.
            fkc = new System.Data.ForeignKeyConstraint("FK_DropDownAnswer_DropDownType", new System.Data.DataColumn[] {
                        this.tableDropDownTypes.IdColumn}, new System.Data.DataColumn[] {
                        this.tableDropDownAnswers.DropDownTypeIdColumn});
            this.tableDropDownAnswers.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // NextStepInstances rows follow their NextSteps row's Id on update and are removed
            // with it on delete.
            fkc = new System.Data.ForeignKeyConstraint("FK_NextStepInstance_NextStep", new System.Data.DataColumn[] {
                        this.tableNextSteps.IdColumn}, new System.Data.DataColumn[] {
                        this.tableNextStepInstances.NextStepIdColumn});
            this.tableNextStepInstances.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // The parent key is the version number alone. Changing a ReorderItemVersions row's
            // Version from 3 to 4 rewrites ReorderItemVersionNumber from 3 to 4 in every matching
            // PublishedReorderItems row. That change then cascades further through the next
            // constraint, where the same column is part of a parent key.
            fkc = new System.Data.ForeignKeyConstraint("FK_PublishedReorderItem_ReorderItemVersion", new System.Data.DataColumn[] {
                        this.tableReorderItemVersions.VersionColumn}, new System.Data.DataColumn[] {
                        this.tablePublishedReorderItems.ReorderItemVersionNumberColumn});
            this.tablePublishedReorderItems.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // ReorderItemVersionNumber is a child column above and half of the parent key here.
            // This links the three reorder tables into one cascade chain from version through
            // published item to instance.
            fkc = new System.Data.ForeignKeyConstraint("FK_ReorderItemInstance_PublishedReorderItem", new System.Data.DataColumn[] {
                        this.tablePublishedReorderItems.ReorderItemIdColumn,
                        this.tablePublishedReorderItems.ReorderItemVersionNumberColumn}, new System.Data.DataColumn[] {
                        this.tableReorderItemInstances.ReorderItemIdColumn,
                        this.tableReorderItemInstances.VersionColumn});
            this.tableReorderItemInstances.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // Every relation from here on is built with createConstraints false, so adding it
            // creates no constraint. It only enables navigation with GetChildRows, GetParentRow
            // and GetParentRows, and Parent/Child references in column expressions. The nine
            // relations up to FK_ReorderItemInstance_PublishedReorderItem repeat the names and
            // column pairs of the constraints above, so their rows are still checked. For the
            // remaining relations, a child row whose key has no parent is accepted, and
            // GetParentRow simply returns null for it. A second relation with an existing name
            // would make Relations.Add throw DuplicateNameException.
            this.relationFK_Answer_PublishedQuestion = new System.Data.DataRelation("FK_Answer_PublishedQuestion", new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.QuestionIdColumn,
                        this.tablePublishedQuestions.VersionColumn}, new System.Data.DataColumn[] {
                        this.tableAnswers.QuestionIdColumn,
                        this.tableAnswers.VersionColumn}, false);
            this.Relations.Add(this.relationFK_Answer_PublishedQuestion);
            this.relationFK_Answer_QuestionnaireInstance = new System.Data.DataRelation("FK_Answer_QuestionnaireInstance", new System.Data.DataColumn[] {
                        this.tableQuestionnaireInstances.IdColumn}, new System.Data.DataColumn[] {
                        this.tableAnswers.QuestionnaireInstanceIdColumn}, false);
            this.Relations.Add(this.relationFK_Answer_QuestionnaireInstance);
            this.relationFK_QuestionnaireInstance_PublishedQuestionnaire = new System.Data.DataRelation("FK_QuestionnaireInstance_PublishedQuestionnaire", new System.Data.DataColumn[] {
                        this.tablePublishedQuestionnaires.QuestionnaireIdColumn,
                        this.tablePublishedQuestionnaires.VersionColumn}, new System.Data.DataColumn[] {
                        this.tableQuestionnaireInstances.QuestionnaireIdColumn,
                        this.tableQuestionnaireInstances.VersionColumn}, false);
            this.Relations.Add(this.relationFK_QuestionnaireInstance_PublishedQuestionnaire);
            this.relationFK_PublishedQuestion_PublishedQuestionnaire = new System.Data.DataRelation("FK_PublishedQuestion_PublishedQuestionnaire", new System.Data.DataColumn[] {
                        this.tablePublishedQuestionnaires.QuestionnaireIdColumn,
                        this.tablePublishedQuestionnaires.VersionColumn}, new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.PublishedQuestionnaireIdColumn,
                        this.tablePublishedQuestions.PublishedQuestionnaireVersionColumn}, false);
            this.Relations.Add(this.relationFK_PublishedQuestion_PublishedQuestionnaire);
            this.relationFK_PublishedQuestion_QuestionStoreArea = new System.Data.DataRelation("FK_PublishedQuestion_QuestionStoreArea", new System.Data.DataColumn[] {
                        this.tableQuestionStoreAreas.IdColumn}, new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.StoreAreaIdColumn}, false);
            this.Relations.Add(this.relationFK_PublishedQuestion_QuestionStoreArea);
            this.relationFK_DropDownAnswer_DropDownType = new System.Data.DataRelation("FK_DropDownAnswer_DropDownType", new System.Data.DataColumn[] {
                        this.tableDropDownTypes.IdColumn}, new System.Data.DataColumn[] {
                        this.tableDropDownAnswers.DropDownTypeIdColumn}, false);
            this.Relations.Add(this.relationFK_DropDownAnswer_DropDownType);
            this.relationFK_NextStepInstance_NextStep = new System.Data.DataRelation("FK_NextStepInstance_NextStep", new System.Data.DataColumn[] {
                        this.tableNextSteps.IdColumn}, new System.Data.DataColumn[] {
                        this.tableNextStepInstances.NextStepIdColumn}, false);
            this.Relations.Add(this.relationFK_NextStepInstance_NextStep);
            this.relationFK_PublishedReorderItem_ReorderItemVersion = new System.Data.DataRelation("FK_PublishedReorderItem_ReorderItemVersion", new System.Data.DataColumn[] {
                        this.tableReorderItemVersions.VersionColumn}, new System.Data.DataColumn[] {
                        this.tablePublishedReorderItems.ReorderItemVersionNumberColumn}, false);
            this.Relations.Add(this.relationFK_PublishedReorderItem_ReorderItemVersion);
            this.relationFK_ReorderItemInstance_PublishedReorderItem = new System.Data.DataRelation("FK_ReorderItemInstance_PublishedReorderItem", new System.Data.DataColumn[] {
                        this.tablePublishedReorderItems.ReorderItemIdColumn,
                        this.tablePublishedReorderItems.ReorderItemVersionNumberColumn}, new System.Data.DataColumn[] {
                        this.tableReorderItemInstances.ReorderItemIdColumn,
                        this.tableReorderItemInstances.VersionColumn}, false);
            this.Relations.Add(this.relationFK_ReorderItemInstance_PublishedReorderItem);
            // A self-relation within PublishedQuestions. A row with SkipId 12 and Version 2 has as
            // its parent the row with QuestionId 12 and the same Version 2, so the lookup never
            // crosses versions. When SkipId is DBNull, no parent is found.
            this.relationFK_PublishedQuestion_PublishedQuestion = new System.Data.DataRelation("FK_PublishedQuestion_PublishedQuestion", new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.QuestionIdColumn,
                        this.tablePublishedQuestions.VersionColumn}, new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.SkipIdColumn,
                        this.tablePublishedQuestions.VersionColumn}, false);
            this.Relations.Add(this.relationFK_PublishedQuestion_PublishedQuestion);
            // Only QuestionId is matched, not Version. A NextSteps row therefore matches every
            // version of a question with that id, and GetParentRows can return more than one row.
            this.relationPublishedQuestions_NextStep = new System.Data.DataRelation("PublishedQuestions_NextStep", new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.QuestionIdColumn}, new System.Data.DataColumn[] {
                        this.tableNextSteps.QuestionIdColumn}, false);
            this.Relations.Add(this.relationPublishedQuestions_NextStep);
            // QuestionnaireInstances are reached from a reorder item version by version number
            // alone. No constraint backs this, so an instance may carry a number that has no
            // ReorderItemVersions row.
            this.relationReorderItemVersions_QuestionnaireInstances1 = new System.Data.DataRelation("ReorderItemVersions_QuestionnaireInstances1", new System.Data.DataColumn[] {
                        this.tableReorderItemVersions.VersionColumn}, new System.Data.DataColumn[] {
                        this.tableQuestionnaireInstances.ReorderItemVersionNumberColumn}, false);
            this.Relations.Add(this.relationReorderItemVersions_QuestionnaireInstances1);
            // This gives navigation from a questionnaire instance to its reorder item instances.
            // Unlike the instance-to-answer link, deleting an instance does not remove these rows.
            this.relationQuestionnaireInstances_ReorderItemInstances = new System.Data.DataRelation("QuestionnaireInstances_ReorderItemInstances", new System.Data.DataColumn[] {
                        this.tableQuestionnaireInstances.IdColumn}, new System.Data.DataColumn[] {
                        this.tableReorderItemInstances.QuestionnaireInstanceIdColumn}, false);
            this.Relations.Add(this.relationQuestionnaireInstances_ReorderItemInstances);
            // Published questions point at drop-down types without a constraint. Deleting a
            // DropDownTypes row cascades to DropDownAnswers but leaves any published question
            // still holding the deleted id.
            this.relationFK_PublishedQuestion_DropDownType = new System.Data.DataRelation("FK_PublishedQuestion_DropDownType", new System.Data.DataColumn[] {
                        this.tableDropDownTypes.IdColumn}, new System.Data.DataColumn[] {
                        this.tablePublishedQuestions.DropDownTypeIdColumn}, false);
            this.Relations.Add(this.relationFK_PublishedQuestion_DropDownType);
            // A job's event rows are reached with GetChildRows on this relation. Nothing is
            // deleted with the job, because no constraint exists.
            this.relationFK_JobEvents_Jobs = new System.Data.DataRelation("FK_JobEvents_Jobs", new System.Data.DataColumn[] {
                        this.tableJobs.JobIdColumn}, new System.Data.DataColumn[] {
                        this.tableJobEvents.JobIdColumn}, false);
            this.Relations.Add(this.relationFK_JobEvents_Jobs);
            this.relationFK_StockTask_Stock = new System.Data.DataRelation("FK_StockTask_Stock", new System.Data.DataColumn[] {
                        this.tableStock.StockIdColumn}, new System.Data.DataColumn[] {
                        this.tableTaskStockItems.QuantityRequestedColumn}, false);
            this.Relations.Add(this.relationFK_StockTask_Stock);
            // Outlets act as parents of jobs by OutletId, for lookup only.
            this.relationOutlets_Jobs = new System.Data.DataRelation("Outlets_Jobs", new System.Data.DataColumn[] {
                        this.tableOutlets.OutletIdColumn}, new System.Data.DataColumn[] {
                        this.tableJobs.OutletIdColumn}, false);
            this.Relations.Add(this.relationOutlets_Jobs);
            // StoreStockKits has two navigation parents: a business area here and a stock category
            // in the next relation.
            this.relationStockBusinessAreas_StoreStockKits = new System.Data.DataRelation("StockBusinessAreas_StoreStockKits", new System.Data.DataColumn[] {
                        this.tableStockBusinessAreas.StockBusinessAreaIdColumn}, new System.Data.DataColumn[] {
                        this.tableStoreStockKits.BusinessAreaIdColumn}, false);
            this.Relations.Add(this.relationStockBusinessAreas_StoreStockKits);
            this.relationStockCategories_StoreStockKits = new System.Data.DataRelation("StockCategories_StoreStockKits", new System.Data.DataColumn[] {
                        this.tableStockCategories.StockCategoryIdColumn}, new System.Data.DataColumn[] {
                        this.tableStoreStockKits.StockCategoryIdColumn}, false);
            this.Relations.Add(this.relationStockCategories_StoreStockKits);
            // The relation is named Tasks_Images while its child table is TaskFiles. Looking it up
            // by name in Relations or GetChildRows needs the string "Tasks_Images".
            this.relationTasks_Images = new System.Data.DataRelation("Tasks_Images", new System.Data.DataColumn[] {
                        this.tableTasks.TaskIdColumn}, new System.Data.DataColumn[] {
                        this.tableTaskFiles.TaskIdColumn}, false);
            this.Relations.Add(this.relationTasks_Images);
            // Tasks act as the hub for per-task data: files, stock items, questionnaire instances
            // and PAT test rows all hang off TaskId through the relations here and below.
            this.relationTasks_TaskStockItems = new System.Data.DataRelation("Tasks_TaskStockItems", new System.Data.DataColumn[] {
                        this.tableTasks.TaskIdColumn}, new System.Data.DataColumn[] {
                        this.tableTaskStockItems.TaskIdColumn}, false);
            this.Relations.Add(this.relationTasks_TaskStockItems);
            this.relationTasks_QuestionnaireInstances = new System.Data.DataRelation("Tasks_QuestionnaireInstances", new System.Data.DataColumn[] {
                        this.tableTasks.TaskIdColumn}, new System.Data.DataColumn[] {
                        this.tableQuestionnaireInstances.TaskIdColumn}, false);
            this.Relations.Add(this.relationTasks_QuestionnaireInstances);
            // Starting from a Jobs row, GetChildRows with Jobs_Tasks yields its tasks. Calling
            // GetChildRows on each task with Tasks_QuestionnaireInstances then yields that task's
            // instances, whose answers are one more hop through FK_Answer_QuestionnaireInstance.
            this.relationJobs_Tasks = new System.Data.DataRelation("Jobs_Tasks", new System.Data.DataColumn[] {
                        this.tableJobs.JobIdColumn}, new System.Data.DataColumn[] {
                        this.tableTasks.JobIdColumn}, false);
            this.Relations.Add(this.relationJobs_Tasks);
            this.relationFK_PatTestTask_Tasks = new System.Data.DataRelation("FK_PatTestTask_Tasks", new System.Data.DataColumn[] {
                        this.tableTasks.TaskIdColumn}, new System.Data.DataColumn[] {
                        this.tablePatTestTask.TaskIdColumn}, false);
            this.Relations.Add(this.relationFK_PatTestTask_Tasks);
            // Despite the name, StockCategories is the parent and Stock the child, so a stock row
            // reaches its category through GetParentRow.
            this.relationStock_StockCategories = new System.Data.DataRelation("Stock_StockCategories", new System.Data.DataColumn[] {
                        this.tableStockCategories.StockCategoryIdColumn}, new System.Data.DataColumn[] {
                        this.tableStock.StockCategoryIdColumn}, false);
            this.Relations.Add(this.relationStock_StockCategories);
            // These start a four-level chain: store area to item here, item to option and option
            // to value in the next two relations. Each step is one GetChildRows call.
            this.relationGaltatiaStoreArea_GaltatiaStoreItem = new System.Data.DataRelation("GaltatiaStoreArea_GaltatiaStoreItem", new System.Data.DataColumn[] {
                        this.tableGaltatiaStoreAreas.GaltatiaStoreAreaIdColumn}, new System.Data.DataColumn[] {
                        this.tableGaltatiaStoreItems.GaltatiaStoreAreaIdColumn}, false);
            this.Relations.Add(this.relationGaltatiaStoreArea_GaltatiaStoreItem);
            this.relationGaltatiaStoreItem_GaltatiaStoreItemOptions = new System.Data.DataRelation("GaltatiaStoreItem_GaltatiaStoreItemOptions", new System.Data.DataColumn[] {
                        this.tableGaltatiaStoreItems.GaltatiaStoreItemIdColumn}, new System.Data.DataColumn[] {
                        this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemIdColumn}, false);
            this.Relations.Add(this.relationGaltatiaStoreItem_GaltatiaStoreItemOptions);
            this.relationGaltatiaStoreItemOptions_GaltatiaStoreItemValues = new System.Data.DataRelation("GaltatiaStoreItemOptions_GaltatiaStoreItemValues", new System.Data.DataColumn[] {
                        this.tableGaltatiaStoreItemOptions.GaltatiaStoreItemOptionIdColumn}, new System.Data.DataColumn[] {
                        this.tableGaltatiaStoreItemValues.GaltatiaStoreItemOptionIdColumn}, false);
            this.Relations.Add(this.relationGaltatiaStoreItemOptions_GaltatiaStoreItemValues);
            // Item options also have a second parent, a stock business area, which shares
            // StockBusinessAreas with the StoreStockKits relation above.
            this.relationStockBusinessAreas_GaltatiaStoreItemOptions = new System.Data.DataRelation("StockBusinessAreas_GaltatiaStoreItemOptions", new System.Data.DataColumn[] {
                        this.tableStockBusinessAreas.StockBusinessAreaIdColumn}, new System.Data.DataColumn[] {
                        this.tableGaltatiaStoreItemOptions.StockBusinessAreaIdColumn}, false);
            this.Relations.Add(this.relationStockBusinessAreas_GaltatiaStoreItemOptions);
            // The key is TaskId on both sides, not the instance Id. If a task has several
            // questionnaire instances, GetParentRows on a history row returns all of them.
            this.relationQuestionnaireInstances_QuestionnaireHistory = new System.Data.DataRelation("QuestionnaireInstances_QuestionnaireHistory", new System.Data.DataColumn[] {
                        this.tableQuestionnaireInstances.TaskIdColumn}, new System.Data.DataColumn[] {
                        this.tableQuestionnaireHistory.TaskIdColumn}, false);
            this.Relations.Add(this.relationQuestionnaireInstances_QuestionnaireHistory);
        }
        
        /// <summary>
        /// Follows the ShouldSerialize-plus-property-name pattern that System.ComponentModel
        /// property descriptors find by name through reflection. A false result tells designers and
        /// property grids that the Answers property has no value to persist. Every method below
        /// through ShouldSerializeQuestionnaireHistory follows this same pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAnswers() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeQuestionnaireInstances() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePublishedQuestions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePublishedQuestionnaires() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeQuestionStoreAreas() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDropDownTypes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDropDownAnswers() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNextSteps() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNextStepInstances() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePublishedReorderItems() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeReorderItemInstances() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeReorderItemVersions() {
            return false;
        }
        
        /// <summary>
        /// Like its neighbours, it takes no arguments, reads no state and has no side effects, so
        /// being called any number of times changes nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeJobs() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeJobEvents() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTaskStockItems() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStock() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePatTestTasks() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOutlets() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTaskFiles() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMiscellaneous() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStoreStockKits() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStockBusinessAreas() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStockCategories() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAbortCodes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRepairTypes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMiniQuestionnaires() {
            return false;
        }
        
        /// <summary>
        /// Tasks is the parent of five relations, yet that does not affect this result, which is
        /// false regardless of row content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTasks() {
            return false;
        }
        
        /// <summary>
        /// The four Galtatia tables are reported the same way as the others. The chain between them
        /// exists only as relations built in InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGaltatiaStoreAreas() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGaltatiaStoreItems() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGaltatiaStoreItemOptions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGaltatiaStoreItemValues() {
            return false;
        }
        
        /// <summary>
        /// Last of the 31 ShouldSerialize methods in this file. All of them return false
        /// unconditionally.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeQuestionnaireHistory() {
            return false;
        }
        
        /// <summary>
        /// Handler for collection-change events whose signature matches
        /// CollectionChangeEventHandler. It reacts to what the event reports, not to who raised it,
        /// so sender is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // Only a Remove action triggers InitVars. Add and Refresh actions fall through with no
            // work, so a schema change of those kinds is not followed by a call to InitVars here.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
    }
}
#pragma warning restore 1591
