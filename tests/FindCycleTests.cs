/*
 * Drives the count cycle screen through its header combos, search, navigation combo and toolbar,
 * then checks both the screen's views and the rows of the in-memory store. Each test opens its own
 * Screen, changes combo values through Choose, and reads results from screen.Trans views, named
 * controls and toolbar tools. Store rows come straight from ServerStore.Data, so a save or a
 * direct edit of the store shows up in them at once. Counts such as two warehouses, and the need
 * for at least three cycles in plant MAIN, rest on the contents of the data file.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.Stubs;
using Ice.Lib.Framework;
using Xunit;

namespace CountCycleEntry.Tests
{
    /// <summary>Jobs 2, 3, 12 and 13: finding, loading and saving a cycle, and what may be done now.</summary>
    public class FindCycleTests
    {
        /// <summary>
        /// Returns the live CCHdr row of one cycle, with the warehouse quoted and the numbers bare,
        /// e.g. "WarehouseCode = 'EAST' AND CCYear = 2025 AND CCMonth = 2 AND CycleSeq = 1". Single
        /// throws when the data holds no such cycle or more than one, so the test fails here.
        /// Because the row is the store's own, later asserts on it see what a save wrote.
        /// </summary>
        static DataRow StoredHeader(string warehouse, int year, int month, int cycle) => ServerStore.Data.Tables["CCHdr"].Select(
            $"WarehouseCode = '{warehouse}' AND CCYear = {year} AND CCMonth = {month} AND CycleSeq = {cycle}").Single();

        /// <summary>
        /// Sets the value as a user pick would. Application.DoEvents then runs the window messages
        /// already queued, so any work the change posts to the message loop ends before the next
        /// assertion reads the screen.
        /// </summary>
        static void Choose(EpiUltraCombo combo, object value)
        {
            combo.Value = value;
            Application.DoEvents();
        }


        /// <summary>
        /// Picking CENTRAL is expected to fill the year, month and cycle combos and load one cycle
        /// whose keys equal the screen's Year, Month and CycleNumber. The first grid must show
        /// detail rows, and the tree's first node is titled with the cycle number.
        /// </summary>
        [Fact]
        public void ChoosingAWarehouseFillsTheKeysAndLoadsTheFirstCycle()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var warehouses = screen.Find<EpiUltraCombo>("cboWarehouseCode");
                    Assert.Equal(2, warehouses.Rows.Count);
                    Choose(warehouses, "CENTRAL");
                    Assert.Equal(2, screen.Find<EpiUltraCombo>("cboYears").Rows.Count);
                    Assert.True(screen.Find<EpiUltraCombo>("cboMonth").Rows.Count > 0);
                    Assert.True(screen.Find<EpiUltraCombo>("cboCyclNumb").Rows.Count > 0);
                    DataRowView header = screen.Trans.CCHdrView.dataView[0];
                    Assert.Equal("CENTRAL", header["WarehouseCode"]);
                    Assert.Equal(screen.Trans.Year, (int)header["CCYear"]);
                    Assert.Equal(screen.Trans.Month, (int)header["CCMonth"]);
                    Assert.Equal(screen.Trans.CycleNumber, (int)header["CycleSeq"]);
                    Assert.True(screen.Grid(0).Rows.Count > 0);
                    Assert.Equal(header["CycleSeq"].ToString(), screen.Find<TreeView>("epiTreeView").Nodes[0].Text);
                }
            });
        }

        /// <summary>
        /// "NOWHERE" is not among the warehouse rows, so the screen must keep EAST. Each bad year
        /// (zero, a non-number and 1999) must then be refused with a UIException while Trans.Year
        /// keeps the year that EAST loaded.
        /// </summary>
        [Fact]
        public void RefusedKeysKeepTheirValueAndAMissingCycleSaysSo()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    Choose(screen.Find<EpiUltraCombo>("cboWarehouseCode"), "EAST");
                    int year = screen.Trans.Year;
                    Choose(screen.Find<EpiUltraCombo>("cboWarehouseCode"), "NOWHERE");
                    Assert.Equal("EAST", screen.Trans.Warehouse);
                    DataRowView search = screen.Trans.CCSearchView.dataView[0];
                    foreach (object key in new object[] { 0, "x", 1999 })
                    {
                        Assert.Throws<UIException>(() => search["CCYear"] = key);
                        // Discards whatever edit the refused assignment began on the search row,
                        // so the next key is tried against the unchanged row.
                        search.CancelEdit();
                        Assert.Equal(year, screen.Trans.Year);
                    }
                    // The list gathers the messages shown from here on. Picking cycle 2 for the
                    // current keys is expected to give exactly one message, which says the cycle
                    // count is missing.
                    List<string> messages = Screen.Messages();
                    Choose(screen.Find<EpiUltraCombo>("cboCyclNumb"), "2");
                    Assert.StartsWith("No cycle count", messages.Single());
                }
            });
        }

        /// <summary>
        /// The search button fills the navigation combo with every stored MAIN cycle and loads the
        /// first one. Clearing and searching again from the toolbar must list the same number of
        /// cycles.
        /// </summary>
        [Fact]
        public void SearchListsThePlantsCyclesAndTheNavigationComboLoadsAnother()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Find<EpiButton>("btnCycle").PerformClick();
                    EpiCombo navigation = screen.Find<EpiUltraComboPlus>("navControl").EpiCombo;
                    int plantCycles = ServerStore.Data.Tables["CCHdr"].Select("Plant = 'MAIN'").Length;
                    Assert.Equal(plantCycles, navigation.Rows.Count);
                    Assert.Equal(screen.Trans.CCHdrView.dataView[0]["SysRowID"], ((DataRowView)navigation.Rows[0].ListObject)["SysRowID"]);

                    screen.Trans.CCHdrView.dataView[0]["TranDocTypeID"] = "CCLEG";
                    string edited = screen.Trans.CCHdrView.dataView[0]["SysRowID"].ToString();
                    // Rows[2] needs at least three MAIN cycles. The SysRowID captured before the
                    // move finds the edited row in the store afterwards, where TranDocTypeID must
                    // read CCLEG, so leaving a cycle saved its change.
                    navigation.SelectedRow = navigation.Rows[2];
                    Application.DoEvents();
                    Assert.Equal(((DataRowView)navigation.Rows[2].ListObject)["SysRowID"], screen.Trans.CCHdrView.dataView[0]["SysRowID"]);
                    Assert.Equal("CCLEG", ServerStore.Data.Tables["CCHdr"].Select($"SysRowID = '{edited}'").Single()["TranDocTypeID"]);

                    screen.Tool("ClearTool").PerformClick();
                    screen.Tool("PrimarySearchTool").PerformClick();
                    Assert.Equal(plantCycles, navigation.Rows.Count);
                }
            });
        }

        /// <summary>
        /// Walks one cycle through save, an Escape undo in a grid, refresh, a close refused while
        /// changes are pending, undo, clear and a final close. Each step checks the store or the
        /// view.
        /// </summary>
        [Fact]
        public void SaveUndoRefreshClearAndClose()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    Choose(screen.Find<EpiUltraCombo>("cboWarehouseCode"), "EAST");
                    // Taken before the save, so the assertion below reads the same live row after
                    // the screen writes to it.
                    DataRow stored = StoredHeader("EAST", 2025, 2, 1);
                    Choose(screen.Find<EpiUltraCombo>("cmbTranDocType"), "CCLEG");
                    screen.Tool("SaveTool").PerformClick();
                    Assert.Equal("CCLEG", stored["TranDocTypeID"]);

                    EpiUltraGrid containers = screen.Grid(1);
                    DataRowView container = screen.Trans.CCPCIDView.dataView[0];
                    bool adjustment = (bool)container["PostAdjustment"];
                    container["PostAdjustment"] = !adjustment;
                    // OnKeyDown is protected on Control, so the test calls it by reflection on the
                    // containers grid to deliver Escape as a key press would. The grid's handler
                    // is expected to put PostAdjustment back to its earlier value.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(containers, new object[] { new KeyEventArgs(Keys.Escape) });
                    Assert.Equal(adjustment, screen.Trans.CCPCIDView.dataView[0]["PostAdjustment"]);
                    screen.Trans.CCPCIDView.dataView[0]["PostAdjustment"] = !adjustment;
                    screen.Tool("SaveTool").PerformClick();
                    // After a second toggle and a save, the store's CCPCID row, found by the
                    // container's SysRowID, must hold the toggled value.
                    Assert.Equal(!adjustment, ServerStore.Data.Tables["CCPCID"].Select($"SysRowID = '{container["SysRowID"]}'").Single()["PostAdjustment"]);

                    // The change is made in the store, not on the screen, so only the refresh can
                    // bring it into the header view.
                    stored["CycleDate"] = new System.DateTime(2025, 2, 20);
                    screen.Tool("RefreshTool").PerformClick();
                    Assert.Equal(new System.DateTime(2025, 2, 20), screen.Trans.CCHdrView.dataView[0]["CycleDate"]);

                    // Questions from here on are answered OK, and the returned list is not kept.
                    // With a new document type pending, closing must leave the form undisposed and
                    // visible.
                    Screen.Messages(DialogResult.OK);
                    Choose(screen.Find<EpiUltraCombo>("cmbTranDocType"), "INVADJ");
                    screen.Trans.CCHdrView.dataView[0]["TranDocTypeID"] = "INVADJ";
                    screen.Form.Close();
                    Assert.False(screen.Form.IsDisposed);
                    Assert.True(screen.Form.Visible);

                    // Undo drops the pending change, so Clear empties the header view and the year
                    // combo. Choosing CENTRAL afterwards must load without any message, and a
                    // close with nothing pending disposes the form.
                    screen.Tool("UndoTool").PerformClick();
                    screen.Tool("ClearTool").PerformClick();
                    Assert.False(screen.Trans.CCHdrView.HasRow);
                    Assert.Equal(0, screen.Find<EpiUltraCombo>("cboYears").Rows.Count);
                    List<string> messages = Screen.Messages();
                    Choose(screen.Find<EpiUltraCombo>("cboWarehouseCode"), "CENTRAL");
                    Assert.Empty(messages);
                    Assert.Equal("CENTRAL", screen.Trans.CCHdrView.dataView[0]["WarehouseCode"]);
                    screen.Form.Close();
                    Assert.True(screen.Form.IsDisposed);
                }
            });
        }

        /// <summary>
        /// Visits every cycle the search lists and records, for each CycleStatus, which of six
        /// actions are enabled. The document type combo and its label must be visible only up to
        /// status 5 and only while no legal number is set.
        /// </summary>
        [Fact]
        public void ActionsAndRowRulesFollowTheCyclesStatus()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Find<EpiButton>("btnCycle").PerformClick();
                    EpiCombo navigation = screen.Find<EpiUltraComboPlus>("navControl").EpiCombo;
                    var docType = screen.Find<Control>("cmbTranDocType");
                    var enabled = new Dictionary<int, string>();
                    for (int i = 0; i < navigation.Rows.Count; i++)
                    {
                        navigation.SelectedRow = navigation.Rows[i];
                        Application.DoEvents();
                        int status = (int)screen.Trans.CCHdrView.dataView[0]["CycleStatus"];
                        bool legal = screen.Trans.CCHdrView.dataView[0]["LegalNumber"].ToString() != "";
                        Assert.Equal(status <= 5 && !legal, docType.Visible);
                        Assert.Equal(docType.Visible, screen.Find<Control>("lblTranDocType").Visible);
                        // A later cycle with the same status overwrites the entry. The enabled
                        // keys are joined in this array's order, so a cycle at status 2 with those
                        // three tools enabled gives "GenerateTags,RevStartCount,CancelPI". The
                        // data must hold cycles at statuses 0, 2, 3 and 6, or the lookups below
                        // throw KeyNotFoundException.
                        enabled[status] = string.Join(",", new[] { "GenerateTags", "StartCountSeq", "RevStartCount", "PostCounts", "PrintInventoryMovement", "CancelPI" }.Where(k => screen.Tool(k).Enabled));
                    }
                    Assert.Equal("GenerateTags,CancelPI", enabled[0]);
                    Assert.Equal("GenerateTags,RevStartCount,CancelPI", enabled[2]);
                    Assert.Equal("GenerateTags,PostCounts,CancelPI", enabled[3]);
                    Assert.Equal("PrintInventoryMovement", enabled[6]);
                }
            });
        }
    }
}
