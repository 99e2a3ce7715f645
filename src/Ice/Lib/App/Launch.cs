/*
 * Prepares count cycle entry for the base launcher by building its transaction, then the count
 * cycle form bound to it.
 */
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Ice.Lib.App
{
    public class Launch:EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.App.CountCycleEntry.Transaction(this);
            lForm = new Erp.UI.App.CountCycleEntry.CountCycleForm(lTrans);
        }
    }
}
