using System.Windows.Forms;

namespace ServiceDB
{
    public partial class DialogBrandAdd : Form
    {
        public string window_header;
        public bool multiline = true;
        public int brand_id = -1;
    }
}
