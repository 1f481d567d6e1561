using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace ServiceDB
{
    /// <summary>
    /// Prints order o on one of the print forms, the templates in the folder Templates beside the
    /// program: the copy made in the temporary folder is filled in and printed by Word.
    /// </summary>
    public class DilaogPrint : Form
    {
        SCContext sc = Program.sc;
        public orders o;
        string[] templates = new string[0];

        ListBox listBoxTemplates = new ListBox { Location = new Point(12, 12), Size = new Size(300, 134) };
        Button buttonPrint = new Button { Text = "Печать", Image = Properties.Resources.Print_16x, Location = new Point(146, 154), Size = new Size(80, 23),
            ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight };
        Button buttonCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(232, 154), Size = new Size(80, 23) };

        public DilaogPrint()
        {
            Text = "Печать";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(324, 189);
            Controls.AddRange(new Control[] { listBoxTemplates, buttonPrint, buttonCancel });
            CancelButton = buttonCancel;
            buttonPrint.Click += buttonPrint_Click;
            listBoxTemplates.DoubleClick += buttonPrint_Click;
            Load += DilaogPrint_Load;
        }

        private void DilaogPrint_Load(object sender, EventArgs e)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
            if (Directory.Exists(dir))
            {
                templates = Directory.GetFiles(dir).OrderBy(f => f).ToArray();
            }
            listBoxTemplates.Items.AddRange(templates.Select(Path.GetFileNameWithoutExtension).ToArray());
            if (templates.Length > 0)
            {
                listBoxTemplates.SelectedIndex = 0;
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (listBoxTemplates.SelectedIndex >= 0)
            {
                Print(templates[listBoxTemplates.SelectedIndex]);
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Fills a copy of the template with the order's values, saves and prints it; returns the
        /// copy's path. FormMain deletes the folder of the copies when it closes.
        /// </summary>
        public string Print(string template)
        {
            string temp_dir = Path.GetTempPath() + "ServiceDB\\";
            Directory.CreateDirectory(temp_dir);
            string file = temp_dir + o.docnr + " " + Path.GetFileName(template);
            File.Copy(template, file, true);

            double sum = sc.Ordprs.Where(p => p.orderID == o.id).ToList().Sum(p => p.quantity * p.realvalue);
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "{Номер}", o.docnr }, { "{Дата}", o.date.ToString("dd.MM.yyyy") }, { "{Статус}", o.status },
                { "{Клиент}", o.cliName }, { "{Телефон}", o.cliPhone }, { "{Адрес}", o.cliAddr },
                { "{Тип}", sc.DevTypes.Where(d => d.id == o.devtypeid).Select(d => d.name).FirstOrDefault() },
                { "{Производитель}", sc.Brands.Where(b => b.id == o.brandid).Select(b => b.name).FirstOrDefault() },
                { "{Модель}", o.model }, { "{Серийный номер}", o.snum }, { "{Дефект}", o.defect }, { "{Мастер}", o.engineer },
                { "{Сумма}", sum.ToString() }
            };

            Microsoft.Office.Interop.Word.Application app = new Microsoft.Office.Interop.Word.Application();
            object missing = Missing.Value;
            object fileName = file;
            object visible = false;
            object replaceAll = WdReplace.wdReplaceAll;
            object save = true;
            Document doc = app.Documents.Open(ref fileName, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref visible, ref missing, ref missing, ref missing, ref missing);
            foreach (KeyValuePair<string, string> value in values)
            {
                object findText = value.Key;
                object replaceWith = value.Value ?? string.Empty;
                doc.Content.Find.Execute(ref findText, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref replaceWith, ref replaceAll, ref missing, ref missing, ref missing, ref missing);
            }
            doc.Save();
            doc.PrintOut(ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            ((_Document)doc).Close(ref save, ref missing, ref missing);
            ((_Application)app).Quit(ref missing, ref missing, ref missing);
            return file;
        }
    }
}
