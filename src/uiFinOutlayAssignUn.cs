using System.ComponentModel;

namespace AlroVo
{
    /// <summary>
    /// Undoes allocations of expenses to production orders: the selected allocations are sent to
    /// the server with the verification state false, as uiFinStockInVerificationUn does.
    /// </summary>
    [ToolboxItem(false)]
    public class uiFinOutlayAssignUn : uiFinStockInVerificationUn
    {
        public uiFinOutlayAssignUn()
        {
            this.Name = "uiFinOutlayAssignUn";
        }
    }
}
