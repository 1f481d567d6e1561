using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;

namespace ServiceDB
{
    /// <summary>
    /// A reference book of plain names, edited in a grid as FormFaults does: a name typed into
    /// the new row is stored when the row is left, an edited name is stored, the selected rows
    /// are deleted after a confirmation. Changes need Program.EditMode.
    /// </summary>
    public class FormNameList<T> : Form where T : class, INamed, new()
    {
        SCContext sc = Program.sc;

        DataGridView dataGridView1 = new DataGridView { Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        Button buttonDelete = new Button { Text = "Удалить", Image = Properties.Resources.delete16red, ImageAlign = ContentAlignment.MiddleLeft,
            TextAlign = ContentAlignment.MiddleRight, Location = new Point(12, 10), Size = new Size(75, 23) };

        public FormNameList(string header)
        {
            Text = header;
            ClientSize = new Size(470, 262);
            MaximizeBox = false;
            MinimizeBox = false;
            Panel panel1 = new Panel { Dock = DockStyle.Top, Height = 42 };
            panel1.Controls.Add(buttonDelete);
            Controls.Add(dataGridView1);
            Controls.Add(panel1);
            buttonDelete.Click += buttonDelete_Click;
            dataGridView1.RowLeave += dataGridView1_RowLeave;
            dataGridView1.CellEndEdit += dataGridView1_CellEndEdit;
            Load += FormNameList_Load;
        }

        private void FormNameList_Load(object sender, EventArgs e)
        {
            dataGridView1.Columns.Add("name", "Наименование");
            dataGridView1.AllowUserToAddRows = Program.EditMode;
            dataGridView1.EditMode = Program.EditMode ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditProgrammatically;
            // Mono's grid starts an edit on a keystroke whatever EditMode says.
            dataGridView1.ReadOnly = !Program.EditMode;
            LoadTable();
        }

        private void LoadTable()
        {
            sc.SaveChanges();
            // The grid holds its own rows: with a DataTable behind it, Mono's grid drops the row
            // just typed when it moves on to the next new row, and the program ends.
            dataGridView1.Rows.Clear();
            // The row header holds the id as text (Mono's header cells take only strings); the
            // new-row line has none.
            foreach (T item in sc.Set<T>().OrderBy(i => i.name))
            {
                dataGridView1.Rows[dataGridView1.Rows.Add(item.name)].HeaderCell.Value = item.id.ToString();
            }
        }

        private void dataGridView1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Reloading inside RowLeave breaks the grid's own move under Mono: the row is looked
            // at once the grid is done.
            BeginInvoke((MethodInvoker)delegate { RowLeft(e.RowIndex); });
        }

        private void RowLeft(int row)
        {
            // A row without an id that has a name is one the user typed into the new row.
            if (row >= dataGridView1.Rows.Count || dataGridView1.Rows[row].HeaderCell.Value != null) return;
            string name = dataGridView1.Rows[row].Cells[0].EditedFormattedValue.ToString().Trim();
            if (name.Length > 0)
            {
                sc.Set<T>().Add(new T { name = name });
                LoadTable();
                // The reload leaves the cursor on the first row: it goes back to the new row,
                // where the grid's move had taken it.
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.NewRowIndex].Cells[0];
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object id = dataGridView1.Rows[e.RowIndex].HeaderCell.Value;
            T item = id == null ? null : sc.Set<T>().Find(int.Parse(id.ToString()));
            if (item != null)
            {
                item.name = dataGridView1.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString().Trim();
                sc.SaveChanges();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (!Program.EditMode) return;
            List<int> ids = dataGridView1.SelectedCells.Cast<DataGridViewCell>()
                .Select(c => dataGridView1.Rows[c.RowIndex].HeaderCell.Value).OfType<string>().Select(int.Parse).Distinct().ToList();
            if (ids.Count == 0) return;
            if (MessageBox.Show(ids.Count > 1 ? "Вы собираетесь удалить несколько записей.\nЭто действие невозможно отменить!\nПродолжить?"
                    : "Вы собираетесь удалить запись.\nЭто действие невозможно отменить!\nПродолжить?",
                    "Удаление", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                foreach (int id in ids)
                {
                    sc.Set<T>().Remove(sc.Set<T>().Find(id));
                }
                LoadTable();
            }
        }
    }
}
