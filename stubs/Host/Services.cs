// Stand-in for the host client framework: session, messages, strings, launching other programs, searches and helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Ice.Core
{
    /// <summary>The signed-in user's company and plant.</summary>
    public class Session
    {
        public Session(string companyID, string plantID, string userID)
        {
            CompanyID = companyID;
            PlantID = plantID;
            UserID = userID;
        }

        public string CompanyID { get; }
        public string PlantID { get; }
        public string UserID { get; }
    }
}

namespace Ice.Lib
{
    /// <summary>Real message boxes; a test may set Answerer to see the text and give the answer.</summary>
    public static class EpiMessageBox
    {
        public static Func<string, string, MessageBoxButtons, DialogResult> Answerer;

        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (Answerer != null)
            {
                return Answerer(text, caption, buttons);
            }
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult ShowLocale(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon);
        }
    }

    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = new ImageList();

        public static int IndexOf(string name)
        {
            return -1;
        }

        public static Image GetImage(string name)
        {
            return null;
        }
    }
}

namespace Ice.Lib.Framework
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            Ice.Lib.EpiMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Lib.Framework
{
    /// <summary>Thrown by a column-changing handler to refuse an edit.</summary>
    public class UIException : Exception
    {
        public UIException()
        {
        }

        public UIException(string message) : base(message)
        {
        }
    }

    public static class EpiString
    {
        public struct DialogInfo
        {
            public string Title;
            public string Message;
            public MessageBoxButtons Buttons;
            public MessageBoxIcon Icon;
        }

        /// <summary>Reads a message from the calling assembly's Strings resource; the key itself when there is none.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Strings.resources", StringComparison.Ordinal));
            if (name == null)
            {
                return key;
            }
            return new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key) ?? key;
        }
    }

    public delegate void ProcessCallerCallBack(object sender, object callBackArgs);

    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
        public bool IsModal { get; set; }
        public object Sender { get; set; }
        public ProcessCallerCallBack CallBackMethod { get; set; }
    }

    /// <summary>The key values passed to a launched program.</summary>
    public class CompoundKeyBinding
    {
        public CompoundKeyBinding(string[] numericValues, string[] valueIds, string[] parameterNames)
        {
            NumericValues = numericValues;
            ValueIds = valueIds;
            ParameterNames = parameterNames;
        }

        public string[] NumericValues { get; }
        public string[] ValueIds { get; }
        public string[] ParameterNames { get; }

        public override string ToString()
        {
            return string.Join("|", NumericValues) + "; " + string.Join("|", ValueIds) + "; " + string.Join("|", ParameterNames);
        }
    }

    public class LaunchRecord
    {
        public string Program;
        public LaunchFormOptions Options;
        public string Values;
    }

    /// <summary>Stands in for starting another program of the host: records the launch, shows it, and calls back as if it had closed.</summary>
    public static class ProcessCaller
    {
        public static readonly List<LaunchRecord> Launches = new List<LaunchRecord>();

        public static object LaunchForm(object sender, string program, LaunchFormOptions options)
        {
            return LaunchForm(sender, program, options, false);
        }

        public static object LaunchForm(object sender, string program, LaunchFormOptions options, bool modal)
        {
            var record = new LaunchRecord { Program = program, Options = options, Values = Describe(options?.ValueIn) };
            Launches.Add(record);
            EpiTransaction trans = sender as EpiTransaction ?? (sender as EpiBaseForm)?.Trans;
            trans?.ShowStatusText("Launched " + program + ": " + record.Values);
            options?.CallBackMethod?.Invoke(sender, null);
            return null;
        }

        static string Describe(object value)
        {
            switch (value)
            {
                case null:
                    return string.Empty;
                case IDictionary dictionary:
                    return string.Join(", ", dictionary.Keys.Cast<object>().Select(k => k + "=" + dictionary[k]));
                case IDictionary<string, string> pairs:
                    return string.Join(", ", pairs.Select(p => p.Key + "=" + p.Value));
                case object[] values:
                    return string.Join("|", values);
                default:
                    return value.ToString();
            }
        }
    }

    /// <summary>Creates a server service client for the session.</summary>
    public static class WCFServiceSupport
    {
        /// <summary>
        /// The uriPath argument is ignored, and no connection to a server is opened: this stub only
        /// makes a new T and sets its Session, while the host builds a client that talks to the
        /// server service at that path.
        /// </summary>
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) where T : Epicor.ServiceModel.Channels.ImplBase, new()
        {
            return new T { Session = session };
        }
    }
}

namespace Ice.Lib.Framework
{
    public static class FormFunctions
    {
        /// <summary>Fills a combo's table from list text: entries split by '~', each "value" or "value`description".</summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool sort)
        {
            if (table.Columns.Count == 0)
            {
                table.Columns.Add("Value");
                table.Columns.Add("Description");
            }
            table.Clear();
            foreach (string entry in (list ?? string.Empty).Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('`');
                table.Rows.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0]);
            }
            combo.ValueMember = table.Columns[0].ColumnName;
            combo.DisplayMember = table.Columns[1].ColumnName;
            combo.DataSource = table;
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode
    {
        RowSet,
        NewRow,
        NoSet
    }

    public enum SearchMode
    {
        AlphaStartsWith,
        ShowDialog
    }

    public enum SelectMode
    {
        Single,
        Multi
    }

    public enum ResetListMode
    {
        None,
        ByName,
        ByPage
    }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            SearchMode = mode;
        }

        public static SearchOptions CreateSearchForm(DataSetMode mode)
        {
            return new SearchOptions(SearchMode.ShowDialog) { DataSetMode = mode };
        }

        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        public string Like { get; set; }
        public string SortByColumn { get; set; }
        public string StartsWithColumn { get; set; }
        public string PreLoadSearchFilter { get; set; }
    }
}

namespace Ice.Lib.ExtendedProps
{
    /// <summary>Keys of the column extended properties that the host honours.</summary>
    public static class kw
    {
        public const string ReadOnly = "ReadOnly";
    }

    public static class ExtendedProperties
    {
        public static void SetAttributeSetDescriptionProps(DataColumn idColumn, DataColumn shortDescriptionColumn, DataColumn descriptionColumn)
        {
            descriptionColumn.ExtendedProperties["Like"] = "AttributeSet.Description";
        }

        public static void SetAttributeSetShortDescriptionProps(DataColumn idColumn, DataColumn shortDescriptionColumn)
        {
            shortDescriptionColumn.ExtendedProperties["Like"] = "AttributeSet.ShortDescription";
        }
    }
}

namespace Epicor.ServiceModel.Channels
{
    /// <summary>A server service client made for a session.</summary>
    public abstract class ImplBase
    {
        public Ice.Core.Session Session { get; set; }
    }

    public abstract class ImplBase<TContract> : ImplBase
    {
        public static string UriPath => typeof(TContract).Name;
    }
}

namespace Ice.Lib.ExtendedProperties { internal static class NamespaceAnchor { } }
namespace Ice.Lib.ExceptionHandler { internal static class NamespaceAnchor { } }
namespace Ice.UI.FormFunctions { internal static class NamespaceAnchor { } }
namespace Ice.Lib.ExceptionManager { internal static class NamespaceAnchor { } }
namespace Ice.Lib.Customization { internal static class NamespaceAnchor { } }
namespace Ice.Lib.Dashboards { internal static class NamespaceAnchor { } }
namespace Ice.Lib.Adapters { internal static class NamespaceAnchor { } }
namespace Ice.Lib.BOReader { internal static class NamespaceAnchor { } }
namespace Ice.BL { internal static class NamespaceAnchor { } }
namespace Ice.Services { internal static class NamespaceAnchor { } }
namespace Ice.Adapters { internal static class NamespaceAnchor { } }
namespace Ice { internal static class NamespaceAnchor { } }
