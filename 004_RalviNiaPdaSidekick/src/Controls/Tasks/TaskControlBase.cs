/*
 * A Windows Forms control holds one TaskDTO, and derived task screens override its virtual flags
 * and actions. The host reads the flags to decide which buttons and menu options to offer. Save,
 * Done and Abort change the held task and then write it through TaskBL.InsertOrUpdate. After each
 * write the control raises OnTaskUpdated with DatabaseUpdated set to true. UpdateTask reloads the
 * task and raises the same event with false. Task is only set by the TaskDTO constructor, so
 * TaskId, DoneButtonEnabled and the save paths throw a NullReferenceException on an instance built
 * with the parameterless constructor.
 */
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public class TaskControlBase : UserControl
    {
        public int HeightOffMenu { get; set; }

        protected TaskDTO Task { get; set; }

        public int TaskId
        {
            get { return Task.Id; }
        }

        public virtual bool DoneButtonEnabled
        {
            // Done is offered only while the task is in progress, meaning Started is set and
            // Finished is still null; once Done or Abort stamps Finished, the button turns off.
            get { return Task.Started != null && Task.Finished == null; }
        }

        public virtual bool SaveButtonEnabled
        {
            get { return false; }
        }

        public virtual bool NewButtonEnabled
        {
            get { return false; }
        }

        public virtual bool CanAttachPhotograph
        {
            get { return true; }
        }

        public virtual bool CanAttachStock
        {
            get { return false; }
        }

        public virtual bool CanHaveComments
        {
            get { return true; }
        }

        public virtual bool CanRequirePatTest
        {
            get { return false; }
        }

        public virtual bool ForceOptionsMenuDisabled { get; set; }

        public TaskControlBase()
        {
        }

        public TaskControlBase(TaskDTO task)
            : this()
        {
            Task = task;
        }

        public virtual void New()
        {
        }

        public virtual void Save()
        {
            this.SaveTask();
        }

        /// <summary>
        /// The base version marks the task as successfully actioned, stamps the finish time and
        /// persists it. It returns true unless SaveTask throws.
        /// </summary>
        public virtual bool Done()
        {
            Task.Actioned = true;
            Task.Finished = System.DateTime.Now;
            this.SaveTask();
            return true;
        }

        public virtual void Disable()
        {
        }

        /// <summary>
        /// This differs from Done by storing the comments and setting Actioned to false. Both set
        /// Finished, so an aborted task is also treated as no longer in progress.
        /// </summary>
        public virtual void Abort(string abortComments)
        {
            Task.EngineerComments = abortComments;
            Task.Actioned = false;
            Task.Finished = System.DateTime.Now;
            this.SaveTask();
        }

        /// <summary>
        /// The delegate is private, and the explicit add/remove accessors expose only subscription;
        /// only this class can raise the event, through FireUpdatedEvent.
        /// </summary>
        event System.EventHandler<TaskControlUpdateEventArgs> onTaskUpdated;
        public event System.EventHandler<TaskControlUpdateEventArgs> OnTaskUpdated
        {
            add { this.onTaskUpdated += value; }
            remove { this.onTaskUpdated -= value; }
        }

        protected void FireUpdatedEvent(bool databaseUpdated)
        {
            // When there are no subscribers the delegate is null, and in that case nothing is
            // raised.
            if (this.onTaskUpdated != null)
            {
                this.onTaskUpdated(this, new TaskControlUpdateEventArgs()
                                                      {
                                                          TaskId = this.Task.Id,
                                                          DatabaseUpdated = databaseUpdated
                                                      });
            }
        }

        private void SaveTask()
        {
            // A false result from TaskBL is turned into an ApplicationException. As a result, the
            // update event with DatabaseUpdated = true is raised only after a successful write.
            if (!TaskBL.InsertOrUpdate(this.Task))
            {
                // This should never happen
                throw new System.ApplicationException("Should never happen.");
            }

            this.FireUpdatedEvent(true);
        }

        public virtual void UpdateTask()
        {
            // The reload uses the current TaskId, so Task must already be set. The event passes
            // false because this path only reads from the database.
            this.Task = TaskBL.FindById(this.TaskId);

            this.FireUpdatedEvent(false);
        }

        public virtual bool AddStock(int stockId, int quantity)
        {
            return false;
        }

        public virtual string Hint()
        {
            return "No hint for this task type.";
        }

        public virtual void DisposeControl()
        {
            this.Dispose();
        }
    }
}
