/*
 * Checks the price book window: its buttons staying below the tree and the grid as the window
 * shrinks, the category tree being built through label edits and drag and drop, prices typed into
 * the grid with rounding, and deletion. Label and Drop call the tree's handlers directly with
 * event arguments made by the test. Node looks at the top level and one level below it only.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class FormPriceTests : TestBase
    {
        static void Label(Form f, TreeNode node, string text)
        {
            // A label edit that is still open is cancelled first, so only the text passed to the
            // handler counts.
            node.EndEdit(true);
            Call(f, "treeView1_AfterLabelEdit", node.TreeView, new NodeLabelEditEventArgs(node, text));
        }

        static void Drop(Form f, object data, TreeNode target)
        {
            TreeView tree = Get<TreeView>(f, "treeView1");
            // DragEventArgs carries screen coordinates, so a point 2 px inside the target node is
            // turned into screen coordinates; the handler finds the target node from that point.
            Point p = tree.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + 2));
            Call(f, "treeView1_DragDrop", tree, new DragEventArgs(new DataObject(data), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        static TreeNode Node(TreeView tree, string text)
        {
            return tree.Nodes.Cast<TreeNode>().Concat(tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>())).First(n => n.Text == text);
        }

        [Fact]
        public void FormPriceButtonsStayBelowTheTreeAndTheGrid()
        {
            using (FormPrice f = new FormPrice())
            {
                f.Show();
                // The layout is checked at the first height and again after the window has shrunk
                // by 100 px.
                for (int i = 0; i < 2; i++, f.Height -= 100)
                {
                    Assert.True(Get<TreeView>(f, "treeView1").Bottom <= Get<Button>(f, "buttonAdd").Top);
                    Assert.True(Grid(f).Bottom <= Get<Button>(f, "buttonTableDel").Top);
                }
            }
        }

        [Fact]
        public void FormPriceKeepsCategoriesAndPrices()
        {
            using (FormPrice f = new FormPrice { EditMode = Program.EditMode })
            {
                f.Show();
                // No price can be typed before a category is chosen.
                Assert.Equal(0, Grid(f).ColumnCount);
                TreeView tree = Get<TreeView>(f, "treeView1");
                // With no node selected, Add creates a category at the top with empty text; with a
                // node selected, it creates a subcategory.
                Click(f, "buttonAdd");
                Label(f, tree.Nodes[0], "Ремонт");
                tree.SelectedNode = tree.Nodes[0];
                Click(f, "buttonAdd");
                Label(f, tree.Nodes[0].Nodes[0], "Принтеры");
                tree.SelectedNode = null;
                Click(f, "buttonAdd");
                Label(f, Node(tree, ""), "Заправка");
                Label(f, Node(tree, "Ремонт"), "Ремонт техники");
                // Dropping one category on another makes it a subcategory, stored with isUpperNode
                // false under the new parent's id.
                Drop(f, Node(tree, "Заправка"), Node(tree, "Ремонт техники"));
                int repair = sc.Treestruct.Single(t => t.name == "Ремонт техники").id;
                Assert.Equal(new[] { "Заправка", "Принтеры" }, sc.Treestruct.Where(t => t.parentID == repair && !t.isUpperNode).Select(t => t.name).OrderBy(n => n));
                // A category dropped under its own subcategory stays where it was.
                Drop(f, Node(tree, "Ремонт техники"), Node(tree, "Принтеры"));
                Assert.True(sc.Treestruct.Find(repair).isUpperNode);

                // A node's Name holds its category id, which the prices take as parentID.
                int printers = int.Parse(Node(tree, "Принтеры").Name);
                sc.Price.AddRange(new price { name = "Замена вала", value = 100, parentID = printers }, new price { name = "Смазка", value = 80, parentID = printers });
                sc.SaveChanges();
                tree.SelectedNode = Node(tree, "Принтеры");
                ClickRow(f, Grid(f).NewRowIndex);
                TypeInGrid(f, "Чистка");
                GridKey(f, Keys.Tab);
                // Prices are stored with two decimals: 12.3456 becomes 12.35 and later 7.126
                // becomes 7.13. A row with only a name keeps the value 0.
                TypeInGrid(f, "12.3456");
                GridKey(f, Keys.Enter);
                // F2 starts the edit in the next new row as well as a keystroke does.
                GridKey(f, Keys.F2);
                Grid(f).EditingControl.Text = "Диагностика";
                GridKey(f, Keys.Enter);
                Assert.Equal(0, sc.Price.Single(p => p.name == "Диагностика").value);
                price clean = sc.Price.Single(p => p.name == "Чистка");
                Assert.Equal(12.35, clean.value);
                EditCell(f, 3, 1, 7.126);
                Assert.Equal(7.13, clean.value);

                // Dropping a price entity on a category moves the price there.
                Drop(f, clean, Node(tree, "Заправка"));
                Assert.Equal(sc.Treestruct.Single(t => t.name == "Заправка").id, clean.parentID);
                // The selection is cleared first so that choosing the same node again changes the
                // selection and reloads its prices.
                tree.SelectedNode = null;
                tree.SelectedNode = Node(tree, "Принтеры");
                Grid(f).ClearSelection();
                Grid(f).Rows[1].Cells[0].Selected = true;
                Confirm("Удаление записи нельзя отменить");
                Click(f, "buttonTableDel");
                // The selected row held Замена вала, as the remaining names show.
                Assert.Equal(new[] { "Диагностика", "Смазка", "Чистка" }, sc.Price.Select(p => p.name).OrderBy(n => n));

                tree.SelectedNode = Node(tree, "Ремонт техники");
                Confirm("Удаление записи нельзя отменить");
                // Deleting the top category also removes its subcategories and every price under
                // them, wherever those prices were moved.
                Click(f, "buttonDel");
                Assert.Empty(sc.Treestruct);
                Assert.Empty(sc.Price);
            }
        }
    }
}
