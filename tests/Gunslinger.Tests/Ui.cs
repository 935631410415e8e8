// Drives the program's screens in a test: answers its message boxes, reaches its private parts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;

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
        if (timer != null) return;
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

    // Points the program's WarehouseUrl setting at the given server.
    public static void Point(string url)
    {
        NameValueCollection settings = ConfigurationManager.AppSettings;
        typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", Any).SetValue(settings, false, null);
        settings["WarehouseUrl"] = url;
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
