using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace ServiceDB
{
    public partial class FormFaults : Form
    {
        SCContext sc = Program.sc;
        /// <summary>
        /// Parallel to comboBoxType items. Entry 0 is the first item with id -1, so faults stored
        /// with devtypeid -1 are listed under it.
        /// </summary>
        List<int> dtypes_ids = new List<int>();
        int current_dtype_id;

        public bool EditMode = true;

        public FormFaults()
        {
            InitializeComponent();
        }

        private void FormFaults_Load(object sender, EventArgs e)
        {
            // The column must exist before SelectedIndex is set below, because that raises
            // SelectedIndexChanged and runs LoadTable.
            dataGridView1.Columns.Add("text", "Наименование");

            comboBoxType.Items.Add("любой");
            dtypes_ids.Add(-1);
            
            var query_types = sc.DevTypes.OrderBy(dt => dt.name);
            foreach (devtypes dt in query_types)
            {
                comboBoxType.Items.Add(dt.name);
                dtypes_ids.Add(dt.id);
            }

            comboBoxType.SelectedIndex = 0;
            
            dataGridView1.AllowUserToAddRows = EditMode;

            if (EditMode)
            {
                dataGridView1.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                dataGridView1.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            else
            {
                dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
                // Mono's grid starts an edit on a keystroke whatever EditMode says.
                dataGridView1.ReadOnly = true;
                dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            current_dtype_id = dtypes_ids[comboBoxType.SelectedIndex];
            LoadTable(current_dtype_id);
        }

        /// <summary>
        /// SaveChanges comes first so text changed in CellEndEdit, which only updates the tracked
        /// entity, is written before the rows are discarded.
        /// </summary>
        private void LoadTable(int id)
        {
            sc.SaveChanges();
            // The grid holds its own rows: with a DataTable behind it, Mono's grid drops the row
            // just typed when it moves on to the next new row, and the program ends.
            dataGridView1.Rows.Clear();
            
            var query = sc.Faults.Where(f => f.devtypeid == id)
                .OrderBy(f => f.text);

            List<int> ids = new List<int>();

            foreach (faults f in query)
            {
                dataGridView1.Rows.Add(f.text);
                ids.Add(f.id);
            }

            for(int i=0; i<ids.Count; i++)
            {
                // The row header holds the fault id. Rows without one, such as the new-row line,
                // are ignored by edit and delete.
                dataGridView1.Rows[i].HeaderCell.Value = ids[i].ToString();
            }
        }

        bool RowAdded;
        
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            RowAdded = true;
        }

        private void dataGridView1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Mono raises RowLeave also while it rebuilds the rows, before their ids are set, and
            // rebuilding them inside RowLeave breaks its own move: the row is looked at once the
            // grid is done.
            BeginInvoke((MethodInvoker)delegate { RowLeft(e.RowIndex); });
        }

        private void RowLeft(int row)
        {
            // Mono raises UserAddedRow as soon as the new row is entered, not when it is typed
            // into: the row the user typed is one without an id that has a text.
            RowAdded = row < dataGridView1.Rows.Count && dataGridView1.Rows[row].HeaderCell.Value == null &&
                dataGridView1.Rows[row].Cells[0].EditedFormattedValue.ToString().Trim().Length > 0;
            if (RowAdded)
            {
                faults f = new faults();
                f.devtypeid = current_dtype_id;
                f.text = dataGridView1.Rows[row].Cells[0].EditedFormattedValue.ToString().Trim();

                sc.Faults.Add(f);
                sc.SaveChanges();

                LoadTable(current_dtype_id);
                // Puts the cursor back on the new row, where the grid's move had taken it, after
                // the reload; any failure is ignored.
                try
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.NewRowIndex].Cells[0];
                }
                catch
                {
                }
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object cell_value = dataGridView1.Rows[e.RowIndex].HeaderCell.Value;

            if (cell_value != null)
            {

                int fault_id;
                if (int.TryParse(cell_value.ToString(), out fault_id))
                {
                    var fault = sc.Faults.Find(fault_id);
                    if (fault != null)
                    {
                        if (e.ColumnIndex == 0) //text
                        {
                            fault.text = dataGridView1.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString().Trim();
                        }
                    }
                }
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            List<int> fault_ids = new List<int>();
            // Several selected cells can share a row, so ids are collected once each. Three cells
            // in two rows give two ids.
            foreach (DataGridViewCell cell in dataGridView1.SelectedCells)
            {
                object cell_value = dataGridView1.Rows[cell.RowIndex].HeaderCell.Value;
                
                int fault_id;
                
                if (cell_value != null)
                {
                    if(int.TryParse(cell_value.ToString(), out fault_id))
                    {
                        if(!fault_ids.Contains(fault_id))
                            fault_ids.Add(fault_id);
                    }
                }
            }

            string message = string.Empty;

            if(fault_ids.Count > 1)
            {
                message = "Вы собираетесь удалить несколько записей.\nЭто действие невозможно отменить!\nПродолжить?";
            }
            else if (fault_ids.Count == 1)
            {
                message = "Вы собираетесь удалить запись.\nЭто действие невозможно отменить!\nПродолжить?";
            }
            else
            {
                return;
            }

            DialogResult dr = MessageBox.Show(message, "Удаление", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

            if (dr == DialogResult.OK)
            {
                foreach (int id in fault_ids)
                {
                    var fault = sc.Faults.Find(id);
                    sc.Faults.Remove(fault);
                }

                sc.SaveChanges();
                LoadTable(current_dtype_id);
            }
        }
    }
}
