using System.Windows.Forms;

namespace ServiceDB
{
    public partial class DialogTextAdd : Form
    {
        public string window_header;
        public bool multiline = true;
        public string typename;
    }
}
