// Stand-in for the host's legal number prompt program: a plain dialog that shows the legal number options and answers OK or Cancel.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Erp.UI.App.LegalNumberPromptEntry
{
    public static class LegalNumberPromptArgs
    {
        /// <summary>Set only by tests: sees the options and gives the answer instead of the dialog.</summary>
        public static Func<DataTable, DialogResult> Answerer;

        public static DialogResult Start(object sender, DataTable legalNumGenOpts, bool showPrompt)
        {
            if (Answerer != null)
            {
                return Answerer(legalNumGenOpts);
            }
            var lines = legalNumGenOpts.Rows.Cast<DataRow>().SelectMany(r => legalNumGenOpts.Columns.Cast<DataColumn>()
                .Where(c => c.ColumnName != "Company" && c.ColumnName != "RowMod" && !r.IsNull(c) && r[c].ToString().Length > 0)
                .Select(c => c.ColumnName + ": " + (r[c] is DateTime date ? date.ToShortDateString() : r[c])));
            using (var form = new Form { Name = "LegalNumberPrompt", Text = "Legal Number", StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(360, 200), MinimizeBox = false, MaximizeBox = false })
            {
                var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                form.Controls.Add(new Label { Name = "lblOptions", Dock = DockStyle.Fill, Padding = new Padding(8), Text = string.Join(Environment.NewLine, lines) });
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog();
            }
        }
    }
}
