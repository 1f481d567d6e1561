using System.Windows.Forms;

namespace ServiceDB
{
    public partial class FormOrder : Form
    {
        public orders o;
        public bool CopyMode;
        public int selected_price_id;
        public string selected_price_name;
        public double selected_price_value;
    }
}
