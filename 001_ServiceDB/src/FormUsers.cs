using System.Windows.Forms;

namespace ServiceDB
{
    public partial class FormUsers : Form
    {
    }
}
