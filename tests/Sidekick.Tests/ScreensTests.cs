/*
 * Shows the program's screens in a form and drives them with clicks, on a database emptied once
 * for the class. Each test first stores its own user and jobs under its own user id, 61 or 62, and
 * then builds the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls;
using RalviNia.Pda.Sidekick.Controls.JobListC;
using RalviNia.Pda.Sidekick.DAL.Project;
using Xunit;
using static Forms;
using static SidekickTest;

// The screens under Xvfb, on a database that the shipped schema creates.
public class ScreensTests
{
    static ScreensTests() { Fresh(); }

    [Fact]
    public void LogsInOfflineOnTheMainFormAndReachesTheJobList()
    {
        UserDAL.InsertOrUpdate(new UserDTO { Id = 61, Username = "screens", Password = Security.Hash("pw") });
        Job(61, DateTime.Today);

        using (var form = new MainForm())
        {
            form.Show();
            var login = Find<UserLogin>(form);
            F<TextBox>(login, "txtUser").Text = "screens";
            F<TextBox>(login, "txtPassword").Text = "pw";
            var said = new List<string>();
            // With a job already stored for the user, the login raises no message box, so said
            // stays empty.
            Answer(said, () => F<Button>(login, "btnLogin").PerformClick());
            Assert.Empty(said);

            var jobs = Find<JobList>(form);
            Assert.False(login.Visible);
            Assert.True(jobs.Visible && jobs.HasJobs);
        }
    }

    [Fact]
    public void PagesTheJobListTenJobsAtATime()
    {
        for (var i = 0; i < 12; i++) Job(62, DateTime.Today.AddDays(i));

        // A bare Form hosts the JobList, so the test sets UserId and calls Populate itself.
        using (var form = new Form())
        {
            var list = new JobList { Dock = DockStyle.Fill, UserId = 62 };
            form.Controls.Add(list);
            form.Show();
            list.Populate();
            var pager = Find<Pager>(list);
            Func<int> shown = () => list.Controls.Find("pnlJobList", true)[0].Controls.OfType<JobLine>().Count(l => l.Visible);

            // Twelve jobs at ten a page: page 0 shows 10 and page 1 the other 2, and forward on
            // the last page stays there.
            Assert.Equal(10, shown());
            Click(F<Control>(pager, "pbForward"));
            Assert.Equal(new[] { 1, 2 }, new[] { pager.PageIndex, shown() });
            Click(F<Control>(pager, "pbForward")); // already on the last page
            Assert.Equal(1, pager.PageIndex);
            Click(F<Control>(pager, "pbBack"));
            Assert.Equal(new[] { 0, 10 }, new[] { pager.PageIndex, shown() });
        }
    }
}
