using System.Windows.Forms;

namespace AlroVo
{
    public partial class fmLog : Form
    {
        /// <summary>
        /// Shows a registration log in gdDetail; the caller fills the grid and handles btnCancel.
        /// </summary>
        public fmLog()
        {
            InitializeComponent();
        }
    }
}
