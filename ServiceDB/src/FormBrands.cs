/*
 * Lets the user browse, add, rename and delete equipment brands and their models through the
 * shared context Program.sc. Both list boxes show names sorted alphabetically, and two
 * dictionaries map each list position back to a record id, so every handler turns a clicked or
 * selected index into an id before touching the database. Add and edit actions open a dialog and,
 * unless it returns Cancel, read the public fields userinput, isStrictType and types. The Load
 * methods then rebuild the lists and id maps from the database. Every change is skipped silently
 * when Program.EditMode is off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace ServiceDB
{
    public partial class FormBrands : Form
    {
        SCContext sc = Program.sc;

        /// <summary>
        /// Brand position to reselect on the next LoadBrands; set by clicks and the brand edit
        /// paths, and reset to -1 once LoadBrands has used it.
        /// </summary>
        int selected_index = -1;
        /// <summary>
        /// Keys are list positions (0, 1, 2 ...) in name order, and values are record ids. The map
        /// is rebuilt together with its list box, so a position is only valid until the next
        /// reload.
        /// </summary>
        Dictionary<int, int> brandids = new Dictionary<int, int>();
        Dictionary<int, int> modelids = new Dictionary<int, int>();

        /// <summary>
        /// The form only clears userinput and types, and reads these three fields after a dialog
        /// returns; their values come from outside this class. Each entry of userinput is one name.
        /// </summary>
        public string[] userinput;
        public bool isStrictType;
        public int[] types;

        public FormBrands()
        {
            InitializeComponent();
        }

        private void LoadBrands()
        {
            // Cleared so that input left over from an earlier dialog is not read again if a later
            // dialog returns without setting it.
            userinput = null;
            types = null;
            brandids.Clear();
            listBoxBrands.Items.Clear();
            listBoxTypes.Items.Clear();

            var query = sc.Brands.OrderBy(b => b.name);

            int count = 0;

            // count equals the item's index in listBoxBrands, which keeps brandids aligned with
            // the list.
            foreach (var brand in query)
            {
                listBoxBrands.Items.Add(brand.name);
                brandids.Add(count, brand.id);
                count++;
            }

            // Setting SelectedIndex from code does not raise MouseClick, so the types and models
            // of the restored brand are loaded here.
            if (selected_index >= 0)
            {
                // If the list has shrunk, for example position 5 was remembered but only 5 brands
                // remain, setting the index throws, and the brand is simply left unselected.
                try
                {
                    listBoxBrands.SelectedIndex = selected_index;
                    LoadTypes(brandids[selected_index]);
                    LoadModels(brandids[selected_index]);
                }
                catch
                {
                }
            }
            selected_index = -1;
        }

        private void LoadTypes(int brand_id)
        {
            listBoxTypes.Items.Clear();
            var brand = sc.Brands.Find(brand_id);
            if (brand != null)
            {
                // checkBoxType has AutoCheck off and listBoxTypes allows no selection, so both
                // only display the stored restriction. A brand that is not found leaves the
                // checkbox as it was.
                if(brand.isStrictType)
                {
                    checkBoxType.Checked = true;

                    // Each brandtypes row links the brand to one device type; links to device
                    // types that are no longer present are skipped.
                    var bts = sc.Brandtypes.Where(bt => bt.brandid == brand_id);
                    foreach(var bt in bts)
                    {
                        var devt = sc.DevTypes.Find(bt.typeid);
                        
                        if(devt != null)
                            listBoxTypes.Items.Add(devt.name);
                    }
                }
                else
                {
                    checkBoxType.Checked = false;
                }
            }
        }

        private void LoadModels(int brand_id)
        {
            listBoxModels.Items.Clear();
            userinput = null;
            modelids.Clear();

            var query = sc.Models.Where(md => md.brandid == brand_id)
                           .OrderBy(md => md.name);

            int count = 0;

            foreach (var model in query)
            {
                listBoxModels.Items.Add(model.name);
                // Uses the same position-to-id scheme as brandids; EditModel and buttonRmModel
                // rely on it.
                modelids.Add(count, model.id);
                count++;
            }
        }

        private void AddBrand()
        {
            // Add, edit and delete all return here silently when Program.EditMode is off, while
            // browsing still works.
            if (!Program.EditMode) return;

            DialogBrandAdd db_brand_add = new DialogBrandAdd
            {
                StartPosition = FormStartPosition.CenterParent,
                Owner = this,
                window_header = "Добавить производителя"
            };

            if (db_brand_add.ShowDialog() != DialogResult.Cancel)
            {
                // Each non-empty entry becomes its own brand, cut to its first 64 characters;
                // unlike model names, entries are not trimmed.
                if (userinput != null)
                {
                    foreach (string str_brand in userinput)
                    {
                        string b_name = str_brand;
                        if (b_name.Length > 0)
                        {
                            if (b_name.Length > 64)
                                b_name = b_name.Remove(64);
                                                        
                            brands b = new brands();
                            b.name = b_name;

                            if (isStrictType && types.Length == 0) //strict with no types?
                                isStrictType = false; //No

                            b.isStrictType = isStrictType;
                            
                            sc.Brands.Add(b);

                            // The brand is saved at once so that it has its id before the link
                            // rows use b.id. With names "A" and "B" and types {3, 5}, this saves
                            // twice inside the loop, and the final call then saves four brandtypes
                            // rows.
                            if (isStrictType)
                            {
                                sc.SaveChanges();

                                foreach (int type_id in types)
                                {
                                    brandtypes bt = new brandtypes();
                                    bt.brandid = b.id;
                                    bt.typeid = type_id;

                                    sc.Brandtypes.Add(bt);
                                }
                            }
                        }
                    }

                    // The reload also clears userinput and types.
                    sc.SaveChanges();
                    LoadBrands();
                }
            }
        }

        private void AddModel(int brand_id)
        {
            if (!Program.EditMode) return;

            DialogTextAdd db_model_add = new DialogTextAdd
            {
                StartPosition = FormStartPosition.CenterParent,
                Owner = this,
                window_header = "Добавить модель"
            };

            if (db_model_add.ShowDialog() != DialogResult.Cancel)
            {
                if (userinput != null)
                {
                    // Entries are trimmed, and those that end up empty are skipped; all new models
                    // are written with one SaveChanges.
                    foreach (string str_model in userinput)
                    {
                        string model_name = str_model.Trim();

                        if (model_name.Length > 0)
                        {
                            models m = new models();

                            if (model_name.Length > 64)
                                model_name = model_name.Remove(64);
                            
                            m.name = model_name;
                            m.brandid = brand_id;

                            sc.Models.Add(m);
                        }
                    }

                    sc.SaveChanges();
                    LoadModels(brand_id);
                }
            }
        }

        //for brand
        private void EditBrand(int brand_id)
        {
            if (!Program.EditMode) return;

            DialogBrandAdd db_brand_edit = new DialogBrandAdd
            {
                StartPosition = FormStartPosition.CenterParent,
                Owner = this,
                window_header = "Редактировать производителя",
                multiline = false,
                brand_id = brand_id
            };
            
            if (db_brand_edit.ShowDialog() != DialogResult.Cancel)
            {
                if (userinput != null)
                {
                    // Every non-empty entry renames the same brand and is saved at once, so with
                    // several entries the last one is the name that stays.
                    for (int i = 0; i < userinput.Length; i++)
                    {
                        string str_brand = userinput[i];
                        if (str_brand.Length > 0)
                        {
                            if (str_brand.Length > 64)
                                str_brand = str_brand.Remove(64);
                            
                            var brand = sc.Brands.Find(brand_id);

                            if (brand != null)
                            {
                                brand.name = str_brand;

                                if (isStrictType && types.Length == 0) //strict with no types?
                                    isStrictType = false; //No

                                brand.isStrictType = isStrictType;
                                
                                // The old type links are removed and, for a strict brand, rebuilt
                                // from types, so the stored links are replaced rather than merged.
                                var query_remove = sc.Brandtypes.Where(dt => dt.brandid == brand_id);
                                
                                foreach (brandtypes bt in query_remove)
                                    sc.Brandtypes.Remove(bt);

                                if (isStrictType)
                                {
                                    foreach (int type_id in types)
                                    {
                                        brandtypes bt = new brandtypes();
                                        bt.brandid = brand.id;
                                        bt.typeid = type_id;

                                        sc.Brandtypes.Add(bt);
                                    }
                                }

                                sc.SaveChanges();
                            }
                        }
                    }

                    // The caller has set selected_index, so that position is reselected; if the
                    // rename moves the brand in name order, a different brand may now sit at that
                    // position.
                    LoadBrands();
                }
            }
        }

        //for model
        private void EditModel(int index)
        {
            if (!Program.EditMode) return;

            DialogTextAdd db_model_edit = new DialogTextAdd
            {
                StartPosition = FormStartPosition.CenterParent,
                Owner = this,
                window_header = "Изменить модель",
                multiline = false,
                typename = listBoxModels.Items[index].ToString()
            };

            if (db_model_edit.ShowDialog() != DialogResult.Cancel)
            {
                // Only the first entry is used, and the model id is looked up in modelids by the
                // list position passed in.
                if (userinput != null && userinput.Length > 0)
                {
                    int model_id = modelids[index];

                    string model_name = userinput[0].Trim();
                    if (model_name.Length > 0)
                    {
                        if (model_name.Length > 64)
                            model_name = model_name.Remove(64);
                        
                        var model = sc.Models.Find(model_id);

                        if (model != null)
                        {
                            model.name = model_name;
                            sc.SaveChanges();
                            // Reloads using the model's own brand id rather than the current brand
                            // selection.
                            LoadModels(model.brandid);
                        }
                    }
                }
            }
        }

        private void FormBrands_Load(object sender, EventArgs e)
        {
            // selected_index is still -1 here, so the lists start with no brand chosen.
            LoadBrands();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddBrand();
        }

        private void listBoxBrands_MouseClick(object sender, MouseEventArgs e)
        {
            // IndexFromPoint returns -1 for a click below the last item, and such clicks are
            // ignored.
            int index = listBoxBrands.IndexFromPoint(e.Location);
            if(index >= 0)
            {
                // Remembered so that a later LoadBrands reselects this brand.
                selected_index = index;

                int brand_id = brandids[index];
                LoadTypes(brand_id);
                LoadModels(brand_id);
            }
        }

        private void listBoxBrands_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = listBoxBrands.IndexFromPoint(e.Location);
            if (index >= 0)
            {
                selected_index = index;
                EditBrand(brandids[index]);
            }
            else
            {
                // Double-clicking the empty area of the brand list starts adding a brand.
                AddBrand();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // Reads SelectedIndex, so a selection made with the keyboard works here as well.
            int index = listBoxBrands.SelectedIndex;
            if(index >= 0)
            {
                selected_index = index;
                EditBrand(brandids[index]);
            }
        }

        private void buttonAddModel_Click(object sender, EventArgs e)
        {
            // Nothing happens when no brand is selected.
            int index = listBoxBrands.SelectedIndex;
            if(index >= 0)
            {
                AddModel(brandids[index]);
            }
        }

        private void listBoxModels_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = listBoxModels.IndexFromPoint(e.Location);
            if (index >= 0)
            {
                EditModel(index);
            }
            else
            {
                // Double-clicking empty space in the model list adds models to the brand selected
                // in the brand list.
                int index_brand = listBoxBrands.SelectedIndex;
                if (index_brand >= 0)
                {
                    AddModel(brandids[index_brand]);
                }
            }
        }

        private void buttonEditModel_Click(object sender, EventArgs e)
        {
            int index = listBoxModels.SelectedIndex;
            if(index >= 0)
            {
                EditModel(index);
            }
        }

        private void buttonRmModel_Click(object sender, EventArgs e)
        {
            if (!Program.EditMode) return;

            string message = string.Empty;

            // listBoxModels allows extended selection, so several models can be removed at once;
            // with none selected, nothing happens.
            if (listBoxModels.SelectedIndices.Count == 1)
            {
                message = "Вы собираетесь удалить запись.\nЭто действие невозможно отменить!\nПродолжить?";
            }
            else if (listBoxModels.SelectedIndices.Count > 1)
            {
                message = "Вы собираетесь удалить несколько записей.\nЭто действие невозможно отменить!\nПродолжить?";
            }
            else
            {
                return;
            }

            DialogResult dr = MessageBox.Show(message, "Удаление", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

            if (dr == DialogResult.OK)
            {
                // The brand is taken from the last model found. If no model is found, it stays -1
                // and the reload shows an empty model list.
                int brand_id = -1;
                foreach (int index in listBoxModels.SelectedIndices)
                {
                    int model_id = modelids[index];
                    var m = sc.Models.Find(model_id);
                    if(m != null)
                    {
                        brand_id = m.brandid;
                        sc.Models.Remove(m);
                    }
                }
                sc.SaveChanges();
                LoadModels(brand_id);
            }
        }

        private void buttonBrandDel_Click(object sender, EventArgs e)
        {
            if (!Program.EditMode) return;

            int index = listBoxBrands.SelectedIndex;

            if (index >= 0)
            {
                DialogResult dr = MessageBox.Show("Вы собираетесь удалить запись", "Удаление записи нельзя отменить", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation); 
                if(dr == DialogResult.OK)
                {
                    // From here on, index holds the brand id rather than the list position.
                    index = brandids[index];
                    sc.Brands.Remove(sc.Brands.Find(index));

                    // Orders that referenced the brand are kept but get brandid -1, while the
                    // brand's models and type links are deleted; all of this is written in one
                    // SaveChanges.
                    var query_order = sc.Orders.Where(o => o.brandid == index);
                    foreach(orders o in query_order)
                    {
                        o.brandid = -1;
                    }

                    var query_model = sc.Models.Where(m => m.brandid == index);
                    
                    foreach(models m in query_model)
                        sc.Models.Remove(m);

                    var query_devtype = sc.Brandtypes.Where(b => b.brandid == index);

                    foreach (brandtypes dt in query_devtype)
                        sc.Brandtypes.Remove(dt);

                    sc.SaveChanges();

                    // If a brand was clicked earlier, selected_index still holds that position, so
                    // the brand that followed the deleted one in name order gets selected. If the
                    // deleted brand was the last one, the restore fails quietly.
                    LoadBrands();
                }
            }
        }

        /// <summary>
        /// Wired to KeyDown with KeyPreview on, but it does nothing, so keys reach the focused
        /// control as usual.
        /// </summary>
        private void FormBrands_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
