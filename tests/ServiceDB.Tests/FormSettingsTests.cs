/*
 * Checks the settings window: Save writes every field to the stored settings and Cancel writes
 * none. It also checks how the SMS service list is read from sms.profile in the current directory,
 * how a request template is filled from the login fields, the password hash button and the text
 * length counter. After each window, Reload reads the stored values back from disk, so the asserts
 * cover what was really saved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class FormSettingsTests : TestBase
    {
        [Fact]
        public void ApplySavesEveryFieldAndCancelNone()
        {
            using (FormSettings f = new FormSettings())
            {
                f.Show();
                Get<NumericUpDown>(f, "numericUpDownNr").Value = 500;
                Get<NumericUpDown>(f, "numericUpDownTimeout").Value = 30;
                foreach (string box in new[] { "checkBoxEditOnDblClk", "checkBoxOrdCloseAfterSave", "checkBoxOrdCloseAfterPrint", "checkBoxrepeatHl",
                    "checkBoxTimeHl", "checkBoxAccept", "checkBoxDiag", "checkBoxSogl", "checkBoxWaitParts", "checkBoxWorking", "checkBoxNorep",
                    "checkBoxFinish", "checkBoxClosed", "checkBoxFilterSave", "checkBoxAutoFormat", "checkBoxReplaceIntlCode" })
                    Get<CheckBox>(f, box).Checked = !Get<CheckBox>(f, box).Checked;
                foreach (string pic in new[] { "pictureBoxrepeatCol", "pictureBoxtimeoutCol", "pictureBoxAccept", "pictureBoxDiag", "pictureBoxSogl",
                    "pictureBoxWaitParts", "pictureBoxWorking", "pictureBoxNorep", "pictureBoxFinish", "pictureBoxClosed" })
                    Get<PictureBox>(f, pic).BackColor = Color.Navy;
                foreach (string text in new[] { "textBoxSmsLogin", "textBoxSmsPwd", "textBoxSmsName", "textBoxSmsQuery", "textBoxSmsTxt" })
                    Get<TextBox>(f, text).Text = " " + text + " ";
                Click(f, "buttonSave");
            }
            Properties.Settings.Default.Reload();
            var s = Properties.Settings.Default;
            Assert.Equal(new object[] { 500, 30, false, true, true, false, false, true, true, true, true, true, true, true, true, true, true },
                new object[] { s.startNum, s.timeCount, s.editOrderOnDblClk, s.ordCloseAfterSave, s.ordCloseAfterPrint, s.repeatHl, s.timeHl,
                    s.acceptHl, s.diagHl, s.soglHl, s.waitHl, s.workingHl, s.norepHl, s.finishHl, s.closedHl, s.FilterSave, s.AutoFormat });
            Assert.True(s.ReplaceIntlCode);
            Assert.All(new[] { s.repeatHlCol, s.timeHlCol, s.acceptCol, s.diagCol, s.soglCol, s.waitCol, s.workingCol, s.norepCol, s.finishCol, s.closedCol },
                c => Assert.Equal(Color.Navy.ToArgb(), c.ToArgb()));
            Assert.Equal(new[] { "textBoxSmsLogin", "textBoxSmsPwd", "textBoxSmsName", "textBoxSmsQuery", "textBoxSmsTxt" },
                new[] { s.SmsLogin, s.SmsPwd, s.SmsName, s.SmsQuery, s.SmsTxt });

            using (FormSettings f = new FormSettings())
            {
                f.Show();
                Assert.Equal(500, Get<NumericUpDown>(f, "numericUpDownNr").Value);
                Get<NumericUpDown>(f, "numericUpDownNr").Value = 7;
                Get<TextBox>(f, "textBoxSmsTxt").Text = "другой";
                // Cancel keeps the window's changes out of the stored settings: the number stays
                // 500 and the text stays as it was.
                Click(f, "buttonCancel");
            }
            Properties.Settings.Default.Reload();
            Assert.Equal(500, Properties.Settings.Default.startNum);
            Assert.Equal("textBoxSmsTxt", Properties.Settings.Default.SmsTxt);
        }

        [Fact]
        public void SmsProfilesBuildTheRequest()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllLines(Path.Combine(dir, "sms.profile"), new[] {
                "// name;request",
                "Шлюз;http://localhost/send?login=@Lgn@&pwd=@Pwd@&from=@Name@&to=@Num@&text=@Msg@",
                "line without a separator",
                "Другой;http://localhost/?u=@Lgn@" });
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                using (FormSettings f = new FormSettings())
                {
                    f.Show();
                    // Only lines with a name and a request separated by ';' become services; the
                    // // header and the line without a separator are skipped.
                    Assert.Equal(new[] { "Шлюз", "Другой" }, Get<ComboBox>(f, "comboBoxSmsService").Items.Cast<string>());
                    Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                    Get<TextBox>(f, "textBoxSmsLogin").Text = "a b";
                    Get<TextBox>(f, "textBoxSmsName").Text = "Сервис&Ко";
                    Click(f, "buttontoQuery");
                    TextBox query = Get<TextBox>(f, "textBoxSmsQuery");
                    // @Lgn@, @Pwd@ and @Name@ are filled in URL-encoded: the space becomes +, the
                    // empty password stays empty, and the Cyrillic letters and & become lower-case
                    // UTF-8 percent escapes. @Num@ and @Msg@ are left for the sending.
                    Assert.Equal("http://localhost/send?login=a+b&pwd=&from=%d0%a1%d0%b5%d1%80%d0%b2%d0%b8%d1%81%26%d0%9a%d0%be&to=@Num@&text=@Msg@", query.Text);

                    Get<ComboBox>(f, "comboBoxSmsService").SelectedIndex = 1;
                    Answer("Внимание", m => m.DialogResult = DialogResult.Cancel);
                    // When another service is chosen, the request already typed is replaced only
                    // after the warning: Cancel keeps the old request, and OK fills in the new
                    // one.
                    Click(f, "buttontoQuery");
                    Assert.StartsWith("http://localhost/send", query.Text);
                    Confirm("Внимание");
                    Click(f, "buttontoQuery");
                    Assert.Equal("http://localhost/?u=a+b", query.Text);

                    Get<TextBox>(f, "textBoxSmsPwd").Text = "secret";
                    Click(f, "buttonToMD5");
                    // The button swaps the password text for its 32-digit lower-case hex digest.
                    Assert.Equal("5ebe2294ecd0e0f08eab7690d2a6ee69", Get<TextBox>(f, "textBoxSmsPwd").Text);
                    Get<TextBox>(f, "textBoxSmsTxt").Text = "Заказ %N% готов";
                    // The counter shows the length of the text: the 15 characters of the text as
                    // typed, %N% included.
                    Assert.Equal("15", Get<Label>(f, "labelCounter").Text);
                }
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
