/*
 * Business-layer operations on job tasks and the stock, file and questionnaire rows attached to
 * them. Most methods pass straight through to a DAL class, and a few coordinate several stores.
 * Task files and the task's PhotoTaken flag are kept in step: saving an image sets the flag, and
 * deleting the last image clears it. Deleting or resetting a job's tasks clears the dependent rows
 * before the tasks themselves. Tasks created on the device get negative ids that count downward,
 * and ResetByJob removes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.DAL.Project;
using RalviNia.Pda.Sidekick.DAL.Questionnaire;
using RalviNia.Pda.Sidekick.DAL.Stock;

namespace RalviNia.Pda.Sidekick.BL
{
	public class TaskBL
	{
		/// <summary>
		/// The numbers are stored and compared as TaskFileTypeId ints through casts, so existing
		/// values must not change.
		/// </summary>
		public enum TaskFileType
		{
			Image = 1,
			Signature = 2
		}

		/// <summary>
		/// Compared with TaskDTO.TypeId through casts; Questionnaire makes StartTask create answers
		/// first.
		/// </summary>
		public enum TaskType
		{
			Maintenance = 1,
			PatTest = 2,
			Refurbishment = 3,
			Installation = 4,
			Repair = 5,
			TakePhotos = 6,
			PatSurvey = 7,
			DeliverItems = 8,
			Signature = 9,
			Branding = 10,
			StoreDev = 11,
			Questionnaire = 12,
			Uplift = 13,
			JobAbort = 14,
			MiniCool = 15,
			Merchandising = 16,
			EquipmentSurvey = 17,
			TeletrackQuestionnaire = 18,
			Order = 19
		}

		public static bool InsertOrUpdate(TaskDTO task)
		{
			return InsertOrUpdate(new[] { task });
		}

		public static bool InsertOrUpdate(IList<TaskDTO> task)
		{
			return TaskDAL.InsertOrUpdate(task);
		}

		/// <summary>
		/// An existing row for the same task and stock is replaced by a delete then an insert. The
		/// stored CreatedLocally and QuantityRequested are copied over, so the caller's values for
		/// those two fields are discarded. When no row exists, the DTO is inserted as given.
		/// </summary>
		public static bool InsertOrUpdate(TaskStockDTO taskStock)
		{
			var tstock = TaskStockDAL.FindByTaskId(taskStock.TaskId, taskStock.StockId);
			if (tstock == null)
			{
				return InsertOrUpdate(new[] { taskStock });
			}
			taskStock.CreatedLocally = tstock.CreatedLocally;
			taskStock.QuantityRequested = tstock.QuantityRequested;

			TaskStockDAL.DeleteByTaskStock(taskStock.TaskId, taskStock.StockId);

			return InsertOrUpdate(new[] { taskStock });
		}

		public static bool InsertOrUpdate(IList<TaskStockDTO> taskStock)
		{
			return TaskStockDAL.InsertOrUpdate(taskStock);
		}

		public static bool InsertOrUpdate(TaskQuestionnaireDTO taskQuestionnaire)
		{
			return InsertOrUpdate(new[] { taskQuestionnaire });
		}

		public static bool InsertOrUpdate(IList<TaskQuestionnaireDTO> taskQuestionnaire)
		{
			return TaskQuestionnaireDAL.InsertOrUpdate(taskQuestionnaire);
		}

		public static bool InsertOrUpdate(TaskFileDTO taskFile)
		{
			return TaskFileDAL.InsertOrUpdate(taskFile);
		}

		/// <summary>
		/// Fails only if the file delete fails. If any image files remain, the task is left
		/// untouched; for example, deleting one of two images leaves a count of 1 and returns true.
		/// Only when the count reaches 0 is PhotoTaken cleared and the task saved.
		/// </summary>
		public static bool DeleteTaskFileById(int taskFileId, int taskId)
		{
			var ret = TaskFileDAL.DeleteById(taskFileId);
			if (!ret)
			{
				return false;
			}

			var count = TaskFileDAL.Count(taskId, (int) TaskFileType.Image);
			if (count > 0)
			{
				return true;
			}

			var taskDto = FindById(taskId);
			taskDto.PhotoTaken = false;
			ret = TaskDAL.InsertOrUpdate(taskDto);

			return ret;
		}

		public static bool Delete(int id)
		{
			return Delete(new[] {id});
		}

		public static bool Delete(IEnumerable<int> id)
		{
			return TaskDAL.DeleteById(id);
		}

		public static bool DeleteByJob(int id)
		{
			return DeleteByJob(new[] {id});
		}

		/// <summary>
		/// A null or empty id list and a job with no tasks both count as success. Returns false at
		/// the first failing step, with earlier deletes left as they are.
		/// </summary>
		public static bool DeleteByJob(IEnumerable<int> id)
		{
			if (id == null || !id.Any())
			{
				return true;
			}

			var taskIds = TaskDAL.FindByJobId(id).Select(t => t.Id);
			if (!taskIds.Any())
			{
				return true;
			}

			// Instance ids are taken from the questionnaire rows before those rows are deleted
			// below.
			var instanceIds = TaskQuestionnaireDAL.FindByTaskId(taskIds).Select(tq => tq.InstanceId);

			if (!TaskStockDAL.DeleteByTask(taskIds))
			{
				return false;
			}
			if (!TaskFileDAL.DeleteByTask(taskIds))
			{
				return false;
			}
			if (!AnswerDAL.DeleteByTask(taskIds))
			{
				return false;
			}
			if (!TaskQuestionnaireDAL.DeleteByTask(taskIds))
			{
				return false;
			}
			if (instanceIds.Any() && !QuestionPrePopulationDAL.DeleteByInstanceId(instanceIds))
			{
				return false;
			}
			// Child rows go first, then the tasks themselves.
			return TaskDAL.DeleteByJob(id);
		}

		/// <summary>
		/// Returns the job's tasks to their not-started state and keeps them, apart from tasks
		/// created on the device. Stock rows keep their requested quantity but lose
		/// QuantityInstalled, and rows created locally are deleted. Answers and task files are
		/// removed, and questionnaire progress is cleared.
		/// </summary>
		public static bool ResetByJob(int jobId)
		{
			var tasks = TaskDAL.FindByJobId(jobId);
			var taskIds = tasks.Select(t => t.Id);

			tasks.ForEach(t =>
			              	{
			              		t.Actioned = null;
			              		t.EngineerComments = string.Empty;
			              		t.Finished = null;
			              		t.PhotoTaken = false;
			              		t.Started = null;
			              		t.PhotoTaken = false;
			              		t.XmlFromPda = string.Empty;
			              	});

			if (!TaskDAL.InsertOrUpdate(tasks))
			{
				return false;
			}

			if (!TaskFileDAL.DeleteByTask(taskIds))
			{
				return false;
			}

			var taskStocks = TaskStockDAL.FindByTaskId(taskIds);
			taskStocks.ForEach(ts => ts.QuantityInstalled = null);
			// Materialised before the save, so the rows to delete are fixed at this point.
			var newStocks = taskStocks.Where(ts => ts.CreatedLocally).ToList();
			if (!TaskStockDAL.InsertOrUpdate(taskStocks) || !TaskStockDAL.Delete(newStocks))
			{
				return false;
			}

			if (!AnswerDAL.DeleteByTask(taskIds))
			{
				return false;
			}

			var taskQuestionnaires = TaskQuestionnaireDAL.FindByTaskId(taskIds);
			if (taskQuestionnaires.Any())
			{
				taskQuestionnaires.ForEach(i => i.LastAnsweredQuestionId = null);
				if (!TaskQuestionnaireDAL.InsertOrUpdate(taskQuestionnaires))
				{
					return false;
				}
			}

			// Negative ids come from GetNextNewId, so these tasks were created on the device. They
			// are deleted after their dependent rows have been cleared above.
			var removedTaskIds = tasks.Where(t => t.Id < 0);
			if (removedTaskIds.Any())
			{
				if (!TaskDAL.DeleteById(removedTaskIds.Select(t => t.Id)))
				{
					return false;
				}
			}

			return true;
		}

		public static List<TaskDTO> FindByJobId(int jobId)
		{
			return TaskDAL.FindByJobId(jobId);
		}

		public static TaskDTO FindById(int taskId)
		{
			return TaskDAL.FindById(taskId);
		}

		public static List<TaskStockDTO> FindTaskStockByTaskId(int taskId)
		{
			return TaskStockDAL.FindByTaskId(taskId);
		}

		public static TaskStockDTO FindTaskStockByTaskAndStockId(int taskId, int stockId)
		{
			return TaskStockDAL.FindByTaskId(taskId, stockId);
		}

		public static List<TaskStockDTO> FindTaskStockByJobId(int jobId)
		{
			return TaskStockDAL.FindByJobId(jobId);
		}

		public static List<StockDTO> FindStockByTaskId(int taskId)
		{
			return StockDAL.FindByTaskId(taskId);
		}

		public static Dictionary<int, int> TaskStatusSummary(int userId)
		{
			return TaskDAL.TaskJobStatusSummary(userId);
		}

		public static bool HasTaskType(int jobId, int taskTypeId)
		{
			var tasks = TaskDAL.FindByJobId(jobId);
			return tasks.Any(t => t.TypeId == taskTypeId);
		}

		/// <summary>
		/// A failed save throws ApplicationException rather than returning false, so the method
		/// either throws or returns true. Only an image whose task does not yet have PhotoTaken set
		/// causes a task write.
		/// </summary>
		public static bool SaveFile(TaskFileDTO taskFile)
		{
			if (!TaskFileDAL.InsertOrUpdate(taskFile))
			{
				throw new ApplicationException("Unable to save file.");
			}
			if (taskFile.TaskFileTypeId == (int) TaskFileType.Image)
			{
				var taskDTO = FindById(taskFile.TaskId);
				if (!taskDTO.PhotoTaken)
				{
					taskDTO.PhotoTaken = true;
					if (!TaskDAL.InsertOrUpdate(taskDTO))
					{
						throw new ApplicationException("Unable to save task.");
					}
				}
			}
			return true;
		}

		public static List<TaskFileDTO> GetTaskFiles(int taskId)
		{
			return TaskFileDAL.FindByTaskId(taskId);
		}

		public static bool MoveTaskFiles(int oldTaskId, int newTaskId)
		{
			return TaskFileDAL.MoveTaskFiles(oldTaskId, newTaskId);
		}

		/// <summary>
		/// Precondition: Started, Finished and Actioned are all unset, or an exception is thrown.
		/// Questionnaire answers are created before Started is stamped with local time, so a
		/// failure there leaves the task unstarted.
		/// </summary>
		public static bool StartTask(int taskId)
		{
			var task = FindById(taskId);
			if (task.Started.HasValue || task.Finished.HasValue || task.Actioned.HasValue)
			{
				throw new ApplicationException("Task was in unexpected state when started.");
			}

			if (task.TypeId == (int) TaskType.Questionnaire)
			{
				if (!QuestionnaireBL.CreateAnswers(taskId))
				{
					throw new ApplicationException("Unable to prepopulate the answers for the given task.");
				}
			}

			task.Started = DateTime.Now;
			return TaskDAL.InsertOrUpdate(task);
		}

		public static int TaskFileCount(int taskId, int taskFileTypeId)
		{
			return TaskFileDAL.Count(taskId, taskFileTypeId);
		}

		public static List<int> TaskFileIds(int taskId, int taskFileTypeId)
		{
			return TaskFileDAL.FindIdsByTaskId(taskId, taskFileTypeId);
		}

		public static List<int> FindTaskFileIdsByJobId(int jobId)
		{
			return TaskFileDAL.FindIdsByJobId(jobId);
		}

		public static TaskFileDTO FindTaskFileById(int taskFileId)
		{
			return TaskFileDAL.FindById(taskFileId);
		}

		public static bool SaveTaskFileComments(int taskFileId, string comments)
		{
			return TaskFileDAL.SaveTaskFileComments(taskFileId, comments);
		}

		/// <summary>
		/// With singularTask set, an existing task of the same type is returned unchanged, and more
		/// than one such task throws. Otherwise every task at or after taskOrder moves down one
		/// place. For example, ordinals 1, 2, 3 with taskOrder 2 become 1, 3, 4, and the new task
		/// takes 2. The whole list is saved together, and null is returned if that save fails.
		/// </summary>
		public static TaskDTO CreateTask(int taskOrder, TaskType taskType, int creatorTaskId, int jobId,
		                                 bool singularTask)
		{
			var tasks = FindByJobId(jobId);

			if (singularTask)
			{
				var existingTask = tasks.Where(t => t.TypeId == (int) taskType);
				if (existingTask.Count() > 1)
				{
					throw new ApplicationException(string.Format("More than one task found for singular task: {0}.", jobId));
				}
				if (existingTask.Count() == 1)
				{
					return existingTask.Single();
				}
			}

			tasks.Where(t => t.Ordinal >= taskOrder).ToList().ForEach(t => t.Ordinal += 1);

			var task = new TaskDTO
			           	{
			           		Id = GetNextNewId(),
			           		Instructions = string.Format("Auto-generated from task {0}.", creatorTaskId),
			           		JobId = jobId,
			           		PhotoTaken = false,
			           		Ordinal = taskOrder,
			           		TypeId = (int) taskType,
			           		EngineerComments = string.Empty,
			           		XmlFromPda = string.Empty
			           	};

			tasks.Add(task);
			if (!TaskDAL.InsertOrUpdate(tasks))
			{
				return null;
			}

			return task;
		}

		/// <summary>
		/// Ids stay below every stored id: a minimum of 5 or 0 gives -1, and a minimum of -3 gives
		/// -4.
		/// </summary>
		private static int GetNextNewId()
		{
			var minTaskId = TaskDAL.MinTaskId();
			return minTaskId <= 0 ? minTaskId - 1 : -1;
		}

		public static List<string> FindLocalPaths(int taskId)
		{
			return TaskFileDAL.FindLocalPathsByTaskId(taskId);
		}
	}
}
