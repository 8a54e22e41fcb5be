using System;
using System.Data;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    /// <summary>
    /// Lists the server's transaction document types: value TranDocTypeID, text Description.
    /// The screen narrows the list with EpiFiltersAppend.
    /// </summary>
    public class TranDocTypeCombo : EpiCombo
    {
        private Erp.Adapters.TranDocTypeAdapter adapter;

        public TranDocTypeCombo()
        {
            this.ValueMember = "TranDocTypeID";
            this.DisplayMember = "Description";
        }

        /// <summary>
        /// Connects through the bound transaction's session on the first call. Returns null when
        /// the list can't be fetched; the adapter has already shown the error then.
        /// </summary>
        protected override DataTable GetList()
        {
            if (adapter == null)
            {
                adapter = new Erp.Adapters.TranDocTypeAdapter(this.Trans);
                adapter.BOConnect();
            }
            if (!adapter.GetList())
            {
                return null;
            }
            return adapter.TranDocTypeData.TranDocType;
        }
    }
}
