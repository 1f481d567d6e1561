using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ServiceDB
{
    /// <summary>
    /// Asks for a maker: its name (or several, one per line), whether it is made only for some
    /// device types, and those types. OK hands them to the owning FormBrands; for an edit,
    /// brand_id names the maker it opens with.
    /// </summary>
    public class DialogBrandAdd : Form
    {
        public string window_header;
        public bool multiline = true;
        public int brand_id = -1;

        SCContext sc = Program.sc;
        List<int> types_ids = new List<int>();

        TextBox textBoxName = new TextBox { Location = new Point(12, 12), Width = 300 };
        CheckBox checkBoxStrict = new CheckBox { Text = "Только для выбранных типов", AutoSize = true };
        CheckedListBox checkedListBoxTypes = new CheckedListBox { CheckOnClick = true, Size = new Size(300, 150) };
        Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        Button buttonCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };

        public DialogBrandAdd()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Controls.AddRange(new Control[] { textBoxName, checkBoxStrict, checkedListBoxTypes, buttonOk, buttonCancel });
            CancelButton = buttonCancel;
            buttonOk.Click += buttonOk_Click;
            Load += DialogBrandAdd_Load;
        }

        private void DialogBrandAdd_Load(object sender, EventArgs e)
        {
            Text = window_header;
            textBoxName.Multiline = multiline;
            textBoxName.AcceptsReturn = multiline;
            textBoxName.Height = multiline ? 80 : 20;
            checkBoxStrict.Location = new Point(12, textBoxName.Bottom + 8);
            checkedListBoxTypes.Location = new Point(12, checkBoxStrict.Bottom + 4);
            buttonOk.Location = new Point(156, checkedListBoxTypes.Bottom + 12);
            buttonCancel.Location = new Point(237, checkedListBoxTypes.Bottom + 12);
            ClientSize = new Size(324, buttonOk.Bottom + 12);
            AcceptButton = multiline ? null : buttonOk;

            foreach (devtypes dt in sc.DevTypes.OrderBy(d => d.name))
            {
                types_ids.Add(dt.id);
                checkedListBoxTypes.Items.Add(dt.name);
            }
            brands brand = sc.Brands.Find(brand_id);
            if (brand != null)
            {
                textBoxName.Text = brand.name;
                checkBoxStrict.Checked = brand.isStrictType;
                foreach (brandtypes bt in sc.Brandtypes.Where(b => b.brandid == brand_id))
                {
                    int index = types_ids.IndexOf(bt.typeid);
                    if (index >= 0)
                    {
                        checkedListBoxTypes.SetItemChecked(index, true);
                    }
                }
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            FormBrands fb = (FormBrands)Owner;
            fb.userinput = (multiline ? textBoxName.Lines : new string[] { textBoxName.Text }).Select(l => l.Trim()).ToArray();
            fb.isStrictType = checkBoxStrict.Checked;
            fb.types = checkedListBoxTypes.CheckedIndices.Cast<int>().Select(i => types_ids[i]).ToArray();
        }
    }
}
