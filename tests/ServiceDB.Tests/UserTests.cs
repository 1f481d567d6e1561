/*
 * Tests logging in and edit rights. The login dialog is answered by a timer queued before
 * Program.LogIn or the exit menu item opens it. Program.EditMode is expected to follow the canEdit
 * right of the user who logs in. Menu items for settings and users are expected to open their
 * windows only for a user with that right.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class UserTests : TestBase
    {
        void AddUsers()
        {
            // admin has the edit right and oper keeps the default.
            sc.Users.AddRange(new users { name = "admin", password = "1", canEdit = true }, new users { name = "oper", password = "2" });
            sc.SaveChanges();
        }

        /// <summary>
        /// close also closes the login window after OK, for a refused login that leaves it open.
        /// </summary>
        static void LogInAs(string user, string password, bool close = false)
        {
            Answer("Вход в программу", f =>
            {
                ComboBox users = f.Controls.OfType<ComboBox>().First();
                users.SelectedIndex = users.Items.IndexOf(user);
                f.Controls.OfType<TextBox>().First().Text = password;
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                if (close) f.Close();
            });
        }

        /// <summary>
        /// Returns true only if a window with this title appeared. Disposing the timer stops an
        /// unused answer so that it cannot catch a later window.
        /// </summary>
        static bool Opens(Form main, string item, string title)
        {
            bool opened = false;
            using (Answer(title, f => { opened = true; f.Close(); }))
                Get<ToolStripMenuItem>(main, item).PerformClick();
            return opened;
        }

        [Fact]
        public void UserWithoutTheRightCannotOpenSettingsOrUsers()
        {
            AddUsers();
            LogInAs("oper", "2");
            Assert.True(Program.LogIn());
            Assert.False(Program.EditMode);
            using (FormMain fm = OpenMain())
            {
                Assert.False(Opens(fm, "настройкиToolStripMenuItem", "Настройки"));
                Assert.False(Opens(fm, "пользователиToolStripMenuItem", "Пользователи"));
                LogInAs("admin", "1");
                // Exit shows the login window again, and logging in as admin turns edit mode on.
                Get<ToolStripMenuItem>(fm, "выходToolStripMenuItem").PerformClick();
                Assert.True(Program.EditMode);
                Assert.True(Opens(fm, "пользователиToolStripMenuItem", "Пользователи"));
                // Closing the login window without logging in keeps the current edit mode.
                Answer("Вход в программу", f => f.Close());
                Get<ToolStripMenuItem>(fm, "выходToolStripMenuItem").PerformClick();
                Assert.True(Program.EditMode);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            AddUsers();
            bool refused = false;
            Answer("Ошибка входа", m => { refused = true; m.DialogResult = DialogResult.OK; });
            // The error message is answered with OK, then the login window is closed, so LogIn
            // returns false.
            LogInAs("admin", "2", true);
            Assert.False(Program.LogIn());
            Assert.True(refused);
        }

        [Fact]
        public void UserAddedInFormUsersCanLogIn()
        {
            using (FormUsers f = new FormUsers())
            {
                f.Show();
                // The name is expected to be stored trimmed, as "Мастер".
                f.Controls.OfType<TextBox>().First().Text = "  Мастер ";
                f.Controls.OfType<TextBox>().Last().Text = "pw";
                f.Controls.OfType<Button>().First(b => b.Text == "Добавить").PerformClick();
                ListBox list = f.Controls.OfType<ListBox>().First();
                Assert.Equal(new[] { "Мастер" }, list.Items.Cast<string>());
                list.SelectedIndex = 0;
                // Gives the selected user the right and saves it, so logging in as that user turns
                // on edit mode.
                f.Controls.OfType<CheckBox>().First().Checked = true;
                f.Controls.OfType<Button>().First(b => b.Text == "Сохранить").PerformClick();
            }
            Program.EditMode = false;
            LogInAs("Мастер", "pw");
            Assert.True(Program.LogIn());
            Assert.True(Program.EditMode);
        }
    }
}
