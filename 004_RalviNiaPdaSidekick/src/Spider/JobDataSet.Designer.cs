namespace RalviNia.Pda.Sidekick.Spider
{
    public partial class JobDataSet : global::System.Data.DataSet
    {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable)
        {
            this.tableAnswers = ((AnswersDataTable)(base.Tables["Answers"]));
            if ((initTable == true))
            {
                if ((this.tableAnswers != null))
                {
                    this.tableAnswers.InitVars();
                }
            }
            this.tableQuestionnaireInstances = ((QuestionnaireInstancesDataTable)(base.Tables["QuestionnaireInstances"]));
            if ((initTable == true))
            {
                if ((this.tableQuestionnaireInstances != null))
                {
                    this.tableQuestionnaireInstances.InitVars();
                }
            }
            this.tablePublishedQuestions = ((PublishedQuestionsDataTable)(base.Tables["PublishedQuestions"]));
            if ((initTable == true))
            {
                if ((this.tablePublishedQuestions != null))
                {
                    this.tablePublishedQuestions.InitVars();
                }
            }
            this.tablePublishedQuestionnaires = ((PublishedQuestionnairesDataTable)(base.Tables["PublishedQuestionnaires"]));
            if ((initTable == true))
            {
                if ((this.tablePublishedQuestionnaires != null))
                {
                    this.tablePublishedQuestionnaires.InitVars();
                }
            }
            this.tableQuestionStoreAreas = ((QuestionStoreAreasDataTable)(base.Tables["QuestionStoreAreas"]));
            if ((initTable == true))
            {
                if ((this.tableQuestionStoreAreas != null))
                {
                    this.tableQuestionStoreAreas.InitVars();
                }
            }
            this.tableDropDownTypes = ((DropDownTypesDataTable)(base.Tables["DropDownTypes"]));
            if ((initTable == true))
            {
                if ((this.tableDropDownTypes != null))
                {
                    this.tableDropDownTypes.InitVars();
                }
            }
            this.tableDropDownAnswers = ((DropDownAnswersDataTable)(base.Tables["DropDownAnswers"]));
            if ((initTable == true))
            {
                if ((this.tableDropDownAnswers != null))
                {
                    this.tableDropDownAnswers.InitVars();
                }
            }
            this.tableNextSteps = ((NextStepsDataTable)(base.Tables["NextSteps"]));
            if ((initTable == true))
            {
                if ((this.tableNextSteps != null))
                {
                    this.tableNextSteps.InitVars();
                }
            }
            this.tableNextStepInstances = ((NextStepInstancesDataTable)(base.Tables["NextStepInstances"]));
            if ((initTable == true))
            {
                if ((this.tableNextStepInstances != null))
                {
                    this.tableNextStepInstances.InitVars();
                }
            }
            this.tablePublishedReorderItems = ((PublishedReorderItemsDataTable)(base.Tables["PublishedReorderItems"]));
            if ((initTable == true))
            {
                if ((this.tablePublishedReorderItems != null))
                {
                    this.tablePublishedReorderItems.InitVars();
                }
            }
            this.tableReorderItemInstances = ((ReorderItemInstancesDataTable)(base.Tables["ReorderItemInstances"]));
            if ((initTable == true))
            {
                if ((this.tableReorderItemInstances != null))
                {
                    this.tableReorderItemInstances.InitVars();
                }
            }
            this.tableReorderItemVersions = ((ReorderItemVersionsDataTable)(base.Tables["ReorderItemVersions"]));
            if ((initTable == true))
            {
                if ((this.tableReorderItemVersions != null))
                {
                    this.tableReorderItemVersions.InitVars();
                }
            }
            this.tableJobs = ((JobsDataTable)(base.Tables["Jobs"]));
            if ((initTable == true))
            {
                if ((this.tableJobs != null))
                {
                    this.tableJobs.InitVars();
                }
            }
            this.tableJobEvents = ((JobEventsDataTable)(base.Tables["JobEvents"]));
            if ((initTable == true))
            {
                if ((this.tableJobEvents != null))
                {
                    this.tableJobEvents.InitVars();
                }
            }
            this.tableTaskStockItems = ((TaskStockItemsDataTable)(base.Tables["TaskStockItems"]));
            if ((initTable == true))
            {
                if ((this.tableTaskStockItems != null))
                {
                    this.tableTaskStockItems.InitVars();
                }
            }
            this.tableStock = ((StockDataTable)(base.Tables["Stock"]));
            if ((initTable == true))
            {
                if ((this.tableStock != null))
                {
                    this.tableStock.InitVars();
                }
            }
            this.tablePatTestTask = ((PatTestTaskDataTable)(base.Tables["PatTestTasks"]));
            if ((initTable == true))
            {
                if ((this.tablePatTestTask != null))
                {
                    this.tablePatTestTask.InitVars();
                }
            }
            this.tableOutlets = ((OutletsDataTable)(base.Tables["Outlets"]));
            if ((initTable == true))
            {
                if ((this.tableOutlets != null))
                {
                    this.tableOutlets.InitVars();
                }
            }
            this.tableTaskFiles = ((TaskFilesDataTable)(base.Tables["TaskFiles"]));
            if ((initTable == true))
            {
                if ((this.tableTaskFiles != null))
                {
                    this.tableTaskFiles.InitVars();
                }
            }
            this.tableMiscellaneous = ((MiscellaneousDataTable)(base.Tables["Miscellaneous"]));
            if ((initTable == true))
            {
                if ((this.tableMiscellaneous != null))
                {
                    this.tableMiscellaneous.InitVars();
                }
            }
            this.tableStoreStockKits = ((StoreStockKitsDataTable)(base.Tables["StoreStockKits"]));
            if ((initTable == true))
            {
                if ((this.tableStoreStockKits != null))
                {
                    this.tableStoreStockKits.InitVars();
                }
            }
            this.tableStockBusinessAreas = ((StockBusinessAreasDataTable)(base.Tables["StockBusinessAreas"]));
            if ((initTable == true))
            {
                if ((this.tableStockBusinessAreas != null))
                {
                    this.tableStockBusinessAreas.InitVars();
                }
            }
            this.tableStockCategories = ((StockCategoriesDataTable)(base.Tables["StockCategories"]));
            if ((initTable == true))
            {
                if ((this.tableStockCategories != null))
                {
                    this.tableStockCategories.InitVars();
                }
            }
            this.tableAbortCodes = ((AbortCodesDataTable)(base.Tables["AbortCodes"]));
            if ((initTable == true))
            {
                if ((this.tableAbortCodes != null))
                {
                    this.tableAbortCodes.InitVars();
                }
            }
            this.tableRepairTypes = ((RepairTypesDataTable)(base.Tables["RepairTypes"]));
            if ((initTable == true))
            {
                if ((this.tableRepairTypes != null))
                {
                    this.tableRepairTypes.InitVars();
                }
            }
            this.tableMiniQuestionnaires = ((MiniQuestionnairesDataTable)(base.Tables["MiniQuestionnaires"]));
            if ((initTable == true))
            {
                if ((this.tableMiniQuestionnaires != null))
                {
                    this.tableMiniQuestionnaires.InitVars();
                }
            }
            this.tableTasks = ((TasksDataTable)(base.Tables["Tasks"]));
            if ((initTable == true))
            {
                if ((this.tableTasks != null))
                {
                    this.tableTasks.InitVars();
                }
            }
            this.tableGaltatiaStoreAreas = ((GaltatiaStoreAreasDataTable)(base.Tables["GaltatiaStoreAreas"]));
            if ((initTable == true))
            {
                if ((this.tableGaltatiaStoreAreas != null))
                {
                    this.tableGaltatiaStoreAreas.InitVars();
                }
            }
            this.tableGaltatiaStoreItems = ((GaltatiaStoreItemsDataTable)(base.Tables["GaltatiaStoreItems"]));
            if ((initTable == true))
            {
                if ((this.tableGaltatiaStoreItems != null))
                {
                    this.tableGaltatiaStoreItems.InitVars();
                }
            }
            this.tableGaltatiaStoreItemOptions = ((GaltatiaStoreItemOptionsDataTable)(base.Tables["GaltatiaStoreItemOptions"]));
            if ((initTable == true))
            {
                if ((this.tableGaltatiaStoreItemOptions != null))
                {
                    this.tableGaltatiaStoreItemOptions.InitVars();
                }
            }
            this.tableGaltatiaStoreItemValues = ((GaltatiaStoreItemValuesDataTable)(base.Tables["GaltatiaStoreItemValues"]));
            if ((initTable == true))
            {
                if ((this.tableGaltatiaStoreItemValues != null))
                {
                    this.tableGaltatiaStoreItemValues.InitVars();
                }
            }
            this.tableQuestionnaireHistory = ((QuestionnaireHistoryDataTable)(base.Tables["QuestionnaireHistory"]));
            if ((initTable == true))
            {
                if ((this.tableQuestionnaireHistory != null))
                {
                    this.tableQuestionnaireHistory.InitVars();
                }
            }
            this.relationFK_Answer_PublishedQuestion = this.Relations["FK_Answer_PublishedQuestion"];
            this.relationFK_Answer_QuestionnaireInstance = this.Relations["FK_Answer_QuestionnaireInstance"];
            this.relationFK_QuestionnaireInstance_PublishedQuestionnaire = this.Relations["FK_QuestionnaireInstance_PublishedQuestionnaire"];
            this.relationFK_PublishedQuestion_PublishedQuestionnaire = this.Relations["FK_PublishedQuestion_PublishedQuestionnaire"];
            this.relationFK_PublishedQuestion_QuestionStoreArea = this.Relations["FK_PublishedQuestion_QuestionStoreArea"];
            this.relationFK_DropDownAnswer_DropDownType = this.Relations["FK_DropDownAnswer_DropDownType"];
            this.relationFK_NextStepInstance_NextStep = this.Relations["FK_NextStepInstance_NextStep"];
            this.relationFK_PublishedReorderItem_ReorderItemVersion = this.Relations["FK_PublishedReorderItem_ReorderItemVersion"];
            this.relationFK_ReorderItemInstance_PublishedReorderItem = this.Relations["FK_ReorderItemInstance_PublishedReorderItem"];
            this.relationFK_PublishedQuestion_PublishedQuestion = this.Relations["FK_PublishedQuestion_PublishedQuestion"];
            this.relationPublishedQuestions_NextStep = this.Relations["PublishedQuestions_NextStep"];
            this.relationReorderItemVersions_QuestionnaireInstances1 = this.Relations["ReorderItemVersions_QuestionnaireInstances1"];
            this.relationQuestionnaireInstances_ReorderItemInstances = this.Relations["QuestionnaireInstances_ReorderItemInstances"];
            this.relationFK_PublishedQuestion_DropDownType = this.Relations["FK_PublishedQuestion_DropDownType"];
            this.relationFK_JobEvents_Jobs = this.Relations["FK_JobEvents_Jobs"];
            this.relationFK_StockTask_Stock = this.Relations["FK_StockTask_Stock"];
            this.relationOutlets_Jobs = this.Relations["Outlets_Jobs"];
            this.relationStockBusinessAreas_StoreStockKits = this.Relations["StockBusinessAreas_StoreStockKits"];
            this.relationStockCategories_StoreStockKits = this.Relations["StockCategories_StoreStockKits"];
            this.relationTasks_Images = this.Relations["Tasks_Images"];
            this.relationTasks_TaskStockItems = this.Relations["Tasks_TaskStockItems"];
            this.relationTasks_QuestionnaireInstances = this.Relations["Tasks_QuestionnaireInstances"];
            this.relationJobs_Tasks = this.Relations["Jobs_Tasks"];
            this.relationFK_PatTestTask_Tasks = this.Relations["FK_PatTestTask_Tasks"];
            this.relationStock_StockCategories = this.Relations["Stock_StockCategories"];
            this.relationGaltatiaStoreArea_GaltatiaStoreItem = this.Relations["GaltatiaStoreArea_GaltatiaStoreItem"];
            this.relationGaltatiaStoreItem_GaltatiaStoreItemOptions = this.Relations["GaltatiaStoreItem_GaltatiaStoreItemOptions"];
            this.relationGaltatiaStoreItemOptions_GaltatiaStoreItemValues = this.Relations["GaltatiaStoreItemOptions_GaltatiaStoreItemValues"];
            this.relationStockBusinessAreas_GaltatiaStoreItemOptions = this.Relations["StockBusinessAreas_GaltatiaStoreItemOptions"];
            this.relationQuestionnaireInstances_QuestionnaireHistory = this.Relations["QuestionnaireInstances_QuestionnaireHistory"];
        }
    }
}
