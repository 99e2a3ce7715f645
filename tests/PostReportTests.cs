/*
 * Checks posting and cancelling a count, the report launches, the attribute set context items and
 * the document type combo against the in-memory store. Modal prompts are handled in two ways.
 * Screen.Messages supplies the answers for message boxes and collects their texts, as these tests
 * use it. Drive clicks buttons on named forms shown with ShowDialog while a tool's click waits for
 * them. Each test loads a cycle by its keys, clicks a tool, then checks live store rows, the
 * header row, captured texts and the launches recorded in ProcessCaller.Launches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.Stubs;
using Erp.UI.App.CountCycleEntry;
using Ice.Lib.Framework;
using Xunit;

namespace CountCycleEntry.Tests
{
    /// <summary>Jobs 9, 10, 11, 14 and 15: post and cancel the count, reports, attribute sets, document types.</summary>
    public class PostReportTests
    {


        /// <summary>
        /// A timer that, while a modal dialog runs, finds each named form in turn, lets the test look at it,
        /// and clicks its button; after 10 s it closes whatever dialog is open, so a missing step fails instead of hanging.
        /// </summary>
        static Timer Drive(params (string form, string button, Action<Form> look)[] steps)
        {
            // System.Windows.Forms.Timer ticks on the UI thread, and a modal dialog's message loop
            // keeps delivering ticks, so the handler can act while PerformClick on a tool is still
            // blocked in ShowDialog. At 50 ms, 200 ticks give the 10 seconds.
            var timer = new Timer { Interval = 50 };
            // step indexes the next entry of steps. ticks counts the ticks that found no form
            // across the whole drive, not per step, and is never reset.
            int step = 0, ticks = 0;
            timer.Tick += (s, e) =>
            {
                // Only a visible form whose Name matches the current step is taken; the step <
                // steps.Length test keeps steps[step] in range.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => step < steps.Length && f.Name == steps[step].form && f.Visible);
                if (form == null)
                {
                    if (++ticks > 200)
                    {
                        // Closing every modal form ends the blocked ShowDialog, so the test goes
                        // on and fails its assertions instead of hanging. This repeats on each
                        // later tick that finds no form.
                        Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                    }
                    return;
                }
                // step advances before the look and the click, so a tick that arrives while the
                // click is still running already waits for the next form.
                var current = steps[step++];
                // look runs while the form is still open, so it can read control texts before the
                // click closes the form.
                current.look?.Invoke(form);
                ((Button)form.Controls.Find(current.button, true).Single()).PerformClick();
                // Stopping after the last step leaves any later dialogs of the test alone.
                if (step == steps.Length)
                {
                    timer.Stop();
                }
            };
            timer.Start();
            // Returned for a using block, so disposing the timer also stops it when a step never
            // came.
            return timer;
        }

        /// <summary>
        /// Live rows of the store's table, so the asserts see what the screen wrote.
        /// </summary>
        static DataRow[] Stored(string table, string filter) => ServerStore.Data.Tables[table].Select(filter);

        /// <summary>
        /// Text of the only control with that name on the form, e.g. the prompt's lblOptions, which
        /// lists the legal number options one "Column: value" line each.
        /// </summary>
        static string Text(Form form, string name) => form.Controls.Find(name, true).Single().Text;

        /// <summary>
        /// Posts the counted CENTRAL 2024/12 cycle through the legal number prompt and the post
        /// dialog. The asserts expect two questions, the first naming WASHER-10, then status 6,
        /// with the number CC-0002 both offered in the prompt and shown in the header.
        /// </summary>
        [Fact]
        public void PostCountsTakesTheLegalNumberAndThePostDateThenClosesThePartsWithoutTags()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var header = screen.Load("CENTRAL", 2024, 12, 1);
                    var messages = Screen.Messages(DialogResult.Yes);
                    string options = null, postDate = null;
                    using (Drive(("LegalNumberPrompt", "btnOK", f => options = Text(f, "lblOptions")),
                        ("PostCountForm", "btnPost", f => postDate = Text(f, "dtePostTransDate"))))
                    {
                        // The click blocks in each dialog in turn. The timer answers OK in the
                        // prompt and Post in the post dialog, reading the options and the post
                        // date before each click.
                        screen.Tool("PostCounts").PerformClick();
                    }
                    Assert.Contains("CC-0002", options);
                    Assert.Equal(DateTime.Today.ToShortDateString(), postDate);
                    Assert.Equal(2, messages.Count);
                    Assert.Contains("WASHER-10", messages[0]);
                    Assert.Equal(6, header["CycleStatus"]);
                    Assert.Equal("CC-0002", screen.Find<Control>("txtLegalNumber").Text);
                    var tran = Stored("PartTran", "CCYear = 2024 AND CCMonth = 12").Single();
                    // Assert.Equal on object arrays compares each element with Equals, so the
                    // quantity must be a decimal -10 and the date must be today at midnight.
                    Assert.Equal(new object[] { "BOLT-10", -10m, DateTime.Today }, new[] { tran["PartNum"], tran["TranQty"], tran["TranDate"] });
                    var postStatus = screen.Trans.CCDtlView.dataView.Cast<DataRowView>().ToDictionary(r => (string)r["PartNum"], r => r["PostStatus"]);
                    // The boxed ints require PostStatus to be an int. BOLT-10 and PUMP-200 must
                    // read 1, and WASHER-10 must read 2 after the Yes.
                    Assert.Equal(new object[] { 1, 1, 2 }, new[] { postStatus["BOLT-10"], postStatus["PUMP-200"], postStatus["WASHER-10"] });
                }
            });
        }

        /// <summary>
        /// Cancel in the prompt, then OK in the prompt followed by Cancel in the post dialog, must
        /// each leave the cycle at status 3 with no part transaction. A later full post answered No
        /// asks one question and keeps WASHER-10 at PostStatus 0 in the store.
        /// </summary>
        [Fact]
        public void CancellingTheLegalNumberOrThePostDialogPostsNothingAndNoLeavesThePartsWithoutTagsOpen()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var header = screen.Load("CENTRAL", 2024, 12, 1);
                    var messages = Screen.Messages(DialogResult.No);
                    // The cast gives the tuple its Action<Form> element type, so each array is
                    // (string, string, Action<Form>)[] and fits Drive's params.
                    foreach (var steps in new[] { new[] { ("LegalNumberPrompt", "btnCancel", (Action<Form>)null) },
                        new[] { ("LegalNumberPrompt", "btnOK", (Action<Form>)null), ("PostCountForm", "btnCancel", null) } })
                    {
                        using (Drive(steps))
                        {
                            screen.Tool("PostCounts").PerformClick();
                        }
                        Assert.Equal(3, header["CycleStatus"]);
                        Assert.Empty(Stored("PartTran", "CCYear = 2024 AND CCMonth = 12"));
                    }
                    // Neither cancelled run reached any message.
                    Assert.Empty(messages);
                    using (Drive(("LegalNumberPrompt", "btnOK", null), ("PostCountForm", "btnPost", null)))
                    {
                        screen.Tool("PostCounts").PerformClick();
                    }
                    Assert.Single(messages);
                    Assert.Equal(0, Stored("CCDtl", "CCYear = 2024 AND CCMonth = 12 AND PartNum = 'WASHER-10'").Single()["PostStatus"]);
                }
            });
        }

        /// <summary>
        /// At status 2 PostCounts is disabled, and at status 6 CancelPI is disabled. The handler is
        /// still called directly to show that each action refuses on its own, with the messages in
        /// the asserted order, and changes nothing in the store.
        /// </summary>
        [Fact]
        public void PostAndCancelAreDisabledAndRefusedAtAWrongStatus()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var messages = Screen.Messages();
                    // The menu items are disabled; the form's tool handler (what the toolbar calls) still refuses.
                    var click = typeof(CountCycleForm).GetMethod("OnClickMiscTool", BindingFlags.Instance | BindingFlags.NonPublic);
                    screen.Load("EAST", 2025, 2, 1);
                    Assert.False(screen.Tool("PostCounts").Enabled);
                    click.Invoke(screen.Form, new object[] { "PostCounts" });
                    var header = screen.Load("CENTRAL", 2024, 11, 1);
                    Assert.False(screen.Tool("CancelPI").Enabled);
                    click.Invoke(screen.Form, new object[] { "CancelPI" });
                    Assert.Equal(new[] { "Counts can be posted only after the count has started and before it is posted.", "This count can no longer be cancelled." }, messages);
                    Assert.Equal(2, Stored("CCHdr", "WarehouseCode = 'EAST' AND CCYear = 2025 AND CCMonth = 2 AND CycleSeq = 1").Single()["CycleStatus"]);
                    Assert.Empty(Stored("PartTran", "WareHouseCode = 'EAST'"));
                    Assert.Equal(2, Stored("CCTag", "CCYear = 2024 AND CCMonth = 11").Length);
                    Assert.Equal(6, header["CycleStatus"]);
                }
            });
        }

        /// <summary>
        /// At status 2 (EAST 2025/2/1) exactly one question is asked, and Yes moves the cycle to
        /// status 0 and deletes all of its tags.
        /// </summary>
        [Fact]
        public void CancelPIAsksAndYesReturnsTheCycleToPartsSelectedWithoutTags()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var header = screen.Load("EAST", 2025, 2, 1);
                    var messages = Screen.Messages(DialogResult.Yes);
                    screen.Tool("CancelPI").PerformClick();
                    Assert.Equal(new[] { "Cancel this count?" }, messages);
                    Assert.Equal(0, header["CycleStatus"]);
                    Assert.Empty(Stored("CCTag", "WarehouseCode = 'EAST' AND CCYear = 2025 AND CCMonth = 2 AND CycleSeq = 1"));
                }
            });
        }

        /// <summary>
        /// At status 3 the question warns that counts may have been entered. No keeps status 3 and
        /// all three tags.
        /// </summary>
        [Fact]
        public void CancelPIAtCountedAsksTheStrongerQuestionAndNoKeepsTheCount()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var header = screen.Load("CENTRAL", 2024, 12, 1);
                    var messages = Screen.Messages(DialogResult.No);
                    screen.Tool("CancelPI").PerformClick();
                    Assert.Equal(new[] { "The count has started and counts may have been entered. Cancel this count anyway?" }, messages);
                    Assert.Equal(3, header["CycleStatus"]);
                    Assert.Equal(3, Stored("CCTag", "CCYear = 2024 AND CCMonth = 12").Length);
                }
            });
        }

        /// <summary>
        /// Each report tool must be enabled, and the last launch recorded by ProcessCaller must
        /// name the program and appear in the status panel as "Launched &lt;program&gt;:
        /// &lt;values&gt;". PrintTags and ReprintTags send the same keys and differ in N with false
        /// against R with true. Inventory Movement gets a PartTran filter of transaction numbers
        /// instead of pipe-separated keys.
        /// </summary>
        [Fact]
        public void EachReportLaunchesWithItsValuesInTheirOrderAndShowsThem()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var messages = Screen.Messages();
                    var launched = new List<string>();
                    // The tool name is the failure message of the Enabled check, so a disabled
                    // report shows which one it was.
                    void Click(string tool, string program)
                    {
                        Assert.True(screen.Tool(tool).Enabled, tool);
                        screen.Tool(tool).PerformClick();
                        var launch = ProcessCaller.Launches.Last();
                        Assert.Equal(program, launch.Program);
                        Assert.Equal("Launched " + program + ": " + launch.Values, screen.Trans.StatusPanel.Text);
                        launched.Add(launch.Values);
                    }
                    screen.Load("CENTRAL", 2025, 1, 2);
                    Click("PrintTags", "Erp.UIRpt.PrintTags");
                    Click("ReprintTags", "Erp.UIRpt.PrintTags");
                    Click("PrintUnreturned", "Erp.UIRpt.UVTagsReport");
                    // The first cycle's three clicks raised two messages, and the final assert
                    // finds no more, so the later reports ask nothing.
                    Assert.Equal(2, messages.Count);
                    screen.Load("CENTRAL", 2024, 12, 1);
                    Click("CountVariance", "Erp.UIRpt.CntVarReport");
                    Click("CountVarianceSerialN", "Erp.UIRpt.CntVarSerialNReport");
                    Click("PCIDCountReport", "Erp.UIRpt.CCPCIDCountRpt");
                    Click("PrintCountPartsNP", "Erp.UIRpt.CCPartsNotPosted");
                    screen.Load("CENTRAL", 2024, 11, 1);
                    Click("PrintInventoryMovement", "Erp.UIRpt.InventoryMovement");
                    // Expected values in click order, one per launch.
                    Assert.Equal(new[]
                    {
                        "N|CENTRAL|2025|1|2|False|0|false; ; ",
                        "R|CENTRAL|2025|1|2|False|0|true; ; ",
                        "CENTRAL|1|2025|2|False",
                        "N|CENTRAL|2024|12|1|False|0|false; ; ",
                        "N|CENTRAL|2024|12|1|False|0|false; ; ",
                        "; ; N|CENTRAL|2024|12|1|False|1|true",
                        "CENTRAL|12|2024|1|False",
                        "PartTranWhereClause=Company = 'DEMO' AND TranNum IN (1, 2)",
                    }, launched);
                    Assert.Equal(2, messages.Count);
                }
            });
        }

        /// <summary>
        /// Builds a data file in which every SheetOrTag is 0 and no PartTran row exists, then
        /// checks that a No to a report question stops the launch.
        /// </summary>
        [Fact]
        public void ReportQuestionsStopTheLaunchOnNoAndInventoryMovementNeedsTransactions()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    // A data file of our own: no sheets or tags printed for the counted cycle, no part transactions.
                    var file = Path.Combine(Path.GetTempPath(), "PostReportTests-" + Guid.NewGuid() + ".xml");
                    // The text is copied from the current data file, so that file itself stays
                    // untouched.
                    var text = File.ReadAllText(ServerStore.DataFile()).Replace("<SheetOrTag>1</SheetOrTag>", "<SheetOrTag>0</SheetOrTag>");
                    // Without RegexOptions.Singleline, "." does not match a line break, so only
                    // PartTran elements written on a single line are removed.
                    File.WriteAllText(file, System.Text.RegularExpressions.Regex.Replace(text, "<PartTran>.*?</PartTran>", string.Empty));
                    ServerStore.Load(file);
                    // Load has already read the file into the store's DataSet, so the temporary
                    // file can be deleted at once.
                    File.Delete(file);
                    screen.Load("CENTRAL", 2024, 12, 1);
                    // Each case names the tool, its answers, the number of messages expected and
                    // the total launches expected. The launch count is cumulative, so 0, 1, 1
                    // means only the Yes case launched.
                    foreach (var (tool, answers, asked, launches) in new[]
                    {
                        ("PrintCountPartsNP", new[] { DialogResult.No }, 1, 0),
                        ("PrintCountPartsNP", new[] { DialogResult.Yes }, 1, 1),
                        ("PrintUnreturned", new[] { DialogResult.No }, 1, 1),
                    })
                    {
                        var messages = Screen.Messages(answers);
                        screen.Tool(tool).PerformClick();
                        Assert.Equal(asked, messages.Count);
                        Assert.Equal("No count sheets or tags have been printed for this cycle. Print the report anyway?", messages[0]);
                        Assert.Equal(launches, ProcessCaller.Launches.Count);
                    }
                    screen.Load("CENTRAL", 2025, 1, 2);
                    // At 2025/1/2 the count has not started. Answering No to that first question
                    // must stop before the sheet question is asked.
                    var first = Screen.Messages(DialogResult.No);
                    screen.Tool("PrintUnreturned").PerformClick();
                    Assert.Equal(new[] { "The count has not started yet. Print the report anyway?" }, first);
                    screen.Load("CENTRAL", 2024, 11, 1);
                    // With no PartTran rows left, Inventory Movement must not launch, so the count
                    // stays at the single launch from earlier.
                    screen.Tool("PrintInventoryMovement").PerformClick();
                    Assert.Single(ProcessCaller.Launches);
                }
            });
        }

        /// <summary>
        /// The paint row with attribute set 1 offers Dynamic Attribute Set Entry, which launches
        /// with the set's class and ID, and Search, which lists the class's sets.
        /// </summary>
        [Fact]
        public void AttributeSetContextItemsLaunchTheSetEntryThenRefreshAndSearchTheClassActiveSets()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var messages = Screen.Messages();
                    screen.Load("CENTRAL", 2025, 1, 1);
                    var grid = screen.Grid(0);
                    var cells = grid.Controls.OfType<DataGridView>().Single();
                    // The same index is used for the view row and for the DataGridView row, so the
                    // test expects both in the same order.
                    int row = screen.Trans.CCDtlView.dataView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["PartNum"] == "PAINT-RED" && (int)r["AttributeSetID"] == 1);
                    ToolStripItem Item(string caption)
                    {
                        // Puts the current cell on that row's attribute set column, opens the menu
                        // so its Opening handlers run, takes the one Available item with that
                        // caption, and closes the menu. Single fails when the item is missing or
                        // hidden.
                        cells.CurrentCell = cells.Rows[row].Cells["AttributeSetShortDescription"];
                        grid.ContextMenuStrip.Show(grid, 5, 5);
                        var item = grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == caption && i.Available);
                        grid.ContextMenuStrip.Close();
                        return item;
                    }
                    // The set is edited in the other program while it runs; its closing refreshes the cycle.
                    Stored("AttributeSet", "AttributeSetID = 1").Single()["ShortDescription"] = "High gloss";
                    Item("Dynamic Attribute Set Entry").PerformClick();
                    var launch = ProcessCaller.Launches.Single();
                    Assert.Equal("Erp.UI.DynAttrValueSetEntry", launch.Program);
                    Assert.Equal("AttrClassID=COLOR, AttributeSetID=1", launch.Values);
                    Assert.Equal("High gloss", screen.Trans.CCDtlView.dataView[row]["AttributeSetShortDescription"]);
                    Assert.Empty(messages);
                    Item("Search").PerformClick();
                    // The search shows one "ShortDescription - Description" line for each matching
                    // set, so this text means the search found two sets, the renamed one first.
                    Assert.Equal("High gloss - Gloss finish" + Environment.NewLine + "Matte - Matte finish", messages.Single());
                }
            });
        }

        /// <summary>
        /// The combo's data holds every TranDocType, so only CCSTD and CCLEG, in that order, show
        /// the screen's own narrowing. The loaded cycle must show CCSTD, and picking CCLEG must
        /// write it to the header without a message.
        /// </summary>
        [Fact]
        public void DocumentTypeComboListsTheAvailableCountCycleTypesAndTakesAChoice()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    var messages = Screen.Messages();
                    var header = screen.Load("CENTRAL", 2025, 1, 1);
                    var combo = screen.Find<EpiCombo>("cmbTranDocType");
                    Assert.Equal(new[] { "CCSTD", "CCLEG" }, Enumerable.Range(0, combo.Rows.Count).Select(i => combo.Rows[i].Cells["TranDocTypeID"].Value));
                    Assert.Equal("CCSTD", combo.Value);
                    combo.Value = "CCLEG";
                    // Lets queued window messages run before the header row is read.
                    Application.DoEvents();
                    Assert.Equal("CCLEG", header["TranDocTypeID"]);
                    Assert.Empty(messages);
                }
            });
        }
    }
}
