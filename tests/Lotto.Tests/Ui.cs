using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Test helpers: message boxes, modal dialogs, private members, printed pages.</summary>
static class Ui
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
    public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

    /// <summary>
    /// Runs action while a timer closes every message box (returning their texts) and hands every
    /// other open form to onForm.
    /// </summary>
    public static List<string> Run(Action action, Action<Form> onForm = null)
    {
        var texts = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    texts.Add((string)Get(form, "msgbox_text"));
                    form.Close();
                }
                else if (onForm != null && form.Visible)
                {
                    onForm(form);
                }
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Dispose(); }
        return texts;
    }

    public static void PumpUntil(Func<bool> done, int seconds = 30)
    {
        var watch = Stopwatch.StartNew();
        while (!done() && watch.Elapsed.TotalSeconds < seconds)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public static object Get(object target, string name)
    {
        for (Type t = target.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null) return f.GetValue(target);
        }
        throw new MissingFieldException(name);
    }

    public static T Get<T>(object target, string name) => (T)Get(target, name);

    public static void Set(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    public static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    /// <summary>Clicks through the form's own handler, as a user's click does.</summary>
    public static void Click(object form, string handler)
    {
        Call(form, handler, form, EventArgs.Empty);
    }

    /// <summary>Runs print with the document rendering into bitmaps instead of the printer.</summary>
    public static List<Bitmap> Preview(PrintDocument document, Action print)
    {
        var controller = new PreviewPrintController();
        document.PrintController = controller;
        print();
        return controller.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToList();
    }

    /// <summary>
    /// Mono's preview page has one pixel per hundredth of an inch, but its Graphics converts
    /// millimetres at the screen's 96 dpi.
    /// </summary>
    public const double PageDpi = 100, MarkDpi = 96;

    /// <summary>Whether a mark covers the centre of the 2 x 1.5 mm ellipse drawn at (x, y) mm.</summary>
    public static bool Marked(Bitmap page, double x, double y)
    {
        int px = (int)Math.Round((x + 1) / 25.4 * MarkDpi);
        int py = (int)Math.Round((y + 0.75) / 25.4 * MarkDpi);
        Color c = page.GetPixel(px, py);
        return c.A > 128 && c.R < 128;
    }

    /// <summary>
    /// The numbers marked in game k (0-4) of a slip, and whether its 13 mm side mark is there:
    /// number i + 1 sits at x = 70 + left - 6.3 * (i / 7), y = 40 + top + 3.4 * (i % 7) + 27.33 * k.
    /// </summary>
    public static string Marks(Bitmap page, int k, double left, double top)
    {
        var numbers = Enumerable.Range(0, 45)
            .Where(i => Marked(page, 70 + left - 6.3 * (i / 7), 40 + top + 3.4 * (i % 7) + 27.33 * k))
            .Select(i => i + 1);
        return string.Join(",", numbers) + (Marked(page, 13 + left, 60.3 + top + 27.33 * k) ? "+" : "");
    }

    /// <summary>Kills the started copies of a program; true when one was running.</summary>
    public static bool KillProgram(string exeName)
    {
        bool found = false;
        foreach (string dir in Directory.GetDirectories("/proc"))
        {
            int pid;
            if (!int.TryParse(Path.GetFileName(dir), out pid) || pid == Process.GetCurrentProcess().Id) continue;
            try
            {
                if (File.ReadAllText(Path.Combine(dir, "cmdline")).Contains(exeName))
                {
                    Process.GetProcessById(pid).Kill();
                    found = true;
                }
            }
            catch (Exception) { }
        }
        return found;
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "lotto-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }
}
