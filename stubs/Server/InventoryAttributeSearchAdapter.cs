// Stand-in for the ERP client adapter of the inventory attribute set search, answering from the in-memory store.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Searches;
using static Erp.Stubs.ServerStore;

namespace Erp.Adapters
{
    public class InventoryAttributeSearchAdapter : Ice.Lib.Framework.EpiBaseAdapter
    {
        public InventoryAttributeSearchAdapter(object sender) : base(sender)
        {
        }

        public InventoryAttributeSearchListDataSet InventoryAttributeSearchList { get; } = new InventoryAttributeSearchListDataSet();

        /// <summary>The attribute class whose sets the search lists.</summary>
        public string SearchAttrClassID { get; set; }

        public void ClearList()
        {
            InventoryAttributeSearchList.Clear();
        }

        /// <summary>Lists the store's attribute sets of SearchAttrClassID that match the PreLoadSearchFilter (e.g. "Active = 1") and shows them, as the host's search window would.</summary>
        public DialogResult InvokeSearch(SearchOptions options)
        {
            if (options.DataSetMode == DataSetMode.NewRow)
            {
                ClearList();
            }
            var filter = Where("Company", Session?.CompanyID ?? string.Empty, "AttrClassID", SearchAttrClassID ?? string.Empty);
            if (!string.IsNullOrWhiteSpace(options.PreLoadSearchFilter))
            {
                filter += " AND (" + options.PreLoadSearchFilter + ")";
            }
            var rows = Select("AttributeSet", filter, options.SortByColumn);
            foreach (var row in rows)
            {
                InventoryAttributeSearchList.InventoryAttributeSearch.Rows.Add(row.ItemArray);
            }
            InventoryAttributeSearchList.AcceptChanges();
            Ice.Lib.EpiMessageBox.Show(rows.Length == 0 ? "No attribute sets match the search."
                : string.Join(System.Environment.NewLine, rows.Select(r => r["ShortDescription"] + " - " + r["Description"])), "Attribute Set Search");
            return rows.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
