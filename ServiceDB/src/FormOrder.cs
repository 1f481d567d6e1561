/*
 * Edits one order in a Windows Forms dialog backed by the shared context. The Load handler fills
 * the pick lists from the database, then copies o into the controls; for a new order or a copy it
 * sets the next number, today's date and the first status instead. Picking a device type rebuilds
 * the brand, accessory and fault lists, and picking a brand rebuilds the models, while parallel id
 * lists map combo box indices back to record ids. Service lines are held in lines, edited through
 * the grid and redrawn by ShowLines. SaveOrder writes the controls back and then syncs the lines;
 * Save, Print and SMS build on it or on the settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace ServiceDB
{
    /// <summary>
    /// An order: a new one (o is null), an existing one (o), or a copy of o (CopyMode), which is
    /// saved as a new order with the next number.
    /// </summary>
    public partial class FormOrder : Form
    {
        /// <summary>
        /// Every query and save goes through the one context from Program.sc, and SaveChanges on it
        /// writes the order and line edits made here.
        /// </summary>
        SCContext sc = Program.sc;
        /// <summary>
        /// Has to be set before the form loads, because FormOrder_Load reads it; SaveOrder replaces
        /// it with the new record when adding an order.
        /// </summary>
        public orders o;
        /// <summary>
        /// FormOrder_Load reads it to skip the stored lines. SaveOrder clears it after adding the
        /// copy, so a second save updates that copy and does not add another one.
        /// </summary>
        public bool CopyMode;

        /// <summary>
        /// Set by FormPrice, opened to pick a service; -1 while nothing is picked.
        /// </summary>
        public int selected_price_id = -1;
        /// <summary>
        /// Filled together with selected_price_id, and read only when that id is 0 or more.
        /// </summary>
        public string selected_price_name;
        public double selected_price_value;

        /// <summary>
        /// Runs parallel to comboBoxType.Items, so item i's record id is devtypes_ids[i].
        /// brands_ids does the same for comboBoxBrand and is rebuilt on every type change.
        /// </summary>
        List<int> devtypes_ids = new List<int>();
        List<int> brands_ids = new List<int>();
        /// <summary>
        /// Kept in grid row order: row i of dataGridViewServices is lines[i], and the remove and
        /// edit handlers rely on that. A line with id 0 has not been stored yet.
        /// </summary>
        List<ordprices> lines = new List<ordprices>();

        public FormOrder()
        {
            InitializeComponent();
            dataGridViewServices.Columns.Add("name", "Услуга");
            dataGridViewServices.Columns.Add("quantity", "Кол-во");
            dataGridViewServices.Columns.Add("value", "Цена");
            dataGridViewServices.Columns.Add("sum", "Сумма");
            // Only quantity (column 1) and price (column 2) stay editable, which are the two
            // columns dataGridViewServices_CellEndEdit handles.
            dataGridViewServices.Columns[0].ReadOnly = true;
            dataGridViewServices.Columns[3].ReadOnly = true;
        }

        /// <summary>
        /// One more than the highest number stored, and not less than the setting startNum.
        /// </summary>
        private string NextNumber()
        {
            int max = 0;
            // Values that don't parse as int are skipped. For stored 12, "A7" and 15, the result
            // is 16 with startNum 10 and 100 with startNum 100. With no orders, max stays 0 and
            // the result is the larger of 1 and startNum.
            foreach (string nr in sc.Orders.Select(ord => ord.docnr).ToList())
            {
                int n;
                if (int.TryParse(nr, out n) && n > max) max = n;
            }
            return Math.Max(max + 1, Properties.Settings.Default.startNum).ToString();
        }

        private void FormOrder_Load(object sender, EventArgs e)
        {
            comboBoxStatus.Items.AddRange(new orders().statuses);
            foreach (devtypes d in sc.DevTypes.OrderBy(d => d.name))
            {
                devtypes_ids.Add(d.id);
                comboBoxType.Items.Add(d.name);
            }
            comboBoxReferer.Items.AddRange(sc.Referer.OrderBy(r => r.name).Select(r => r.name).ToArray());
            comboBoxWarranty.Items.AddRange(sc.Warranty.OrderBy(w => w.name).Select(w => w.name).ToArray());
            // Before a type is picked, only the faults with devtypeid -1 are listed.
            LoadFaults(-1);

            if (o != null)
            {
                textBoxNr.Text = o.docnr;
                dateTimePickerDate.Value = o.date;
                comboBoxStatus.SelectedItem = o.status;
                checkBoxRepeat.Checked = o.isRepeat;
                textBoxName.Text = o.cliName;
                textBoxPhone.Text = o.cliPhone;
                textBoxAddr.Text = o.cliAddr;
                textBoxRemarks.Text = o.cliRemarks;
                comboBoxReferer.Text = o.referer;
                // Setting the type index runs comboBoxType_SelectedIndexChanged, which fills
                // brands_ids, the accessory list and the faults, so the brand, accessory and
                // defect steps below have to come after it.
                comboBoxType.SelectedIndex = devtypes_ids.IndexOf(o.devtypeid);
                comboBoxBrand.SelectedIndex = brands_ids.IndexOf(o.brandid);
                comboBoxModel.Text = o.model;
                textBoxSnum.Text = o.snum;
                // Accessories are stored joined by ", " (see SaveOrder), so "A, B" checks exactly
                // the items named A and B; null checks none.
                string[] acc = (o.accessories ?? string.Empty).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < checkedListBoxAcc.Items.Count; i++)
                {
                    checkedListBoxAcc.SetItemChecked(i, acc.Contains(checkedListBoxAcc.Items[i].ToString()));
                }
                comboBoxDefect.Text = o.defect;
                textBoxEngineer.Text = o.engineer;
                comboBoxWarranty.Text = o.warranty;
                // A copy starts with no service lines; only an edited order loads its stored ones.
                if (!CopyMode)
                {
                    lines = sc.Ordprs.Where(p => p.orderID == o.id).ToList();
                }
            }
            // For a new order or a copy, these replace the copied number, date and status.
            if (o == null || CopyMode)
            {
                textBoxNr.Text = NextNumber();
                dateTimePickerDate.Value = DateTime.Now;
                comboBoxStatus.SelectedIndex = 0;
            }
            ShowLines();
        }

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int devtype_id = devtypes_ids[comboBoxType.SelectedIndex];
            // The brands linked to the type that are made only for their types, and every brand
            // that is not, as FormMain lists them.
            comboBoxBrand.Items.Clear();
            brands_ids.Clear();
            // Union drops brands that appear in both parts before they are sorted by name.
            foreach (brands br in (from bt in sc.Brandtypes
                                   where bt.typeid == devtype_id
                                   from b in sc.Brands
                                   where b.id == bt.brandid && b.isStrictType == true
                                   select b).Union(from b in sc.Brands
                                                   where b.isStrictType == false
                                                   select b).OrderBy(br => br.name))
            {
                brands_ids.Add(br.id);
                comboBoxBrand.Items.Add(br.name);
            }
            // The old models belong to the previous brand list and are reloaded when a brand is
            // picked. Replacing the accessory items also drops their checks.
            comboBoxModel.Items.Clear();
            checkedListBoxAcc.Items.Clear();
            checkedListBoxAcc.Items.AddRange(sc.Accesories.Where(a => a.typeid == devtype_id).OrderBy(a => a.name).Select(a => a.name).ToArray());
            LoadFaults(devtype_id);
        }

        /// <summary>
        /// Lists the faults for devtype_id together with the general ones (devtypeid -1), sorted by
        /// text, so LoadFaults(3) shows type-3 faults and general faults.
        /// </summary>
        private void LoadFaults(int devtype_id)
        {
            comboBoxDefect.Items.Clear();
            comboBoxDefect.Items.AddRange(sc.Faults.Where(f => f.devtypeid == devtype_id || f.devtypeid == -1)
                .OrderBy(f => f.text).Select(f => f.text).ToArray());
        }

        private void comboBoxBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            int brand_id = brands_ids[comboBoxBrand.SelectedIndex];
            comboBoxModel.Items.Clear();
            comboBoxModel.Items.AddRange(sc.Models.Where(m => m.brandid == brand_id).OrderBy(m => m.name).Select(m => m.name).ToArray());
        }

        private void ShowLines()
        {
            // Rebuilds every row from lines. For quantity 2 at 150.5, the row sum is 301, and the
            // total adds up all the row sums; an empty list shows "Итого: 0".
            dataGridViewServices.Rows.Clear();
            double total = 0;
            foreach (ordprices p in lines)
            {
                dataGridViewServices.Rows.Add(p.name, p.quantity, p.realvalue, p.quantity * p.realvalue);
                total += p.quantity * p.realvalue;
            }
            labelTotal.Text = "Итого: " + total;
        }

        private void buttonAddService_Click(object sender, EventArgs e)
        {
            // Reset first so that a dialog closed without a pick adds nothing.
            selected_price_id = -1;
            using (FormPrice fp = new FormPrice { DialogMode = true, EditMode = false, Owner = this, StartPosition = FormStartPosition.CenterParent })
            {
                fp.ShowDialog();
            }
            if (selected_price_id >= 0)
            {
                // The new line has id 0 and quantity 1 at the price's value, so SaveOrder will add
                // it.
                lines.Add(new ordprices { priceID = selected_price_id, name = selected_price_name, quantity = 1, realvalue = selected_price_value });
                ShowLines();
            }
        }

        private void buttonRemoveService_Click(object sender, EventArgs e)
        {
            if (dataGridViewServices.CurrentRow != null)
            {
                // This only drops the line from the list; SaveOrder deletes the stored record when
                // it finds the record is no longer in lines.
                lines.RemoveAt(dataGridViewServices.CurrentRow.Index);
                ShowLines();
            }
        }

        private void dataGridViewServices_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ordprices p = lines[e.RowIndex];
            string text = Convert.ToString(dataGridViewServices.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            int quantity;
            double value;
            // Text that doesn't parse leaves the line unchanged, and ShowLines then puts the old
            // value back. A price is rounded to two places, so 12.3456 becomes 12.35.
            if (e.ColumnIndex == 1 && int.TryParse(text, out quantity)) p.quantity = quantity;
            if (e.ColumnIndex == 2 && double.TryParse(text, out value)) p.realvalue = Math.Round(value, 2);
            // The rebuild is deferred until the end-edit event has finished, because clearing rows
            // inside the grid's own event would be a reentrant change to the grid.
            BeginInvoke((MethodInvoker)ShowLines);
        }

        /// <summary>
        /// With ReplaceIntlCode a leading 80 becomes +375, 8 becomes +7 and 0 becomes +380; with
        /// AutoFormat an international number is written as +7 912 345-67-89.
        /// </summary>
        public static string FormatPhone(string phone)
        {
            string digits = new string(phone.Where(char.IsDigit).ToArray());
            bool intl = phone.TrimStart().StartsWith("+");
            if (Properties.Settings.Default.ReplaceIntlCode && !intl)
            {
                // "80" is tested before "8"; otherwise 80… would get +7. For "8 029 123-45-67",
                // the digits 80291234567 become 375291234567 and the text becomes "+375291234567",
                // losing its spacing.
                string code = digits.StartsWith("80") ? "375" : digits.StartsWith("8") ? "7" : digits.StartsWith("0") ? "380" : null;
                if (code != null)
                {
                    digits = code + digits.Substring(code == "375" ? 2 : 1);
                    phone = "+" + digits;
                    intl = true;
                }
            }
            // +7 has one digit; the other codes here (+375, +380) have three.
            int cc = digits.StartsWith("7") ? 1 : 3;
            // The number must be longer than code plus 7 digits, so the middle group has at least
            // one digit; shorter numbers come back as they are. For 375291234567 (cc 3), the last
            // seven are 1234567 and the middle is "29", giving "+375 29 123-45-67".
            if (Properties.Settings.Default.AutoFormat && intl && digits.Length > cc + 7)
            {
                string last = digits.Substring(digits.Length - 7);
                phone = "+" + digits.Substring(0, cc) + " " + digits.Substring(cc, digits.Length - cc - 7) + " " +
                    last.Substring(0, 3) + "-" + last.Substring(3, 2) + "-" + last.Substring(5);
            }
            return phone;
        }

        private void textBoxPhone_Leave(object sender, EventArgs e)
        {
            // The number is normalised whenever the box loses focus.
            textBoxPhone.Text = FormatPhone(textBoxPhone.Text);
        }

        /// <summary>
        /// Writes the order and its service lines; a new order or a copy is added.
        /// </summary>
        private void SaveOrder()
        {
            // A new order or a copy becomes a fresh record. Clearing CopyMode makes later saves
            // update that record.
            if (o == null || CopyMode)
            {
                o = new orders();
                sc.Orders.Add(o);
                CopyMode = false;
            }
            o.docnr = textBoxNr.Text.Trim();
            // Only the date part is kept; the time of day is dropped.
            o.date = dateTimePickerDate.Value.Date;
            o.status = comboBoxStatus.Text;
            o.isRepeat = checkBoxRepeat.Checked;
            o.cliName = textBoxName.Text.Trim();
            o.cliPhone = textBoxPhone.Text.Trim();
            o.cliAddr = textBoxAddr.Text.Trim();
            o.cliRemarks = textBoxRemarks.Text.Trim();
            o.referer = comboBoxReferer.Text.Trim();
            // -1 is stored when no type or brand is picked.
            o.devtypeid = comboBoxType.SelectedIndex >= 0 ? devtypes_ids[comboBoxType.SelectedIndex] : -1;
            o.brandid = comboBoxBrand.SelectedIndex >= 0 ? brands_ids[comboBoxBrand.SelectedIndex] : -1;
            o.model = comboBoxModel.Text.Trim();
            o.snum = textBoxSnum.Text.Trim();
            // Joined with ", ", the same separator FormOrder_Load splits on.
            o.accessories = string.Join(", ", checkedListBoxAcc.CheckedItems.Cast<string>());
            o.defect = comboBoxDefect.Text.Trim();
            o.engineer = textBoxEngineer.Text.Trim();
            o.warranty = comboBoxWarranty.Text.Trim();
            // Saving the order first gives o.id the stored id before the lines are linked to it
            // below.
            sc.SaveChanges();

            // Stored lines of this order that are no longer in lines, because they were removed in
            // the grid, are deleted.
            foreach (ordprices p in sc.Ordprs.Where(p => p.orderID == o.id).ToList().Except(lines))
            {
                sc.Ordprs.Remove(p);
            }
            // Lines with id 0 are new: they get this order's id and are added before the second
            // SaveChanges.
            foreach (ordprices p in lines.Where(p => p.id == 0))
            {
                p.orderID = o.id;
                sc.Ordprs.Add(p);
            }
            sc.SaveChanges();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveOrder();
            // The form closes only when the ordCloseAfterSave setting is on.
            if (Properties.Settings.Default.ordCloseAfterSave)
            {
                Close();
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Saving first hands DilaogPrint the stored order with its current number and lines.
            // The form then closes only on OK with ordCloseAfterPrint on.
            SaveOrder();
            using (DilaogPrint fp = new DilaogPrint { o = o, Owner = this, StartPosition = FormStartPosition.CenterParent })
            {
                if (fp.ShowDialog() == DialogResult.OK && Properties.Settings.Default.ordCloseAfterPrint)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Sends the SmsTxt message, with %Name% and %N% filled in, by the SmsQuery request, with
        /// @Msg@ and @Num@ filled in, and shows the gateway's answer. Without a phone number nothing
        /// is sent.
        /// </summary>
        private void buttonSms_Click(object sender, EventArgs e)
        {
            if (textBoxPhone.Text.Trim().Length == 0)
            {
                MessageBox.Show("Не указан номер телефона клиента", "SMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An empty result means the SmsQuery setting is blank.
            string query = SmsRequest(textBoxName.Text.Trim(), textBoxNr.Text.Trim(), textBoxPhone.Text.Trim());
            if (query.Length == 0)
            {
                MessageBox.Show("Запрос для отправки SMS не настроен (Настройки программы, \"Телефоны и SMS\")", "SMS",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The request is sent as a download of the query URL, and the gateway's reply is
                // shown as text; any exception, including a network or HTTP error, is reported
                // instead.
                using (WebClient client = new WebClient())
                {
                    MessageBox.Show(client.DownloadString(query), "SMS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Не удалось отправить SMS\n" + ex.Message, "SMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The request for the client's message, URL-encoded as FormSettings encodes; empty when
        /// no request is set up.
        /// </summary>
        public static string SmsRequest(string name, string number, string phone)
        {
            // With SmsTxt "Order %N% for %Name%", name "Ivan" and number 16, the message is "Order
            // 16 for Ivan"; the placeholders are case-sensitive.
            string message = Properties.Settings.Default.SmsTxt.Replace("%Name%", name).Replace("%N%", number);
            // Message and phone are URL-encoded in the system's default code page before they are
            // put into the trimmed SmsQuery template.
            return Properties.Settings.Default.SmsQuery.Trim()
                .Replace("@Msg@", HttpUtility.UrlEncode(message, Encoding.Default))
                .Replace("@Num@", HttpUtility.UrlEncode(phone, Encoding.Default));
        }
    }
}
