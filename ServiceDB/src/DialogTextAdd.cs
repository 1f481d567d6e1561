using System;
using System.Drawing;
using System.Windows.Forms;

namespace ServiceDB
{
    /// <summary>
    /// Asks for one name, or for several, one per line. OK hands the lines to the owning form's
    /// userinput; Cancel leaves it alone.
    /// </summary>
    public class DialogTextAdd : Form
    {
        public string window_header;
        public bool multiline = true;
        public string typename;

        TextBox textBoxInput = new TextBox { Location = new Point(12, 12), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        Button buttonCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        public DialogTextAdd()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { textBoxInput, buttonOk, buttonCancel });
            CancelButton = buttonCancel;
            buttonOk.Click += buttonOk_Click;
            Load += DialogTextAdd_Load;
        }

        private void DialogTextAdd_Load(object sender, EventArgs e)
        {
            Text = window_header;
            textBoxInput.Multiline = multiline;
            textBoxInput.AcceptsReturn = multiline;
            textBoxInput.ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None;
            textBoxInput.Size = new Size(300, multiline ? 150 : 20);
            ClientSize = new Size(324, textBoxInput.Bottom + 47);
            buttonOk.Location = new Point(156, textBoxInput.Bottom + 12);
            buttonCancel.Location = new Point(237, textBoxInput.Bottom + 12);
            // Enter confirms a single line; in a list it starts the next line.
            AcceptButton = multiline ? null : buttonOk;
            textBoxInput.Text = typename;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string[] lines = multiline ? textBoxInput.Lines : new string[] { textBoxInput.Text };
            if (Owner is FormTypes)
            {
                ((FormTypes)Owner).userinput = lines;
            }
            else if (Owner is FormBrands)
            {
                ((FormBrands)Owner).userinput = lines;
            }
        }
    }
}
