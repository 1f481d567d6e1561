/*
 * Tests the order form, both opened from the main form and created directly, checking the stored
 * orders, the main grid, the CSV total built from picked prices, phone rewriting under the
 * settings and closing after save. Each modal dialog is answered by a timer that is queued before
 * the click that opens it, because that click does not return until the dialog is closed. The
 * tests share the context sc, Properties.Settings.Default and Program, which the base class resets
 * before each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class OrderTests : TestBase
    {
        /// <summary>
        /// Ids of the seeded rows. They are set only by AddDevices, so tests that skip it must not
        /// read them.
        /// </summary>
        int printer, hp, canon;

        /// <summary>
        /// Seeds two device types and three brands. HP is linked only to printers, Epson only to
        /// scanners, and Canon has no links and no strict flag. The first test expects this to give
        /// Canon and HP for printers, without Epson, and one accessory, "Кабель", for printers.
        /// </summary>
        void AddDevices()
        {
            sc.DevTypes.AddRange(new devtypes { name = "Принтер" }, new devtypes { name = "Сканер" });
            sc.Brands.AddRange(new brands { name = "HP", isStrictType = true }, new brands { name = "Canon" }, new brands { name = "Epson", isStrictType = true });
            // Saved before the ids are read, since the ids come from the stored rows.
            sc.SaveChanges();
            printer = sc.DevTypes.Single(d => d.name == "Принтер").id;
            hp = sc.Brands.Single(b => b.name == "HP").id;
            canon = sc.Brands.Single(b => b.name == "Canon").id;
            sc.Brandtypes.AddRange(new brandtypes { brandid = hp, typeid = printer },
                new brandtypes { brandid = sc.Brands.Single(b => b.name == "Epson").id, typeid = sc.DevTypes.Single(d => d.name == "Сканер").id });
            sc.Accesories.Add(new accesories { name = "Кабель", typeid = printer });
            sc.SaveChanges();
        }

        /// <summary>
        /// Fills the order form FormMain opens with button, saves it and closes it.
        /// </summary>
        static void InOrderForm(Form main, string button, Action<FormOrder> act)
        {
            // Queued before the button is clicked; the click blocks until this answer saves and
            // closes the form.
            Answer("Заказ", f =>
            {
                act((FormOrder)f);
                Click(f, "buttonSave");
                f.Close();
            });
            Get<ToolStripButton>(main, button).PerformClick();
        }

        /// <summary>
        /// Selects by index from IndexOf, so an item that is not in the list gives -1 and clears
        /// the selection instead of failing.
        /// </summary>
        static void Select(Form f, string combo, string item)
        {
            ComboBox c = Get<ComboBox>(f, combo);
            c.SelectedIndex = c.Items.IndexOf(item);
        }

        [Fact]
        public void AddEditAndCopyThroughFormMain()
        {
            AddDevices();
            // The first new order is expected to take this number, so the grid shows "100".
            Properties.Settings.Default.startNum = 100;
            using (FormMain fm = OpenMain())
            {
                InOrderForm(fm, "toolStripButtonAdd", f =>
                {
                    Assert.Equal("Принят", Get<ComboBox>(f, "comboBoxStatus").Text);
                    Get<TextBox>(f, "textBoxName").Text = "Иванов";
                    Select(f, "comboBoxType", "Принтер");
                    Assert.Equal(new[] { "Canon", "HP" }, Get<ComboBox>(f, "comboBoxBrand").Items.Cast<string>());
                    Select(f, "comboBoxBrand", "HP");
                    Get<CheckedListBox>(f, "checkedListBoxAcc").SetItemChecked(0, true);
                });
                Get<CheckBox>(fm, "checkBoxDateFilter").Checked = true;
                Click(fm, "buttonApply");
                DataGridViewRow row = Grid(fm).Rows[0];
                // Reads columns 0, 3, 4, 7 and 8 of the first row: number, status, client, device
                // type and brand.
                Assert.Equal(new object[] { "100", "Принят", "Иванов", "Принтер", "HP" }, new[] { 0, 3, 4, 7, 8 }.Select(i => row.Cells[i].Value));
                // The checked accessories are stored by name as text on the order.
                Assert.Equal("Кабель", sc.Orders.Single().accessories);

                // Edit and Copy act on the selected grid row.
                Grid(fm).Rows[0].Selected = true;
                InOrderForm(fm, "toolStripButtonEdit", f =>
                {
                    Assert.Equal("HP", Get<ComboBox>(f, "comboBoxBrand").Text);
                    Assert.True(Get<CheckedListBox>(f, "checkedListBoxAcc").GetItemChecked(0));
                    Get<TextBox>(f, "textBoxName").Text = "Петров";
                    Select(f, "comboBoxStatus", "В работе");
                });
                Assert.Equal("Петров", Grid(fm).Rows[0].Cells[4].Value);

                // The number is changed and a price row is added directly in the database, so the
                // copy can be checked against both.
                sc.Orders.Single().docnr = "120";
                sc.Ordprs.Add(new ordprices { orderID = sc.Orders.Single().id, name = "Чистка", quantity = 1, realvalue = 10 });
                sc.SaveChanges();
                Click(fm, "buttonApply");
                Grid(fm).Rows[0].Selected = true;
                // The copy is expected to take the number after the copied order's number, 120 + 1
                // = 121, and not a number from startNum.
                InOrderForm(fm, "toolStripButtonCopy", f => Assert.Equal("121", Get<TextBox>(f, "textBoxNr").Text));
                orders copy = sc.Orders.Single(o => o.docnr == "121");
                // The copy keeps client, type and brand, but its status goes back to "Принят". It
                // has no price rows, and the source order keeps its own status.
                Assert.Equal(new object[] { "Принят", "Петров", printer, hp }, new object[] { copy.status, copy.cliName, copy.devtypeid, copy.brandid });
                Assert.Empty(sc.Ordprs.Where(p => p.orderID == copy.id));
                Assert.Equal(new[] { "В работе" }, sc.Orders.Where(o => o.docnr == "120").Select(o => o.status));
            }
        }

        [Fact]
        public void PickedPricesMakeTheTotalOfTheCsvExport()
        {
            sc.Treestruct.Add(new treestruct { name = "Ремонт", isUpperNode = true, parentID = -1 });
            sc.SaveChanges();
            int node = sc.Treestruct.Single().id;
            sc.Price.AddRange(new price { name = "Чистка", value = 150, parentID = node }, new price { name = "Замена вала", value = 500, parentID = node });
            sc.SaveChanges();
            string csv = Path.GetTempFileName();
            using (FormMain fm = OpenMain())
            {
                InOrderForm(fm, "toolStripButtonAdd", f =>
                {
                    // Each pass picks one price in the "Услуги и цены" dialog, which
                    // buttonAddService opens. The test selects the root tree node, then
                    // double-clicks grid row 1 and, on the next pass, row 0.
                    foreach (int row in new[] { 1, 0 })
                    {
                        Answer("Услуги и цены", fp =>
                        {
                            Get<TreeView>(fp, "treeView1").SelectedNode = Get<TreeView>(fp, "treeView1").Nodes[0];
                            Call(fp, "dataGridView1_CellDoubleClick", Grid(fp), new DataGridViewCellEventArgs(0, row));
                        });
                        Click(f, "buttonAddService");
                    }
                    DataGridView services = Get<DataGridView>(f, "dataGridViewServices");
                    // Setting Value from code does not raise CellEndEdit, so the handler is
                    // invoked by hand to recompute the total.
                    services.Rows[0].Cells[1].Value = "2";
                    Call(f, "dataGridViewServices_CellEndEdit", services, new DataGridViewCellEventArgs(1, 0));
                    // Lets queued UI work run before the label is read.
                    Application.DoEvents();
                    // 800 = 2 × 150 + 500, so the first service row holds the 150 price and its
                    // quantity becomes 2.
                    Assert.Equal("Итого: 800", Get<Label>(f, "labelTotal").Text);
                });
                fm.ExportCSV(csv);
            }
            // The export is read as Windows-1251, the code page the test expects it to use.
            string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding(1251));
            // The line after the first holds the order, ending with its total.
            Assert.EndsWith(";800;", lines[1]);
            // Both services are stored with a link to their catalog price.
            Assert.Equal(2, sc.Ordprs.Count(p => p.priceID > 0));
        }

        [Fact]
        public void PhoneRulesFollowTheSettings()
        {
            using (FormOrder f = new FormOrder())
            {
                f.Show();
                TextBox phone = Get<TextBox>(f, "textBoxPhone");
                // Sets the text, runs the Leave handler as losing focus would, and returns the
                // rewritten text.
                Func<string, string> leave = text =>
                {
                    phone.Text = text;
                    Call(f, "textBoxPhone_Leave", phone, EventArgs.Empty);
                    return phone.Text;
                };
                // With default settings the number is left as typed.
                Assert.Equal("89123456789", leave("89123456789"));
                Properties.Settings.Default.ReplaceIntlCode = true;
                Assert.Equal("+79123456789", leave("89123456789"));
                Properties.Settings.Default.AutoFormat = true;
                // The cases below are worked examples: a leading 8 becomes +7, 80 becomes +375 and
                // 0 becomes +380, and then the digits are grouped.
                Assert.Equal("+7 912 345-67-89", leave("89123456789"));
                Assert.Equal("+375 29 123-45-67", leave("80291234567"));
                Assert.Equal("+380 44 123-45-67", leave("0441234567"));
                Assert.Equal("+375 29 123-45-67", leave("+375291234567"));
                Properties.Settings.Default.ReplaceIntlCode = false;
                // With the code replacement off, the number stays unchanged even though AutoFormat
                // is still on.
                Assert.Equal("89123456789", leave("89123456789"));
            }
        }

        [Fact]
        public void SaveClosesTheFormOnlyWithTheSetting()
        {
            // Each pass saves a new empty order, so two orders numbered "1" and "2" remain.
            foreach (bool close in new[] { false, true })
            {
                Properties.Settings.Default.ordCloseAfterSave = close;
                using (FormOrder f = new FormOrder())
                {
                    f.Show();
                    Click(f, "buttonSave");
                    // The form counts as closed if it was disposed or hidden.
                    Assert.Equal(close, f.IsDisposed || !f.Visible);
                }
            }
            Assert.Equal(new[] { "1", "2" }, sc.Orders.Select(o => o.docnr).OrderBy(n => n));
        }
    }
}
