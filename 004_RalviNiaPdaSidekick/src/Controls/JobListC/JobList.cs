using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls.Filter;
using RalviNia.Pda.Sidekick.Utilities;
using RalviNia.Pda.Sidekick.BL;

#pragma warning disable 67

namespace RalviNia.Pda.Sidekick.Controls.JobListC
{
    public partial class JobList : UserControl, IJobInfoRequester
    {
        public event EventHandler<JobSelectedEventArgs> OnJobSelected;
        public event EventHandler<JobInfoClickedEventArgs> OnRequestJobInfo;
        public event EventHandler OnDownloadCompleted;
        public event ProgressUpdate OnProgress;

        public MenuItem Menu;
        public int UserId;

        /// <summary>
        /// The currently selected job.  Holding this
        /// will ensure it remains highlighted.
        /// </summary>
        int SelectedJobId
        {
            get;
            set;
        }

        #region Internal Control Variables        
        GoogleMap Map
        {
            get;
            set;
        }

        Filter.FilterSelection Filter
        {
            get;
            set;
        }

        /// <summary>
        /// Whether or not the job list has any
        /// jobs item within it.
        /// </summary>
        public bool HasJobs
        {
            get
            {
                return this.pnlJobList.Controls.Cast<JobLine>().Any(c => c.Visible);
            }
        }

        Func<JobListDTO, bool> LastFilterCondition
        {
            get;
            set;
        }

        Func<JobListDTO, object> LastSortCondition
        {
            get;
            set;
        }

        bool LastSortedAscending
        {
            get;
            set;
        }

        JobBL.JobSortCondition CurrentSortName
        {
            get;
            set;
        }

        MenuItem LastFilterItem
        {
            get;
            set;
        }

        #endregion

        public JobList()
        {
            InitializeComponent();

            CreateMenu();
            outletInformation.OnMapDetailsClicked += new EventHandler<MapDetailsClickedEventArgs>(outletInformation_OnMapDetailsClicked);
            outletInformation.OnJobInfoClicked += new EventHandler<JobInfoClickedEventArgs>(outletInformation_OnJobInfoClicked);

            Map = new GoogleMap() { Dock = DockStyle.Fill, Visible = false };
            Map.OnCloseClicked += new EventHandler(map_OnCloseClicked);
            Controls.Add(Map);

            Filter = new FilterSelection() { Dock = DockStyle.Fill, Visible = false };
            Filter.OnFilterClosed += new EventHandler(filter_OnFilterClosed);
            Filter.OnFilterSelected += new EventHandler<FilterSelectionEventArgs>(filter_OnFilterSelected);
            Controls.Add(Filter);

            GenerateControls(this.pgrNavigation.PageSize);

            this.pbFilterStatus.Image = ImageManager.GetClearFilterImage(ImageManager.GetSuggestedImageSize(this.pbFilterStatus.Size));

            CheckMenuItem(Menu.MenuItems[(int)SubMenu.Sort].MenuItems[(int)SortMenu.Scheduled]); // select sort by scheduled date

            LastSortCondition = (j => j.ScheduledDate);
            LastSortedAscending = true;
        }

        /// <summary>
        /// Fired when the user has requested the job info for a
        /// particular job from a line item.
        /// </summary>
        void outletInformation_OnJobInfoClicked(object sender, JobInfoClickedEventArgs e)
        {
            if (OnRequestJobInfo != null)
            {                
                OnRequestJobInfo(this, new JobInfoClickedEventArgs { JobId = e.JobId, Caller = this });
            }
        }

        #region Filter Methods

        /// <summary>
        /// Fired when the user selectors remove all job filters.
        /// </summary>
        void mnuClearFilter_Click(object sender, EventArgs e)
        {
            ClearFilters(false);
        }

        /// <summary>
        /// Fired when the user selects to filter results
        /// by job type.
        /// </summary>
        void mnuFilterByJobType_Click(object sender, System.EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            Filter.DisplayJobTypeFilters(UserId);
            Filter.Visible = true;
            Filter.BringToFront();
        }

        /// <summary>
        /// Fired when the user selects to filter results
        /// by job status.
        /// </summary>
        void mnuFilterByJobStatus_Click(object sender, System.EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            Filter.DisplayJobStatusFilters(UserId);
            Filter.Visible = true;
            Filter.BringToFront();
        }

        /// <summary>
        /// Fired when the user selects to filter results
        /// by post code area.
        /// </summary>
        void mnuFilterByPostCodeArea_Click(object sender, System.EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            Filter.DisplayPostAreaFilters(UserId);
            Filter.Visible = true;
            Filter.BringToFront();
        }

        /// <summary>
        /// Fired when the user selected to filter
        /// the list by scheduled date.
        /// </summary>
        void mnuFilterByScheduled_Click(object sender, EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            Filter.DisplayScheduledDateFilters(UserId);
            Filter.Visible = true;
            Filter.BringToFront();
        }

        /// <summary>
        /// Fired when the user selected to filter
        /// the list by enquiry required date.
        /// </summary>
        void mnuFilterByRequired_Click(object sender, System.EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            Filter.DisplayRequiredDateFilters(UserId);
            Filter.Visible = true;
            Filter.BringToFront();
        }

        /// <summary>
        /// Fired when the user selected to filter results
        /// by client name.
        /// </summary>
        void mnuFilterByClient_Click(object sender, EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            Filter.DisplayClientFilters(UserId);
            Filter.Visible = true;
            Filter.BringToFront();
        }

        /// <summary>
        /// Fired when the user has selected to apply
        /// a filter condition.
        /// </summary>
        void filter_OnFilterSelected(object sender, FilterSelectionEventArgs e)
        {
            pgrNavigation.PageIndex = 0;
            ImageManager.DisposeOfImage(this.pbFilterStatus);
            this.pbFilterStatus.Image = ImageManager.GetFilterImage(ImageManager.GetSuggestedImageSize(this.pbFilterStatus.Size));
            LastFilterCondition = Filter.FilterCondition;
            Populate(LastSortCondition, LastSortedAscending, LastFilterCondition);
            Filter.Visible = false;
            foreach (MenuItem item in Menu.MenuItems[(int)SubMenu.Filter].MenuItems)
            {
                if (item.Checked)
                {
                    LastFilterItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Fired when the user selected to leave the
        /// filter screen and not apply any changes.
        /// </summary>
        void filter_OnFilterClosed(object sender, EventArgs eventArgs)
        {
            Filter.Visible = false;

            if (LastFilterItem != null)
            {
                CheckMenuItem(LastFilterItem);
            }
        }
        #endregion

        #region Sort Methods

        void mnuSortByClient_Click(object sender, EventArgs eventArgs)
        {
            CheckMenuItem((MenuItem)sender);
            SortJobs(JobBL.JobSortCondition.Client);
        }

        void mnuSortByScheduled_Click(object sender, EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            SortJobs(JobBL.JobSortCondition.Scheduled);
        }

        void mnuSortByRequired_Click(object sender, System.EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            SortJobs(JobBL.JobSortCondition.Required);
        }

        void mnuSortByPostCode_Click(object sender, System.EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            SortJobs(JobBL.JobSortCondition.PostCode);
        }

        void mnuSortByType_Click(object sender, System.EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            SortJobs(JobBL.JobSortCondition.JobType);
        }

        /// <summary>
        /// Sorts the job list by the provided condition.
        /// </summary>
        void SortJobs(JobBL.JobSortCondition sortCondition)
        {
            bool sortAscending = SortAscending(sortCondition);

            switch (sortCondition)
            {
                case JobBL.JobSortCondition.Client:                    
                    LastSortCondition = (j => j.ClientName);                    
                    break;
                case JobBL.JobSortCondition.Scheduled:
                    LastSortCondition = (j => j.ScheduledDate);
                    break;
                case JobBL.JobSortCondition.Required:
                    LastSortCondition = (j => j.RequiredDate);
                    break;
                case JobBL.JobSortCondition.PostCode:                    
                    LastSortCondition = (j => j.OutletPostcode);
                    break;                
                case JobBL.JobSortCondition.JobType:
                    LastSortCondition = (j => j.JobTypeId);
                    break;
                default:
                    throw new ApplicationException("Unknown sort condition.");
            }

            Populate(LastSortCondition, sortAscending, LastFilterCondition);
            this.lblListDetail.Text = string.Format("{0} {1} ", sortCondition, sortAscending ? "ASC" : "DESC");

            CurrentSortName = sortCondition;
            LastSortedAscending = sortAscending;
        }
        #endregion

        #region Google Map Methods
        /// <summary>
        /// Fired when the user has requested to see the
        /// outlets physical location.
        /// </summary>
        void outletInformation_OnMapDetailsClicked(object sender, MapDetailsClickedEventArgs e)
        {
            try
            {
                if (OnProgress != null) OnProgress("Gathering Google Map Information", 0.0f);

                Map.Visible = true;
                Map.BringToFront();

                // a false result indicates no coordinates were available for the post code...
                if (!Map.DisplayPostCode(e.PostCode))
                {
                    CloseMap();
                    return;
                }

                pnlJobList.Visible = false;
            }
            catch (WebException)
            {
                UserMessages.BadConnection();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
            finally
            {
                if (OnProgress != null) OnProgress(string.Empty, 1.0f);
            }
        }

        /// <summary>
        /// Fired when the user has chosen to leave the
        /// google map without any interaction.
        /// </summary>
        void map_OnCloseClicked(object sender, EventArgs e)
        {
            CloseMap();
        }

        /// <summary>
        /// Hides the map, showing the job list.
        /// </summary>
        void CloseMap()
        {
            pnlJobList.Visible = true;
            pnlJobList.BringToFront();

            Map.Visible = false;
            Map.SendToBack();
        }

        #endregion

        /// <summary>
        /// Determines whether when being sorted by the provided
        /// target condition is should be sorted ascending or not.
        /// Sorting will be descending if the list is primarily sorted
        /// on the targetCondition and is currently sorted ascending.
        /// </summary>
        bool SortAscending(JobBL.JobSortCondition targetCondition)
        {            
            // If the sort has been requested by a new
            // criteria, always default to ascending...
            if (targetCondition != CurrentSortName)
            {
                return true;
            }

            return !LastSortedAscending;
        }

        /// <summary>
        /// Populated the job list with data relevant for the
        /// rep.  This will load the data again using the current
        /// Sorting and Filter criteria.
        /// </summary>
        public void Populate()
        {
            Populate(this.LastSortCondition, this.LastSortedAscending, this.LastFilterCondition);
        }

        /// <summary>
        /// Populates the job list with data relevant for the 
        /// rep alowing a sort criteria and ascend/descending.
        /// </summary>
        void Populate<T>(Func<JobListDTO, T> orderby, bool sortAscending, Func<JobListDTO, bool> filter)
        {
            try
            {
                if (OnProgress != null) OnProgress("Generating Job List", 0.0f);

                // suspend painting...
                this.pnlJobList.SuspendLayout();

                this.lblListDetail.Text = string.Format("{0} {1}", this.CurrentSortName, sortAscending ? "ASC" : "DESC");
                this.lblListDetail.Width = this.lblListDetail.MeasureString(lblListDetail.Text, new Rectangle(0, 0, 1000, 25)).Width + 10;

                // fetch the list of jobs from the database...
                List<JobListDTO> result = Sidekick.BL.JobBL.FindJobListByUserId(UserId);

                // filter the results, if any filter has been specified...
                if (filter != null)
                {
                    result = result.Where(filter).ToList();

                    // handle if no results are present for the filter used...
                    if (!result.Any() && (LastFilterCondition != null))
                    {
                        UserMessages.NoFilteredResults();
                        LastFilterCondition = null;
                        Populate(LastSortCondition, LastSortedAscending, LastFilterCondition);
                        return;
                    }
                }
                
                // sort the results, if a sort condition has been specified
                if (orderby == null)
                {
                    result = result.OrderBy(j => j.ScheduledDate).ThenBy(j => j.JobId).ToList();
                }
                else
                {
                    result = sortAscending ? result.OrderBy(orderby).ThenBy(j => j.JobId).ToList() : result.OrderByDescending(orderby).ThenBy(j => j.JobId).ToList();
                }

                var final = result.Skip(this.pgrNavigation.PageSize * this.pgrNavigation.PageIndex).Take(this.pgrNavigation.PageSize);

                this.pgrNavigation.ItemCount = result.Count();
                this.pgrNavigation.UpdateDisplay();

                for (int i = 0; i < this.pnlJobList.Controls.Count; i++)
                {
                    JobLine line = this.pnlJobList.Controls[i] as JobLine;

                    if (line != null)
                    {
                        JobListDTO jobForLine = final.ElementAtOrDefault(i);
                        line.Visible = (jobForLine != null);

                        if (jobForLine != null)
                        {
                            line.Populate(jobForLine);
                            line.BringToFront();
                        }
                        else
                        {
                            line.Clear();
                        }
                    }
                }

                HighlightSelectedItem();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // resume painting...
                this.pnlJobList.ResumeLayout();
                if (OnProgress != null) OnProgress("Done", 1.0f);
            }
        }

        /// <summary>
        /// Shows which item is the currently selected item,
        /// with different coloring to other items.
        /// </summary>
        void HighlightSelectedItem()
        {
            if (pnlJobList.Controls.Count == 0 || SelectedJobId == 0)
            {
                return;
            }

            // the job line with the selected job Id will be highlighted
            foreach (JobLine line in this.pnlJobList.Controls.Cast<JobLine>())
            {
                line.SetHighlightState(line.JobId == SelectedJobId);
            }
        }

        /// <summary>
        /// Creates the appropriate number of controls to hold
        /// the job list.
        /// </summary>
        protected void GenerateControls(int count)
        {
            while (pnlJobList.Controls.Count < count)
            {
                JobLine line = new JobLine { Dock = DockStyle.Top, Visible = false };
                line.OnJobSelected += new EventHandler<JobSelectedEventArgs>(JobLineSelected);
                line.SendToBack();
                this.pnlJobList.Controls.Add(line);
            }

            // remove additional controls...
            while (pnlJobList.Controls.Count > count)
            {
                JobLine line = (JobLine)pnlJobList.Controls[pnlJobList.Controls.Count - 1];
                line.OnJobSelected -= new EventHandler<JobSelectedEventArgs>(JobLineSelected);
                this.pnlJobList.Controls.Remove(line);
            }
        }

        /// <summary>
        /// Fired when the user has selected a job to view
        /// additonal information.
        /// </summary>
        void JobLineSelected(object sender, JobSelectedEventArgs e)
        {
            // selecting the already selected job passes
            // the selection on to the listeners...
            if (outletInformation.Visible && (e.JobId == SelectedJobId) && OnJobSelected != null)
            {
                OnJobSelected(this, e);
                return;
            }

            // make sure the selected job item is the only one highlighted...
            this.pnlJobList.Controls.Cast<JobLine>().ToList().ForEach(j => j.SetHighlightState(j.JobId == e.JobId));

            SelectedJobId = e.JobId;
            outletInformation.Populate(e.OutletId, e.JobId);
            outletInformation.Height = this.outletInformation.RequiredHeight();
            outletInformation.Visible = true;
        }

        /// <summary>
        /// Updates the selected information panel, ensuring
        /// any changes to the job are reflected.
        /// </summary>
        public void UpdateSelectedJob()
        {
            JobLine Job = pnlJobList.Controls.Cast<JobLine>().SingleOrDefault(j => j.JobId == SelectedJobId);

            if (Job != null)
            {
                Job.Populate(Sidekick.BL.JobBL.FindJobListByJobId(SelectedJobId));
            }
        }

        #region JobLine Picture Events

        void mnuUploadJobs_Click(object sender, System.EventArgs e)
        {
            UploadJobs();
        }

        /// <summary>
        /// Attempts to upload jobs to the system.
        /// </summary>
        void UploadJobs()
        {
            try
            {
                Sidekick.BL.DataSyncronisationBL.UploadJobs(OnProgress, UserId);
                Populate();
            }
            catch (WebException)
            {
                UserMessages.BadConnection();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (OnProgress != null)
                {
                    OnProgress(string.Empty, 1.0f);
                }
            }
        }

        void mnuDownloadJobs_Click(object sender, System.EventArgs e)
        {
            DownloadJobs();
        }

        /// <summary>
        /// Attempts to download job data from the system.
        /// </summary>
        void DownloadJobs()
        {
            try
            {
                // get job related details from the server...
                Sidekick.BL.DataSyncronisationBL.DownloadData(OnProgress, UserId);
            }
            catch (WebException)
            {
                UserMessages.BadConnection();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }

            try
            {
                // display the jobs...
                Populate();

                if (OnDownloadCompleted != null)
                {
                    OnDownloadCompleted(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (OnProgress != null)
                {
                    OnProgress(string.Empty, 1.0f);
                }
            }
        }
        #endregion

        #region OutletInformation Control Events

        void outletInformation_OnDetailsHide(object sender, EventArgs e)
        {
            outletInformation.Visible = false;
        }

        #endregion


        private enum SubMenu
        {
            Filter = 0,
            Sort = 1
        }

        private enum SortMenu
        {
            Scheduled = 3
        }

        void CreateMenu()
        {            
            Menu = new MenuItem() { Text = "Options" };
                                        
            MenuItem upload = new MenuItem() { Enabled = true, Text = "Upload Jobs" };
            MenuItem download = new MenuItem() { Enabled = true, Text = "Download Jobs" };

            ////////////////////////////
            // Sorting Menu Items...
            ////////////////////////////
            MenuItem sortMenu = new MenuItem() { Enabled = true, Text = "Sort Jobs" };
            MenuItem sortByJobType = new MenuItem() { Enabled = true, Text = "Sort by Job Type" };
            MenuItem sortByPostCode = new MenuItem() { Enabled = true, Text = "Sort by PostCode" };
            MenuItem sortByRequired = new MenuItem() { Enabled = true, Text = "Sort by Required Date" };
            MenuItem sortByScheduled = new MenuItem() { Enabled = true, Text = "Sort by Scheduled Date" };
            MenuItem sortByClient = new MenuItem() { Enabled = true, Text = "Sort by Client" };
            
            sortMenu.MenuItems.Add(sortByJobType);
            sortMenu.MenuItems.Add(sortByPostCode);
            sortMenu.MenuItems.Add(sortByRequired);
            sortMenu.MenuItems.Add(sortByScheduled);
            sortMenu.MenuItems.Add(sortByClient);

            sortByJobType.Click += new EventHandler(mnuSortByType_Click);
            sortByPostCode.Click += new EventHandler(mnuSortByPostCode_Click);
            sortByRequired.Click += new EventHandler(mnuSortByRequired_Click);
            sortByScheduled.Click += new EventHandler(mnuSortByScheduled_Click);
            sortByClient.Click += new EventHandler(mnuSortByClient_Click);

            ////////////////////////////
            // Filtering Menu Items...
            ////////////////////////////
            MenuItem filterMenu = new MenuItem() { Enabled = true, Text = "Filter Jobs" };
            MenuItem filterClear = new MenuItem() { Enabled = true, Text = "Clear Filter" };
            MenuItem filterByClient = new MenuItem() { Enabled = true, Text = "Filter by Client" };
            MenuItem filterByRequired = new MenuItem() { Enabled = true, Text = "Filter by Required Date" };
            MenuItem filterByScheduled = new MenuItem() { Enabled = true, Text = "Filter by Scheduled Date" };
            MenuItem filterByPostCodeArea = new MenuItem() { Enabled = true, Text = "Filter by Post Code Area" };
            MenuItem filterByJobType = new MenuItem() { Enabled = true, Text = "Filter by Job Type" };
            MenuItem filterByJobStatus = new MenuItem() { Enabled = true, Text = "Filter by Job Status" };
            
            filterMenu.MenuItems.Add(filterClear);
            filterMenu.MenuItems.Add(filterByClient);
            filterMenu.MenuItems.Add(filterByRequired);
            filterMenu.MenuItems.Add(filterByScheduled);
            filterMenu.MenuItems.Add(filterByPostCodeArea);
            filterMenu.MenuItems.Add(filterByJobType);
            filterMenu.MenuItems.Add(filterByJobStatus);

            filterClear.Click += new EventHandler(mnuClearFilter_Click);
            filterByClient.Click += new EventHandler(mnuFilterByClient_Click);
            filterByRequired.Click += new EventHandler(mnuFilterByRequired_Click);
            filterByScheduled.Click += new EventHandler(mnuFilterByScheduled_Click);
            filterByPostCodeArea.Click += new EventHandler(mnuFilterByPostCodeArea_Click);
            filterByJobType.Click += new EventHandler(mnuFilterByJobType_Click);
            filterByJobStatus.Click += new EventHandler(mnuFilterByJobStatus_Click);

            upload.Click += new EventHandler(mnuUploadJobs_Click);
            download.Click += new EventHandler(mnuDownloadJobs_Click);
            
            Menu.MenuItems.Add(filterMenu);
            Menu.MenuItems.Add(sortMenu);
            Menu.MenuItems.Add(upload);
            Menu.MenuItems.Add(download);
        }

        public void JobInfoClosed()
        {
            Menu.Enabled = true;
        }

        #region pgrNavigation Methods

        void pgrNavigation_OnNavigateBackwards(object sender, EventArgs e)
        {            
            try
            {
                if (OnProgress != null) OnProgress("Loading", 0.0f);
                Populate(LastSortCondition, LastSortedAscending, LastFilterCondition);
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (OnProgress != null) OnProgress("Done", 1.0f);
            }
        }

        void pgrNavigation_OnNavigateForwards(object sender, EventArgs e)
        {
            try
            {
                if (OnProgress != null) OnProgress("Loading", 0.0f);
                Populate(LastSortCondition, LastSortedAscending, LastFilterCondition);
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (OnProgress != null) OnProgress("Done", 1.0f);
            }
        }
        #endregion

        #region Menu Events and Methods

        /// <summary>
        /// Causes the user to be prompted for a
        /// download or not.
        /// </summary>
        public void PromptForDownload()
        {
            if (MessageBox.Show("No jobs are on this device, perform a download now?", "Download?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                DownloadJobs();
            }
        }

        /// <summary>
        /// Performs an upload of the job list.
        /// </summary>
        public void PerformUpload()
        {
            UploadJobs();
        }

        #endregion

        #region MenuItem Checked Status Methods        
        protected void CheckMenuItem(MenuItem itemToCheck)
        {
            ClearCheckedMenu((MenuItem)itemToCheck.Parent);
            itemToCheck.Checked = true;
        }

        protected void ClearCheckedMenu(MenuItem item)
        {
            foreach (MenuItem i in item.MenuItems)
            {
                i.Checked = false;
            }
        }

        /// <summary>
        /// Clears any job filters displaying the standard
        /// dataset.
        /// </summary>
        public void ClearFilters(bool displayClearFilterMessage)
        {
            if (displayClearFilterMessage)
            {
                UserMessages.JobFiltersCleared();
            }

            ClearCheckedMenu(Menu.MenuItems[(int)SubMenu.Filter]);
            LastFilterCondition = null;
            ImageManager.DisposeOfImage(this.pbFilterStatus);            
            this.pbFilterStatus.Image = ImageManager.GetClearFilterImage(ImageManager.GetSuggestedImageSize(this.pbFilterStatus.Size));
            Populate(LastSortCondition, LastSortedAscending, LastFilterCondition);
        }
        #endregion
    }
}
