// The field-engineer program's database, server and data as its tests (tests/Sidekick.Tests) set them up.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls;
using RalviNia.Pda.Sidekick.DAL;
using Xunit;

static class SidekickTest
{
    static int nextId = 100;

    // an empty database, as on a new device, created from the shipped schema
    public static void Fresh()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BaseDAL).TypeHandle);
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", "sidekick.db"));
        typeof(BaseDAL).GetMethod("CreateDatabase", Forms.Any).Invoke(null, null);
    }

    // Points the program's Scalar and Spider settings at root (a stand-in, or a closed port).
    public static void Point(string root)
    {
        Forms.Set("ScalarUrl", root + "scalar.asmx");
        Forms.Set("ScalarSecureUrl", root + "scalar.asmx");
        Forms.Set("SpiderUrl", root + "jobservice.asmx");
        typeof(Service).GetField("_spiderService", Forms.Any).SetValue(null, null);
    }

    // starts stubs/SidekickServer and points the settings at it
    public static StandIn Serve()
    {
        var s = StandIn.Start("stubs/SidekickServer/site", "scalar.asmx");
        Point(s.Url(""));
        return s;
    }

    // MainForm logged in from its login screen as the stand-in's engineer, with the download it offers; said notes its
    // message boxes
    public static MainForm LogIn(List<string> said)
    {
        var form = new MainForm();
        form.Show();
        var login = Forms.Find<UserLogin>(form);
        Forms.F<TextBox>(login, "txtUser").Text = "engineer";
        Forms.F<TextBox>(login, "txtPassword").Text = "password";
        Forms.Answer(said, () => Forms.Click(Forms.F<Button>(login, "btnLogin")));
        return form;
    }

    // the tick's counts as a new start finds them (each login ticks), and an empty database
    public static void Reset()
    {
        foreach (var count in new[] { "TimerCounter", "NonResetTimerCounter", "InternalDeliveryCount" })
            typeof(ScheduledTasksBL).GetProperty(count, Forms.Any).SetValue(null, 0, null);
        Fresh();
    }

    // a released job of its own client, project and outlet
    public static JobDTO Job(int userId, DateTime scheduled, string client = "Client")
    {
        var id = nextId++;
        ClientBL.InsertOrUpdate(new ClientDTO { Id = id, Name = client });
        ProjectBL.InsertOrUpdate(new ProjectDTO { Id = id, Code = "P" + id, ClientId = id, PhotoWidth = 320, PhotoHeight = 240 });
        OutletBL.Insert(new OutletDTO { Id = id, Name = "Outlet", Reference = "", AddressOne = "", AddressTwo = "", AddressThree = "", PostCode = "AB1 2CD", PhoneNumber = "", ClientId = id });
        var job = new JobDTO { Id = id, AssignedToUserId = userId, OutletId = id, ProjectId = id, Reference = "R" + id, TypeId = 1, StatusId = 3, RequiredDate = scheduled.AddDays(1), ScheduledDate = scheduled, Instructions = "Ring first", EngineerComments = "", ServiceLevelTypeId = 1 };
        Assert.True(JobBL.InsertOrUpdate(job));
        return job;
    }
}
