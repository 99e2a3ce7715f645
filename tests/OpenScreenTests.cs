/*
 * Opens the screen with no cycle loaded and checks that the header controls, both detail grids and
 * the Actions menu exist with captions, and that no Actions menu item is enabled yet.
 */
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace CountCycleEntry.Tests
{
    public class OpenScreenTests
    {
        [Fact]
        public void ScreenOpensWithHeaderGridsAndActions()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    Assert.False(string.IsNullOrEmpty(screen.Form.Text));
                    foreach (string name in new[] { "cboWarehouseCode", "cboYears", "cboMonth", "cboCyclNumb", "dtCycleDate", "cboCycleStatus", "chkFull", "cmbTranDocType", "txtLegalNumber" })
                    {
                        Assert.NotNull(screen.Find<Control>(name));
                    }
                    // Searches all child controls, since both grids carry the name grdDetails;
                    // exactly two must be found.
                    Assert.Equal(2, screen.Form.Controls.Find("grdDetails", true).OfType<EpiUltraGrid>().Count());
                    ToolStripItem actions = screen.Tool("ActionsMenu");
                    Assert.False(string.IsNullOrEmpty(actions.Text));
                    foreach (string key in new[] { "GenerateTags", "VoidBlankTags", "StartCountSeq", "PostCounts", "CancelPI", "PrintTags" })
                    {
                        Assert.False(string.IsNullOrEmpty(screen.Tool(key).Text));
                    }
                    // Comparing the names of the enabled items with an empty list makes a failure
                    // show which items were enabled.
                    Assert.Empty(((ToolStripDropDownItem)actions).DropDownItems.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Name));
                }
            });
        }
    }
}
