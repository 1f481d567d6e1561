using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ServiceDB
{
    /// <summary>
    /// "О программе": the program's name and version.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            Text = "О программе";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 110);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(112, 75) };
            Controls.Add(new Label
            {
                Location = new Point(12, 12),
                Size = new Size(276, 50),
                Text = "Сервисный центр\nВерсия " + Assembly.GetExecutingAssembly().GetName().Version
            });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
