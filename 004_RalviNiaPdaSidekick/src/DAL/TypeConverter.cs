/*
 * Maps PDA transport records into the DTOs used by the business layer and maps a few DTOs back
 * into PDA types. Each Extract method creates a new DTO, copies fields across and fills some gaps:
 * several null strings become empty, a missing service level becomes 1, and fields the PDA record
 * does not supply start empty, null or false. JobToJobDataSet runs the other way, packing a
 * completed job with its tasks, task stock and answers into a typed JobDataSet for the web
 * service, and looks up questionnaire versions through QuestionnaireBL on the way. Every method is
 * static and none keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Scalar;
using RalviNia.Pda.Sidekick.Spider;
using RalviNia.Pda.Sidekick.Utilities;
using DTO = RalviNia.Pda.Sidekick.BL.Common;
using ClientDTO = RalviNia.Pda.Sidekick.BL.Common.ClientDTO;
using JobDTO = RalviNia.Pda.Sidekick.BL.Common.JobDTO;
using OutletDTO = RalviNia.Pda.Sidekick.BL.Common.OutletDTO;
using ProjectDTO = RalviNia.Pda.Sidekick.BL.Common.ProjectDTO;
using QuestionPrePopulationDTO = RalviNia.Pda.Sidekick.BL.Common.QuestionPrePopulationDTO;
using StockDTO = RalviNia.Pda.Sidekick.BL.Common.StockDTO;
using StockKitDTO = RalviNia.Pda.Sidekick.BL.Common.StockKitDTO;
using TaskDTO = RalviNia.Pda.Sidekick.BL.Common.TaskDTO;
using UserDTO = RalviNia.Pda.Sidekick.BL.Common.UserDTO;

namespace RalviNia.Pda.Sidekick.DAL
{
    /// <summary>
    /// Class to handle conversion between PDA types and the Dto equivalent used in the BL
    /// Also assists in preparing data prior to streaming to the server
    /// </summary>
    public class TypeConverter
    {
        /// <summary>
        /// Builds a job DTO from a PDA job record; EngineerComments always start empty, null
        /// Instructions become empty, and StatusId is raised to at least 3, so a JobStatusId of 1
        /// becomes 3 while 5 stays 5.
        /// </summary>
        public static JobDTO ExtractJobDetails(JobPDA data)
        {
            JobDTO dto = new JobDTO();

            dto.AssignedToUserId = data.AssignedToUserId;
            dto.EngineerComments = string.Empty;
            dto.Id = data.JobId;
            dto.Instructions = data.Instructions ?? string.Empty;
            dto.OutletId = data.OutletId;
            dto.ProjectId = data.ProjectId;
            dto.Reference = data.JobRef;
            dto.RequiredDate = data.RequiredDate;
            dto.ScheduledDate = data.ScheduledDate;
            // A null SLA type falls back to 1: SlaTypeId null gives ServiceLevelTypeId 1, while
            // SlaTypeId 4 stays 4.
            dto.ServiceLevelTypeId = data.SlaTypeId ?? 1;

            // Need to set this to at least 3 otherwise when the app restarts during a job
            // the status will come back as 01 or 02 and the job is not displayed on Jobs & Schedule Page
            dto.StatusId = Math.Max(data.JobStatusId, 3);   

            dto.TypeId = data.JobTypeId;
            dto.EstimatedMinutes = data.EstimatedMinutes;

            return dto;
        }

        /// <summary>
        /// Takes only the outlet part of the job record; PostCode must be non-null because it is
        /// trimmed, while a null phone number or outlet reference becomes an empty string and the
        /// address lines are copied as they are.
        /// </summary>
        public static OutletDTO ExtractOutletDetails(JobPDA data)
        {
            OutletDTO dto = new OutletDTO();

            dto.AddressOne = data.AddressOne;
            dto.AddressTwo = data.AddressTwo;
            dto.AddressThree = data.AddressThree;
            dto.Id = data.OutletId;
            dto.Name = data.OutletName;
            dto.PhoneNumber = data.PhoneNumber ?? string.Empty;
            dto.PostCode = data.PostCode.Trim();
            dto.Reference = data.OutletRef ?? string.Empty;
            dto.ClientId = data.ClientId;
            
            return dto;
        }

        /// <summary>
        /// Null text fields become empty strings and a null NumberOfShelves becomes 0, while
        /// OutletId and InstallationDate are copied unchanged.
        /// </summary>
        public static MelmelinOutletDTO ExtractMelmelinOutletDetails(MELMELINOutletPDA data)
        {
            MelmelinOutletDTO dto = new MelmelinOutletDTO();
            dto.OutletId = data.OutletId;
            dto.OutletSize = data.OutletSize ?? string.Empty;
            dto.OutletType = data.OutletType ?? string.Empty;
            dto.OutletSector = data.OutletSector ?? string.Empty;
            dto.UnitType = data.UnitType ?? string.Empty;
            dto.InstallationDate = data.InstallationDate;
            dto.UnitSize = data.UnitSize ?? string.Empty;
            dto.Manufacturer = data.Manufacturer ?? string.Empty;
            dto.NumberOfShelves = data.NumberOfShelves ?? 0;

            return dto;
        }

        /// <summary>
        /// PictureQuality must be non-null; its Height and Width become the project's photo height
        /// and width.
        /// </summary>
        public static ProjectDTO ExtractProjectDetails(ProjectPDA data)
        {
            ProjectDTO dto = new ProjectDTO();

            dto.Id = data.Id;
            dto.Code = data.Code;
            dto.ClientId = data.ClientId;
            dto.MinimumCommentLength = data.MinimumCommentLength;
            dto.PhotoHeight = data.PictureQuality.Height;
            dto.PhotoWidth = data.PictureQuality.Width;
            dto.ProjectManager = data.ProjectManager;
            dto.ProjectManagerPhoneNumber = data.ProjectManagerPhoneNumber;

            return dto;
        }

        public static StockKitDTO ExtractStockKitDetails(StockKitPDA data)
        {
            StockKitDTO dto = new StockKitDTO();

            dto.KitStockId = data.KitStockId;
            dto.PartStockId = data.PartStockId;
            dto.Quantity = data.Quantity;

            return dto;
        }

        /// <summary>
        /// The abort code, repair type and stock category mappers each copy the same three fields:
        /// Id, Name and ClientId.
        /// </summary>
        public static AbortCodeDTO ExtractAbortCodeDetails(AbortCodePDA data)
        {
            AbortCodeDTO dto = new AbortCodeDTO();

            dto.Id = data.Id;
            dto.Name = data.Name;
            dto.ClientId = data.ClientId;

            return dto;
        }

        public static RepairTypeDTO ExtractRepairTypeDetails(RepairTypePDA data)
        {
            RepairTypeDTO dto = new RepairTypeDTO();

            dto.Id = data.Id;
            dto.Name = data.Name;
            dto.ClientId = data.ClientId;

            return dto;
        }

        public static StockCategoryDTO ExtractStockCategoryDetails(StockCategoryPDA data)
        {
            StockCategoryDTO dto = new StockCategoryDTO();

            dto.Id = data.Id;
            dto.Name = data.Name;
            dto.ClientId = data.ClientId;

            return dto;
        }

        public static TaskQuestionnaireDTO ExtractTaskQuestionnaireDetails(TaskQuestionnairePDA data)
        {
            TaskQuestionnaireDTO dto = new TaskQuestionnaireDTO();

            dto.InstanceId = data.InstanceId;
            dto.TaskId = data.TaskId;
            dto.QuestionnaireId = data.QuestionnaireId;
            dto.Version = data.Version;

            return dto;
        }

        public static StockHoldingDTO ExtractStockHoldingDetails(int engineerUserId, StockHoldingPDA data)
        {
            StockHoldingDTO dto = new StockHoldingDTO();

            // Assign engineer user id to Dto to allow the stock holding Dto to be saved to database or transmitted
            dto.UserId = engineerUserId;

            // The five quantities are copied as received, with no totalling or checks.
            dto.StockId = data.StockId;
            dto.UsableQuantity = data.UsableQuantity;
            dto.UpliftQuantity = data.UpliftQuantity;
            dto.ReturnsQuantity = data.ReturnsQuantity;
            dto.StorageQuantity = data.StorageQuantity;
            dto.TransferQuantity = data.TransferQuantity;

            return dto;
        }

        public static QuestionPrePopulationDTO ExtractPrePopulationDetails(QuestionPrePopulationPDA data)
        {
            QuestionPrePopulationDTO dto = new QuestionPrePopulationDTO();

            dto.QuestionnaireInstanceId = data.QuestionnaireInstanceId;
            dto.QuestionId= data.QuestionId;
            dto.Answer = data.Answer;

            return dto;
        }

        /// <summary>
        /// Instructions are copied as given, unlike ExtractJobDetails, which replaces a null;
        /// EngineerComments and XmlFromPda start empty, and JobToJobDataSet skips the compressed
        /// XML column for any task whose XmlFromPda is still empty.
        /// </summary>
        public static TaskDTO ExtractTaskDetails(TaskPDA data)
        {
            TaskDTO dto = new TaskDTO();

            dto.Id = data.Id;
            dto.Instructions = data.Instructions;
            dto.JobId = data.JobId;
            dto.Ordinal = data.Ordinal;
            dto.TypeId = data.TypeId;
            dto.EngineerComments = string.Empty;
            dto.XmlFromPda = string.Empty;

            return dto;
        }

        public static CurrentVersionDTO ExtractCurrentVersionDetails(CurrentVersionPDA data)
        {
            CurrentVersionDTO dto = new CurrentVersionDTO();

            // Version parts and the URL are copied unchanged.
            dto.Major = data.Major;
            dto.Minor = data.Minor;
            dto.Build = data.Build;
            dto.Url = data.Url;

            return dto;
        }

        /// <summary>
        /// Stock received this way starts with no installed quantity and CreatedLocally false;
        /// JobToJobDataSet later sends CreatedLocally as NewTaskStockItem and leaves the installed
        /// quantity unset while it is null.
        /// </summary>
        public static TaskStockDTO ExtractTaskStockDetails(TaskStockPDA data)
        {
            TaskStockDTO dto = new TaskStockDTO();

            dto.QuantityInstalled = null;
            dto.QuantityRequested = data.QuantityRequested;
            dto.StockId = data.StockId;
            dto.TaskId = data.TaskId;
            dto.CreatedLocally = false;

            return dto;
        }

        public static PublishedQuestionnaireDTO ExtractQuestionnaireDetails(QuestionnairePDA data)
        {
            PublishedQuestionnaireDTO dto = new PublishedQuestionnaireDTO();

            dto.Id = data.Id;
            dto.Version = data.Version;
            dto.Name = data.Name;

            return dto;
        }

        /// <summary xml:lang="en-GB">
        /// Convert a ClinentInformationPDA class into a ClientDTO class
        /// </summary>
        /// <param name="data">popuaited instance of a ClientInforamtionPDA class</param>
        /// <returns>ClientDTO or null if conversion fails</returns>
        public static ClientDTO ExtractClientDetails(ClientInformationPDA data)
        {
            // Only Id and Name are copied, and a new DTO is returned on every call.
            ClientDTO dto = new ClientDTO();

            dto.Id = data.Id;
            dto.Name = data.Name;

            return dto;
        }

        /// <summary>
        /// Every field, including the skip target and skip condition, is copied unchanged.
        /// </summary>
        public static PublishedQuestionDTO ExtractQuestionDetails(QuestionPDA data)
        {
            PublishedQuestionDTO dto = new PublishedQuestionDTO();

            dto.AnswerTypeId = data.AnswerTypeId;
            dto.DropDownTypeId = data.DropDownTypeId;
            dto.Id = data.Id;
            dto.Ordinal = data.Ordinal;
            dto.QuestionnaireId = data.QuestionnaireId;
            dto.StoreAreaId = data.StoreAreaId;
            dto.Text = data.Text;
            dto.Version = data.Version;
            dto.SkipId = data.SkipId;
            dto.SkipCondition = data.SkipCondition;

            return dto;
        }

        public static DropDownTypeDTO ExtractDropDownTypeDetails(DropDownTypePDA data)
        {
            DropDownTypeDTO dto = new DropDownTypeDTO();

            dto.Id = data.Id;
            dto.Name = data.Name;

            return dto;
        }

        public static StoreAreaDTO ExtractStoreAreaDetails(StoreAreaPDA data)
        {
            StoreAreaDTO dto = new StoreAreaDTO();

            dto.Id = data.Id;
            dto.Name = data.Name;

            return dto;
        }

        public static DropDownAnswerDTO ExtractDropDownAnswerDetails(DropDownAnswerPDA data)
        {
            DropDownAnswerDTO dto = new DropDownAnswerDTO();

            dto.Id = data.Id;
            dto.DropDownTypeId = data.DropDownTypeId;
            dto.Text = data.Text;

            return dto;
        }

        public static StockDTO ExtractStockDetails(StockPDA data)
        {
            StockDTO dto = new StockDTO();

            dto.CategoryId = data.CategoryId;
            dto.ClientId = data.ClientId;
            dto.Code = data.Code;
            dto.Description = data.Description;
            dto.Id = data.Id;
            dto.IsKit = data.IsKit;

            return dto;
        }

        /// <summary>
        /// The password is copied as received, without any transformation.
        /// </summary>
        public static UserDTO ExtractUserDetails(UserPDA data)
        {
            UserDTO dto = new UserDTO();
            dto.Id = data.Id;
            dto.Username = data.Username;
            dto.Password = data.Password;
            return dto;
        }

        /// <summary>
        /// Converts a Timing entry into a Dto
        /// </summary>
        /// <param name="data">Timing entry</param>
        /// <returns>DTO Timing</returns>
        public static TimingDTO ExtractTimingDetails(TimingEntryPda data)
        {
            TimingDTO dto = new TimingDTO();
            dto.TypeId = data.TypeId;
            dto.UserId = data.UserId;
            dto.StartTime = data.StartTime;
            dto.EndTime = data.EndTime;
            dto.Moment = data.Moment;
            dto.Uploaded = true;    // Set to true as no need to transmit it back again.
            // A null description becomes an empty string here, whereas DtoToPda copies Description
            // back unchanged, so a null stays null in that direction.
            dto.Description = data.Description ?? string.Empty;

            return dto;
        }

        /// <summary>
        /// The DtoToPda overloads are chosen by argument type; this one copies latitude, longitude
        /// and moment.
        /// </summary>
        public static UserLocationPDA DtoToPda(UserLocationDTO location)
        {
            UserLocationPDA pda = new UserLocationPDA();
            pda.Latitude = location.Latitude;
            pda.Longitude = location.Longitude;
            pda.Moment = location.Moment;

            return pda;
        }

        /// <summary>
        /// The DTO's Uploaded flag is not carried over, and Description is copied as is.
        /// </summary>
        public static TimingEntryPda DtoToPda(TimingDTO timing)
        {
            TimingEntryPda pda = new TimingEntryPda();
            pda.TypeId = timing.TypeId;
            pda.UserId = timing.UserId;
            pda.StartTime = timing.StartTime;
            pda.EndTime = timing.EndTime;
            pda.Moment = timing.Moment;
            pda.Description = timing.Description;

            return pda;
        }

        /// <summary>
        /// SoftwareVersion must be non-null; its Major, Minor and Build values are copied into a
        /// newly created VersionPDA.
        /// </summary>
        public static DeviceInfoPDA DeviceInfoConvert(PhoneInformation info)
        {
            DeviceInfoPDA pda = new DeviceInfoPDA();
            pda.Manufacturer = info.Manufacturer;
            pda.Model = info.Model;
            pda.IMEI = info.IMEI;
            pda.IMSI = info.IMSI;
            pda.PhoneNumber = info.PhoneNumber;
            pda.DeviceName = info.DeviceName;
            pda.SoftwareName = info.SoftwareName;
            pda.SoftwareVersion = new VersionPDA
            {
                Build = info.SoftwareVersion.Build,
                Major = info.SoftwareVersion.Major,
                Minor = info.SoftwareVersion.Minor,
            };

            return pda;
        }
        /// <summary>
        /// Converts to the type required for the web service.
        /// </summary>
        /// <param name="job"></param>
        /// <param name="tasks"></param>
        /// <param name="taskStock"></param>
        /// <param name="answers"></param>
        /// <returns></returns>
        public static JobDataSet JobToJobDataSet(JobDTO job, List<TaskDTO> tasks, List<TaskStockDTO> taskStock, List<AnswerDTO> answers)
        {
            // The cast to DateTime below needs a value, so a job without CompletedDate is rejected
            // before any row is built.
            if (job.CompletedDate == null)
                throw new ApplicationException("Completed date does not have value - error.");

            JobDataSet jobDataSet = new JobDataSet();
            // With constraint enforcement off, the DataSet does not check unique and foreign-key
            // constraints while job, task, stock and answer rows are added.
            jobDataSet.EnforceConstraints = false;
           
            // Exactly one job row is added per call, carrying the completion date, comments, id
            // and status.
            JobDataSet.Job job2 = jobDataSet.Jobs.NewJob();
            job2.CompletedDate = (DateTime)job.CompletedDate;
            job2.EngineerComments = job.EngineerComments;
            job2.JobId = job.Id;
            job2.JobStatusId = job.StatusId;
            job2.Quarantined = true; // Always quarantine completed jobs on the way out so Sidekick can upload them without tampering

            jobDataSet.Jobs.AddJob(job2);

            // Each TaskDTO becomes one task row; Actioned, FinishDate and StartDate are set only
            // when the DTO holds a value, so a null leaves that column at the row's default.
            foreach (TaskDTO task in tasks)
            {
                JobDataSet.Task task2 = jobDataSet.Tasks.NewTask();

                if (task.Actioned != null)
                    task2.Actioned = task.Actioned.Value;

                // This may not exist if the task does not have a questionnaire
                if (!string.IsNullOrEmpty(task.XmlFromPda))
                    task2.Base64CompressedXmlFromPda = task.XmlFromPda;

                task2.EngineerComments = task.EngineerComments;
                if (task.Finished != null)
                    task2.FinishDate = task.Finished.Value;

                task2.JobId = task.JobId;
                task2.PhotoTaken = task.PhotoTaken;

                if (task.Started != null)
                    task2.StartDate = task.Started.Value;
                
                task2.TaskId = task.Id;
                task2.TaskTypeId = task.TypeId;
                jobDataSet.Tasks.AddTask(task2);
            }

            // Each task stock entry becomes one row, and a null QuantityInstalled leaves that
            // column unset.
            foreach (TaskStockDTO taskStockDt in taskStock)
            {
                JobDataSet.TaskStockItem item = jobDataSet.TaskStockItems.NewTaskStockItem();

                item.TaskId = taskStockDt.TaskId;

                if (taskStockDt.QuantityInstalled != null)
                    item.QuantityInstalled = taskStockDt.QuantityInstalled.Value;
                
                item.QuantityRequested = taskStockDt.QuantityRequested;
                item.StockId = taskStockDt.StockId;
                item.NewTaskStockItem = taskStockDt.CreatedLocally;
                jobDataSet.TaskStockItems.AddTaskStockItem(item);
            }

            /*
             * Creates dictionary where key is taskId and value is version number.
             * NOTE: Version number was not available in PDA when loading job.
             */
            var map = answers.Select(a => a.TaskId).Distinct()
                .ToDictionary(taskId => taskId, taskId => QuestionnaireBL.FindInstanceByTaskId(taskId).Version);

            // The version map is built from the same answer list, so every TaskId looked up here
            // has an entry; with three answers on one task, FindInstanceByTaskId runs once and all
            // three answers share that version.
            foreach (AnswerDTO answer in answers)
            {
                JobDataSet.Answer dsAnswer = jobDataSet.Answers.NewAnswer();

                dsAnswer.QuestionnaireInstanceId = answer.InstanceId;
                dsAnswer.QuestionId = answer.QuestionId;
                // The version is narrowed to a byte, so it must lie between 0 and 255 to arrive
                // unchanged.
                dsAnswer.Version = (byte)map[answer.TaskId];       // <-- Need to add version - when creating the version shot answers are no longer accessible

                dsAnswer.AnswerValue = answer.Value;
                dsAnswer.Skipped = answer.Skipped;

                // Score and Contribution are always sent as 0; nothing here computes them.
                dsAnswer.Score = 0;
                dsAnswer.Contribution = 0;
                jobDataSet.Answers.AddAnswer(dsAnswer);
            }
            
            // The set holds one job row, one row per task, one row per task stock entry and one
            // row per answer.
            return jobDataSet;
        }
    }
}
