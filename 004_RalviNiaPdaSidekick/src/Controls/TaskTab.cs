/*
 * Builds one clickable tab for a task. The TaskDTO constructor copies the task's id, ordinal and
 * type, then SetControlState fills the three picture boxes with a photo marker, the task-type icon
 * and an actioned marker. Clicks on the panel or on any picture box all go through
 * pnlContent_Click, which marks the tab selected and raises OnTaskTabClicked with the task id.
 * Selection is shown by hiding the silver right-hand padding strip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.Controls {
    public partial class TaskTab : UserControl {
        public delegate void TaskTabClicked(object sender, TaskTabClickedEventArgs e);
        public event TaskTabClicked OnTaskTabClicked;
        
        #region Properties
        public Int32 TaskId { get; set; }
        public Int32 Ordinal { get; set; }
        public Int32 TaskTypeId { get; set; }
        /// <summary>
        /// Selected has no field of its own: it reads and writes the visibility of the right
        /// padding strip, so a hidden strip is the selected state.
        /// </summary>
        public bool Selected {
            get {
                return !this.pnlPaddingRight.Visible;
            }
            set {
                this.pnlPaddingRight.Visible = !value;
            }
        }
        #endregion
                
        public TaskTab() {
            InitializeComponent();

            this.EnabledChanged += new EventHandler(TaskTab_EnabledChanged);
        }

        // Logic added to update target image
        void TaskTab_EnabledChanged(object sender, EventArgs e) {
            // Reloads the icon in its enabled or disabled form each time Enabled changes, using
            // the stored TaskTypeId.
            this.pbIcon.Image = ImageManager.GetTaskImage(TaskTypeId, ImageManager.GetSuggestedImageSize(pbIcon.Size), !Enabled);
        }

        public TaskTab(TaskDTO task)
            : this() {
            TaskId = task.Id;
            Ordinal = task.Ordinal;
            TaskTypeId = task.TypeId;
            SetControlState(task);
        }

        private void pnlContent_Click(object sender, EventArgs e) {
            // An already selected tab ignores clicks, so the event fires only when the selection
            // changes; other tabs are not deselected here.
            if (Selected) return;
            // The cast requires the parent to be a TaskTabList, whose EnableSelection flag can
            // block selection on every tab.
            TaskTabList tabParent = (TaskTabList)this.Parent;
            if (!tabParent.EnableSelection) return;
            // A disabled tab neither selects itself nor raises the event.
            if (Enabled) Selected = true;
            if (Enabled && this.OnTaskTabClicked != null) {
                this.OnTaskTabClicked(this, new TaskTabClickedEventArgs {
                    TaskId = TaskId
                });
            }
        }

        /// <summary>
        /// The picture boxes sit on top of the panel, so their clicks are forwarded to keep the
        /// whole tab clickable.
        /// </summary>
        private void pbIcon_Click(object sender, EventArgs e) {
            pnlContent_Click(sender, e);
        }

        private void SetControlState(TaskDTO task) {
            // A count above zero shows the camera marker at the top right; zero clears that box.
            Int32 photos = TaskBL.TaskFileCount(task.Id, 1);
            if (photos > 0)
                this.pbTopRight.Image = ImageManager.GetCameraImage(ImageManager.GetSuggestedImageSize(pbTopRight.Size));
            else
                ImageManager.DisposeOfImage(this.pbTopRight);


            // Unlike the EnabledChanged handler, this uses the Large size rather than a size
            // suggested from the box.
            this.pbIcon.Image = ImageManager.GetTaskImage(task.TypeId, ImageManager.ImageSize.Large, !Enabled);

            // Actioned has three outcomes: true shows Accepted, false shows Declined, and any
            // other value falls to the default branch, which clears the image.
            switch (task.Actioned) {
                case true:
                    this.pbBottomRight.Image = ImageManager.GetJobStatusImage(ImageManager.JobStatus.Accepted, ImageManager.GetSuggestedImageSize(pbBottomRight.Size));
                    break;
                case false:
                    this.pbBottomRight.Image = ImageManager.GetJobStatusImage(ImageManager.JobStatus.Declined, ImageManager.GetSuggestedImageSize(pbBottomRight.Size));
                    break;
                default:
                    ImageManager.DisposeOfImage(this.pbBottomRight);
                    break;
            }
        }

        /// <summary>
        /// Refreshes only the images. TaskId, Ordinal and TaskTypeId keep their values from
        /// construction, so a later EnabledChanged still draws the original type.
        /// </summary>
        public void UpdateControl(TaskDTO task) {
            SetControlState(task);
        }

      
        private void pbTopRight_Click(object sender, EventArgs e) {
            pnlContent_Click(sender, e);
        }

        private void pbBottomRight_Click(object sender, EventArgs e) {
            pnlContent_Click(sender, e);
        }

    }

    /// <summary>
    /// Carries only the clicked tab's task id to OnTaskTabClicked handlers.
    /// </summary>
    public class TaskTabClickedEventArgs : EventArgs {
        public Int32 TaskId { get; set; }
    }
}
