/*
 * Form whose constructor only builds the designer-laid-out data-entry controls.
 */
using System.Windows.Forms;
using XzzLibrary.Source;

namespace AlroVo
{
    public partial class fmPlant : Form
    {
        public fmPlant()
        {
            InitializeComponent();
        }
    }
}
