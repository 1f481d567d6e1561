using System.Windows.Forms;

namespace ServiceDB
{
    public partial class DilaogPrint : Form
    {
        public orders o;
    }
}
