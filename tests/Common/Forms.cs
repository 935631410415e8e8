// Drives a WinForms program in a test under Mono: its settings, its private parts, its controls and its message boxes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;

static class Forms
{
    public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

    // Sets a setting of the program's config. The first SOAP proxy puts System.Web's configuration system in place under
    // Mono; its appSettings collection is then kept, and is made writable here.
    public static void Set(string key, string value)
    {
        new Proxy().Dispose();
        NameValueCollection settings = ConfigurationManager.AppSettings;
        typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", Any).SetValue(settings, false, null);
        settings[key] = value;
        if (ConfigurationManager.AppSettings[key] != value) throw new InvalidOperationException(key + " not set");
    }

    [WebServiceBinding]
    class Proxy : SoapHttpClientProtocol { }

    // a field or property by name, looked up through the base types; of a Type, a static one
    public static T F<T>(object o, string name)
    {
        for (var t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, Any);
            if (f != null) return (T)f.GetValue(o);
            var p = t.GetProperty(name, Any);
            if (p != null) return (T)p.GetValue(o, null);
        }
        throw new MissingMemberException(name);
    }

    // the first control of type T below parent
    public static T Find<T>(Control parent) where T : Control
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c as T }.Concat(new[] { Find<T>(c) })).FirstOrDefault(c => c != null);
    }

    // a tap on a control, or a menu item's click
    public static void Click(object control)
    {
        var item = control as MenuItem;
        if (item != null) item.PerformClick();
        else typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
    }

    // runs act, answering each message box with the next reply (OK when none is left) and noting its text in said
    public static void Answer(List<string> said, Action act, params DialogResult[] replies)
    {
        var queue = new Queue<DialogResult>(replies);
        using (var timer = new Timer { Interval = 100, Enabled = true })
        {
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f =>
            {
                said.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                f.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
            });
            act();
        }
    }
}
