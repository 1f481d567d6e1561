/*
 * Keeps a tree of service categories and, for the selected category, a grid of named prices,
 * reading from and writing to the shared context sc. Selecting a tree node loads that category's
 * price records into the grid, and each row's header cell carries its record id. Edits to rows
 * with an id are saved cell by cell, while a row without an id that has a name becomes a new
 * record when the user leaves it. Categories and prices are added, renamed, deleted and moved by
 * drag and drop. With EditMode false, changes are switched off; if DialogMode is also set, a
 * double-click hands the chosen price to the owning FormOrder and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ServiceDB
{
  public partial class FormPrice : Form
  {   
    /// <summary>
    /// Every read and write goes through this context, taken from Program.sc, so each SaveChanges
    /// here writes whatever is pending on that object.
    /// </summary>
    SCContext sc = Program.sc;

    /// <summary>
    /// Counts only together with EditMode false: then a double-click on a price row returns it to
    /// the owning FormOrder.
    /// </summary>
    public Boolean DialogMode = false;

    /// <summary>
    /// Read in FormPrice_Load, so it must be set before the form loads; when false, label editing,
    /// new rows, drag and drop, and the add and delete buttons do nothing.
    /// </summary>
    public Boolean EditMode = true;
    
    //Service variables
    Boolean RowAdded = false;
    
    int current_id = -1;

    //---------FORM INIT---------------------------------
    public FormPrice()
    {
      InitializeComponent();
    }
    private void buttonAdd_Click(object sender, EventArgs e)
    {
      if (EditMode)
        AddNode();
    }

    private void FormPrice_Load(object sender, EventArgs e)
    {
      treeView1.LabelEdit = EditMode;
      dataGridView1.AllowUserToAddRows = EditMode;

      if (EditMode)
      {
        dataGridView1.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        // Row-header selection lets a click on a row header select the whole row, which
        // dataGridView1_MouseDown needs before it starts a drag.
        dataGridView1.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
      }
      else
      {
        dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
        // Mono's grid starts an edit on a keystroke whatever EditMode says.
        dataGridView1.ReadOnly = true;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      }

      LoadUpperNodes();
    }
    //---------TreeView part---------------------------
    void LoadUpperNodes()
    {
      // Node keys are record ids as text and node texts are names, so every handler finds a
      // category's record by parsing TreeNode.Name.
      treeView1.Nodes.Clear();

      foreach (treestruct ts in sc.Treestruct.Where(ts => ts.isUpperNode == true).OrderBy(ts => ts.name))
      {
        treeView1.Nodes.Add(ts.id.ToString(), ts.name, 0);
      }

      foreach (TreeNode tnd in treeView1.Nodes)
      {
        LoadChildNodes(tnd);
      }
    }
    void LoadChildNodes(TreeNode tnd)
    {
      int p_id;

      tnd.Nodes.Clear();

      // A node whose key isn't an integer gets no children; children are the records that are not
      // top-level and whose parentID is this node's id, loaded recursively to any depth.
      if (int.TryParse(tnd.Name, out p_id))
      {
        Int32 childCount = 0;

        foreach (treestruct ts in sc.Treestruct.Where(ts => ts.isUpperNode == false && ts.parentID == p_id).OrderBy(ts => ts.name))
        {
          childCount++;
          tnd.Nodes.Add(ts.id.ToString(), ts.name, 0);
        }

        if (childCount > 0)
        {
          foreach (TreeNode tnd2 in tnd.Nodes)
          {
            LoadChildNodes(tnd2);
          }
        }
      }
    }
    /// <summary>
    /// With no selected node the new category is top-level, otherwise it becomes a child of the
    /// selected one. The record is saved before the node is added, so the node key is the id of the
    /// stored record. With no text, the node opens for label editing and treeView1_AfterLabelEdit
    /// stores the name; a text that is blank after trimming counts as none.
    /// </summary>
    void AddNode(string text = null)
    {
      if (text != null)
      {
        text = text.Trim();
        if (text.Length == 0)
          text = null;
      }


      TreeNode tnd = treeView1.SelectedNode;
      treestruct ts = new treestruct();

      if (tnd == null)
      {
        ts.isUpperNode = true;

        if (text == null)
        {
          sc.Treestruct.Add(ts);
          sc.SaveChanges();
          treeView1.Nodes.Add(ts.id.ToString(), ts.name).BeginEdit();
        }
        else
        {
          ts.name = text;
          sc.Treestruct.Add(ts);
          sc.SaveChanges();
          treeView1.Nodes.Add(ts.id.ToString(), ts.name);
        }
      }
      else
      {
        ts.isUpperNode = false;
        ts.parentID = Convert.ToInt32(tnd.Name);

        if (text == null)
        {
          sc.Treestruct.Add(ts);
          sc.SaveChanges();
          treeView1.SelectedNode = null;
          tnd.Nodes.Add(ts.id.ToString(), ts.name).BeginEdit();
        }
        else
        {
          ts.name = text;
          sc.Treestruct.Add(ts);
          sc.SaveChanges();
          tnd.Nodes.Add(ts.id.ToString(), ts.name);
        }

        tnd.Expand();
      }
    }
    /// <summary>
    /// Returns true on failure, which the caller turns into a cancelled edit: a null label, one
    /// that is empty after trimming, one equal to the current text, or a key that isn't an integer.
    /// For example, "  Tools " on a node named "Tools" trims to the same text, so nothing is saved.
    /// </summary>
    Boolean EditNodeLabel(TreeNode tnd, string newlabel)
    {
      Boolean fail = true;

      if (newlabel != null)
      {
        newlabel = newlabel.Trim();

        if (newlabel.Length > 0)
          if (String.Compare(newlabel, tnd.Text) != 0)
          {
            Int32 node_id;
            if (Int32.TryParse(tnd.Name, out node_id))
            {
              sc.Treestruct.Find(node_id).name = newlabel;
              tnd.Text = newlabel;
              sc.SaveChanges();
              fail = false;
            }
          }
      }

      return fail;
    }
    
    //events-----
    private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      if (EditNodeLabel(e.Node, e.Label))
        e.CancelEdit = true;
    }
    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
      int node_id;

      // Every selection, whether made by a click or by treeView1_DragOver setting SelectedNode,
      // refills the grid with that category's prices.
      if (int.TryParse(e.Node.Name, out node_id))
        LoadTable(node_id);
    }
    private void treeView1_MouseUp(object sender, MouseEventArgs e)
    {
      // A click on empty space clears the selection and the grid's columns; LoadTable makes the
      // columns again on the next selection.
      if (treeView1.GetNodeAt(e.Location) == null)
      {
        treeView1.SelectedNode = null;
        dataGridView1.CancelEdit();
        dataGridView1.Columns.Clear();
      }
    }
    //DragDrop
    private void treeView1_DragEnter(object sender, DragEventArgs e)
    {
      if(EditMode)
      e.Effect = DragDropEffects.Move;
    }
    private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
    {
      if(EditMode)
      DoDragDrop(e.Item, DragDropEffects.Move);
    }
    private void treeView1_DragDrop(object sender, DragEventArgs e)
    {
      if (EditMode)
      {
        Point targetPoint = treeView1.PointToClient(new Point(e.X, e.Y));
        TreeNode targetNode = treeView1.GetNodeAt(targetPoint);

        // A dropped node comes from treeView1_ItemDrag, and a dropped price comes from
        // dataGridView1_MouseDown.
        if (e.Data.GetDataPresent(typeof(TreeNode)))
        {
          TreeNode dragNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
          if (dragNode != null)

            if (targetNode != null)
            {
              // A category can't move onto itself or under one of its own subcategories.
              TreeNode up = targetNode;
              while (up != null && !up.Equals(dragNode)) up = up.Parent;
              // up is null only when the walk to the root passed neither the dragged node nor the
              // target itself. For example, dragging A onto its grandchild C climbs C, B, A and
              // stops at A, so nothing moves.
              if (up == null)
              {
                int drag_id = Convert.ToInt32(dragNode.Name);
                int target_id = Convert.ToInt32(targetNode.Name);

                // remove from source location
                dragNode.Remove(); //главный узел исчезает полностью

                // The record is reparented and saved, then the same TreeNode goes under the target
                // and its subtree is reloaded from the context.
                treestruct ts = sc.Treestruct.Find(drag_id);
                ts.parentID = target_id;
                ts.isUpperNode = false;
                sc.SaveChanges();
                targetNode.Nodes.Add(dragNode);

                LoadChildNodes(dragNode); //обновление дерева
                targetNode.Expand();
                treeView1.SelectedNode = dragNode;
              }
            }
            else
            {
              // On empty space, a subcategory becomes top-level with parentID -1; a node that is
              // already top-level stays as it is.
              int drag_id = Convert.ToInt32(dragNode.Name);
              treestruct ts = sc.Treestruct.Find(drag_id);

              if (ts.isUpperNode == false)
              {
                ts.parentID = -1;
                ts.isUpperNode = true;
                sc.SaveChanges();
                dragNode.Remove();
                treeView1.Nodes.Add(dragNode);
                LoadChildNodes(dragNode);
                treeView1.SelectedNode = dragNode;
              }
            }
        }
        else if (e.Data.GetDataPresent(typeof(price)))
        {
          if (targetNode != null)
          {
            int target_id = Convert.ToInt32(targetNode.Name);
            // p is the record that dataGridView1_MouseDown found in sc, so setting its parentID
            // and saving moves that price; the grid then shows the target category.
            price p = (price)e.Data.GetData(typeof(price));

            if (target_id != p.parentID)
            {
              p.parentID = target_id;
              sc.SaveChanges();

              LoadTable(target_id);
            }
          }
        }
      }
    }
    private void treeView1_DragOver(object sender, DragEventArgs e)
    {
      Point targetPoint = treeView1.PointToClient(new Point(e.X, e.Y));
      TreeNode targetNode = treeView1.GetNodeAt(targetPoint);

      // Setting SelectedNode raises AfterSelect, so hovering over a node loads its prices into the
      // grid; over empty space the grid is emptied instead.
      treeView1.SelectedNode = targetNode;

      //Эмулирует щелчек по узлу
      if (targetNode != null)
      {
        targetNode.Expand();
      }
      else
      {
        dataGridView1.CancelEdit();
        dataGridView1.Columns.Clear();
      }
    }
    //---------Тaблица цен-----------------------------
    void MakeColumns()
    {
      // The grid holds its own rows: with a DataTable behind it, Mono's grid drops the row just
      // typed when it moves on to the next new row, and the program ends.
      dataGridView1.Columns.Add("name", "Наименование");
      dataGridView1.Columns.Add("price", "Цена");
      // With column 1 typed as double, text that can't be converted ends in
      // dataGridView1_DataError.
      dataGridView1.Columns[1].ValueType = Type.GetType("System.Double");

    }
    void LoadTable(int parent_id)
    {
      // Pending changes are saved before the grid is refilled. Each row's header cell then gets
      // its record's id as text, which is how the other handlers map a row back to its price.
      sc.SaveChanges();
      current_id = parent_id;

      // The columns are made with the first table shown, and again after they were cleared.
      if (dataGridView1.Columns.Count == 0)
        MakeColumns();
      dataGridView1.Rows.Clear();

      List<int> id_list = new List<int>();

      foreach (price p in sc.Price.Where(p => p.parentID == parent_id).OrderBy(p => p.name))
      {
        dataGridView1.Rows.Add(p.datarow);
        id_list.Add(p.id);
      }

      // Row i holds id_list[i] because the rows were cleared and then added in the same order.
      for (int i = 0; i < id_list.Count; i++)
      {
        dataGridView1.Rows[i].HeaderCell.Value = id_list[i].ToString();
      }

      // Column 0 takes three quarters of the two columns' joint width: 200 + 200 = 400 gives it
      // 300.
      int sv = dataGridView1.Columns[0].Width + dataGridView1.Columns[1].Width;
      dataGridView1.Columns[0].Width = (int)(sv * 0.75);
    }
    private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
    {
      RowAdded = true;
    }
    //Добавление новой записи
    private void dataGridView1_RowLeave(object sender, DataGridViewCellEventArgs e)
    {
      // Mono raises RowLeave also when Tab moves on within the row: the row counts as left once
      // the grid stands on another row, and the reload then no longer disturbs the grid's move.
      BeginInvoke((MethodInvoker)delegate {
        // BeginInvoke runs this check after the grid has finished moving, so CurrentCell already
        // shows where the grid went.
        if (!dataGridView1.ContainsFocus || dataGridView1.CurrentCell == null || dataGridView1.CurrentCell.RowIndex != e.RowIndex)
          RowLeft(e.RowIndex);
      });
    }
    private void RowLeft(int rowIndex)
    {
      int tn_id;

      // Mono raises UserAddedRow as soon as the new row is entered, not when it is typed into: the
      // row the user typed is one without an id that has a name.
      RowAdded = dataGridView1.Rows[rowIndex].HeaderCell.Value == null &&
        dataGridView1.Rows[rowIndex].Cells[0].EditedFormattedValue.ToString().Trim().Length > 0;

      // RowAdded marks that row. The new row becomes a price record only when the user leaves
      // it, and it is written once.
      if (RowAdded)
         if (int.TryParse(treeView1.SelectedNode.Name, out tn_id))
        {
          price p = new price();

          double priceval;

          // The price is parsed with the current culture and rounded to two places, so 7.456
          // becomes 7.46; text that doesn't parse, or an empty cell, is saved as 0.
          if (!double.TryParse(dataGridView1.Rows[rowIndex].Cells[1].EditedFormattedValue.ToString(), out priceval))
            priceval = 0.0;
          else
            priceval = Math.Round(priceval, 2);

          string name = dataGridView1.Rows[rowIndex].Cells[0].EditedFormattedValue.ToString().Trim();

          p.value = priceval;
          p.name = name;
          p.parentID = tn_id;

          sc.Price.Add(p);
          sc.SaveChanges();

          // The reload puts the new id in the row header, so later edits to that row go through
          // dataGridView1_CellEndEdit and RowLeft no longer treats the row as new.
          LoadTable(tn_id);
          
          // After the reload the cursor goes back to the new row, where the grid's move had taken
          // it; any exception is ignored.
          try
          {
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.NewRowIndex].Cells[0];
          }
          catch
          {

          }
        }
    }
    private void buttonTableDel_Click(object sender, EventArgs e)
    {
      if (dataGridView1.SelectedCells.Count > 0 && EditMode)
      {
        // The row of the first selected cell is the one deleted; a row without an id in its
        // header, such as the new row, is ignored.
        object idobj = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].HeaderCell.Value;

        Int32 id;

        if (idobj != null && int.TryParse(idobj.ToString(), out id))
          if (MessageBox.Show("Вы собираетесь удалить запись", "Удаление записи нельзя отменить",
            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
          {
            //Удаляем прайс
            price p = sc.Price.Find(id);
            if (p != null)
            {
              Int32 p_id = p.id;
              sc.Price.Remove(p);

              //Цены в таблицах заказов опустошаем по прайсу id
              foreach (ordprices op in sc.Ordprs.Where(op => op.priceID == p_id))
              {
                // Order price lines that referenced the deleted price are kept with priceID -1 and
                // are written in the same SaveChanges as the removal.
                op.priceID = -1;
              }

              sc.SaveChanges();

              //Обновляем узел дерева
              Int32 node_id;

              if (int.TryParse(treeView1.SelectedNode.Name, out node_id))
                LoadTable(node_id);
            }
          }
      }

      // Runs whether or not anything was deleted, saving any changes pending on sc.
      sc.SaveChanges();
    }
    //events-----
    private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      // Only rows with an id are saved here; RowLeft saves a new row once it is left.
      object value = dataGridView1.Rows[e.RowIndex].HeaderCell.Value;
      Int32 p_id;

      if (value != null)
        if (Int32.TryParse(value.ToString(), out p_id))
        {
          price p = sc.Price.Find(p_id);

          if (p != null)
          {
            // The name is stored as typed, without the trimming that RowLeft applies.
            if (e.ColumnIndex == 0)//name
              p.name = dataGridView1.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString();
            else if (e.ColumnIndex == 1)//price
            {
              double priceval;

              // The rounded value is written back to the cell, so the grid shows what was stored:
              // 3.14159 becomes 3.14, and text that doesn't parse becomes 0.
              if (!double.TryParse(dataGridView1.Rows[e.RowIndex].Cells[1].EditedFormattedValue.ToString(), out priceval))
                priceval = 0.0;
              else
                priceval = Math.Round(priceval, 2);

              p.value = priceval;
              dataGridView1.Rows[e.RowIndex].Cells[1].Value = priceval;
            }

            sc.SaveChanges();
          }
        }
    }
    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // A value the grid rejects becomes 0 in the price column or an empty string in the name
      // column.
      if (e.ColumnIndex == 1)
        dataGridView1.Rows[e.RowIndex].Cells[1].Value = 0;
      else if (e.ColumnIndex == 0)
        dataGridView1.Rows[e.RowIndex].Cells[0].Value = string.Empty;

      e.Cancel = true;
    }
    private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
    {
      // A left press on a selected row starts a move drag that carries the price record itself; a
      // tree node or the grid can take the drop.
      if (e.Button == MouseButtons.Left && EditMode && dataGridView1.SelectedRows.Count > 0)
      {
        object idobj = dataGridView1.SelectedRows[0].HeaderCell.Value;

        Int32 p_id;

        if (idobj != null && int.TryParse(idobj.ToString(), out p_id))
        {
          price p = sc.Price.Find(p_id);

          if (p != null)
            dataGridView1.DoDragDrop(p, DragDropEffects.Move);
        }
      }
    }
    //Drag&Drop
    private void dataGridView1_DragDrop(object sender, DragEventArgs e)
    {
      //Перемещение записи
      if (EditMode)
        if (e.Data.GetDataPresent(typeof(price)))
        {
          price p = (price)e.Data.GetData(typeof(price));

          // The price moves to the category of the last LoadTable, which hovering over a tree node
          // during the drag changes. Nothing happens before any table is loaded or when the price
          // is already there.
          if (current_id >= 0 && current_id != p.parentID)
          {
            p.parentID = current_id;
            sc.SaveChanges();

            LoadTable(current_id);
          }
        }
    }
    private void dataGridView1_DragEnter(object sender, DragEventArgs e)
    {
      if (EditMode)
        e.Effect = DragDropEffects.Move;
    }
    //DialogMode
    private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // e.RowIndex >= 0 skips the header row. The owner must be a FormOrder, which receives the
      // row's id, name and value before the form closes.
      if(DialogMode && !EditMode && e.RowIndex >= 0)
      {
        object value = dataGridView1.Rows[e.RowIndex].HeaderCell.Value;
        Int32 p_id;

        if (value != null)
          if (Int32.TryParse(value.ToString(), out p_id))
          {
            FormOrder td = this.Owner as FormOrder;

            td.selected_price_id = p_id;
            td.selected_price_name = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            td.selected_price_value = (double)dataGridView1.Rows[e.RowIndex].Cells[1].Value;

            this.Close();
          }
      }
    }
    //-----------------------------------
    private void buttonDel_Click(object sender, EventArgs e)
    {
      if (EditMode)
      {
        TreeNode tn = treeView1.SelectedNode;

        if (tn != null)
          if (MessageBox.Show("Вы собираетесь удалить запись", "Удаление записи нельзя отменить",
              MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
          {
            Int32 node_id;

            // The selected category, its prices, and every descendant category with its prices are
            // removed; then one SaveChanges runs and the tree is rebuilt.
            if (int.TryParse(tn.Name, out node_id))
            {
              //Главный узел/узел цикл
              foreach (treestruct tnode in sc.Treestruct.Where(nd => nd.id == node_id))
              {
                //Удаляем Прайс
                foreach (price p in sc.Price.Where(p => p.parentID == tnode.id))
                {
                  sc.Price.Remove(p);
                }

                sc.Treestruct.Remove(tnode);
                RemoveChilds(tnode);
              }

              sc.SaveChanges();
              LoadUpperNodes();
            }
          }
      }
    }
    /// <summary>
    /// Marks every descendant of ts for removal, depth first, along with each one's prices; nothing
    /// is written until the caller calls SaveChanges.
    /// </summary>
    private void RemoveChilds(treestruct ts)
    {
      Int32 childCount = 0;

      var children = sc.Treestruct.Where(tchild => tchild.isUpperNode == false && tchild.parentID == ts.id);

      foreach (treestruct tchild in children)
      {
        //Удаляем Прайс
        foreach (price p in sc.Price.Where(p => p.parentID == tchild.id))
        {
          sc.Price.Remove(p);
        }

        sc.Treestruct.Remove(tchild);
        childCount++;
      }

      if(childCount>0)
      {
        // Removals are only marked until SaveChanges, so enumerating children again still
        // yields the same children to recurse into.
        foreach(treestruct tchild in children)
        {
          RemoveChilds(tchild);
        }
      }

    }


    
    //--------------
    private void FormPrice_Resize(object sender, EventArgs e)
    {
      // The tree and the grid end 6 pixels above the buttons below them, which are anchored to
      // the bottom, as the designer lays them out.
      treeView1.Height = buttonAdd.Top - 6;
      // With the designer's layout, buttonTableDel.Top is 458, which gives the grid 452, its
      // designed height.
      dataGridView1.Height = buttonTableDel.Top - 6;
    }
  }
}
