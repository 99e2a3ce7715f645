/*
 * Tests drive the count cycle screen's tag tools through Ui.Run and Screen. Each test builds a
 * Screen, which reloads the server store, and loads a cycle through its combos. It then installs a
 * fresh message answerer so that it records only the messages that follow, clicks toolbar tools,
 * and checks both the store (through Header and Tags) and the screen's views. Click handles tools
 * that open a dialog with a timer. The timer ticks on the UI thread's message loop while the modal
 * dialog is open and hands a control finder to the test's callback. Tick and Pick act on grids as
 * a user does, so the grids' own event handling runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.Stubs;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace CountCycleEntry.Tests
{
    /// <summary>Jobs 4 to 8: generate and recount tags, void blank tags, start and reverse the count, void tags by part and by container.</summary>
    public class TagTests
    {


        /// <summary>Clicks a tool; when it opens the named dialog, a timer hands the dialog's controls (by name path) to the test, which must close it (else the test fails).</summary>
        static void Click(Screen screen, string tool, string dialog = null, Action<Func<string, Control>> use = null)
        {
            // Both locals are written by the timer's Tick handler, which runs on this same UI
            // thread inside the dialog's modal message loop while PerformClick is still blocked,
            // so no locking is involved.
            Exception error = null;
            // -1 means the callback has not run yet, and 0 and up count ticks since it ran. With a
            // 50 ms interval, the dialog gets 20 further ticks, about one second, and the timer
            // closes it on the 21st.
            int ticksAfterUse = -1;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form with the dialog's Name matches, so a tick does nothing
                // before the dialog is shown or after it hides.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == dialog && f.Visible);
                // The negative counter makes the callback run once, on the first tick that finds
                // the dialog.
                if (form != null && ticksAfterUse < 0)
                {
                    ticksAfterUse = 0;
                    try
                    {
                        // Each dot-separated name is searched recursively under the control found
                        // for the previous name, starting at the dialog. For
                        // "voidBlankTagsPanel1.btnCancel", the button is looked up only inside
                        // that panel, so two panels may hold controls with the same name. Single
                        // throws when a name matches none or several.
                        use(path => path.Split('.').Aggregate((Control)form, (c, name) => c.Controls.Find(name, true).Single()));
                    }
                    catch (Exception ex)
                    {
                        // An exception from the callback is stored instead of thrown inside the
                        // tick, so that it can be rethrown after PerformClick returns. The next
                        // tick then closes the dialog.
                        error = ex;
                    }
                }
                else if (form != null && (error != null || ++ticksAfterUse > 20))
                {
                    // A callback error takes precedence over the stayed-open error. Closing the
                    // form ends its modal loop, so PerformClick can return.
                    error = error ?? new Exception(dialog + " stayed open");
                    form.Close();
                }
            };
            if (dialog != null)
            {
                // With no dialog the timer never starts. This serves tools that show nothing or
                // only message boxes, which the answerer handles.
                timer.Start();
            }
            // For a modal dialog, this call returns only after the dialog closes, which the
            // callback or the timer must cause.
            screen.Tool(tool).PerformClick();
            // The timer is stopped by disposing it before DoEvents lets the screen finish work
            // queued by the click.
            timer.Dispose();
            Application.DoEvents();
            if (error != null)
            {
                // The caught exception is kept as the inner exception, so its stack trace survives
                // the rethrow.
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// The cast fails for any control that is not a Button.
        /// </summary>
        static void Press(Control button) => ((Button)button).PerformClick();

        /// <summary>Brings the tab that holds the control to the front, as a user does before using it.</summary>
        static void ShowTab(Control control)
        {
            // Every TabPage on the way up is selected, so a control inside nested tabs ends up
            // visible. Each TabPage's parent is cast to TabControl.
            for (var c = control; c != null; c = c.Parent)
            {
                if (c is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
        }

        /// <summary>
        /// Reads the header from the server store rather than the screen's dataset, so the
        /// assertion sees what was saved. Single throws unless exactly one header matches.
        /// </summary>
        static DataRow Header(string warehouse, int year, int month, int cycle) => ServerStore.Select("CCHdr", ServerStore.Where(
            "WarehouseCode", warehouse, "CCYear", year, "CCMonth", month, "CycleSeq", cycle)).Single();

        /// <summary>
        /// Joins the cycle's tag numbers from the store with spaces, for example "6 7 8 9 10 11",
        /// so one assertion compares the whole set of tags left after a tool runs.
        /// </summary>
        static string Tags(string warehouse, int year, int month, int cycle) => string.Join(" ", ServerStore.Select("CCTag", ServerStore.Where(
            "WarehouseCode", warehouse, "CCYear", year, "CCMonth", month, "CycleSeq", cycle), "TagNum").Select(t => t["TagNum"]));

        /// <summary>
        /// Gives an empty string when the grid has no rows, as after the last blank container tag
        /// is voided.
        /// </summary>
        static string Rows(Control grid) => string.Join(" ", ((EpiUltraGrid)grid).Rows.Select(r => r.Cells["TagNum"].Value));

        /// <summary>
        /// One character per row: "x" for a row marked for voiding and "-" otherwise. For example,
        /// two marked rows give "xx".
        /// </summary>
        static string Selected(EpiUltraGrid grid) => string.Join("", grid.Rows.Select(r => (bool)r.Cells["SelectedForVoid"].Value ? "x" : "-"));

        /// <summary>Clicks a row's "void" check box in the grid as a user does.</summary>
        static void Tick(Control grid, int row)
        {
            // The grid control holds a DataGridView as a child, and the click is sent to that
            // inner view.
            var view = grid.Controls.OfType<DataGridView>().Single();
            // The cell's displayed rectangle is empty when the cell is not on screen, so the grid
            // must be visible. That is why the container tab is brought forward before a row there
            // is ticked.
            var box = view.GetCellDisplayRectangle(view.Columns["SelectedForVoid"].Index, row, false);
            // The click point is the cell's centre, in the view's own coordinates.
            var click = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnClick", "OnMouseClick" })
            {
                // These methods are protected on Control, so they are reached by reflection.
                // Invoking them on the view runs the DataGridView's overrides, in the order a real
                // click raises them.
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { click });
            }
        }

        /// <summary>
        /// Equals compares boxed values, so the value's type must match the cell's; for example,
        /// int 10 for a TagNum cell holding an int. First throws when no row matches.
        /// </summary>
        static void Pick(EpiUltraGrid grid, string column, object value) => grid.Rows.First(r => Equals(r.Cells[column].Value, value)).Activate();

        /// <summary>
        /// Generates tags for an uncounted cycle with every option changed, then checks the tags
        /// written, the status change to 1 and the Start tool becoming enabled.
        /// </summary>
        [Fact]
        public void GenerateTagsTakesTheDialogsOptionsAndMovesTheStatus()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Load("CENTRAL", 2025, 1, 1);
                    // Load installs an answerer only when none exists, so replacing it here
                    // records only the tool's messages, each answered Yes.
                    var messages = Screen.Messages();
                    Assert.False(screen.Tool("StartCountSeq").Enabled);
                    // Each flag starts at the value the test does not expect, so the assertions
                    // fail if the dialog never opened.
                    bool sortShown = false, nestedShownWithBlankOnly = true;
                    Click(screen, "GenerateTags", "GenerateTagsForm", find =>
                    {
                        sortShown = find("rbtnByPart").Visible;
                        ((CheckBox)find("cbxBlankTagsOnly")).Checked = true;
                        // Ticking blank-tags-only must hide the nested container option. The box
                        // is unticked again before the real options are set.
                        nestedShownWithBlankOnly = find("chxNestedPCID").Visible;
                        ((CheckBox)find("cbxBlankTagsOnly")).Checked = false;
                        ((RadioButton)find("rbtnByWarehouse")).Checked = true;
                        ((CheckBox)find("cbxIncludeNonNettable")).Checked = true;
                        ((CheckBox)find("chxNestedPCID")).Checked = true;
                        ((UltraNumericEditor)find("nedBlankTagCount")).Value = 2;
                        ((UltraNumericEditor)find("nedBlankPCIDTagCount")).Value = 1;
                        // The test relies on this press closing the dialog, since Click fails when
                        // the dialog stays open.
                        Press(find("btnGenTag"));
                    });
                    Assert.True(sortShown);
                    Assert.False(nestedShownWithBlankOnly);
                    // Eleven tags, 19 to 29: five part tags, three container tags, two blank tags
                    // and one blank container tag, matching the two blank counts set in the
                    // dialog.
                    Assert.Equal("First tag generated: 19, Last tag generated: 29", messages.Single());
                    // Each tag is written as bin, then part or container, then "blank" for a blank
                    // tag and "*" for a container tag, so ":blank*" is the blank container tag.
                    var made = ServerStore.Select("CCTag", "TagNum >= 19", "TagNum")
                        .Select(t => t["BinNum"] + ":" + t["PartNum"] + t["PCID"] + ((bool)t["BlankTag"] ? "blank" : string.Empty) + ((bool)t["PCIDTag"] ? "*" : string.Empty));
                    Assert.Equal(new[] { "A-01:BOLT-10", "A-02:PAINT-RED", "A-02:PAINT-RED", "A-02:PUMP-200", "Q-01:NUT-10", "A-01:PLT-200*", "A-01:BOX-201*",
                        "A-02:PLT-300*", ":blank", ":blank", ":blank*" }, made);
                    // The new status must reach both the store and the screen's header view.
                    Assert.Equal(1, Header("CENTRAL", 2025, 1, 1)["CycleStatus"]);
                    Assert.Equal(1, screen.Trans.CCHdrView.dataView[0]["CycleStatus"]);
                    Assert.True(screen.Tool("StartCountSeq").Enabled);
                }
            });
        }

        /// <summary>
        /// Blank-tags-only on a cycle with nothing to count generates none and leaves status 0. On
        /// a cycle that already has tags, zero blank counts generate none.
        /// </summary>
        [Fact]
        public void GenerateTagsSaysNothingToCountOrNoTagsGenerated()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Load("CENTRAL", 2025, 1, 1);
                    var messages = Screen.Messages();
                    Click(screen, "GenerateTags", "GenerateTagsForm", find =>
                    {
                        ((CheckBox)find("cbxBlankTagsOnly")).Checked = true;
                        Press(find("btnGenTag"));
                    });
                    // Both messages come from the one click: the zero range first, then the
                    // nothing-to-count notice.
                    Assert.Equal(new[] { "First tag generated: 0, Last tag generated: 0", "There is nothing to count for this cycle." }, messages);
                    Assert.Equal(0, Header("CENTRAL", 2025, 1, 1)["CycleStatus"]);

                    // A fresh list is needed because Load keeps the answerer already installed.
                    screen.Load("CENTRAL", 2025, 1, 2);
                    messages = Screen.Messages();
                    // Starts as true so the assertion fails if the dialog never opens; this cycle
                    // hides the sort choice.
                    bool sortShown = true;
                    object blankShown = null;
                    Click(screen, "GenerateTags", "GenerateTagsForm", find =>
                    {
                        sortShown = find("rbtnByPart").Visible;
                        blankShown = ((UltraNumericEditor)find("nedBlankTagCount")).Value;
                        ((UltraNumericEditor)find("nedBlankTagCount")).Value = 0;
                        ((UltraNumericEditor)find("nedBlankPCIDTagCount")).Value = 0;
                        Press(find("btnGenTag"));
                    });
                    Assert.False(sortShown);
                    // The dialog offered 2 blank tags before the test set the count to zero.
                    Assert.Equal(2, Convert.ToInt32(blankShown));
                    Assert.Equal("No tags were generated.", messages.Single());
                    // The cycle's existing tags 6 to 11 are untouched.
                    Assert.Equal("6 7 8 9 10 11", Tags("CENTRAL", 2025, 1, 2));
                }
            });
        }

        /// <summary>
        /// The recount tool opens no dialog. Tags 3 to 5 stay and BOLT-10 gets one new tag. Because
        /// Screen reloads the store, numbering starts at 19, as in the generation test.
        /// </summary>
        [Fact]
        public void GenerateRecountTagsTagsThePartsWhoseCountDiffers()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Load("CENTRAL", 2024, 12, 1);
                    Click(screen, "GenRecountTags");
                    Assert.Equal("3 4 5 19", Tags("CENTRAL", 2024, 12, 1));
                    Assert.Equal("BOLT-10", ServerStore.Select("CCTag", "TagNum = 19").Single()["PartNum"]);
                }
            });
        }

        [Fact]
        public void VoidBlankTagsWorksOnBothTabs()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    // Blank tags 10 and 11 have been used: a part and a container were written on them.
                    ServerStore.Data.Tables["CCTag"].Select("TagNum = 10").Single()["PartNum"] = "WASHER-10";
                    // These rows are changed in the store before Load, so the screen reads tags 10
                    // and 11 as already used.
                    ServerStore.Data.Tables["CCTag"].Select("TagNum = 11").Single()["TopLevelPCID"] = "PLT-400";
                    screen.Load("CENTRAL", 2025, 1, 2);
                    var messages = Screen.Messages();
                    var seen = new List<string>();
                    Click(screen, "VoidBlankTags", "VoidBlankTagsForm", find =>
                    {
                        var grid = (EpiUltraGrid)find("voidBlankTagsPanel1.grdVoidBlankTags");
                        // The panel's layout must leave Cancel inside the panel's client area.
                        Assert.True(find("voidBlankTagsPanel1").ClientRectangle.Contains(find("voidBlankTagsPanel1.btnCancel").Bounds));
                        seen.Add(Rows(grid));
                        Press(find("voidBlankTagsPanel1.btnSelectAll"));
                        seen.Add(Selected(grid));
                        Press(find("voidBlankTagsPanel1.btnDeselect"));
                        seen.Add(Selected(grid));
                        // Marks only the first row, tag 9, so Void selected removes it and leaves
                        // tag 10.
                        Tick(grid, 0);
                        Press(find("voidBlankTagsPanel1.btnVoidSelected"));
                        seen.Add(Rows(grid));
                        // Void all leaves tag 10, which has a part written on it.
                        Press(find("voidBlankTagsPanel1.btnVoidAll"));
                        seen.Add(Rows(grid));

                        // The container panel is on another tab, which must be shown for Tick to
                        // find its cell on screen.
                        ShowTab(find("voidBlankPCIDTagsPanel1"));
                        var pcids = (EpiUltraGrid)find("voidBlankPCIDTagsPanel1.grdVoidBlankTags");
                        Assert.True(find("voidBlankPCIDTagsPanel1").ClientRectangle.Contains(find("voidBlankPCIDTagsPanel1.btnCancel").Bounds));
                        seen.Add(Rows(pcids));
                        Press(find("voidBlankPCIDTagsPanel1.btnSelectAll"));
                        seen.Add(Selected(pcids));
                        Press(find("voidBlankPCIDTagsPanel1.btnDeselect"));
                        Press(find("voidBlankPCIDTagsPanel1.btnVoidAll"));
                        seen.Add(Rows(pcids));
                        // An explicit tick voids tag 11 even though Void all kept it as used.
                        Tick(pcids, 0);
                        Press(find("voidBlankPCIDTagsPanel1.btnVoidSelected"));
                        seen.Add(Rows(pcids));
                        // Cancel closes the dialog so that Click returns without the stayed-open
                        // error.
                        Press(find("voidBlankPCIDTagsPanel1.btnCancel"));
                    });
                    // In order, the trail is: blank tags 9 and 10 listed, both marked, both
                    // cleared, 9 voided, 10 kept by Void all. Then tag 11 is listed on the
                    // container tab, marked, kept by Void all and voided by ticking.
                    Assert.Equal(new[] { "9 10", "xx", "--", "10", "10", "11", "x", "11", "" }, seen);
                    Assert.Empty(messages);
                    // Tags 9 and 11 are gone from the store, and tag 10 remains.
                    Assert.Equal("6 7 8 10", Tags("CENTRAL", 2025, 1, 2));
                }
            });
        }

        /// <summary>
        /// After Void all on the container tab, that grid's active row must be its own row, tag 8,
        /// although a row was picked on the parts tab first.
        /// </summary>
        [Fact]
        public void VoidingBlankPCIDTagsKeepsThePCIDGridsRow()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    // Both blank container tags are in use, so Void all unused voids neither.
                    ServerStore.Data.Tables["CCTag"].Select("TagNum = 8").Single()["BlankTag"] = true;
                    ServerStore.Data.Tables["CCTag"].Select("TagNum = 11").Single()["TopLevelPCID"] = "PLT-400";
                    screen.Load("CENTRAL", 2025, 1, 2);
                    object active = null;
                    Click(screen, "VoidBlankTags", "VoidBlankTagsForm", find =>
                    {
                        Pick((EpiUltraGrid)find("voidBlankTagsPanel1.grdVoidBlankTags"), "TagNum", 10);
                        ShowTab(find("voidBlankPCIDTagsPanel1"));
                        var pcids = (EpiUltraGrid)find("voidBlankPCIDTagsPanel1.grdVoidBlankTags");
                        Press(find("voidBlankPCIDTagsPanel1.btnVoidAll"));
                        active = Rows(pcids) + " " + pcids.ActiveRow.Cells["TagNum"].Value;
                        Press(find("voidBlankPCIDTagsPanel1.btnCancel"));
                    });
                    // The grid still lists 8 and 11, and its active row is 8.
                    Assert.Equal("8 11 8", active);
                }
            });
        }

        [Fact]
        public void TagsHoldingCountsAreNotVoidedAndAreReported()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    // Of this cycle's blank tags, 17 holds a count and 18 does not.
                    screen.Load("EAST", 2025, 2, 1);
                    var messages = Screen.Messages();
                    Click(screen, "VoidBlankTags", "VoidBlankTagsForm", find =>
                    {
                        Press(find("voidBlankTagsPanel1.btnSelectAll"));
                        Press(find("voidBlankTagsPanel1.btnVoidSelected"));
                        // Void selected removes 18 and keeps 17, which is then reported in one
                        // message.
                        Assert.Equal("17", Rows(find("voidBlankTagsPanel1.grdVoidBlankTags")));
                        Press(find("voidBlankTagsPanel1.btnCancel"));
                    });
                    Assert.Equal("These tags hold counts and were not voided: 17.", messages.Single());
                    // Tag 18 is gone from the store; 12 to 17 remain.
                    Assert.Equal("12 13 14 15 16 17", Tags("EAST", 2025, 2, 1));
                }
            });
        }

        /// <summary>
        /// Start sets status 2 and today's date as the sequence start, and Reverse puts status back
        /// to 1 and clears the date. At each check, only one of the two tools is enabled.
        /// </summary>
        [Fact]
        public void StartCountSequenceThenReverseIt()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Load("CENTRAL", 2025, 1, 2);
                    Assert.False(screen.Tool("RevStartCount").Enabled);
                    Click(screen, "StartCountSeq");
                    Assert.Equal(2, Header("CENTRAL", 2025, 1, 2)["CycleStatus"]);
                    // Compared with DateTime.Today, so the stored start date carries no time of
                    // day.
                    Assert.Equal(DateTime.Today, screen.Trans.CCHdrView.dataView[0]["SeqStartDate"]);
                    Assert.False(screen.Tool("StartCountSeq").Enabled);
                    Assert.True(screen.Tool("RevStartCount").Enabled);
                    Click(screen, "RevStartCount");
                    Assert.Equal(1, screen.Trans.CCHdrView.dataView[0]["CycleStatus"]);
                    // DBNull shows that the date is cleared in the store as well.
                    Assert.Equal(DBNull.Value, Header("CENTRAL", 2025, 1, 2)["SeqStartDate"]);
                    Assert.True(screen.Tool("StartCountSeq").Enabled);
                    Assert.False(screen.Tool("RevStartCount").Enabled);
                }
            });
        }

        [Fact]
        public void VoidTagsByPartAsksAboutThePartAndNoLeavesTheTags()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Load("CENTRAL", 2025, 1, 2);
                    // Activating the row makes PAINT-RED the part the tool asks about.
                    Pick(screen.Grid(0), "PartNum", "PAINT-RED");
                    var messages = Screen.Messages(DialogResult.No);
                    Click(screen, "VoidTagsPart");
                    Assert.Equal("Void all tags for part PAINT-RED / Gloss?", messages.Single());
                    // Answering No voids nothing.
                    Assert.Equal("6 7 8 9 10 11", Tags("CENTRAL", 2025, 1, 2));
                    messages = Screen.Messages(DialogResult.Yes);
                    Click(screen, "VoidTagsPart");
                    Assert.Single(messages);
                    // With Yes there is one question only, and tag 7 is removed.
                    Assert.Equal("6 8 9 10 11", Tags("CENTRAL", 2025, 1, 2));
                }
            });
        }

        /// <summary>
        /// BOLT-10's tags 12 and 17 hold counts, so a second question follows the first. No to it
        /// keeps all seven tags, and Yes to both voids 12 and 17.
        /// </summary>
        [Fact]
        public void VoidingACountedPartsTagsNeedsASecondYes()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Load("EAST", 2025, 2, 1);
                    Pick(screen.Grid(0), "PartNum", "BOLT-10");
                    // Yes to the first question, No to the counted-tags question.
                    var messages = Screen.Messages(DialogResult.Yes, DialogResult.No);
                    Click(screen, "VoidTagsPart");
                    Assert.Equal("Part BOLT-10 has counted tags (12, 17). Void them and their counts?", messages.Last());
                    Assert.Equal("12 13 14 15 16 17 18", Tags("EAST", 2025, 2, 1));
                    messages = Screen.Messages(DialogResult.Yes, DialogResult.Yes);
                    Click(screen, "VoidTagsPart");
                    Assert.Equal(2, messages.Count);
                    Assert.Equal("13 14 15 16 18", Tags("EAST", 2025, 2, 1));
                }
            });
        }

        [Fact]
        public void VoidTagsByPCIDVoidsTheContainersTags()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Load("CENTRAL", 2025, 1, 2);
                    var messages = Screen.Messages();
                    // The answerer is installed before the pick, so the single question is
                    // answered Yes.
                    Pick(screen.Grid(1), "PCID", "PLT-400");
                    Click(screen, "VoidTagsPCID");
                    Assert.Equal("Void all tags for PCID PLT-400?", messages.Single());
                    // PLT-400's tag 8 is voided.
                    Assert.Equal("6 7 9 10 11", Tags("CENTRAL", 2025, 1, 2));
                    // The void flag on the first container row reads false after the tool runs.
                    Assert.Equal(false, screen.Trans.CCPCIDView.dataView[0]["VoidPCIDTags"]);
                }
            });
        }

        /// <summary>
        /// PLT-500 owns tags 15 and 16, and only 15 holds a count.
        /// </summary>
        [Fact]
        public void CountedContainerTagsTakeASecondPassOrTheEditIsUndone()
        {
            Ui.Run(() =>
            {
                using (var screen = new Screen())
                {
                    screen.Load("EAST", 2025, 2, 1);
                    Pick(screen.Grid(1), "PCID", "PLT-500");
                    var messages = Screen.Messages(DialogResult.Yes, DialogResult.No);
                    Click(screen, "VoidTagsPCID");
                    Assert.Equal("Container PLT-500 has counted tags (15). Void them and their counts?", messages.Last());
                    Assert.Equal("12 13 14 15 16 17 18", Tags("EAST", 2025, 2, 1));
                    // The active container row, read by its position in the view.
                    var container = screen.Trans.CCPCIDView.dataView[screen.Trans.CCPCIDView.Row];
                    // After No, the row shows PLT-500 with the flag off and an empty RowMod, so
                    // the edit is undone.
                    Assert.Equal(new object[] { "PLT-500", false, "" }, new[] { container["PCID"], container["VoidPCIDTags"], container["RowMod"] });
                    messages = Screen.Messages(DialogResult.Yes, DialogResult.Yes);
                    Click(screen, "VoidTagsPCID");
                    Assert.Equal(2, messages.Count);
                    // Yes to both questions removes tags 15 and 16.
                    Assert.Equal("12 13 14 17 18", Tags("EAST", 2025, 2, 1));
                }
            });
        }
    }
}
