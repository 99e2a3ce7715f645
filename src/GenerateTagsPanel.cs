/*
 * Builds a panel of controls bound to CCHdr tag-generation fields when it is constructed.
 */
namespace Erp.UI.App.CountCycleEntry
{
    public partial class GenerateTagsPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public GenerateTagsPanel()
        {
            // Every control and data column field stays null until this runs.
            InitializeComponent();
        }
    }
}
