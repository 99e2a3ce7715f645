// Stand-in for the host client framework: the transaction that owns the screen's data views and calls its adapter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent
    {
        None,
        GetData,
        DoneGetData,
        NEW,
        CLOSING
    }

    public delegate void EpiViewChanged(EpiViewChangedArgs args);

    public delegate object ContextHandler(object sender, object currentValue);

    public class EpiViewChangedArgs : EventArgs
    {
        public EpiViewChangedArgs(EpiDataView oldView, EpiDataView newView)
        {
            OldView = oldView;
            NewView = newView;
        }

        public EpiDataView OldView { get; }
        public EpiDataView NewView { get; }
    }

    /// <summary>A context menu item registered for the controls bound to one "View.Column".</summary>
    public class ContextRegistration
    {
        public string Binding;
        public string Caption;
        public ContextHandler Handler;
        public string ContextType;
    }

    public class EpiTransaction : IDisposable
    {
        public enum NotifyType
        {
            Initialize,
            Current,
            AddRow,
            DeleteRow
        }

        readonly object sender;
        readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        readonly Stack<string> statusTexts = new Stack<string>();
        internal readonly List<ContextRegistration> ContextRegistrations = new List<ContextRegistration>();
        EpiDataView lastView;

        public EpiTransaction(object sender)
        {
            this.sender = sender;
        }

        public object Session
        {
            get
            {
                if (sender is EpiBaseLaunch launch)
                {
                    return launch.Session;
                }
                return (sender as EpiTransaction)?.Session;
            }
        }

        public string Name => GetType().Name;
        public EpiBaseAdapter PrimaryAdapter { get; set; }
        public string KeyFieldName { get; set; }
        public EpiDataView MainDataView { get; set; }
        public DialogResult SearchResult { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public TransactionEvent CurrentEvent { get; private set; }
        public IEnumerable<EpiDataView> Views => views.Values;

        public event EpiViewChanged EpiViewChanged;

        public EpiDataView FindView(string name)
        {
            views.TryGetValue(name ?? string.Empty, out EpiDataView view);
            return view;
        }

        public virtual void TransactionLoad()
        {
        }

        /// <summary>
        /// The notify argument is ignored in this stub. The view only gets a DataView over the
        /// table and is registered under the name, so bound views hear nothing until NotifyAll
        /// runs.
        /// </summary>
        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool notify)
        {
            view.dataView = new DataView(table);
            Add(name, view);
        }

        public void Add(string name, EpiDataView view)
        {
            view.ViewName = name;
            view.Transaction = this;
            views[name] = view;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        IEnumerable<DataTable> SavedTables => views.Values.Select(v => v.Table).Where(t => t != null && t.DataSet != null).Distinct();

        /// <summary>Saves through adapterUpdate when a view's table has changes; false when the save failed.</summary>
        public bool Update()
        {
            foreach (DataTable table in SavedTables)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.HasVersion(DataRowVersion.Proposed))
                    {
                        row.EndEdit();
                    }
                }
            }
            List<DataTable> changed = SavedTables.Where(t => t.GetChanges() != null).ToList();
            if (changed.Count == 0)
            {
                return true;
            }
            try
            {
                if (!adapterUpdate())
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
            changed.ForEach(t => t.AcceptChanges());
            NotifyAll();
            return true;
        }

        public bool Undo()
        {
            foreach (DataTable table in SavedTables)
            {
                table.RejectChanges();
            }
            NotifyAll();
            return true;
        }

        public bool Delete()
        {
            if (MainDataView == null || !MainDataView.HasRow)
            {
                return false;
            }
            try
            {
                bool deleted = adapterDelete(MainDataView.dataView[MainDataView.Row].Row);
                NotifyAll();
                return deleted;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        public void ClearDataSets()
        {
            adapterClearDataSets();
            NotifyAll();
        }

        public virtual void Refresh()
        {
        }

        public virtual void InvokeSearch(SearchOptions opts)
        {
            adapterInvokeSearch(opts);
        }

        public void NotifyAll()
        {
            NotifyAll(NotifyType.Initialize, null);
        }

        /// <summary>Notifies every view once; the given view with the given type, the others with Initialize.</summary>
        public void NotifyAll(NotifyType type, EpiDataView first)
        {
            foreach (EpiDataView view in views.Values.ToList())
            {
                view.Notify(new EpiNotifyArgs(this, view.Row, view == first ? type : NotifyType.Initialize));
            }
        }

        protected void OnDataChanged()
        {
            foreach (EpiDataView view in views.Values)
            {
                view.RefreshControls();
            }
        }

        /// <summary>
        /// showWaitCursor is ignored in this stub. Only the text is pushed and shown, and the
        /// cursor never changes.
        /// </summary>
        public void PushStatusText(string text, bool showWaitCursor)
        {
            statusTexts.Push(text);
            ShowStatus();
        }

        public void PopStatus()
        {
            if (statusTexts.Count > 0)
            {
                statusTexts.Pop();
            }
            ShowStatus();
        }

        public StatusDisposer PushDisposableStatusText(string text, bool showWaitCursor)
        {
            PushStatusText(text, showWaitCursor);
            return new StatusDisposer(this);
        }

        /// <summary>Shows a text in the status panel without keeping it on the stack.</summary>
        public void ShowStatusText(string text)
        {
            if (StatusPanel != null)
            {
                StatusPanel.Text = text;
            }
        }

        void ShowStatus()
        {
            ShowStatusText(statusTexts.Count > 0 ? statusTexts.Peek() : string.Empty);
        }

        /// <summary>
        /// showInMenu is ignored in this stub, so a handler registered as hidden is stored the same
        /// way as a shown one.
        /// </summary>
        protected void RegisterContextHandler(string binding, string caption, ContextHandler handler, bool showInMenu)
        {
            ContextRegistrations.Add(new ContextRegistration { Binding = binding, Caption = caption, Handler = handler });
        }

        protected void RegisterContextHandler(string binding, string caption, ContextHandler handler, string contextType)
        {
            ContextRegistrations.Add(new ContextRegistration { Binding = binding, Caption = caption, Handler = handler, ContextType = contextType });
        }

        /// <summary>Called when the user moves into a control of another view.</summary>
        internal void EnterView(EpiDataView view)
        {
            if (lastView != null && view != lastView)
            {
                EpiViewChanged?.Invoke(new EpiViewChangedArgs(lastView, view));
            }
            lastView = view;
        }

        internal void ButtonClick(string binding)
        {
            OnButtonClick(binding);
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        /// <summary>
        /// Returns true without saving anything in this stub, so Update on a transaction that does
        /// not override it accepts the changes as if they were stored.
        /// </summary>
        protected virtual bool adapterUpdate()
        {
            return true;
        }

        /// <summary>
        /// These default hooks do nothing in this stub: the lookup, new and delete hooks report
        /// false, and the others return at once.
        /// </summary>
        protected virtual bool adapterGetByID(string id)
        {
            return false;
        }

        protected virtual bool adapterGetNew()
        {
            return false;
        }

        protected virtual void adapterGetRows(SearchOptions o, ref bool morePages)
        {
        }

        protected virtual bool adapterDelete(DataRow dr)
        {
            return false;
        }

        protected virtual void adapterInvokeSearch(SearchOptions o)
        {
        }

        protected virtual void adapterClearDataSets()
        {
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }

    public class EpiMultiViewTransaction : EpiTransaction
    {
        public EpiMultiViewTransaction(object sender) : base(sender)
        {
        }
    }

    /// <summary>Pops the status text it was made for when disposed.</summary>
    public class StatusDisposer : IDisposable
    {
        readonly EpiTransaction trans;

        public StatusDisposer(EpiTransaction trans)
        {
            this.trans = trans;
        }

        public void Dispose()
        {
            trans.PopStatus();
        }
    }

    /// <summary>The base of the server's client adapters.</summary>
    public abstract class EpiBaseAdapter
    {
        protected EpiBaseAdapter(object sender)
        {
            Transaction = sender as EpiTransaction;
        }

        public EpiTransaction Transaction { get; }
        public Ice.Core.Session Session => Transaction?.Session as Ice.Core.Session;

        /// <summary>
        /// Always true in this stub, because no service connection is made.
        /// </summary>
        public virtual bool BOConnect()
        {
            return true;
        }

        public virtual string PrimarySearchForm => null;
    }
}
