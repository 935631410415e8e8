// Drives the program's screens in a test: answers its message boxes, reaches its private parts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Gunslinger;
using static Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    // Texts of the message boxes shown so far; each is answered with the first of Answers it offers, else its first button.
    public static readonly List<string> Seen = new List<string>();
    public static string[] Answers = { "OK" };
    static Timer timer;

    public static void Boxes(params string[] answers)
    {
        Seen.Clear();
        Answers = answers.Length > 0 ? answers : new[] { "OK" };
        if (timer != null) timer.Dispose();
        timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                if (text == null || !form.Visible) continue;
                Seen.Add((string)text.GetValue(form));
                Button[] buttons = (Button[])form.GetType().GetField("buttons", Any).GetValue(form);
                Button pick = Array.Find(buttons, b => b != null && Array.IndexOf(Answers, b.Text) >= 0) ?? buttons[0];
                pick.PerformClick();
            }
        };
        timer.Start();
    }

    // Starts the program against the stand-in as Holster does, logs in and chooses the first warehouse.
    public static Holster Login(StandIn server, string user = "1", string pin = "1234")
    {
        Forms.Set("WarehouseUrl", server.Url("warehouse.asmx"));
        Boxes();
        Holster holster = new Holster();
        holster.Show();
        F<TextBox>(holster, "txtUser").Text = user;
        F<TextBox>(holster, "txtPIN").Text = pin;
        Tap(holster, "btnLogin_Click");
        if (F<ComboBox>(holster, "cbWarehouse").Enabled) F<ComboBox>(holster, "cbWarehouse").SelectedIndex = 1;
        return holster;
    }

    public static StandIn Server() { return StandIn.Start("stubs/WarehouseServer/site", "warehouse.asmx"); }

    // What the stand-in holds now, read back from the state it writes.
    static XDocument State(StandIn server)
    {
        string state = Path.Combine(server.Site, "App_Data/state.xml");
        return XDocument.Load(File.Exists(state) ? state : Path.Combine(server.Site, "App_Data/seed.xml"));
    }

    public static string Activity(StandIn server, int id, string field)
    {
        return State(server).Descendants("Activity").First(e => (int)e.Element("ActivityId") == id).Element(field).Value;
    }

    public static int Quantity(StandIn server, int locationId, int stockId)
    {
        return State(server).Descendants("Balance")
            .Where(b => (int)b.Element("LocationId") == locationId && (int)b.Element("StockId") == stockId).Sum(b => (int)b.Element("Quantity"));
    }

    public static object Call(object owner, string method, params object[] args)
    {
        Type type = owner as Type ?? owner.GetType();
        return type.GetMethod(method, Any).Invoke(owner is Type ? null : owner, args);
    }

    // Runs a click handler the way a tap does.
    public static void Tap(object owner, string handler)
    {
        Call(owner, handler, null, EventArgs.Empty);
    }
}
