using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.DAL.Questionnaire;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.BL
{
    /// <summary>
    /// Provides methods for creating, deleting, and updating Questionnaire information.
    /// </summary>
    public class QuestionnaireBL
    {
        /// <summary>
        /// Contains constants for answer types.
        /// </summary>
        public enum AnswerType
        {
            String = 1,
            Integer = 2,
            Boolean = 3,
            DropDown = 4,
            Selection = 5,
            Barcode = 6
        }

        /// <summary>
        /// Returns all Questionnaires.
        /// </summary>
        /// <returns>A collection of Questionnaires.</returns>
        public static List<PublishedQuestionnaireDTO> GetAll()
        {
            return PublishedQuestionnaireDAL.GetQuestionnaires();
        }

        /// <summary>
        /// Returns all questionnaires required for <i>currently assigned</i> tasks.
        /// </summary>
        /// <returns>A collection of key-value pairs <task id, questionnaire id> within the task-questionnaire assignment table.</returns>
        public static List<KeyValuePair<int, int>> RequiredQuestionnaires()
        {
            return TaskQuestionnaireDAL.RequiredQuestionnaires();
        }

        /// <summary>
        /// Adds or updates a single Questionnaire in the database.
        /// </summary>
        /// <param name="questionnaire">Questionnaire to insert or update</param>
        /// <returns>True if the insert or update succeeded, false otherwise.</returns>
        public static bool InsertOrUpdate(PublishedQuestionnaireDTO questionnaire)
        {
            return PublishedQuestionnaireDAL.InsertOrUpdate(questionnaire);
        }

        /// <summary>
        /// Adds or updates a collection of Questions in the database.
        /// </summary>
        /// <param name="questions">Questions to insert or update</param>
        /// <returns>True if the insert or update succeeded, false otherwise.</returns>
        public static bool InsertOrUpdate(IEnumerable<PublishedQuestionDTO> questions)
        {
            return PublishedQuestionDAL.InsertOrUpdate(questions);
        }

        /// <summary>
        /// Adds or updates a collection of DropDownTypeDTO objects in the database.
        /// </summary>
        /// <param name="dropDownTypes">the DropDownTypes to insert or update</param>
        /// <returns>True if the insert or update succeeded, false otherwise.</returns>
        public static bool InsertOrUpdate(IEnumerable<DropDownTypeDTO> dropDownTypes)
        {
            return DropDownTypeDAL.InsertOrUpdate(dropDownTypes);
        }

        /// <summary>
        /// Adds or updates a collection of DropDownAnswerDTO objects in the database.
        /// </summary>
        /// <param name="dropDownAnswers">the DropDownAnswers to insert or update</param>
        /// <returns>True if the insert or update succeeded, false otherwise.</returns>
        public static bool InsertOrUpdate(IEnumerable<DropDownAnswerDTO> dropDownAnswers)
        {
            return DropDownAnswerDAL.InsertOrUpdate(dropDownAnswers);
        }

        /// <summary>
        /// Adds or updates a collection of StoreAreaDTO objects in the database.
        /// </summary>
        /// <param name="storeAreas">The StoreAreas to insert or update</param>
        /// <returns>True if the insert or update succeeded, false otherwise.</returns>
        public static bool InsertOrUpdate(IEnumerable<StoreAreaDTO> storeAreas)
        {
            return StoreAreaDAL.InsertOrUpdate(storeAreas);
        }

        /// <summary>
        /// Adds or updates a collection of QuestionPrePopulationDTO objects in the database.
        /// </summary>
        /// <param name="prePopulation">The pre-populated answers to insert or update</param>
        /// <returns>True if the insert or update succeeded, false otherwise.</returns>
        public static bool InsertOrUpdate(IEnumerable<QuestionPrePopulationDTO> prePopulation)
        {
            return QuestionPrePopulationDAL.InsertOrUpdate(prePopulation);
        }

        /// <summary>
        /// Finds the first unanswered question by task id.
        /// </summary>
        /// <param name="taskId">task id to find.</param>
        /// <returns>an unanswered question or null if all questions have been answered.</returns>
        public static PublishedQuestionDTO FindFirstUnansweredQuestion(int taskId)
        {
            List<PublishedQuestionDTO> questions = PublishedQuestionDAL.FindByTaskId(taskId);
            Dictionary<int, AnswerDTO> answerDictionary = AnswerDAL.FindByTaskId(taskId).ToDictionary(a => a.QuestionId, a => a);
            PublishedQuestionDTO currentQuestion = questions.FirstOrDefault();
            while (currentQuestion != null)
            {
                if (!answerDictionary.ContainsKey(currentQuestion.Id))
                {
                    return currentQuestion; // found first unanswered question
                }
                else
                {
                    AnswerDTO answer = answerDictionary[currentQuestion.Id];
                    if (answer.Skipped)
                    {
                        return currentQuestion;
                    }
                }
                // find next question
                if (currentQuestion.SkipId == null)
                {
                    currentQuestion = questions.FirstOrDefault(q => q.Ordinal > currentQuestion.Ordinal);
                    continue; // next question in order
                }
                if (currentQuestion.SkipCondition == null)
                {
                    currentQuestion = questions.FirstOrDefault(q => q.Id == currentQuestion.SkipId.Value);
                }
                else
                {
                    AnswerDTO answer = answerDictionary[currentQuestion.Id];
                    if (currentQuestion.AnswerTypeId != (int)AnswerType.Boolean)
                    {
                        currentQuestion = questions.FirstOrDefault(q => q.Ordinal > currentQuestion.Ordinal);
                        continue;
                    }
                    bool answerValue = answer.Value == "1";
                    if (currentQuestion.SkipCondition != answerValue)
                    {
                        currentQuestion = questions.FirstOrDefault(q => q.Ordinal > currentQuestion.Ordinal);
                    }
                    else
                    {
                        currentQuestion = questions.FirstOrDefault(q => q.Id == currentQuestion.SkipId.Value);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Creates empty Answers by the given task.
        /// </summary>
        /// <param name="taskId">Task ID to populate answers for.</param>
        /// <returns>True if Answers were inserted successfully, false otherwise.</returns>
        public static bool CreateAnswers(int taskId)
        {
            return AnswerDAL.InsertBlankAnswers(taskId);
        }

        /// <summary>
        /// Finds Answers by the given DropDownType ID.
        /// </summary>
        /// <param name="dropDownTypeId">ID to find Answers for.</param>
        /// <returns>List of Answers for the given type ID.</returns>
        public static List<DropDownAnswerDTO> FindAnswersByTypeId(int dropDownTypeId)
        {
            return DropDownAnswerDAL.FindByTypeId(dropDownTypeId);
        }

        public static TaskQuestionnaireDTO FindInstanceByTaskId(int taskId)
        {
            return (FindInstanceByTaskId(new int[] { taskId }) ?? new List<TaskQuestionnaireDTO>()).SingleOrDefault();
        }

        public static List<TaskQuestionnaireDTO> FindInstanceByTaskId(IEnumerable<int> taskIds)
        {
            return TaskQuestionnaireDAL.FindByTaskId(taskIds);
        }

        public static int FindInstanceIdByTaskId(int taskId)
        {
            return TaskQuestionnaireDAL.FindByTaskId(taskId).InstanceId;
        }

        public static bool IsQuestionnaireComplete(int taskId)
        {
            return FindFirstUnansweredQuestion(taskId) == null; // all answered
        }

        public static bool Insert(AnswerDTO answer)
        {
            return AnswerDAL.InsertOrUpdate(answer);
        }

        public static PublishedQuestionDTO GetNextQuestion(AnswerDTO answer)
        {
            TaskQuestionnaireDTO instance = TaskQuestionnaireDAL.FindByTaskId(answer.TaskId);
            PublishedQuestionDTO currentQuestion = PublishedQuestionDAL.FindByIdVersion(answer.QuestionId, instance.Version);

            PublishedQuestionDTO nextQuestion;
            if (currentQuestion.SkipId == null)
            {
                nextQuestion = PublishedQuestionDAL.FindByQuestionnaireIdVersionOrdinal(
                    instance.QuestionnaireId, instance.Version, currentQuestion.Ordinal + 1);
            }
            else if(currentQuestion.SkipCondition == null)
            {
                nextQuestion = PublishedQuestionDAL.FindByIdVersion(currentQuestion.SkipId.Value, currentQuestion.Version);
                if(!SkipQuestions(answer.TaskId, currentQuestion.Ordinal + 1, nextQuestion.Ordinal - 1))
                {
                    throw new ApplicationException("Could not save skipped answers.");
                }
            }
            else
            {
                bool answerValue = answer.Value == "1";
                if (currentQuestion.SkipCondition.Value == answerValue)
                {
                    nextQuestion = PublishedQuestionDAL.FindByIdVersion(currentQuestion.SkipId.Value, currentQuestion.Version);
                    if (!SkipQuestions(answer.TaskId, currentQuestion.Ordinal + 1, nextQuestion.Ordinal - 1))
                    {
                        throw new ApplicationException("Could not save skipped answers.");
                    }
                }
                else
                {
                    nextQuestion = PublishedQuestionDAL.FindByQuestionnaireIdVersionOrdinal(
                        instance.QuestionnaireId, instance.Version, currentQuestion.Ordinal + 1);                    
                }
            }
            if (nextQuestion != null)
            {
                PublishedQuestionDTO lastAnsweredQuestion = null;
                if (instance.LastAnsweredQuestionId != null)
                {
                    lastAnsweredQuestion = PublishedQuestionDAL.FindByIdVersion(instance.LastAnsweredQuestionId.Value, instance.Version);
                }

                if (lastAnsweredQuestion == null || nextQuestion.Ordinal > lastAnsweredQuestion.Ordinal)
                {
                    instance.LastAnsweredQuestionId = nextQuestion.Id;
                    if (!TaskQuestionnaireDAL.InsertOrUpdate(instance))
                    {
                        throw new ApplicationException("could not update instance id.");
                    }
                }
            }

            return nextQuestion;
        }

        private static bool SkipQuestions(int taskId, int ordinalFrom, int ordinalTo)
        {
            return AnswerDAL.SkipByTaskIdAndOrdinalRange(taskId, ordinalFrom, ordinalTo);
        }

        public static PublishedQuestionDTO FindQuestionById(int questionId, int version)
        {
            return PublishedQuestionDAL.FindByIdVersion(questionId, version);
        }

        public static PublishedQuestionDTO GetPreviousQuestion(int taskId, PublishedQuestionDTO currentQuestion)
        {
            return PublishedQuestionDAL.FindByQuestionnaireAndUpperOrdinal(taskId, currentQuestion.Ordinal - 1);
        }

        public static PublishedQuestionDTO GetFirstQuestion(int questionnaireId, int versionId)
        {
            return PublishedQuestionDAL.GetFirstQuestion(questionnaireId, versionId);
        }

        public static PublishedQuestionDTO GetLastQuestion(int questionnaireId, int versionId)
        {
            return PublishedQuestionDAL.GetLastQuestion(questionnaireId, versionId);
        }

        /// <summary>
        /// Gets the previous answer from the task and question ids.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="questionId">The question id.</param>
        /// <returns>previous answer or null if the question hasn't been answered yet.</returns>
        public static AnswerDTO FindAnswerByTaskAndQuestion(int taskId, int questionId)
        {
            AnswerDTO answer = AnswerDAL.FindByTaskAndQuestion(taskId, questionId);
            if (answer == null)
            {
                return null;
            }
            else if (!String.IsNullOrEmpty(answer.Value))
            {
                return answer;
            }
            else
            {
                QuestionPrePopulationDTO prePopulation = QuestionnaireBL.FindPrePopulationByTaskAndQuestion(taskId, questionId);
                if (prePopulation != null)
                {
                    answer.Value = prePopulation.Answer;
                }
            }

            return answer; // unanswered
        }

        public static QuestionPrePopulationDTO FindPrePopulationByTaskAndQuestion(int taskId, int questionId)
        {
            return QuestionPrePopulationDAL.FindByTaskAndQuestion(taskId, questionId);
        }

        /// <summary>
        /// Gets all answers linked to specified job
        /// </summary>
        /// <param name="jobId">jobId to collect answers for</param>
        /// <returns></returns>
        public static List<AnswerDTO> FindAnswerByJob(int jobId)
        {
            return AnswerDAL.FindByJobId(jobId);
        }

        /// <summary>
        /// Find store area by id.
        /// </summary>
        /// <param name="id">The store area id to find.</param>
        /// <returns>A Store Area DTO or null if not found.</returns>
        public static StoreAreaDTO FindStoreAreaById(int id)
        {
            return StoreAreaDAL.FindById(id);
        }

        /// <summary>
        /// Check for and delete questionnaires that are no longer needed (No associated task).
        /// Also deletes related question to questionnaire, answers, drop downs, and drop down answers.
        /// </summary>
        /// <returns>false if there was an error deleting</returns>
        public static bool DeleteUnusedQuestionnaires()
        {
            try
            {
                List<PublishedQuestionnaireDTO> unused = PublishedQuestionnaireDAL.FindUnusedQuestionnaires();

                if (unused == null)
                    unused = new List<PublishedQuestionnaireDTO>();

                foreach (PublishedQuestionnaireDTO q in unused)
                {
                    if (!PublishedQuestionDAL.Delete(q.Id, q.Version)) // delete questions
                    {
                        return false;
                    }

                    if (!PublishedQuestionnaireDAL.Delete(q.Id, q.Version)) // delete questionnaire
                    {
                        return false;
                    }
                }

                List<DropDownTypeDTO> unusedDropDown = DropDownTypeDAL.FindUnusedDropDownTypes();

                if (unusedDropDown == null || unusedDropDown.Count == 0)
                    return true;

                foreach (DropDownTypeDTO d in unusedDropDown)
                {
                    if (!DropDownAnswerDAL.DeleteByDropDownTypeId(d.Id)) // delete dropdowns
                    {
                        return false;
                    }

                    if (!DropDownTypeDAL.Delete(d.Id)) // delete dropdown type
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }
    }
}
