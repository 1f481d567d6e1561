/*
 * Shows the device types in the left list and, for the chosen type, its accessories in the right
 * list, and lets the user add, rename and delete both while Program.EditMode is set. Each reload
 * clears a list box and rebuilds a dictionary from list position to database id, and every handler
 * turns the selected position into a row id through that dictionary. Add and rename dialogs are
 * shown modally, and their result is read from the public userinput array once ShowDialog returns.
 * Every change is committed with SaveChanges and is followed by a reload of the affected list, so
 * positions and ids stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ServiceDB
{
    public partial class FormTypes : Form
    {
        SCContext sc = Program.sc;
        /// <summary>
        /// Position in listBoxDevTypes to devtypes id. It is valid only for the list as last
        /// loaded, because entries are added in the same order as the items.
        /// </summary>
        Dictionary<int, int> typeids = new Dictionary<int, int>();
        /// <summary>
        /// Position in listBoxAccessories to accesories id, rebuilt by LoadAccessories for the type
        /// on show.
        /// </summary>
        Dictionary<int, int> accessoryids = new Dictionary<int, int>();

        /// <summary>
        /// Lines entered in the add or rename dialog. This class only ever resets it to null; it is
        /// read after ShowDialog returns, and null means no input.
        /// </summary>
        public string[] userinput = null;
        /// <summary>
        /// Row to reselect on the next LoadTypes, or -1 for none. It is set just before a rename so
        /// the renamed type stays selected.
        /// </summary>
        int selected_index = -1;

        public FormTypes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the type list sorted by name, then reselects selected_index if one was set and
        /// shows its accessories.
        /// </summary>
        private void LoadTypes()
        {
            userinput = null;
            // отображаем список типов и содержимое первого из списка
            var types = sc.DevTypes.OrderBy(dt => dt.name);
            typeids.Clear();
            int pos = 0;
            listBoxDevTypes.Items.Clear();
            // The accessory list is cleared as well, so with no reselection no accessories are
            // shown until a type is clicked.
            listBoxAccessories.Items.Clear();
            foreach (devtypes d in types)
            {
                listBoxDevTypes.Items.Add(d.name);
                typeids.Add(pos, d.id);
                pos++;
            }
            // If the saved index is past the end of the new list, the exception is swallowed and
            // the list is left without a selection.
            if (selected_index >= 0)
            {
                try
                {
                    listBoxDevTypes.SelectedIndex = selected_index;
                    LoadAccessories(typeids[selected_index]);
                }
                catch
                {

                }
            }
            // The reselection is one-shot: later reloads, such as after an add or delete, start
            // with nothing selected.
            selected_index = -1;
        }

        /// <summary>
        /// Fills the accessory list with the given type's items sorted by name, keeping
        /// accessoryids aligned with the list positions.
        /// </summary>
        private void LoadAccessories(int typeid)
        {
            userinput = null;
            listBoxAccessories.Items.Clear();
            accessoryids.Clear();

            var accessories = sc.Accesories.Where(ac => ac.typeid == typeid).OrderBy(ac => ac.name);
            int pos = 0;

            foreach (accesories a in accessories)
            {
                listBoxAccessories.Items.Add(a.name);
                accessoryids.Add(pos, a.id);
                pos++;
            }
        }

        private void FormTypes_Load(object sender, EventArgs e)
        {
            LoadTypes();
        }

        private void listBoxDevTypes_MouseClick(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives -1 when the click falls below the last item, so clicking empty
            // space leaves the accessory list as it is.
            int index = listBoxDevTypes.IndexFromPoint(e.Location);
            if (index >= 0)
            {
                LoadAccessories(typeids[index]);
            }
        }

        private void listBoxDevTypes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = listBoxDevTypes.IndexFromPoint(e.Location);
            if (index >= 0)
            {
                // Saved so that the LoadTypes call after a successful rename selects this row
                // again.
                selected_index = index;
                EditTypeName(index);
            } 
            else
            {
                // A double click on empty space in the type list adds a type instead of editing
                // one.
                AddType();
            }
        }

        /// <summary>
        /// Renames the type at the given list position. Only the first dialog line is used; it is
        /// trimmed, and a blank result changes nothing.
        /// </summary>
        private void EditTypeName(int index)
        {
            if (!Program.EditMode)
            {
                return;
            }
            DialogTextAdd typeeditor = new DialogTextAdd
            {
                Owner = this,
                typename = listBoxDevTypes.Items[index].ToString(),
                multiline = false,
                window_header = "Изменить тип оборудования"
            };
            if (typeeditor.ShowDialog() != DialogResult.Cancel)
            {
                if (userinput != null && userinput.Length > 0)
                {
                    int typeid = typeids[index];
                    string newtypename = userinput[0].Trim();
                    if (newtypename.Length > 0)
                    {
                        // Names are capped at 64 characters: a 70-character entry keeps its first
                        // 64.
                        if (newtypename.Length > 64) newtypename = newtypename.Remove(64);
                        // Find can return null if the row is gone, and then nothing is saved.
                        devtypes dt = sc.DevTypes.Find(typeid);
                        if (dt != null)
                        {
                            dt.name = newtypename;
                            sc.SaveChanges();
                            LoadTypes();
                        }
                    }
                }
            }
            // A cancelled or empty rename leaves no row for a later reload to reselect.
            selected_index = -1;
        }

        /// <summary>
        /// Renames an accessory the same way as EditTypeName, then reloads that accessory's type,
        /// taken from the entity rather than from the type list selection.
        /// </summary>
        private void EditAccName(int index)
        {
            if (!Program.EditMode)
            {
                return;
            }
            DialogTextAdd acceditor = new DialogTextAdd
            {
                Owner = this,
                window_header = "Изменить элемент комплектации",
                multiline = false,
                typename = listBoxAccessories.Items[index].ToString()
            };
            if (acceditor.ShowDialog() != DialogResult.Cancel)
            {
                if (userinput != null && userinput.Length > 0)
                {
                    int acid = accessoryids[index];
                    string newaccname = userinput[0].Trim();
                    if (newaccname.Length > 0)
                    {
                        if (newaccname.Length > 64) newaccname = newaccname.Remove(64);
                        accesories acc = sc.Accesories.Find(acid);
                        if (acc != null)
                        {
                            acc.name = newaccname;
                            sc.SaveChanges();
                            LoadAccessories(acc.typeid);                                                                                            // перезагружаем список элементов комплектации типа
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one type per dialog line. For the lines " Printer ", "" and "Scanner", two types
        /// are created, "Printer" and "Scanner".
        /// </summary>
        private void AddType()
        {
            if (!Program.EditMode)
            {
                return;
            }
            DialogTextAdd typeeditor = new DialogTextAdd
            {
                Owner = this,
                window_header = "Добавить тип оборудования"
            };
            if (typeeditor.ShowDialog() != DialogResult.Cancel)
            {
                if (userinput != null)
                {
                    foreach (string item in userinput)
                    {
                        string newtypename = item.Trim();
                        if (newtypename.Length > 0)
                        {
                            devtypes newtype = new devtypes();
                            if (newtypename.Length > 64) newtypename = newtypename.Remove(64);
                            newtype.name = newtypename;
                            sc.DevTypes.Add(newtype);
                        }
                    }
                    // All new rows are committed in a single SaveChanges. This call also runs when
                    // every line was blank.
                    sc.SaveChanges();
                    LoadTypes();                                                                                                // перезагружаем список типов оборудования
                }
            }
        }

        /// <summary>
        /// Adds one accessory per non-blank dialog line under the given type id, applying the same
        /// trim and 64-character cap as AddType.
        /// </summary>
        private void AddAcc(int typeid)
        {
            if (!Program.EditMode)
            {
                return;
            }
            DialogTextAdd accessorytypeeditor = new DialogTextAdd
            {
                Owner = this,
                window_header = "Добавить элемент комплектации"
            };
            if (accessorytypeeditor.ShowDialog() != DialogResult.Cancel)
            {
                if (userinput != null)
                {
                    foreach (string item in userinput)
                    {
                        string newaccname = item.Trim();
                        if (newaccname.Length > 0)
                        {
                            accesories newacc = new accesories();
                            if (newaccname.Length > 64) newaccname = newaccname.Remove(64);
                            newacc.name = newaccname;
                            newacc.typeid = typeid;
                            sc.Accesories.Add(newacc);
                        }
                    }
                    sc.SaveChanges();
                    LoadAccessories(typeid);                                                                                            // перезагружаем список элементов комплектации типа
                }
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // редактируем имя типа выделенного в списке
            int index = listBoxDevTypes.SelectedIndex;             // выделенный элемент списка
            if (index >= 0)
            {
                selected_index = index;
                EditTypeName(index);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // добавляем новый тип оборудования
            AddType();
        }

        private void buttonAddAcc_Click(object sender, EventArgs e)
        {
            // добавляем элемент комплектации
            int index = listBoxDevTypes.SelectedIndex;             // выделенный элемент списка
            if (index >= 0)
            {
                // The new accessories go to the type selected in the left list; with no type
                // selected the button does nothing.
                AddAcc(typeids[index]);
            }
        }

        private void buttonEditAcc_Click(object sender, EventArgs e)
        {
            // редактирование элемента комплектации
            int acindex = listBoxAccessories.SelectedIndex;              // выделенный элемент списка комплектации
            if (acindex >= 0)
            {
                EditAccName(acindex);
            }
        }

        private void listBoxAccessories_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = listBoxAccessories.IndexFromPoint(e.Location);
            if (index >= 0)
            {
                // A double click on an item renames it; a double click on empty space adds
                // accessories to the selected type, if any.
                EditAccName(index);
            }
            else
            {
                int typeindex = listBoxDevTypes.SelectedIndex;
                if (typeindex >= 0)
                {
                    AddAcc(typeids[typeindex]);
                }
            }
        }

        private void buttonDeleteAcc_Click(object sender, EventArgs e)
        {
            // удаление элемента комплектации
            if (!Program.EditMode)
            {
                return;
            }
            int acindex = listBoxAccessories.SelectedIndex;          // выделенный элемент списка
            if (acindex >= 0)                                                       // да, имеется выделенный элемент
            {
                // Deletion happens only on OK; Cancel skips straight to the reload below.
                if (MessageBox.Show("Вы собираетесь удалить запись", "Удаление записи нельзя отменить", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // acindex is still the accessory position here, so the id comes from
                    // accessoryids as loaded for the type on show.
                    int acid = accessoryids[acindex];                               // получаем id записи в таблице Accessories из ассоциативного массива индекс - id
                    accesories acc = sc.Accesories.Find(acid);
                    sc.Accesories.Remove(acc);
                    sc.SaveChanges();
                }
            }
            // The variable is reused for the type list position, and the accessory list of the
            // selected type is reloaded whether or not anything was deleted.
            acindex = listBoxDevTypes.SelectedIndex;
            if (acindex >= 0)
            {
                LoadAccessories(typeids[acindex]);                                                                                            // перезагружаем список элементов комплектации типа
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // удаление типа
            if (!Program.EditMode)
            {
                return;
            }
            int index = listBoxDevTypes.SelectedIndex;          // выделенный элемент списка
            if (index >= 0)                                                       // да, имеется выделенный элемент
            {
                // Removing a type also changes its dependent rows, and all of these removals and
                // updates are committed together by the single SaveChanges below.
                if (MessageBox.Show("Вы собираетесь удалить запись", "Удаление записи нельзя отменить", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    int devtype_id = typeids[index];
                    devtypes dt = sc.DevTypes.Find(devtype_id);
                    sc.DevTypes.Remove(dt);
                    // ставим в записях Orders, где выбран devtypeid = devtype_id значение "?Тип оборудования?" (пусть будет -1)
                    var orders = sc.Orders.Where(o => o.devtypeid == devtype_id);
                    foreach (var o in orders)
                    {
                        o.devtypeid = -1;
                    }
                    // удаляем из Accessory записи, для которых typeid = devtype_id
                    var accessories = sc.Accesories.Where(a => a.typeid == devtype_id);
                    foreach (accesories a in accessories)
                    {
                        sc.Accesories.Remove(a);
                    }
                    // удаляем из Faults записи, для которых devtypeid = devtype_id
                    var faults = sc.Faults.Where(f => f.devtypeid == devtype_id);
                    foreach (var f in faults)
                    {
                        sc.Faults.Remove(f);
                    }
                    // удаляем из Brandtypes записи, для которых typeid = devtype_id
                    var brands = sc.Brandtypes.Where(b => b.typeid == devtype_id);
                    foreach (brandtypes b in brands)
                    {
                        sc.Brandtypes.Remove(b);
                    }
                    sc.SaveChanges();
                    // selected_index is -1 here, so after deletion no type is selected and the
                    // accessory list stays empty.
                    LoadTypes();
                }
            }
        }
    }
}
