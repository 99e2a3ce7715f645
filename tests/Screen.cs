using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Erp.UI.App.CountCycleEntry;
using Ice.Lib.Framework;
using Xunit;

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

        /// <summary>Loads a cycle as a user does: warehouse, year, period, cycle; returns its header row.</summary>
        public DataRowView Load(string warehouse, int year, int month, int cycle)
        {
            if (Ice.Lib.EpiMessageBox.Answerer == null)
            {
                Messages();
            }
            foreach (var (name, value) in new[] { ("cboWarehouseCode", warehouse), ("cboYears", year.ToString()), ("cboMonth", month.ToString()), ("cboCyclNumb", cycle.ToString()) })
            {
                Find<EpiUltraCombo>(name).Value = value;
                Application.DoEvents();
            }
            DataRowView header = Trans.CCHdrView.dataView[0];
            Assert.Equal(new object[] { warehouse, year, month, cycle }, new[] { header["WarehouseCode"], header["CCYear"], header["CCMonth"], header["CycleSeq"] });
            return header;
        }

        /// <summary>Every message box shown from now on, answered with the next answer (then Yes).</summary>
        public static List<string> Messages(params DialogResult[] answers)
        {
            var messages = new List<string>();
            Ice.Lib.EpiMessageBox.Answerer = (text, caption, buttons) =>
            {
                messages.Add(text);
                return messages.Count <= answers.Length ? answers[messages.Count - 1] : DialogResult.Yes;
            };
            return messages;
        }

        public void Dispose()
        {
            Ice.Lib.EpiMessageBox.Answerer = null;
            Form.Dispose();
        }
    }
}
