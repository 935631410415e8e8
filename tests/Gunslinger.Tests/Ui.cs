// Drives the program's screens in a test: answers its message boxes, reaches its private parts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Gunslinger;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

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

    // Points the program's WarehouseUrl setting at the given server. The first proxy puts System.Web's configuration
    // system in place under Mono; its appSettings collection is then kept, and is made writable here.
    public static void Point(string url)
    {
        new Gunslinger.Vector.Warehouse().Dispose();
        NameValueCollection settings = ConfigurationManager.AppSettings;
        typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", Any).SetValue(settings, false, null);
        settings["WarehouseUrl"] = url;
        if (ConfigurationManager.AppSettings["WarehouseUrl"] != url) throw new InvalidOperationException("WarehouseUrl not set");
    }

    // Starts the program against the stand-in as Holster does, logs in and chooses the first warehouse.
    public static Holster Login(StandIn server, string user = "1", string pin = "1234")
    {
        Point(server.Url("warehouse.asmx"));
        Boxes();
        Holster holster = new Holster();
        holster.Show();
        Get<TextBox>(holster, "txtUser").Text = user;
        Get<TextBox>(holster, "txtPIN").Text = pin;
        Tap(holster, "btnLogin_Click");
        if (Get<ComboBox>(holster, "cbWarehouse").Enabled) Get<ComboBox>(holster, "cbWarehouse").SelectedIndex = 1;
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

    public static T Get<T>(object owner, string name)
    {
        Type type = owner as Type ?? owner.GetType();
        return (T)type.GetField(name, Any).GetValue(owner is Type ? null : owner);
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
