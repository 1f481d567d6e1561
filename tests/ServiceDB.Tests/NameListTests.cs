/*
 * Checks the fault list, which is kept per device type and for any type under devtypeid -1, and
 * the warranty and referrer lists, which store names typed into their grids, change them in place
 * and delete selected rows. A last test turns off Program.EditMode and checks that no list, price
 * or device type can then be changed, whether through buttons or by typing into cells.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class NameListTests : TestBase
    {
        static FormFaults OpenFaults(int type)
        {
            FormFaults f = new FormFaults { EditMode = Program.EditMode };
            f.Show();
            // Index 0 of the type list stands for any type (devtypeid -1), and index 1 for the
            // first device type.
            Get<ComboBox>(f, "comboBoxType").SelectedIndex = type;
            return f;
        }

        [Fact]
        public void FormFaultsAddsEditsAndDeletesForATypeAndForAny()
        {
            sc.DevTypes.Add(new devtypes { name = "Принтер" });
            sc.Faults.AddRange(new faults { devtypeid = -1, text = "Не включается" }, new faults { devtypeid = -1, text = "Шумит" });
            sc.SaveChanges();
            // A type with no faults takes the first ones typed one after another, and "any" takes
            // one more after its two.
            foreach (var typed in new[] { new { type = 1, texts = new[] { "Мнёт бумагу", "  Не печатает " } }, new { type = 0, texts = new[] { "Гудит" } } })
                using (FormFaults f = OpenFaults(typed.type))
                {
                    ClickRow(f, Grid(f).NewRowIndex);
                    foreach (string text in typed.texts)
                    {
                        TypeInGrid(f, text);
                        // Enter closes each text, and the next one goes into a new row; the spaces
                        // around a text are trimmed before it is stored.
                        GridKey(f, Keys.Enter);
                    }
                }
            Assert.Equal(new[] { "Гудит", "Не включается", "Шумит" }, sc.Faults.Where(x => x.devtypeid == -1).Select(x => x.text).OrderBy(t => t));
            using (FormFaults f = OpenFaults(1))
            {
                EditCell(f, 0, 0, "Мнёт листы");
                // An edit is stored by the next load, here the change of type.
                Get<ComboBox>(f, "comboBoxType").SelectedIndex = 0;
                Get<ComboBox>(f, "comboBoxType").SelectedIndex = 1;
                // The edit is stored, and Не печатает was stored trimmed.
                Assert.Equal(new[] { "Мнёт листы", "Не печатает" }, sc.Faults.Where(x => x.devtypeid != -1).Select(x => x.text).OrderBy(t => t));

                Grid(f).ClearSelection();
                Grid(f).Rows[1].Cells[0].Selected = true;
                Confirm("Удаление");
                Click(f, "buttonDelete");
                // The selected row held Не печатает, so only the edited text is left.
                Assert.Equal(new[] { "Мнёт листы" }, sc.Faults.Where(x => x.devtypeid != -1).Select(x => x.text));
            }
        }

        [Theory]
        [InlineData(typeof(FormWarranty), typeof(warranty))]
        [InlineData(typeof(FormReferer), typeof(referer))]
        public void NameBooksAddEditAndDeleteNames(Type form, Type entity)
        {
            // The entity set comes from SCContext.Set<T>() by reflection; because IQueryable is
            // covariant, it can be read as IQueryable<INamed>, since both entity types implement
            // that interface.
            Func<string[]> names = () => ((IQueryable<INamed>)typeof(SCContext).GetMethod("Set").MakeGenericMethod(entity).Invoke(sc, null))
                .Select(n => n.name).OrderBy(n => n).ToArray();
            // Two separate windows each add one name, the first one with spaces that are trimmed
            // away.
            for (int i = 0; i < 2; i++)
                using (Form f = (Form)Activator.CreateInstance(form))
                {
                    f.Show();
                    ClickRow(f, Grid(f).NewRowIndex);
                    TypeInGrid(f, i == 0 ? " 12 месяцев " : "6 месяцев");
                    GridKey(f, Keys.Enter);
                }
            using (Form f = (Form)Activator.CreateInstance(form))
            {
                f.Show();
                // Names typed one after another, each closed by Enter, are stored once each.
                ClickRow(f, Grid(f).NewRowIndex);
                foreach (string name in new[] { "14 дней", "1 год", "2 года" })
                {
                    TypeInGrid(f, name);
                    GridKey(f, Keys.Enter);
                }
                Assert.Equal(new[] { "1 год", "12 месяцев", "14 дней", "2 года", "6 месяцев" }, names());
                // The five stored names have a value in their row header, while the empty new row
                // has none.
                Assert.Equal(5, Grid(f).Rows.Cast<DataGridViewRow>().Count(r => r.HeaderCell.Value != null));
                EditCell(f, 0, 0, "3 года");
                Grid(f).ClearSelection();
                Grid(f).Rows[1].Cells[0].Selected = true;
                Confirm("Удаление");
                Click(f, "buttonDelete");
                // The result shows the rows sorted by name: row 0, 1 год, became 3 года, and row
                // 1, 12 месяцев, was deleted.
                Assert.Equal(new[] { "14 дней", "2 года", "3 года", "6 месяцев" }, names());
            }
        }

        [Fact]
        public void WithoutTheRightToEditBooksChangeNothing()
        {
            sc.DevTypes.Add(new devtypes { name = "Принтер" });
            sc.Warranty.Add(new warranty { name = "1 год" });
            sc.Faults.Add(new faults { devtypeid = -1, text = "Шумит" });
            sc.Treestruct.Add(new treestruct { name = "Ремонт", isUpperNode = true, parentID = -1 });
            sc.SaveChanges();
            // The price is saved after the category, because it needs the id that the first
            // SaveChanges gives the category.
            sc.Price.Add(new price { name = "Чистка", value = 150, parentID = sc.Treestruct.Single().id });
            sc.SaveChanges();
            Program.EditMode = false;
            using (FormTypes f = new FormTypes())
            {
                f.Show();
                Get<ListBox>(f, "listBoxDevTypes").SelectedIndex = 0;
                foreach (string b in new[] { "buttonAdd", "buttonEdit", "buttonDelete", "buttonAddAcc" })
                    Click(f, b);
                // None of the buttons opened the dialog for entering text.
                Assert.Null(Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is DialogTextAdd));
            }
            using (FormBrands f = new FormBrands())
            {
                f.Show();
                Click(f, "buttonAdd");
            }
            using (FormWarranty f = new FormWarranty())
            {
                f.Show();
                // Without the right to edit, the grids offer no new row.
                Assert.False(Grid(f).AllowUserToAddRows);
                Grid(f).Rows[0].Cells[0].Selected = true;
                Click(f, "buttonDelete");
            }
            // Typing into the grids' cells changes nothing.
            using (FormFaults f = OpenFaults(0))
            {
                Assert.False(Grid(f).AllowUserToAddRows);
                ClickRow(f, 0);
                TypeInGrid(f, "X");
                GridKey(f, Keys.Enter);
            }
            using (FormPrice f = new FormPrice { EditMode = Program.EditMode })
            {
                f.Show();
                Get<TreeView>(f, "treeView1").SelectedNode = Get<TreeView>(f, "treeView1").Nodes[0];
                // Column 1 holds the price, which the typed 9991 would change.
                Grid(f).CurrentCell = Grid(f).Rows[0].Cells[1];
                TypeInGrid(f, "9991");
                GridKey(f, Keys.Enter);
            }
            Assert.Equal(new[] { "Принтер" }, sc.DevTypes.Select(d => d.name));
            Assert.Empty(sc.Brands);
            Assert.Equal(1, sc.Warranty.Count());
            Assert.Equal("Шумит", sc.Faults.Single().text);
            // Every book is as it was before the test started.
            Assert.Equal(150, sc.Price.Single().value);
        }
    }
}
