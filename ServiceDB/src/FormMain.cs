/*
 * Shows the service orders from the shared SCContext in a read-only grid and filters them by
 * status check boxes, a date range, device fields and one chosen text field. LoadTable is the
 * single refresh path: it reads every filter control, composes one query, swaps ids for type and
 * brand names, binds the rebuilt table and refills the status colour map that RowPrePaint reads
 * while painting. The add, edit, copy and delete buttons, and most filter changes, call LoadTable
 * once their work is done. Edit, copy, delete, print and export turn a grid row back into an order
 * through the number in column 0 and GetOrderId. Filter state is restored from the user settings
 * in FormMain_Load and written back in FormMain_FormClosing. The two id lists are kept
 * index-parallel to their combo boxes, so a SelectedIndex reads both.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
using System.Drawing;
using System.IO;
using Microsoft.Office.Interop.Word;
using System.Text;

namespace ServiceDB
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Context shared with Program; every query, removal and SaveChanges in this form goes
        /// through it.
        /// </summary>
        SCContext sc = Program.sc;
        /// <summary>
        /// Holds the one table the grid binds to; LoadTable empties it and adds a fresh table on
        /// each refresh.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Maps status text to a row colour. LoadTable fills it from the settings and RowPrePaint
        /// reads it.
        /// </summary>
        Dictionary<string, Color> highlights = new Dictionary<string, Color>();
        /// <summary>
        /// Type ids in the same order as comboBoxDevType items, filled once in FormMain_Load, so
        /// devtypes_ids[SelectedIndex] is the chosen type's id.
        /// </summary>
        List<int> devtypes_ids = new List<int>();
        /// <summary>
        /// Brand ids parallel to comboBoxBrand items; LoadBrands puts -1 at index 0 for the blank
        /// "any brand" entry.
        /// </summary>
        List<int> brands_ids = new List<int>();
        /// <summary>
        /// Back colour that RowPrePaint treats as "no highlight"; LoadTable reads it from the first
        /// row after binding.
        /// </summary>
        Color cellcol_default = Color.White;
        
        /// <summary>
        /// Matches on the document number shown in grid column 0. When several orders share the
        /// number, the id of the last one enumerated wins; when none match the result is -1, which
        /// delete and export test for.
        /// </summary>
        private int GetOrderId(string doc_nr)
        {
            int tmp_id = -1;
            
            foreach (orders o in sc.Orders.Where(o => o.docnr == doc_nr))
            {
                tmp_id = o.id;
            }
            
            return tmp_id;
        }

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reference-book editors open modally over this form; the grid is not reloaded when they
        /// close.
        /// </summary>
        private void типыИКомплектацииToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormTypes fm = new FormTypes();
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog();
        }

        private void производителиИМоделиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormBrands fm = new FormBrands();
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog();
        }

        private void услугиИЦеныToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPrice fm = new FormPrice();
            fm.StartPosition = FormStartPosition.CenterParent;
            // The price and fault editors are the only reference dialogs here that are given
            // Program.EditMode.
            fm.EditMode = Program.EditMode;
            fm.ShowDialog();
        }

        private void стандартныеНеисправностиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFaults fm = new FormFaults();
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.EditMode = Program.EditMode;
            fm.ShowDialog();
        }

        private void гарантийныеСрокиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormWarranty fm = new FormWarranty();
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog();
        }

        private void источникиИнформацииToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormReferer fm = new FormReferer();
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the grid from scratch: colour map, columns, filtered query, name lookup,
        /// binding. Every filter control is read here, so controls must be filled before the first
        /// call in FormMain_Load.
        /// </summary>
        private void LoadTable()
        {
            // An order instance is made only to read its statuses array; entries 0 to 7 are paired
            // with the eight highlight settings in the order of the status check boxes.
            orders tmp_order = new orders();
            // Cleared first because Dictionary.Add throws on an existing key and this method runs
            // on every refresh.
            highlights.Clear();
            if (Properties.Settings.Default.acceptHl)
            {
                highlights.Add(tmp_order.statuses[0], Properties.Settings.Default.acceptCol);
            }
            if (Properties.Settings.Default.diagHl)
            {
                highlights.Add(tmp_order.statuses[1], Properties.Settings.Default.diagCol);
            }
            if (Properties.Settings.Default.soglHl)
            {
                highlights.Add(tmp_order.statuses[2], Properties.Settings.Default.soglCol);
            }
            if (Properties.Settings.Default.waitHl)
            {
                highlights.Add(tmp_order.statuses[3], Properties.Settings.Default.waitCol);
            }
            if (Properties.Settings.Default.workingHl)
            {
                highlights.Add(tmp_order.statuses[4], Properties.Settings.Default.workingCol);
            }
            if (Properties.Settings.Default.norepHl)
            {
                highlights.Add(tmp_order.statuses[5], Properties.Settings.Default.norepCol);
            }
            if (Properties.Settings.Default.finishHl)
            {
                highlights.Add(tmp_order.statuses[6], Properties.Settings.Default.finishCol);
            }
            if (Properties.Settings.Default.closedHl)
            {
                highlights.Add(tmp_order.statuses[7], Properties.Settings.Default.closedCol);
            }

            // The grid is unbound before clearing, since Rows.Clear throws on a grid bound to a
            // data source.
            dataGridView1.DataSource = null;
            this.dataGridView1.Rows.Clear();
            this.dataGridView1.Columns.Clear();
            ds.Tables.Clear();
            // An unnamed table is added and is then reached as Tables[0].
            ds.Tables.Add();

            // Thirteen columns whose positions must match the array from orders.datarow, because
            // Rows.Add(object[]) fills by position; ExportCSV also depends on indexes 0 to 12.
            string[] cols = new string[] { "№", "Дата", "Повтор", "Статус", "Имя", "Телефон",
                "Адрес", "Тип", "Произ-ль", "Модель", "Сер. №", "Дефект", "Мастер" };
            foreach (string col in cols)
            {
                ds.Tables[0].Columns.Add(col);
            }
            // Typed columns make the date sort by time and the repeat flag show as a check box;
            // all other columns stay strings.
            ds.Tables[0].Columns[1].DataType = typeof(DateTime);
            ds.Tables[0].Columns[2].DataType = typeof(Boolean);

            //filtering here
            List<string> selected_statuses = new List<string>();
            // These literals are compared with the stored o.status, so they must match it exactly;
            // the waiting-for-parts text differs from its check box label.
            if (checkBoxAccept.Checked) { selected_statuses.Add("Принят"); }
            if (checkBoxDiag.Checked) { selected_statuses.Add("Диагностика"); }
            if (checkBoxSogl.Checked) { selected_statuses.Add("Согласование"); }
            if (checkBoxWaitparts.Checked) { selected_statuses.Add("Ждёт запчасти"); }
            if (checkBoxWorking.Checked) { selected_statuses.Add("В работе"); }
            if (checkBoxNorep.Checked) { selected_statuses.Add("Без ремонта"); }
            if (checkBoxFinish.Checked) { selected_statuses.Add("На выдаче"); }
            if (checkBoxClosed.Checked) { selected_statuses.Add("Выдан"); }
            // The query stays deferred until the foreach below. Each added filter re-applies the
            // sort on docnr, which is text, so "99" sorts before "100" in this descending order.
            var orders = sc.Orders.OrderByDescending(o => o.docnr);
            // With all eight boxes ticked no status filter is added, so orders of any status
            // appear; with none ticked Contains matches nothing and the grid ends up empty.
            if (selected_statuses.Count < 8)
            {
                orders = orders.Where(o => selected_statuses.Contains(o.status)).OrderByDescending(o => o.docnr);
            }
            // Both ends are midnight of the picked days, so an order on the end day passes only if
            // its stored date has no later time of day.
            if (checkBoxDateFilter.Checked) { orders = orders.Where(o => o.date >= dateTimePickerStart.Value.Date && o.date <= dateTimePickerEnd.Value.Date).OrderByDescending(o => o.docnr); }
            if (checkBoxDevice.Checked) {
                // SelectedIndex is -1 while no type is chosen, and then the type filter is
                // skipped.
                if (comboBoxDevType.SelectedIndex >= 0)
                {
                    // Copied into a local so the query captures a plain int rather than a list
                    // lookup.
                    int tmp_dt_id = devtypes_ids[comboBoxDevType.SelectedIndex];
                    orders = orders.Where(o => o.devtypeid == tmp_dt_id).OrderByDescending(o => o.docnr);
                }
                // Index 0 is the blank entry holding -1, so choosing it applies no brand filter.
                if (comboBoxBrand.SelectedIndex > 0)
                {
                    int tmp_b_id = brands_ids[comboBoxBrand.SelectedIndex];
                    if (tmp_b_id >= 0) { orders = orders.Where(o => o.brandid == tmp_b_id).OrderByDescending(o => o.docnr); }
                }
                string val = textBoxModel.Text.Trim();
                // Substring match on the model, so "A5" also finds "GA50".
                if (val.Length > 0) { orders = orders.Where(o => o.model.Contains(val)).OrderByDescending(o => o.docnr); }
                // A variable of its own: the model filter's query reads val when it runs.
                string snum_val = textBoxSnum.Text.Trim();
                // Suffix match: "0123" finds a serial such as "XK40123" but not "01234".
                if (snum_val.Length > 0) { orders = orders.Where(o => o.snum.EndsWith(snum_val)).OrderByDescending(o => o.docnr); }
            }
            // Applied only when both a field is chosen and text is entered; the case numbers
            // follow the item order added in FormMain_Load.
            if (checkBoxContent1.Checked)
            {
                string val = textBoxContent1.Text.Trim();
                if(comboBoxContent1.SelectedIndex >= 0 && val.Length > 0)
                {
                    switch (comboBoxContent1.SelectedIndex)
                    { 
                        case 0: orders = orders.Where(o => o.docnr.Contains(val)).OrderByDescending(o => o.docnr); break; //doc_nr
                        case 1: orders = orders.Where(o => o.cliName.Contains(val)).OrderByDescending(o => o.docnr); break; //client name
                        case 2: orders = orders.Where(o => o.cliAddr.Contains(val)).OrderByDescending(o => o.docnr); break; //client address
                        case 3: orders = orders.Where(o => o.cliPhone.Contains(val)).OrderByDescending(o => o.docnr); break; //client phone
                        case 4: orders = orders.Where(o => o.cliRemarks.Contains(val)).OrderByDescending(o => o.docnr); break; //client remarks
                        case 5: orders = orders.Where(o => o.model.Contains(val)).OrderByDescending(o => o.docnr); break; //device model
                        case 6: orders = orders.Where(o => o.snum.Contains(val)).OrderByDescending(o => o.docnr); break; //device seria number
                        case 7: orders = orders.Where(o => o.engineer.Contains(val)).OrderByDescending(o => o.docnr); break; //engineer
                    }
                }
            }
            // Enumerating here runs the composed query once.
            foreach (orders o in orders)
            {
                object[] data_row = o.datarow;
                //heavy overhead here!
                int type_id = Convert.ToInt32(data_row[7]);
                int brand_id = Convert.ToInt32(data_row[8]);
                // Positions 7 and 8 arrive as ids and are replaced by names; each lookup runs two
                // queries (Count, then First) per row, and an id with no match becomes an empty
                // string.
                var type_name = sc.DevTypes.Where(dt => dt.id == type_id).Select(dt => dt.name);
                if (type_name.Count() > 0)
                {
                    data_row[7] = type_name.First();
                }
                else
                {
                    data_row[7] = string.Empty;
                }
                var brand_name = sc.Brands.Where(bb => bb.id == brand_id).Select(bb => bb.name);
                if (brand_name.Count() > 0)
                {
                    data_row[8] = brand_name.First();
                }
                else
                {
                    data_row[8] = string.Empty;
                }
                ds.Tables[0].Rows.Add(data_row);
            }
            // Binding generates the grid columns, so the column format below can only be set after
            // it.
            dataGridView1.DataSource = ds.Tables[0];

            // Display format only; ExportCSV writes the raw cell value.
            dataGridView1.Columns[1].DefaultCellStyle.Format = "dd.MM.yyyy";

            // With Debug on, lines are appended to a file named "log" in the working directory.
            if (Properties.Settings.Default.Debug)
            {
                StreamWriter sw_log = new StreamWriter(new FileStream("log", FileMode.Append));
                sw_log.Write(DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") +
                    " table loaded containing " + dataGridView1.Rows.Count.ToString() + " rows \n");
                sw_log.Write(DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") + " colour rows\n");
                sw_log.Close();
            }

            // With no rows, the colour from the previous load is kept.
            if (dataGridView1.Rows.Count > 0)
            {
                cellcol_default = dataGridView1.Rows[0].Cells[0].Style.BackColor;
            }
        }

        /// <summary>
        /// Runs before each row is drawn, so colours follow the current cell values even after a
        /// sort. Cell 3 holds the status, cell 2 the repeat flag, cell 1 the date.
        /// </summary>
        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView dg = sender as DataGridView;
            if (e.RowIndex > -1 && e.RowIndex < dg.RowCount)
            {
                string current_status;
                if (highlights.Count > 0)
                {
                    if (dg.Rows[e.RowIndex].Cells[3].Value != null)
                    {
                        current_status = dg.Rows[e.RowIndex].Cells[3].Value.ToString().Trim();
                        Color c = cellcol_default;
                        // If several keys matched, the last one would win. A highlight colour
                        // equal to cellcol_default counts as no highlight and is not applied.
                        foreach (KeyValuePair<string, Color> hl in highlights)
                        {
                            if (current_status == hl.Key)
                            {
                                c = hl.Value;
                            }
                        }
                        if (c != cellcol_default)
                        {
                            foreach (DataGridViewCell cell in dg.Rows[e.RowIndex].Cells)
                                dg.Rows[e.RowIndex].DefaultCellStyle.BackColor = c;
                        }
                    }
                }
                // Colours only the repeat cell; the Boolean column makes Convert.ToBoolean read
                // true for repeat orders.
                if (Properties.Settings.Default.repeatHl)
                {
                    if (Convert.ToBoolean(dg.Rows[e.RowIndex].Cells[2].Value))
                    {
                        dg.Rows[e.RowIndex].Cells[2].Style.BackColor = Properties.Settings.Default.repeatHlCol;
                    }
                }
                if (Properties.Settings.Default.timeHl)
                {
                    if (dg.Rows[e.RowIndex].Cells[3].Value != null)
                    {
                        // Age threshold in days. With timeCount 7 at 10:00 on the 20th, the target
                        // is 10:00 on the 13th, and an order dated midnight on the 13th is older
                        // and gets its date cell coloured.
                        DateTime time_target = DateTime.Now.AddDays(-1 * Properties.Settings.Default.timeCount);
                        current_status = dg.Rows[e.RowIndex].Cells[3].Value.ToString().Trim();
                        // Orders with the status "Выдан" are never marked as overdue.
                        if (current_status != "Выдан")
                        {
                            if (Convert.ToDateTime(dg.Rows[e.RowIndex].Cells[1].Value) < time_target)
                            {
                                dg.Rows[e.RowIndex].Cells[1].Style.BackColor = Properties.Settings.Default.timeHlCol;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the splash, fills the type and field lists, restores filter and view settings,
        /// then calls LoadTable last because it reads all of those controls.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {

            ExtensionMethods.DoubleBuffered(dataGridView1, true);
            if (Properties.Settings.Default.Debug)
            {
                StreamWriter sw_log = new StreamWriter(new FileStream("log", FileMode.Create));

                sw_log.Write(DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") +
                    " app started\n");
                sw_log.Write(DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") +
                    " run winword test\n");
                sw_log.Close();
            }
            // The Word check runs on its own thread so the splash and form setup are not held up
            // by it.
            Thread TestWordThread = new Thread(TestWinword);
            TestWordThread.Start();
            Splash fsplash = new Splash();
            fsplash.StartPosition = FormStartPosition.CenterScreen;
            if (Properties.Settings.Default.Debug)
            {
                StreamWriter sw_log = new StreamWriter(new FileStream("log", FileMode.Append));
                sw_log.Write(DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") +
                    " show splash\n");
                sw_log.Close();
            }
			// ShowDialog blocks here until the splash closes; the loading below waits for it.
			fsplash.ShowDialog();

            // Items and ids are added in the same sorted pass, which keeps devtypes_ids aligned
            // with the combo indexes.
            IOrderedQueryable<devtypes> dt = sc.DevTypes.OrderBy(d => d.name);
            foreach (devtypes d in dt)
            {
                devtypes_ids.Add(d.id);
                comboBoxDevType.Items.Add(d.name);
            }
            // This order defines the case numbers of the content switch in LoadTable.
            comboBoxContent1.Items.Add("Номер");
            comboBoxContent1.Items.Add("Ф.И.О.");
            comboBoxContent1.Items.Add("Адрес");
            comboBoxContent1.Items.Add("Телефон");
            comboBoxContent1.Items.Add("Примечание");
            comboBoxContent1.Items.Add("Модель");
            comboBoxContent1.Items.Add("S/N");
            comboBoxContent1.Items.Add("Мастер");
            // Setting Checked from code does not raise Click, so restoring the boxes triggers no
            // reload per box.
            if (Properties.Settings.Default.FilterSave)
            {
                checkBoxAccept.Checked = Properties.Settings.Default.FilterAccept;
                checkBoxDiag.Checked = Properties.Settings.Default.FilterDiag;
                checkBoxSogl.Checked = Properties.Settings.Default.FilterSogl;
                checkBoxWaitparts.Checked = Properties.Settings.Default.FilterWaitparts;
                checkBoxWorking.Checked = Properties.Settings.Default.FilterWorking;
                checkBoxNorep.Checked = Properties.Settings.Default.FilterNorep;
                checkBoxFinish.Checked = Properties.Settings.Default.FilterFinish;
                checkBoxClosed.Checked = Properties.Settings.Default.FilterClosed;
                checkBoxDateFilter.Checked = Properties.Settings.Default.FilterDateChecked;
                dateTimePickerEnd.Value = Properties.Settings.Default.FilterDateEnd;
                dateTimePickerStart.Value = Properties.Settings.Default.FilterDateStart;
            }
            else
            {
                dateTimePickerEnd.Value = DateTime.Now;
                dateTimePickerStart.Value = DateTime.Now.AddDays(-14);
            }
            // Setting Checked raises CheckedChanged only when the value changes, so visibility is
            // also set explicitly for the unchanged case.
            toolStripShowFlt.Checked = Properties.Settings.Default.showFlt;
            if (Properties.Settings.Default.showFlt)
            {
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
            toolStripShowMenu.Checked = Properties.Settings.Default.showMenu;
            if (Properties.Settings.Default.showMenu)
            {
                toolStrip1.Visible = true;
            }
            else
            {
                toolStrip1.Visible = false;
            }
            LoadTable();
        }

        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.LogIn();
        }

        private void настройкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without EditMode the menu item does nothing and shows no message.
            if (Program.EditMode)
            {
                FormSettings fs = new FormSettings();
                fs.StartPosition = FormStartPosition.CenterParent;
                fs.ShowDialog();
            }
        }

        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reloads after the dialog closes, whatever its result.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormOrder fm = new FormOrder();
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog();

            LoadTable();
        }

        /// <summary>
        /// Without a selected row the dialog opens with no order assigned. After the reload, the
        /// same row index is reselected; it may now hold another order, and an index of -1 or one
        /// past the end throws, which the empty catch turns into no selection.
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            FormOrder fm = new FormOrder();
            fm.Owner = this;
            fm.StartPosition = FormStartPosition.CenterParent;
            if (dataGridView1.SelectedRows.Count > 0)
            {
                int tmp_id = GetOrderId(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                fm.o = sc.Orders.Where(o => o.id == tmp_id).First();
            }
            fm.ShowDialog();

            int ind = dataGridView1.SelectedRows.Count > 0 ? dataGridView1.SelectedRows[0].Index : -1;
            LoadTable();
            dataGridView1.ClearSelection();
            try
            {
                dataGridView1.Rows[ind].Selected = true;
            }
            catch { }
        }

        /// <summary>
        /// Acts on CurrentRow, not on SelectedRows, and only in EditMode. The order's price lines
        /// are removed before the order itself; SaveChanges then writes the removals and the table
        /// is reloaded.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (Program.EditMode)
            {
                if (dataGridView1.RowCount > 0 && dataGridView1.CurrentRow != null)
                {
                    int order_id = GetOrderId(dataGridView1.CurrentRow.Cells[0].Value.ToString());

                    if (order_id >= 0)
                    {
                        DialogResult result = MessageBox.Show("Вы собираетесь удалить запись",
                            "Удаление записи нельзя отменить",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                        if (result == DialogResult.OK)
                        {
                            foreach (ordprices p in sc.Ordprs.Where(op => op.orderID == order_id))
                            {
                                sc.Ordprs.Remove(p);
                            }
                            sc.Orders.Remove(sc.Orders.Find(order_id));
                        }
                        sc.SaveChanges();
                        LoadTable();
                    }
                }
            }
        }

        /// <summary>
        /// CopyMode is set only when a row is selected; otherwise an empty order dialog opens.
        /// </summary>
        private void toolStripButtonCopy_Click(object sender, EventArgs e)
        {
            FormOrder fm = new FormOrder();
            fm.Owner = this;
            if (dataGridView1.SelectedRows.Count > 0)
            {
                int tmp_id = GetOrderId(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                fm.o = sc.Orders.Where(o => o.id == tmp_id).First();
                fm.CopyMode = true;
            }
            fm.ShowDialog();

            LoadTable();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        /// <summary>
        /// Choosing a type rebuilds the brand list; LoadBrands then selects index 0, which in turn
        /// reloads the model suggestions.
        /// </summary>
        private void comboBoxDevType_SelectedValueChanged(object sender, EventArgs e)
        {
            int devtype_id = devtypes_ids[comboBoxDevType.SelectedIndex];
            LoadBrands(devtype_id);
        }

        /// <summary>
        /// Offers brands tied to this type through Brandtypes and marked strict, plus every
        /// non-strict brand. Union removes duplicates, and the result is sorted by name.
        /// </summary>
        private void LoadBrands(int devtype_id)
        {
            comboBoxBrand.Items.Clear();
            brands_ids.Clear();
            brands_ids.Add(-1);
            comboBoxBrand.Items.Add("");
            IOrderedQueryable<brands> orderedBrands = (from bt in sc.Brandtypes
                                                       where bt.typeid == devtype_id
                                                       from b in sc.Brands
                                                       where b.id == bt.brandid && b.isStrictType == true
                                                       select b).Union(from b in sc.Brands
                                                                       where b.isStrictType == false
                                                                       select b).OrderBy(br => br.name);
            foreach (brands br in orderedBrands)
            {
                brands_ids.Add(br.id);
                comboBoxBrand.Items.Add(br.name);
            }
            // The check is always true because -1 was just added. Selecting index 0 raises
            // comboBoxBrand's SelectedValueChanged, so the suggestions are reloaded for brand id
            // -1.
            if (brands_ids.Count > 0)
            {
                comboBoxBrand.SelectedIndex = 0;
            }
        }

        private void comboBoxBrand_SelectedValueChanged(object sender, EventArgs e)
        {
            int brand_id = brands_ids[comboBoxBrand.SelectedIndex];
            LoadModels(brand_id);
        }

        /// <summary>
        /// Fills only the autocomplete suggestions; the model filter in LoadTable still uses
        /// whatever text is typed.
        /// </summary>
        private void LoadModels(int brand_id)
        {
            textBoxModel.AutoCompleteCustomSource.Clear();
            foreach (models mod in sc.Models.Where(m => m.brandid == brand_id))
            {
                textBoxModel.AutoCompleteCustomSource.Add(mod.name);
            }
        }

        /// <summary>
        /// Turns off the date, content and device filters and restores the 14-day range. The status
        /// boxes and combo selections are left as they are.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            checkBoxDateFilter.Checked = false;
            checkBoxContent1.Checked = false;
            checkBoxDevice.Checked = false;
            dateTimePickerEnd.Value = DateTime.Now;
            dateTimePickerStart.Value = DateTime.Now.AddDays(-14);
            textBoxContent1.Text = string.Empty;
            textBoxModel.Text = string.Empty;
            textBoxSnum.Text = string.Empty;
            LoadTable();
        }

        /// <summary>
        /// The choice is saved at once, so it holds even if the form closes abnormally.
        /// </summary>
        private void toolStripShowFlt_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.showFlt = toolStripShowFlt.Checked;
            Properties.Settings.Default.Save();
            if (toolStripShowFlt.Checked)
            {
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
            ResizeControls();
        }

        private void toolStripShowMenu_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.showMenu = toolStripShowMenu.Checked;
            Properties.Settings.Default.Save();
            if (toolStripShowMenu.Checked)
            {
                toolStrip1.Visible = true;
            }
            else
            {
                toolStrip1.Visible = false;
            }
            ResizeControls();
        }

        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The grid height is computed from the form height. With Height 600 and both panels shown
        /// it is 600-160-63 = 377; hiding the filter panel adds its 121 pixels for 498, and hiding
        /// the toolbar adds its 31.
        /// </summary>
        private void ResizeControls()
        {
            int new_height = this.Height - 160 - 63;
            if (!Properties.Settings.Default.showMenu)
            {
                new_height = new_height + 31;
            }
            if (!Properties.Settings.Default.showFlt)
            {
                new_height = new_height + 121;
            }
            dataGridView1.Height = new_height;
        }
		
        /// <summary>
        /// Prints the first selected order through DilaogPrint; with no selection nothing happens.
        /// </summary>
        private void печатьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                int tmp_id = GetOrderId(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                orders o = null;
                o = sc.Orders.Where(ord => ord.id == tmp_id).First();
                
                if (o != null)
                {
                    DilaogPrint fp = new DilaogPrint();
                    fp.StartPosition = FormStartPosition.CenterParent;
                    fp.Owner = this;
                    fp.o = o;
                    fp.ShowDialog();
                }
            }
        }
		
		/// <summary>
		/// Removes the ServiceDB folder under the temp path, with its contents. The filters are
		/// saved only when FilterSave is on, and the pickers store only the date part.
		/// </summary>
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            string temp_dir = Path.GetTempPath() + "ServiceDB\\";
            if (Directory.Exists(temp_dir))
            {
                Directory.Delete(temp_dir, true);
            }

            if (Properties.Settings.Default.FilterSave)
            {
                Properties.Settings.Default.FilterAccept = checkBoxAccept.Checked;
                Properties.Settings.Default.FilterDiag = checkBoxDiag.Checked;
                Properties.Settings.Default.FilterSogl = checkBoxSogl.Checked;
                Properties.Settings.Default.FilterWaitparts = checkBoxWaitparts.Checked;
                Properties.Settings.Default.FilterWorking = checkBoxWorking.Checked;
                Properties.Settings.Default.FilterNorep = checkBoxNorep.Checked;
                Properties.Settings.Default.FilterFinish = checkBoxFinish.Checked;
                Properties.Settings.Default.FilterClosed = checkBoxClosed.Checked;
                Properties.Settings.Default.FilterDateChecked = checkBoxDateFilter.Checked;
                Properties.Settings.Default.FilterDateEnd = dateTimePickerEnd.Value.Date;
                Properties.Settings.Default.FilterDateStart = dateTimePickerStart.Value.Date;
                Properties.Settings.Default.Save();
            }
        }

		/// <summary>
		/// Reuses the edit button so a double-click follows the same selection and reload logic.
		/// </summary>
		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Properties.Settings.Default.editOrderOnDblClk)
            {
                toolStripButtonEdit.PerformClick();
            }
        }

		/// <summary>
		/// Click fires after the box has toggled, so LoadTable reads the new state; each status box
		/// reloads at once.
		/// </summary>
		private void checkBoxWorking_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        private void checkBoxNorep_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        private void checkBoxFinish_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        private void checkBoxClosed_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        private void checkBoxAccept_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        private void checkBoxDiag_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        private void checkBoxSogl_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        private void checkBoxWaitparts_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            
        }

        private void экспортТаблицыCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ExportCSV(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Writes ten of the grid columns (name, phone and address are left out) plus an order
        /// total, separated by semicolons in code page 1251. Nothing is written when the grid is
        /// empty.
        /// </summary>
        public void ExportCSV(string filename)
        {
            // Column index 12 is read below, so at least 13 columns are needed.
            if (dataGridView1.RowCount > 0 && dataGridView1.ColumnCount >= 13)
            {
                StringBuilder sb = new StringBuilder();
                string line = string.Empty;
                double orderSum = 0;
                int[] cols = new int[] { 0,1,2,3,7,8,9,10,11,12};
                foreach (int i in cols)
                {
                    line = line + dataGridView1.Columns[i].Name + ";";
                }
                line = line + "Сумма;";
                sb.AppendLine(line);
                line = string.Empty;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    line = string.Empty;
                    orderSum = 0;
                    int order_id = GetOrderId(row.Cells[0].Value.ToString());
                    if (order_id >= 0)
                    {
                        foreach (ordprices p in sc.Ordprs.Where(op => op.orderID == order_id))
                        {
                            orderSum += p.quantity * p.realvalue;
                        }
                    }
                    foreach (int i in cols)
                    {
                        // The raw cell value is written, so dates come out in the current
                        // culture's full date-time form, not dd.MM.yyyy.
                        // A value holding the separator, a quote or a line break is quoted, its
                        // quotes doubled, so it stays one column.
                        string value = row.Cells[i].Value.ToString();
                        if (value.IndexOfAny(new[] { ';', '"', '\r', '\n' }) >= 0) value = "\"" + value.Replace("\"", "\"\"") + "\"";
                        line = line + value + ";";
                    }
                    // The total uses the current culture, so a fraction may print as "12,5".
                    line = line + orderSum.ToString() + ";";
                    sb.AppendLine(line);
                }

                // A write failure is shown to the user and the export ends without rethrowing.
                try
                {
                    File.WriteAllText(filename, sb.ToString(), Encoding.GetEncoding(1251));
                }
                catch (Exception e)
                {
                    MessageBox.Show("Произошла ошибка при записи в файл " + filename + "\n" + e.Message,
                           "Ошибка сохранения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys are seen here before the focused control. Enter and F5
        /// apply the filters, Escape resets them, Ctrl+N adds, Ctrl+E and Ctrl+F2 edit,
        /// Shift+Delete deletes and Shift+C copies.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        buttonApply.PerformClick();
                        break;
                    }
                case Keys.Escape:
                    {
                        buttonReset.PerformClick();
                        break;
                    }
                case Keys.N:
                    {
                        if (e.Control)
                        {
                            toolStripButtonAdd.PerformClick();
                        }
                        break;
                    }
                case Keys.E:
                    if (e.Control)
                    {
                        toolStripButtonEdit.PerformClick();
                    }
                    break;
                case Keys.F2:
                    {
                        if (e.Control)
                        {
                            toolStripButtonEdit.PerformClick();
                        }
                        break;
                    }
                case Keys.Delete:
                    if (e.Shift)
                    {
                        toolStripButtonDelete.PerformClick();
                    }
                    break;
                case Keys.F5:
                    {
                        buttonApply.PerformClick();
                        break;
                    }
                case Keys.C:
                    if (e.Shift) 
                    {
                        toolStripButtonCopy.PerformClick();
                    }
                    break;
                default:
                    break;
            }
        }

        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About af = new About();
            af.StartPosition = FormStartPosition.CenterParent;
            af.ShowDialog();
        }

        private void пользователиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.EditMode)
            {
                FormUsers fu = new FormUsers();
                fu.StartPosition = FormStartPosition.CenterParent;
                fu.ShowDialog();
            }
        }

        /// <summary>
        /// Creates a Word interop application and quits it at once, passing Missing for the
        /// optional save, format and route arguments.
        /// </summary>
        private void TestWinword()
        {
            Microsoft.Office.Interop.Word.Application app = new Microsoft.Office.Interop.Word.Application();
            object missingObj = System.Reflection.Missing.Value;
            ((_Application)app).Quit(ref missingObj, ref missingObj, ref missingObj);
        }
    }
}
