using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>Drives the program's windows from a test: modal dialogs, message boxes and private fields.</summary>
public static class Ui
{
    /// <summary>The texts of the message boxes shown while tests ran; each is answered at once with Yes (or OK).</summary>
    public static readonly List<string> Messages = new List<string>();
    private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

    /// <summary>
    /// Runs a test's body on the one thread that makes and drives all windows of the tests, so that
    /// their timers and messages run on the thread that owns them.
    /// </summary>
    public static void Run(Action body)
    {
        lock (Work)
        {
            if (UiThread == null)
            {
                UiThread = new Thread(Loop) { IsBackground = true };
                UiThread.SetApartmentState(ApartmentState.STA);
                UiThread.Start();
            }
        }
        Exception failed = null;
        using (ManualResetEvent done = new ManualResetEvent(false))
        {
            Work.Add(() =>
            {
                try { body(); }
                catch (Exception ex) { failed = ex; }
                done.Set();
            });
            done.WaitOne();
        }
        if (failed != null)
            ExceptionDispatchInfo.Capture(failed).Throw();
    }

    private static Thread UiThread;

    private static void Loop()
    {
        System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        answerer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = DialogResult.Yes;
            }
        };
        answerer.Start();
        foreach (Action action in Work.GetConsumingEnumerable())
            action();
    }

    /// <summary>Shows a form as a modal dialog and runs the steps inside its modal loop; the dialog's result is returned.</summary>
    public static DialogResult Dialog(Form form, Action steps)
    {
        Exception failed = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            try { steps(); }
            catch (Exception ex) { failed = ex; }
            if (form.Visible)
                form.Close();
        };
        timer.Start();
        DialogResult result = form.ShowDialog();
        if (failed != null)
            throw new Exception("dialog steps failed", failed);
        return result;
    }

    /// <summary>When a form of type T opens (as a modal dialog of the code under test), runs the steps on it.</summary>
    public static void WhenShown<T>(Action<T> steps, List<Exception> failures) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (form == null)
                return;
            timer.Stop();
            try { steps(form); }
            catch (Exception ex) { failures.Add(ex); if (form.Visible) form.Close(); }
        };
        timer.Start();
    }

    /// <summary>Runs the message loop until the condition holds, and fails when it does not within the time.</summary>
    public static void Until(Func<bool> condition, int seconds = 15)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition() && watch.Elapsed.TotalSeconds < seconds)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(condition(), "condition not met within " + seconds + " s");
    }

    /// <summary>Runs the message loop for a while.</summary>
    public static void Wait(int milliseconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public static T Get<T>(object owner, string field) =>
        (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

    public static void Set(object owner, string field, object value) =>
        owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(owner, value);

    public static object Call(object owner, string method, params object[] args) =>
        owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);

    public static void Click(object owner, string button) => Get<Button>(owner, button).PerformClick();
}
