// Stand-in for the ERP client's document type combo: lists the store's document types.
using System.Data;
using Erp.Stubs;

namespace Erp.UI.Controls.Combos
{
    public class TranDocTypeCombo : Ice.Lib.Framework.EpiCombo
    {
        public TranDocTypeCombo()
        {
            ValueMember = "TranDocTypeID";
            DisplayMember = "Description";
        }

        /// <summary>All document types (TranDocTypeID, Description, SystemTranID, …); the screen narrows them with EpiFiltersAppend.</summary>
        protected override DataSet RetrieveComboData()
        {
            var result = new DataSet();
            result.Tables.Add(ServerStore.Data.Tables["TranDocType"].Copy());
            return result;
        }
    }
}
