using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Erp.UI.App.CountCycleEntry;
using Ice.Lib.Framework;

// One test at a time: tests share the UI thread, the store and the message box answerer, and a modal
// dialog's message loop would otherwise run another test's Ui.Run inside it.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CountCycleEntry.Tests
{
    /// <summary>Runs test code on one UI thread with a message loop, and starts the screen as the start program does.</summary>
    public static class Ui
    {
        static readonly SynchronizationContext context;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            SynchronizationContext ctx = null;
            var thread = new Thread(() =>
            {
                ctx = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(ctx);
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            context = ctx;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            context.Send(_ =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }, null);
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }
    }

    /// <summary>The screen started through Launch with the start program's session, shown.</summary>
    public sealed class Screen : IDisposable
    {
        public Screen()
        {
            Erp.Stubs.ServerStore.Load(Erp.Stubs.ServerStore.DataFile());
            ProcessCaller.Launches.Clear();
            Form = (CountCycleForm)new Ice.Lib.App.Launch().Start(new Ice.Core.Session("DEMO", "MAIN", "manager"));
            Form.Show();
            Application.DoEvents();
        }

        public CountCycleForm Form { get; }

        public Transaction Trans => (Transaction)Form.Trans;

        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        /// <summary>The detail grids: 0 parts, 1 containers.</summary>
        public EpiUltraGrid Grid(int index) => Form.Controls.Find("grdDetails", true).OfType<EpiUltraGrid>().ElementAt(index);

        public ToolStripItem Tool(string key) => Controls(Form).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == key);

        static System.Collections.Generic.IEnumerable<Control> Controls(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem dropDown)
                {
                    foreach (ToolStripItem child in Items(dropDown.DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        public void Dispose()
        {
            Ice.Lib.EpiMessageBox.Answerer = null;
            Form.Dispose();
        }
    }
}
