// Stand-in for the host's sales-order module (uiSaleOrder), which is not part of this project: a
// plain board that keeps what OnTransfer hands it and shows it.
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace XzzLibrary.Source
{
    public class uiSaleOrder : xzUIBoardBase
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public uiSaleOrder() { Controls.Add(grid); }

        /// <summary>What the last OnTransfer handed in, by key.</summary>
        public Hashtable Transferred { get; private set; }

        public override void OnTransfer(Hashtable htParam)
        {
            Transferred = htParam;
            var table = new DataTable();
            table.Columns.Add("Key", typeof(int));
            table.Columns.Add("Value");
            foreach (DictionaryEntry e in htParam) table.Rows.Add(e.Key, e.Value);
            table.DefaultView.Sort = "Key";
            grid.DataSource = table.DefaultView;
        }
    }
}
