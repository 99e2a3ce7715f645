namespace Erp.UI.App.CountCycleEntry
{
    partial class VoidBlankTagsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Erp.UI.App.CountCycleEntry.VoidBlankTagDockPanel voidBlankTagDockPanel1;

    }
}
