// Stand-in for the host client framework: the base form with its lifecycle and standard tools, and the launcher.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class Win2WebArgs
    {
    }

    public class EpiBaseForm : Form
    {
        UltraToolbarsManager toolbarsManager;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction iTrans)
        {
            Trans = iTrans;
        }

        public EpiTransaction Trans { get; }
        public string EpiGuid { get; set; }
        public string SearchName { get; set; }
        public bool IsEpiReadOnly { get; set; }
        public bool AutoToggleDeleteButton { get; set; } = true;

        /// <summary>Raised after a record was fetched by its key.</summary>
        public static event EventHandler AfterGetByID;

        public static void OnAfterGetByID()
        {
            AfterGetByID?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>Hooks the form's toolbar: the host's Edit menu carries Refresh and Clear.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbarsManager = manager;
            manager.ToolClick += (s, e) => ToolClicked(e.Tool.Key);
            foreach (string key in new[] { "RefreshTool", "ClearTool" })
            {
                if (!manager.Tools.Exists(key))
                {
                    var tool = new ButtonTool(key);
                    tool.SharedProps.Caption = key == "RefreshTool" ? "&Refresh" : "C&lear";
                    manager.Tools.Add(tool);
                    if (manager.Tools.Exists("EditMenu"))
                    {
                        ((PopupMenuTool)manager.Tools["EditMenu"]).Tools.Add(new ButtonTool(key));
                    }
                }
            }
        }

        void ToolClicked(string key)
        {
            switch (key)
            {
                case "NewTool":
                    OnClickNew();
                    break;
                case "SaveTool":
                    OnClickSave();
                    break;
                case "DeleteTool":
                    OnClickDelete();
                    break;
                case "UndoTool":
                    OnClickUndo();
                    break;
                case "RefreshTool":
                    OnClickRefresh();
                    break;
                case "ClearTool":
                    OnClickClear();
                    break;
                case "PrimarySearchTool":
                    OnClickSearch(new SearchOptions(SearchMode.AlphaStartsWith));
                    break;
                case "ExitTool":
                    Close();
                    break;
                default:
                    OnClickMiscTool(key);
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnFormLoad();
            SetDisplay();
            if (Trans != null)
            {
                FormBinder.Bind(this, Trans);
                foreach (EpiCombo combo in FormBinder.Descendants(this).OfType<EpiCombo>())
                {
                    combo.RefreshComboList();
                }
                Trans.NotifyAll();
            }
            OnFormLoaded();
        }

        protected virtual void OnFormLoad()
        {
        }

        protected virtual void SetDisplay()
        {
        }

        protected virtual void OnFormLoaded()
        {
        }

        protected virtual void OnClickNew()
        {
        }

        protected virtual void OnClickNew(string newButtonText)
        {
        }

        protected virtual void OnClickSave()
        {
            Trans?.Update();
        }

        protected virtual void OnClickDelete()
        {
            Trans?.Delete();
        }

        protected virtual void OnClickUndo()
        {
            Trans?.Undo();
        }

        protected virtual void OnClickRefresh()
        {
            Trans?.Refresh();
        }

        protected virtual void OnClickClear()
        {
            Trans?.ClearDataSets();
        }

        protected virtual void OnClickSearch(SearchOptions options)
        {
            Trans?.InvokeSearch(options);
        }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
        }
    }

    /// <summary>What the host runs for a screen: InitializeLaunch builds the transaction and the form.</summary>
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public Ice.Core.Session Session { get; private set; }

        protected abstract void InitializeLaunch();

        /// <summary>Builds the transaction and form for the session, loads the transaction and returns the form to show.</summary>
        public EpiBaseForm Start(Ice.Core.Session session)
        {
            Session = session;
            InitializeLaunch();
            lTrans.TransactionLoad();
            return lForm;
        }
    }
}
