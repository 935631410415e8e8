/*
 * Shows a vertical stack of task tabs, one per TaskDTO, and tracks which one is selected. Populate
 * rebuilds the tabs from a list. A click on a tab comes back through taskItem_OnTaskTabClicked
 * into the private SelectTab, which moves the selection, scrolls by hiding tabs from the top, and
 * re-raises OnTaskTabClicked. RefreshTab updates existing tabs in place, and
 * SetMaxSelectableOrdinal enables only tabs whose Ordinal is at most the given value. The code
 * assumes every child control is a TaskTab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Tasking;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;
using RalviNia.Pda.Sidekick.Controls.Tasks;
using RalviNia.Pda.Sidekick.BL.Enums;

namespace RalviNia.Pda.Sidekick.Controls
{
    public partial class TaskTabList: UserControl
    {
        #region Private Properties

        /// <summary>
        /// Last value applied by SetMaxSelectableOrdinal. Populate resets it to -1 so that a
        /// following call with any other value is not skipped as unchanged and reaches the new
        /// tabs.
        /// </summary>
        private int MaxSelectableOrdinal { get; set; }

        #endregion

        #region Public Variables

        #region Events

        /// <summary>
        /// Raised by the list itself after a selection change, with this list as sender rather than
        /// the tab, and carrying the selected tab's TaskId.
        /// </summary>
        public event TaskTab.TaskTabClicked OnTaskTabClicked;

        #endregion

        #endregion

        #region Public Properties

        public TaskTab SelectedTab { get; private set; }
        public bool EnableSelection { get; set; }
        /// <summary>
        /// Null whenever no tab is selected, as right after Populate.
        /// </summary>
        public int? SelectedTaskId
        {
            get
            {
                return (SelectedTab == null) ? null : new int?(SelectedTab.TaskId);
            }
        }

        #endregion

        #region Constructors

        public TaskTabList()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a list of taskItems to the form, based on the list of tasks provided
        /// </summary>
        /// <param name="tasks">The list of taskItems for whereabouts</param>
        public void Populate(List<TaskDTO> tasks)
        {
            try
            {
                // Cleared before the old tabs are disposed so SelectedTab never refers to a
                // disposed tab.
                MaxSelectableOrdinal = -1;
                SelectedTab = null;

                SuspendLayout();
                
                ClearTabs();	

                foreach (TaskDTO task in tasks)
                {
                    TaskTab taskItem = new TaskTab(task) { Dock = DockStyle.Top };                    

                    taskItem.OnTaskTabClicked += new TaskTab.TaskTabClicked(taskItem_OnTaskTabClicked);

                    taskItem.Parent = this;
                    Controls.Add(taskItem);
                    
                    // Docked-Top controls are laid out from the back of the z-order, and each new
                    // tab is brought to the front, so each one lands below the previous one. Tabs
                    // therefore appear in list order, while Controls holds them reversed, with
                    // index 0 being the last task.
                    taskItem.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // The error is passed to SaveException and not rethrown. The finally block still
                // resumes layout, so the list may be left partly built.
                ex.SaveException();
            }
            finally
            {
                ResumeLayout();
            }
        }

        void taskItem_OnTaskTabClicked(object sender, TaskTabClickedEventArgs e)
        {
            SelectTab((TaskTab)sender);
        }

        public void ClearTabs()
        {
            // The loop walks backwards because each Remove shifts later indices. The cast throws
            // if any child is not a TaskTab.
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                TaskTab taskItem = (TaskTab)Controls[i];
                // Unhooking the handler keeps a removed tab from calling back into this list.
                taskItem.OnTaskTabClicked -= new TaskTab.TaskTabClicked(taskItem_OnTaskTabClicked);
                taskItem.Parent = null;
                Controls.Remove(taskItem);
                taskItem.Dispose();
            }
        }

        /// <summary>
        /// Given the id of a task, gets the taskItem with that id and selects it
        /// </summary>
        /// <param name="taskId"></param>
        public void SelectTab(int taskId)
        {
            // SingleOrDefault throws if two tabs share the id. An id with no tab is ignored.
            TaskTab taskItem = Controls.OfType<TaskTab>().SingleOrDefault(t => t.TaskId == taskId);
            if (taskItem == null)
                return;

            SelectTab(taskItem);
        }

        public void RefreshTab(TaskDTO task)
        {
            RefreshTab(new TaskDTO[] { task });
        }

        public void RefreshTab(IEnumerable<TaskDTO> tasks)
        {
            // ToDictionary throws on duplicate task ids. Tasks that have no matching tab are
            // skipped.
            Dictionary<int, TaskDTO> idList = tasks.ToDictionary(t => t.Id, t => t);

            IEnumerable<TaskTab> tabsChecked = Controls.OfType<TaskTab>().Where(tab => idList.ContainsKey(tab.TaskId));
            if (tabsChecked.Count() > 0)
            {
                foreach (TaskTab tab in tabsChecked)
                {
                    tab.UpdateControl(idList[tab.TaskId]);
                }
            }
        }
                
        #endregion

        #region Private Methods

        private void SelectTab(TaskTab tab)
        {
            // While selection is disabled, clicks and SelectTab(int) change nothing and raise no
            // event.
            if (!EnableSelection)
                return;

            // Reselecting the current tab does nothing, so the event is not raised again.
            if (SelectedTab == tab)
                return;

            //set the new selected tab
            if (SelectedTab != null)
                SelectedTab.Selected = false;

            SelectedTab = tab;
            SelectedTab.Selected = true;

            SetTabVisibility();

            // call select event
            if (OnTaskTabClicked != null)
                OnTaskTabClicked(this, new TaskTabClickedEventArgs() { TaskId = tab.TaskId });
        }

        public void SetMaxSelectableOrdinal(int ordinal)
        {
            if (MaxSelectableOrdinal == ordinal)
                return;

            MaxSelectableOrdinal = ordinal;

            foreach (TaskTab tab in Controls.OfType<TaskTab>())
            {
                // Example: with a limit of 2, tabs with Ordinal 0 to 2 are enabled and a tab with
                // Ordinal 3 is disabled.
                tab.Enabled = (tab.Ordinal <= ordinal);
            }

        }

        private void SetTabVisibility()
        {
            // Reverse restores top-to-bottom list order, since Populate leaves Controls reversed.
            IEnumerable<TaskTab> tabs = Controls.OfType<TaskTab>().Reverse();

            // Hiding a top-docked tab moves the rest up by its height, so tabs are hidden from the
            // top until the selected one ends above the bottom edge. Example: Height 347,
            // 100-pixel tabs and the fourth selected (Bottom 400); hiding the first brings its
            // Bottom to 300 and the loop stops.
            if ((SelectedTab.Bottom > Height))
            {
                // only show enough tabs to reach the bottom of the control
                foreach (TaskTab tab in tabs)
                {
                    tab.Visible = false;

                    if (SelectedTab.Bottom < Height)
                        break;
                }
            }
            else if (!SelectedTab.Visible)
                tabs.SkipWhile(t => t != SelectedTab).ToList().ForEach(t => t.Visible = true);

            bool selectedTabInBottomHalf = SelectedTab.Top > Height / 2;
            // This is the selected tab's index in top-to-bottom order, with hidden tabs counted.
            int selectedTabPosition = tabs.TakeWhile(tab => tab.TaskId != SelectedTab.TaskId).Count();

            if (selectedTabInBottomHalf)
            {
                // get the next tab after the selected one
                TaskTab nextTab = tabs.ElementAtOrDefault(selectedTabPosition + 1);

                // When the selected tab sits low, the tab after it is also brought fully into view
                // by hiding more tabs from the top. Tabs that are already hidden are just set
                // hidden again.
                if (nextTab == null || nextTab.Bottom < Height )
                    return;
                
                // show one more above
                foreach (TaskTab tab in tabs)
                {
                    tab.Visible = false;
                    
                    if (nextTab.Bottom < Height)
                        break;
                }
            }
            else
            {
                // get the previous tab
                TaskTab prevTab = tabs.ElementAtOrDefault(selectedTabPosition - 1);

                if (prevTab == null || prevTab.Visible)
                    return;
                                         
                // show one more below
                prevTab.Visible = true;
            }
        }

        #endregion
    }
}
