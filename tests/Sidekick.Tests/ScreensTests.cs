using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls;
using RalviNia.Pda.Sidekick.Controls.JobListC;
using RalviNia.Pda.Sidekick.DAL.Project;
using Xunit;

// The screens under Xvfb, on the database that LayersTests starts afresh.
public class ScreensTests
{
    static int nextId = 6000;

    static ScreensTests()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LayersTests).TypeHandle);
    }

    static void Job(int userId)
    {
        var id = nextId++;
        ClientBL.InsertOrUpdate(new ClientDTO { Id = id, Name = "Client" });
        ProjectBL.InsertOrUpdate(new ProjectDTO { Id = id, Code = "P" + id, ClientId = id });
        OutletBL.Insert(new OutletDTO { Id = id, Name = "Outlet", Reference = "", AddressOne = "", AddressTwo = "", AddressThree = "", PostCode = "AB1 2CD", PhoneNumber = "", ClientId = id });
        Assert.True(JobBL.InsertOrUpdate(new JobDTO { Id = id, AssignedToUserId = userId, OutletId = id, ProjectId = id, Reference = "", TypeId = 1, StatusId = 3, RequiredDate = DateTime.Today, ScheduledDate = DateTime.Today.AddDays(id - 6000), Instructions = "", EngineerComments = "", ServiceLevelTypeId = 1 }));
    }

    static T Find<T>(Control parent, string name = null) where T : Control
    {
        var all = name == null ? parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())) : parent.Controls.Find(name, true);
        return all.OfType<T>().First();
    }

    static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    // a message box would wait for a user: close any and fail
    static void NoDialogs(Form main, Action act)
    {
        string seen = null;
        using (var timer = new Timer { Interval = 500, Enabled = true })
        {
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != main).ToList().ForEach(f => { seen = f.Text; f.Close(); });
            act();
        }
        Assert.Null(seen);
    }

    [Fact]
    public void LogsInOfflineOnTheMainFormAndReachesTheJobList()
    {
        UserDAL.InsertOrUpdate(new UserDTO { Id = 61, Username = "screens", Password = Security.Hash("pw") });
        Job(61);

        using (var form = new MainForm())
        {
            form.Show();
            var login = Find<UserLogin>(form);
            Find<TextBox>(login, "txtUser").Text = "screens";
            Find<TextBox>(login, "txtPassword").Text = "pw";
            NoDialogs(form, () => Find<Button>(login, "btnLogin").PerformClick());

            var jobs = Find<JobList>(form);
            Assert.False(login.Visible);
            Assert.True(jobs.Visible && jobs.HasJobs);
        }
    }

    [Fact]
    public void PagesTheJobListTenJobsAtATime()
    {
        for (var i = 0; i < 12; i++) Job(62);

        using (var form = new Form())
        {
            var list = new JobList { Dock = DockStyle.Fill, UserId = 62 };
            form.Controls.Add(list);
            form.Show();
            list.Populate();
            var pager = Find<Pager>(list);
            Func<int> shown = () => list.Controls.Find("pnlJobList", true)[0].Controls.OfType<JobLine>().Count(l => l.Visible);

            Assert.Equal(10, shown());
            Click(Find<Control>(pager, "pbForward"));
            Assert.Equal(new[] { 1, 2 }, new[] { pager.PageIndex, shown() });
            Click(Find<Control>(pager, "pbForward")); // already on the last page
            Assert.Equal(1, pager.PageIndex);
            Click(Find<Control>(pager, "pbBack"));
            Assert.Equal(new[] { 0, 10 }, new[] { pager.PageIndex, shown() });
        }
    }
}
