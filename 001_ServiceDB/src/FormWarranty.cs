using System.Windows.Forms;

namespace ServiceDB
{
    public partial class FormWarranty : Form
    {
    }
}
