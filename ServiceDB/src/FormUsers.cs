/*
 * Manages the users in a fixed dialog built entirely in code. On Load, every user is read, sorted
 * by name, into user_list, which runs parallel to the list box, so a selected index maps to a
 * record. Selecting a user shows the name, password and edit right. Add stores the fields as a new
 * record, Save writes them into the selected one, and Delete removes it after confirmation; each
 * of these saves and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ServiceDB
{
    /// <summary>
    /// "Пользователи": the users who log in, their passwords and their right to change data.
    /// </summary>
    public class FormUsers : Form
    {
        SCContext sc = Program.sc;
        /// <summary>
        /// Reloaded after every change so its indices stay aligned with listBoxUsers.Items.
        /// </summary>
        List<users> user_list;

        ListBox listBoxUsers = new ListBox { Location = new Point(12, 12), Size = new Size(180, 160) };
        TextBox textBoxName = new TextBox { Location = new Point(290, 12), Width = 180 };
        TextBox textBoxPassword = new TextBox { Location = new Point(290, 40), Width = 180 };
        CheckBox checkBoxCanEdit = new CheckBox { Text = "Может изменять данные", Location = new Point(206, 68), AutoSize = true };
        Button buttonAdd = new Button { Text = "Добавить", Image = Properties.Resources.Add_16x, Location = new Point(206, 100), Size = new Size(85, 23),
            ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight };
        Button buttonSave = new Button { Text = "Сохранить", Image = Properties.Resources._126_Edit_16x16_72, Location = new Point(296, 100), Size = new Size(85, 23),
            ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight };
        Button buttonDelete = new Button { Text = "Удалить", Image = Properties.Resources.delete16red, Location = new Point(386, 100), Size = new Size(85, 23),
            ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight };

        public FormUsers()
        {
            Text = "Пользователи";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(484, 184);
            Controls.AddRange(new Control[] { listBoxUsers, new Label { Text = "Имя", Location = new Point(206, 15), AutoSize = true },
                new Label { Text = "Пароль", Location = new Point(206, 43), AutoSize = true },
                textBoxName, textBoxPassword, checkBoxCanEdit, buttonAdd, buttonSave, buttonDelete });
            listBoxUsers.SelectedIndexChanged += listBoxUsers_SelectedIndexChanged;
            buttonAdd.Click += buttonAdd_Click;
            buttonSave.Click += buttonSave_Click;
            buttonDelete.Click += buttonDelete_Click;
            // The list is filled on Load rather than in the constructor.
            Load += (s, e) => LoadUsers();
        }

        private void LoadUsers()
        {
            user_list = sc.Users.OrderBy(u => u.name).ToList();
            listBoxUsers.Items.Clear();
            listBoxUsers.Items.AddRange(user_list.Select(u => u.name).ToArray());
        }

        private void listBoxUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when nothing is selected, for example after LoadUsers clears the
            // list; the fields then keep their last text.
            if (listBoxUsers.SelectedIndex >= 0)
            {
                users user = user_list[listBoxUsers.SelectedIndex];
                textBoxName.Text = user.name;
                textBoxPassword.Text = user.password;
                checkBoxCanEdit.Checked = user.canEdit;
            }
        }

        /// <summary>
        /// Writes the fields into user; a blank name changes nothing.
        /// </summary>
        private void Store(users user)
        {
            string name = textBoxName.Text.Trim();
            if (name.Length == 0) return;
            // Names longer than 64 characters are cut to their first 64.
            user.name = name.Length > 64 ? name.Remove(64) : name;
            user.password = textBoxPassword.Text;
            user.canEdit = checkBoxCanEdit.Checked;
            // id 0 marks a record not yet stored, so it is added; a selected user already comes
            // from sc.Users.
            if (user.id == 0) sc.Users.Add(user);
            sc.SaveChanges();
            // Reloading clears the selection, so the fields keep the stored values while no list
            // row is selected.
            LoadUsers();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Always a new record, so editing a selected user's fields and pressing Add creates a
            // second user rather than changing the first.
            Store(new users());
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (listBoxUsers.SelectedIndex >= 0)
            {
                Store(user_list[listBoxUsers.SelectedIndex]);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Deletion happens only with a selection and an OK in the confirmation box.
            if (listBoxUsers.SelectedIndex >= 0 && MessageBox.Show("Вы собираетесь удалить запись", "Удаление записи нельзя отменить",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                sc.Users.Remove(user_list[listBoxUsers.SelectedIndex]);
                sc.SaveChanges();
                LoadUsers();
            }
        }
    }
}
