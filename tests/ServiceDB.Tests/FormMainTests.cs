/*
 * Checks the orders window against the test database: the listing, the status boxes, the date,
 * device and content filters with their keys and buttons, the row colours, deletion, the saving of
 * view and filters, CSV export and the debug log. Orders come from AddOrder, and each window is
 * opened through OpenMain. Numbers sorts the shown order numbers, so the asserts do not depend on
 * the grid's sort. ClickBox and Key reach protected or private members by reflection, so a check
 * goes through the same handlers as a user's click or key.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class FormMainTests : TestBase
    {
        [Fact]
        public void OpensWithTheOrdersOfTheDatabase()
        {
            AddOrder("1", "Принят", DateTime.Today);
            AddOrder("2", "Выдан", DateTime.Today);

            using (FormMain fm = OpenMain())
            {
                var numbers = Grid(fm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                // Both orders have today's date, and the one added later is listed first; column 3
                // holds the status.
                Assert.Equal(new[] { "2", "1" }, numbers);
                Assert.Equal("Выдан", Grid(fm).Rows[0].Cells[3].Value);
            }
        }
    
        static string[] Numbers(FormMain fm)
        {
            return Grid(fm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).OrderBy(n => n).ToArray();
        }

        static void ClickBox(FormMain fm, string box)
        {
            // CheckBox.OnClick toggles the box, as a user's click does, and raises Click, so the
            // form's click handler runs; only setting Checked would not raise Click.
            Call(Get<CheckBox>(fm, box), "OnClick", EventArgs.Empty);
        }

        static void Key(FormMain fm, Keys key)
        {
            // The form's KeyDown handler is called directly, so no key has to go through the
            // window's focus.
            Call(fm, "FormMain_KeyDown", fm, new KeyEventArgs(key));
        }

        /// <summary>
        /// Box i stands for statuses[i]: in StatusBoxesFilterAtOnce, order i+1 has statuses[i], so
        /// checkBoxWaitparts at index 3 brings back order 4.
        /// </summary>
        static readonly string[] Boxes = { "checkBoxAccept", "checkBoxDiag", "checkBoxSogl", "checkBoxWaitparts",
            "checkBoxWorking", "checkBoxNorep", "checkBoxFinish", "checkBoxClosed" };

        [Fact]
        public void StatusBoxesFilterAtOnce()
        {
            string[] statuses = new orders().statuses;
            for (int i = 0; i < 8; i++)
                AddOrder((i + 1).ToString(), statuses[i], DateTime.Today);
            // A status outside the list is shown while every box is checked: all 9 rows at first.
            // Once the closed box is cleared, orders 8 and 9 both drop out, leaving 1 to 7.
            AddOrder("9", "Другой", DateTime.Today);
            using (FormMain fm = OpenMain())
            {
                Assert.Equal(9, Grid(fm).Rows.Count);
                ClickBox(fm, "checkBoxClosed");
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, Numbers(fm));
                // The boxes start checked; once all eight are cleared nothing is shown, and
                // checking a single box again shows only its status.
                foreach (string box in Boxes.Take(7))
                    ClickBox(fm, box);
                Assert.Empty(Numbers(fm));
                ClickBox(fm, "checkBoxWaitparts");
                Assert.Equal(new[] { "4" }, Numbers(fm));
            }
        }

        [Fact]
        public void FiltersApplyAndReset()
        {
            sc.DevTypes.AddRange(new devtypes { name = "Принтер" }, new devtypes { name = "Сканер" });
            sc.Brands.AddRange(new brands { name = "HP" }, new brands { name = "Canon" });
            sc.SaveChanges();
            orders a = AddOrder("1", "Принят", DateTime.Today.AddDays(-30));
            orders b = AddOrder("2", "Принят", DateTime.Today);
            orders c = AddOrder("3", "Выдан", DateTime.Today.AddDays(-1));
            a.devtypeid = c.devtypeid = sc.DevTypes.Single(d => d.name == "Принтер").id;
            a.brandid = sc.Brands.Single(x => x.name == "HP").id;
            a.snum = "AB001234";
            c.snum = "1234AB";
            a.model = c.model = "LaserJet 1010";
            b.cliAddr = "Ленина 5";
            b.engineer = "Сидоров";
            sc.SaveChanges();
            using (FormMain fm = OpenMain())
            {
                Get<CheckBox>(fm, "checkBoxDateFilter").Checked = true;
                Get<DateTimePicker>(fm, "dateTimePickerStart").Value = DateTime.Today.AddDays(-7);
                Get<DateTimePicker>(fm, "dateTimePickerEnd").Value = DateTime.Today;
                Key(fm, Keys.Enter);
                // A 7-day range up to today keeps order 2 from today and order 3 from yesterday;
                // order 1, 30 days old, drops out. Enter applies the filter and Escape clears it
                // again.
                Assert.Equal(new[] { "2", "3" }, Numbers(fm));
                Key(fm, Keys.Escape);
                Assert.Equal(3, Grid(fm).Rows.Count);

                Get<CheckBox>(fm, "checkBoxDevice").Checked = true;
                Get<ComboBox>(fm, "comboBoxDevType").SelectedIndex = 0;
                ComboBox brands = Get<ComboBox>(fm, "comboBoxBrand");
                // The brand list has an empty entry first and then the names in alphabetical
                // order, so index 2 is HP.
                Assert.Equal(new[] { "", "Canon", "HP" }, brands.Items.Cast<string>());
                Key(fm, Keys.F5);
                // F5 applies the device filter; with the first device type chosen, the two printer
                // orders 1 and 3 remain.
                Assert.Equal(new[] { "1", "3" }, Numbers(fm));
                brands.SelectedIndex = 2;
                Get<TextBox>(fm, "textBoxModel").Text = "Laser";
                Get<TextBox>(fm, "textBoxSnum").Text = "1234";
                Click(fm, "buttonApply");
                // The model and serial number match on a part: Laser matches LaserJet 1010, and
                // 1234 matches both serials. Only order 1 also has the brand HP.
                Assert.Equal(new[] { "1" }, Numbers(fm));
                Click(fm, "buttonReset");

                Get<CheckBox>(fm, "checkBoxContent1").Checked = true;
                // Entry i of values is typed for field i of comboBoxContent1, and found[i] is the
                // result expected. Parts match too: Ленина finds Ленина 5 and AB finds both
                // serials. Fields 3 and 4 are left out.
                string[] values = { "2", "Клиент 3", "Ленина", "", "", "1010", "AB", "Сидоров" };
                string[][] found = { new[] { "2" }, new[] { "3" }, new[] { "2" }, null, null, new[] { "1", "3" }, new[] { "1", "3" }, new[] { "2" } };
                for (int i = 0; i < 8; i++)
                {
                    if (found[i] == null) continue;
                    Get<ComboBox>(fm, "comboBoxContent1").SelectedIndex = i;
                    Get<TextBox>(fm, "textBoxContent1").Text = values[i];
                    Click(fm, "buttonApply");
                    Assert.Equal(found[i], Numbers(fm));
                }
            }
        }

        [Fact]
        public void RowsTakeTheColoursOfTheSettings()
        {
            orders old = AddOrder("1", "В работе", DateTime.Today.AddDays(-30));
            old.isRepeat = true;
            AddOrder("2", "Выдан", DateTime.Today.AddDays(-30));
            AddOrder("3", "Принят", DateTime.Today);
            sc.SaveChanges();
            Properties.Settings.Default.workingHl = true;
            using (FormMain fm = OpenMain())
            {
                // The refresh and the message pump let the grid format its rows before their
                // styles are read.
                Grid(fm).Refresh();
                Application.DoEvents();
                DataGridViewRow[] rows = Grid(fm).Rows.Cast<DataGridViewRow>().OrderBy(r => r.Cells[0].Value.ToString()).ToArray();
                // Order 1 is in progress, 30 days old and a repeat: the whole row takes the
                // in-progress colour, the repeat cell the repeat colour and the date cell the
                // overdue colour.
                Assert.Equal(Properties.Settings.Default.workingCol, rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Properties.Settings.Default.repeatHlCol, rows[0].Cells[2].Style.BackColor);
                Assert.Equal(Properties.Settings.Default.timeHlCol, rows[0].Cells[1].Style.BackColor);
                // Order 2 is just as old but already issued, and order 3 is new, so neither gets
                // the overdue colour; order 3 does not take the in-progress colour either.
                Assert.NotEqual(Properties.Settings.Default.timeHlCol, rows[1].Cells[1].Style.BackColor);
                Assert.NotEqual(Properties.Settings.Default.timeHlCol, rows[2].Cells[1].Style.BackColor);
                Assert.NotEqual(Properties.Settings.Default.workingCol, rows[2].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void DeleteRemovesTheOrderWithItsLines()
        {
            orders o = AddOrder("1", "Принят", DateTime.Today);
            AddOrder("2", "Принят", DateTime.Today);
            sc.Ordprs.Add(new ordprices { orderID = o.id, name = "Чистка", quantity = 1, realvalue = 10 });
            sc.SaveChanges();
            using (FormMain fm = OpenMain())
            {
                // The row is found by its number, because the grid's sort decides which index
                // order 1 is at.
                Grid(fm).CurrentCell = Grid(fm).Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "1").Cells[0];
                Confirm("Удаление записи нельзя отменить");
                // Shift+Delete asks for a confirmation, which Confirm answers. Deleting the order
                // also deletes its price line.
                Key(fm, Keys.Delete | Keys.Shift);
                Assert.Equal(new[] { "2" }, Numbers(fm));
                Assert.Empty(sc.Ordprs);
            }
        }

        [Fact]
        public void ViewAndFiltersAreKeptForTheNextStart()
        {
            Properties.Settings.Default.FilterSave = true;
            using (FormMain fm = OpenMain())
            {
                // With FilterSave on, these changes are stored when the window is closed; Reload
                // then reads them back from the stored settings instead of from memory.
                Get<ToolStripMenuItem>(fm, "toolStripShowFlt").PerformClick();
                Assert.False(Get<Panel>(fm, "panel1").Visible);
                ClickBox(fm, "checkBoxClosed");
                Get<CheckBox>(fm, "checkBoxDateFilter").Checked = true;
                Get<DateTimePicker>(fm, "dateTimePickerStart").Value = new DateTime(2026, 1, 2);
                fm.Close();
            }
            Properties.Settings.Default.Reload();
            using (FormMain fm = OpenMain())
            {
                Assert.False(Get<Panel>(fm, "panel1").Visible);
                Assert.False(Get<CheckBox>(fm, "checkBoxClosed").Checked);
                Assert.True(Get<CheckBox>(fm, "checkBoxAccept").Checked);
                Assert.True(Get<CheckBox>(fm, "checkBoxDateFilter").Checked);
                Assert.Equal(new DateTime(2026, 1, 2), Get<DateTimePicker>(fm, "dateTimePickerStart").Value);
                // Hiding the toolbar is stored right away: the settings read false after a reload,
                // even though this window is never closed explicitly.
                Get<ToolStripMenuItem>(fm, "toolStripShowMenu").PerformClick();
                Assert.False(Get<ToolStrip>(fm, "toolStrip1").Visible);
            }
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.showMenu);
        }

        [Fact]
        public void CsvExportHasTheShownRowsWithTheirTotals()
        {
            orders o = AddOrder("1", "Принят", DateTime.Today);
            AddOrder("2", "Выдан", DateTime.Today);
            o.defect = "не включается; шумит";
            sc.Ordprs.AddRange(new ordprices { orderID = o.id, quantity = 2, realvalue = 150 }, new ordprices { orderID = o.id, quantity = 1, realvalue = 500 });
            sc.SaveChanges();
            string csv = Path.GetTempFileName();
            using (FormMain fm = OpenMain())
            {
                // The issued order 2 is filtered out, so the export has one data line under the
                // header.
                ClickBox(fm, "checkBoxClosed");
                fm.ExportCSV(csv);
            }
            // The file is read in code page 1251, in which the export writes its Cyrillic text.
            string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding(1251));
            Assert.Equal("№;Дата;Повтор;Статус;Тип;Произ-ль;Модель;Сер. №;Дефект;Мастер;Сумма;", lines[0]);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("1;", lines[1]);
            Assert.DoesNotContain("Клиент", lines[1]);
            // The client is not exported, the defect holds a semicolon and is quoted, and the sum
            // is 2 × 150 + 1 × 500 = 800.
            Assert.EndsWith(";Принят;;;;;\"не включается; шумит\";;800;", lines[1]);
        }

        [Fact]
        public void DebugWritesStartAndLoadsToLog()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string cwd = Environment.CurrentDirectory;
            // The log file goes into the current directory, so the test switches to an empty
            // temporary one and switches back in finally.
            Environment.CurrentDirectory = dir;
            try
            {
                Properties.Settings.Default.Debug = true;
                AddOrder("1", "Принят", DateTime.Today);
                using (FormMain fm = OpenMain())
                    Click(fm, "buttonApply");
                string log = File.ReadAllText(Path.Combine(dir, "log"));
                Assert.Contains("app started", log);
                // One load line when the window opens and one more for Apply, each for the one
                // order.
                Assert.Equal(2, log.Split('\n').Count(l => l.EndsWith("table loaded containing 1 rows ")));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
