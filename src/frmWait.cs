/*
 * A plain form whose content comes only from the designer.
 */
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class frmWait : Form
    {
        public frmWait()
        {
            InitializeComponent();
        }
    }
}
