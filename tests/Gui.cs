using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using RadioToolGUI;
using Xunit;

// The GUI tests open the X display and set RADIO_AIR in this process; neither may race with the
// CLI tests starting processes, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RadioTool.Tests
{
    /// <summary>
    /// Runs a test against a shown frmMain on the one UI thread that all GUI tests share, and
    /// pumps its message loop while the workers run.
    /// </summary>
    static class Gui
    {
        // Mono's WinForms posts worker completions to the first UI thread it saw, so every GUI
        // test runs on this one thread.
        static readonly BlockingCollection<Action> Tests = new BlockingCollection<Action>();

        static Gui()
        {
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action test in Tests.GetConsumingEnumerable())
                    test();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        internal static void Run(Action<frmMain> test)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Tests.Add(() =>
            {
                try
                {
                    using (var form = new frmMain())
                    {
                        form.Show();
                        test(form);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("The GUI test did not finish (a message box may be open).");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        internal static void PumpUntil(Func<bool> done, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("The GUI did not reach the expected state.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A private field of a form or tab, such as one of its controls.</summary>
        internal static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        internal static string Text(object owner, string name)
        {
            return Get<Control>(owner, name).Text;
        }
    }
}
