/*
 * Tests the reference-book forms for device types with their accessories, and for brands with
 * their device types and models. Each input dialog is answered by a timer that types text and
 * presses OK. Multi-line input adds one record per non-blank line, trimmed, and the tests expect
 * names longer than 64 characters to be cut to 64. Deletes are confirmed through a message box
 * answered in advance.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class ReferenceBookTests : TestBase
    {
        /// <summary>
        /// Clears first, so only this item stays selected even if the list allows several.
        /// </summary>
        static void Select(Form f, string list, string item)
        {
            ListBox lb = Get<ListBox>(f, list);
            lb.ClearSelected();
            lb.SelectedIndex = lb.Items.IndexOf(item);
        }

        [Fact]
        public void FormTypesAddsRenamesAndDeletesTypesAndAccessories()
        {
            using (FormTypes f = new FormTypes())
            {
                f.Show();
                // Four lines give three types: the blank line is skipped, "  Сканер " is trimmed,
                // and 70 "Я" are cut to 64.
                Enter("Добавить тип оборудования", "Принтер\r\n\r\n  Сканер \r\n" + new string('Я', 70));
                Click(f, "buttonAdd");
                // Both sides are sorted, so the order in which types are stored does not matter.
                Assert.Equal(new[] { "Принтер", "Сканер", new string('Я', 64) }.OrderBy(n => n), sc.DevTypes.Select(d => d.name).ToList().OrderBy(n => n));

                Select(f, "listBoxDevTypes", "Принтер");
                Enter("Изменить тип оборудования", "МФУ");
                Click(f, "buttonEdit");
                Select(f, "listBoxDevTypes", "МФУ");
                Enter("Добавить элемент комплектации", "Кабель\r\nКартридж");
                Click(f, "buttonAddAcc");
                Select(f, "listBoxAccessories", "Кабель");
                Enter("Изменить элемент комплектации", "Шнур");
                Click(f, "buttonEditAcc");
                Select(f, "listBoxAccessories", "Шнур");
                Confirm("Удаление записи нельзя отменить");
                Click(f, "buttonDeleteAcc");
                int mfu = sc.DevTypes.Single(d => d.name == "МФУ").id;
                Assert.Equal(new[] { "Картридж" }, sc.Accesories.Where(a => a.typeid == mfu).Select(a => a.name));

                // Deleting a type is expected to take its remaining accessory with it, leaving two
                // types and no accessories.
                Select(f, "listBoxDevTypes", "МФУ");
                Confirm("Удаление записи нельзя отменить");
                Click(f, "buttonDelete");
                Assert.Empty(sc.Accesories);
                Assert.Equal(2, sc.DevTypes.Count());
            }
        }

        /// <summary>
        /// Queues two answers for one dialog. The first only lets seen look at it, and the test
        /// expects it to see the values before the second answer overwrites them. The second fills
        /// name, strict flag and checked types, then presses OK. With seen null, the first answer
        /// does nothing.
        /// </summary>
        static void BrandDialog(string header, string name, bool strict, string[] types, Action<Form> seen = null)
        {
            Answer(header, f => seen?.Invoke(f));
            Enter(header, name, f =>
            {
                // The first checkbox is the strict flag. A type is checked exactly when its name
                // is in types.
                f.Controls.OfType<CheckBox>().First().Checked = strict;
                CheckedListBox list = f.Controls.OfType<CheckedListBox>().First();
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetItemChecked(i, types.Contains(list.Items[i].ToString()));
            });
        }

        [Fact]
        public void FormBrandsAddsEditsAndDeletesBrandsAndModels()
        {
            sc.DevTypes.AddRange(new devtypes { name = "Принтер" }, new devtypes { name = "Сканер" });
            sc.SaveChanges();
            int printer = sc.DevTypes.Single(d => d.name == "Принтер").id;
            using (FormBrands f = new FormBrands())
            {
                f.Show();
                BrandDialog("Добавить производителя", "HP", true, new[] { "Принтер" });
                Click(f, "buttonAdd");
                // Spaces and the blank line are dropped. Although strict is passed, Canon is
                // stored as not strict because no type is checked.
                BrandDialog("Добавить производителя", "  Canon  \r\n   ", true, new string[0]);
                Click(f, "buttonAdd");
                brands hp = sc.Brands.Single(b => b.name == "HP");
                Assert.True(hp.isStrictType);
                Assert.Equal(new[] { printer }, sc.Brandtypes.Where(bt => bt.brandid == hp.id).Select(bt => bt.typeid));
                Assert.False(sc.Brands.Single(b => b.name == "Canon").isStrictType);

                string[] shown = null;
                Select(f, "listBoxBrands", "HP");
                // Records the name and checked types as the edit dialog opens them.
                BrandDialog("Редактировать производителя", "HP Inc", true, new[] { "Принтер", "Сканер" }, d => shown = new[] {
                    d.Controls.OfType<TextBox>().First().Text, string.Join(",", d.Controls.OfType<CheckedListBox>().First().CheckedItems.Cast<string>()) });
                Click(f, "buttonEdit");
                Assert.Equal(new[] { "HP", "Принтер" }, shown);
                // hp is the entity tracked by sc, so it reflects the edit without a reload.
                Assert.Equal("HP Inc", hp.name);
                Assert.Equal(2, sc.Brandtypes.Count(bt => bt.brandid == hp.id));

                Select(f, "listBoxBrands", "HP Inc");
                // The blank middle line is skipped, giving two models.
                Enter("Добавить модель", "LJ1010\r\n \r\nLJ1020");
                Click(f, "buttonAddModel");
                Select(f, "listBoxModels", "LJ1010");
                Enter("Изменить модель", "LJ1018");
                Click(f, "buttonEditModel");
                Select(f, "listBoxModels", "LJ1020");
                Confirm("Удаление");
                Click(f, "buttonRmModel");
                Assert.Equal(new[] { "LJ1018" }, sc.Models.Select(m => m.name));

                // An order that uses the brand checks what deleting the brand does to it.
                orders o = AddOrder("1", "Принят", DateTime.Today);
                o.brandid = hp.id;
                sc.SaveChanges();
                Select(f, "listBoxBrands", "HP Inc");
                Confirm("Удаление записи нельзя отменить");
                Click(f, "buttonBrandDel");
                // The order is expected to keep existing with brandid set to -1, while the brand's
                // models and type links are removed.
                Assert.Equal(-1, o.brandid);
                Assert.Empty(sc.Models);
                Assert.Empty(sc.Brandtypes);
                Assert.Equal(new[] { "Canon" }, sc.Brands.Select(b => b.name));
            }
        }
    }
}
