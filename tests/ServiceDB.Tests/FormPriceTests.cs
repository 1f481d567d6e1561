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
            node.EndEdit(true);
            Call(f, "treeView1_AfterLabelEdit", node.TreeView, new NodeLabelEditEventArgs(node, text));
        }

        static void Drop(Form f, object data, TreeNode target)
        {
            TreeView tree = Get<TreeView>(f, "treeView1");
            Point p = tree.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + 2));
            Call(f, "treeView1_DragDrop", tree, new DragEventArgs(new DataObject(data), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        static TreeNode Node(TreeView tree, string text)
        {
            return tree.Nodes.Cast<TreeNode>().Concat(tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>())).First(n => n.Text == text);
        }

        [Fact]
        public void FormPriceKeepsCategoriesAndPrices()
        {
            using (FormPrice f = new FormPrice { EditMode = Program.EditMode })
            {
                f.Show();
                TreeView tree = Get<TreeView>(f, "treeView1");
                Click(f, "buttonAdd");
                Label(f, tree.Nodes[0], "Ремонт");
                tree.SelectedNode = tree.Nodes[0];
                Click(f, "buttonAdd");
                Label(f, tree.Nodes[0].Nodes[0], "Принтеры");
                tree.SelectedNode = null;
                Click(f, "buttonAdd");
                Label(f, Node(tree, ""), "Заправка");
                Label(f, Node(tree, "Ремонт"), "Ремонт техники");
                Drop(f, Node(tree, "Заправка"), Node(tree, "Ремонт техники"));
                int repair = sc.Treestruct.Single(t => t.name == "Ремонт техники").id;
                Assert.Equal(new[] { "Заправка", "Принтеры" }, sc.Treestruct.Where(t => t.parentID == repair && !t.isUpperNode).Select(t => t.name).OrderBy(n => n));

                tree.SelectedNode = Node(tree, "Принтеры");
                TypeNewRow(f, "Чистка", 12.3456);
                sc.Price.Add(new price { name = "Замена вала", value = 100, parentID = int.Parse(Node(tree, "Принтеры").Name) });
                tree.SelectedNode = null;
                tree.SelectedNode = Node(tree, "Принтеры");
                price clean = sc.Price.Single(p => p.name == "Чистка");
                Assert.Equal(12.35, clean.value);
                EditCell(f, 1, 1, 7.126);
                Assert.Equal(7.13, clean.value);

                Drop(f, clean, Node(tree, "Заправка"));
                Assert.Equal(sc.Treestruct.Single(t => t.name == "Заправка").id, clean.parentID);
                tree.SelectedNode = null;
                tree.SelectedNode = Node(tree, "Принтеры");
                Grid(f).Rows[0].Cells[0].Selected = true;
                Confirm("Удаление записи нельзя отменить");
                Click(f, "buttonTableDel");
                Assert.Equal(new[] { "Чистка" }, sc.Price.Select(p => p.name));

                tree.SelectedNode = Node(tree, "Ремонт техники");
                Confirm("Удаление записи нельзя отменить");
                Click(f, "buttonDel");
                Assert.Empty(sc.Treestruct);
                Assert.Empty(sc.Price);
            }
        }
    }
}
