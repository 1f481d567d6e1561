/*
 * A settings dialog that copies the application's saved settings into its controls, lets the user
 * edit them, and writes them back only when "Применить" is pressed. On Load it seeds the color
 * dialog's custom colors, reads SMS service profiles from the "sms.profile" file into the service
 * combo box and the parallel profiles list, and then calls LoadSettings. The save button runs
 * SaveSettings and closes; the cancel button just closes, so edits are lost. Each status color box
 * stores its color in its own BackColor and opens the shared color dialog only while its paired
 * checkbox is ticked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Security.Cryptography;
using System.Linq.Expressions;

namespace ServiceDB
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Query templates kept in step with comboBoxSmsService.Items: the combo entry at index i
        /// names the template at profiles[i]. Both are filled together, in the same order, only in
        /// FormSettings_Load, and buttontoQuery_Click relies on that shared index.
        /// </summary>
        private List<string> profiles = new List<string>();

        #region Чтение/сохранение настроек
        /// <summary>
        /// Pushes every stored setting into its control; nothing here writes back to Settings.
        /// </summary>
        private void LoadSettings()
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
            // Minimum..Maximum, so a stored startNum must lie in 0..10000 and timeCount (below) in
            // 1..365.
            numericUpDownNr.Value = Properties.Settings.Default.startNum;
            checkBoxEditOnDblClk.Checked = Properties.Settings.Default.editOrderOnDblClk;
            checkBoxOrdCloseAfterSave.Checked = Properties.Settings.Default.ordCloseAfterSave;
            checkBoxOrdCloseAfterPrint.Checked = Properties.Settings.Default.ordCloseAfterPrint;

            checkBoxrepeatHl.Checked = Properties.Settings.Default.repeatHl;
            // The picture box's BackColor is the only place the chosen color lives while the form
            // is open; SaveSettings reads it back from here.
            pictureBoxrepeatCol.BackColor = Properties.Settings.Default.repeatHlCol;

            checkBoxTimeHl.Checked = Properties.Settings.Default.timeHl;
            pictureBoxtimeoutCol.BackColor = Properties.Settings.Default.timeHlCol;
            numericUpDownTimeout.Value = Properties.Settings.Default.timeCount;

            checkBoxAccept.Checked = Properties.Settings.Default.acceptHl;
            pictureBoxAccept.BackColor = Properties.Settings.Default.acceptCol;

            checkBoxDiag.Checked = Properties.Settings.Default.diagHl;
            pictureBoxDiag.BackColor = Properties.Settings.Default.diagCol;

            checkBoxSogl.Checked = Properties.Settings.Default.soglHl;
            pictureBoxSogl.BackColor = Properties.Settings.Default.soglCol;

            checkBoxWaitParts.Checked = Properties.Settings.Default.waitHl;
            pictureBoxWaitParts.BackColor = Properties.Settings.Default.waitCol;

            checkBoxWorking.Checked = Properties.Settings.Default.workingHl;
            pictureBoxWorking.BackColor = Properties.Settings.Default.workingCol;

            checkBoxNorep.Checked = Properties.Settings.Default.norepHl;
            pictureBoxNorep.BackColor = Properties.Settings.Default.norepCol;

            checkBoxFinish.Checked = Properties.Settings.Default.finishHl;
            pictureBoxFinish.BackColor = Properties.Settings.Default.finishCol;

            checkBoxClosed.Checked = Properties.Settings.Default.closedHl;
            pictureBoxClosed.BackColor = Properties.Settings.Default.closedCol;

            checkBoxFilterSave.Checked = Properties.Settings.Default.FilterSave;

            checkBoxAutoFormat.Checked = Properties.Settings.Default.AutoFormat;
            checkBoxReplaceIntlCode.Checked = Properties.Settings.Default.ReplaceIntlCode;

            textBoxSmsLogin.Text = Properties.Settings.Default.SmsLogin;
            textBoxSmsPwd.Text = Properties.Settings.Default.SmsPwd;
            textBoxSmsName.Text = Properties.Settings.Default.SmsName;
            textBoxSmsQuery.Text = Properties.Settings.Default.SmsQuery;
            textBoxSmsTxt.Text = Properties.Settings.Default.SmsTxt;
        }

        /// <summary>
        /// Mirrors LoadSettings field for field, so a setting added to one method needs the same
        /// line in the other. The numeric values are cast from decimal to int, and every text field
        /// is trimmed, so leading and trailing spaces or line breaks are never stored.
        /// </summary>
        private void SaveSettings()
        {
            Properties.Settings.Default.startNum = (int)numericUpDownNr.Value;
            Properties.Settings.Default.editOrderOnDblClk = checkBoxEditOnDblClk.Checked;
            Properties.Settings.Default.ordCloseAfterSave = checkBoxOrdCloseAfterSave.Checked;
            Properties.Settings.Default.ordCloseAfterPrint = checkBoxOrdCloseAfterPrint.Checked;

            Properties.Settings.Default.repeatHl = checkBoxrepeatHl.Checked;
            Properties.Settings.Default.repeatHlCol = pictureBoxrepeatCol.BackColor;

            Properties.Settings.Default.timeHl = checkBoxTimeHl.Checked;
            Properties.Settings.Default.timeHlCol = pictureBoxtimeoutCol.BackColor;
            Properties.Settings.Default.timeCount = (int)numericUpDownTimeout.Value;

            Properties.Settings.Default.acceptHl = checkBoxAccept.Checked;
            Properties.Settings.Default.acceptCol = pictureBoxAccept.BackColor;

            Properties.Settings.Default.diagHl = checkBoxDiag.Checked;
            Properties.Settings.Default.diagCol = pictureBoxDiag.BackColor;

            Properties.Settings.Default.soglHl = checkBoxSogl.Checked;
            Properties.Settings.Default.soglCol = pictureBoxSogl.BackColor;

            Properties.Settings.Default.waitHl = checkBoxWaitParts.Checked;
            Properties.Settings.Default.waitCol = pictureBoxWaitParts.BackColor;

            Properties.Settings.Default.workingHl = checkBoxWorking.Checked;
            Properties.Settings.Default.workingCol = pictureBoxWorking.BackColor;

            Properties.Settings.Default.norepHl = checkBoxNorep.Checked;
            Properties.Settings.Default.norepCol = pictureBoxNorep.BackColor;

            Properties.Settings.Default.finishHl = checkBoxFinish.Checked;
            Properties.Settings.Default.finishCol = pictureBoxFinish.BackColor;

            Properties.Settings.Default.closedHl = checkBoxClosed.Checked;
            Properties.Settings.Default.closedCol = pictureBoxClosed.BackColor;
            Properties.Settings.Default.FilterSave = checkBoxFilterSave.Checked;

            Properties.Settings.Default.AutoFormat = checkBoxAutoFormat.Checked;
            Properties.Settings.Default.ReplaceIntlCode = checkBoxReplaceIntlCode.Checked;

            Properties.Settings.Default.SmsLogin = textBoxSmsLogin.Text.Trim();
            Properties.Settings.Default.SmsPwd = textBoxSmsPwd.Text.Trim();
            Properties.Settings.Default.SmsName = textBoxSmsName.Text.Trim();
            Properties.Settings.Default.SmsQuery = textBoxSmsQuery.Text.Trim();
            Properties.Settings.Default.SmsTxt = textBoxSmsTxt.Text.Trim();


            // Until Save is called the assignments above exist only in memory for this run; Save
            // persists them so the next start sees them.
            Properties.Settings.Default.Save();
        }
        #endregion
        #region Обработчики событий
        public FormSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves before closing; reversing the order would still work, but closing first is not
        /// needed for anything.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveSettings();
            Close();
        }

        /// <summary>
        /// Closing without SaveSettings discards every edit, because the controls were never
        /// written back to Settings.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Profiles are read before LoadSettings runs. LoadSettings never touches the combo box, so
        /// the first profile stays selected.
        /// </summary>
        private void FormSettings_Load(object sender, EventArgs e)
        {
            //Задаём доп цвета
            colorDialog1.CustomColors = new int[]
                {
                    ColorTranslator.ToOle(Color.Thistle),
                    ColorTranslator.ToOle(Color.LightSalmon),
                    ColorTranslator.ToOle(Color.PapayaWhip),
                    ColorTranslator.ToOle(Color.PaleGoldenrod),
                    ColorTranslator.ToOle(Color.PaleTurquoise),
                    ColorTranslator.ToOle(Color.LightSkyBlue),
                    ColorTranslator.ToOle(Color.LightGreen)
                };
            //Чтение профилей SMS-сервисов
            if(File.Exists("sms.profile"))
            {
                // ColorTranslator.ToOle gives the BGR integer format that ColorDialog.CustomColors
                // expects; seven of its sixteen slots are filled.
                String[] source;
                // Read in the system ANSI code page (Encoding.Default). Lines starting with "//"
                // are skipped as comments. Every other line is split on ';': field 0 is the name
                // shown in the combo and field 1 is the query template. Extra fields are ignored
                // and lines without a ';' are dropped, so a line "A;q1;x" yields name "A" and
                // template "q1", and a template cannot itself contain ';'.
                foreach(String line in File.ReadAllLines("sms.profile",Encoding.Default))
                {
                    if(!line.StartsWith("//"))
                    {
                        source = line.Split(';');
                        if(source.Length > 1)
                        {
                            comboBoxSmsService.Items.Add(source[0]);
                            profiles.Add(source[1]);
                        }
                    }
                }
                // The service combo and the "выбрать" button are enabled only when at least one
                // profile was parsed. If the file is missing they keep the disabled state set in
                // the designer.
                if(profiles.Count > 0)
                {
                    buttontoQuery.Enabled = true;
                    comboBoxSmsService.Enabled = true;
                    comboBoxSmsService.SelectedIndex = 0;
                }
                else
                {
                    buttontoQuery.Enabled = false;
                    comboBoxSmsService.Enabled = false;
                }
            }
            LoadSettings();
        }





        #endregion






        /// <summary>
        /// A click does nothing while the status checkbox is unticked, and Cancel in the dialog
        /// keeps the old color. The dialog is shared and keeps its Color between calls, so it opens
        /// on the last color picked in any box, not on this box's current color. The handlers below
        /// follow the same pattern.
        /// </summary>
        private void pictureBoxAccept_Click_1(object sender, EventArgs e)
        {
            if (checkBoxAccept.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxAccept.BackColor = colorDialog1.Color;
            }
        }

        private void pictureBoxDiag_Click_1(object sender, EventArgs e)
        {
            if (checkBoxDiag.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxDiag.BackColor = colorDialog1.Color;
            }
        }

        private void pictureBoxSogl_Click_1(object sender, EventArgs e)
        {
            if (checkBoxSogl.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxSogl.BackColor = colorDialog1.Color;
            }
        }

        private void pictureBoxWaitParts_Click_1(object sender, EventArgs e)
        {
            if (checkBoxWaitParts.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxWaitParts.BackColor = colorDialog1.Color;
            }
        }

        private void pictureBoxWorking_Click_1(object sender, EventArgs e)
        {
            if (checkBoxWorking.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxWorking.BackColor = colorDialog1.Color;
            }
        }

        private void pictureBoxNorep_Click_1(object sender, EventArgs e)
        {
            if (checkBoxNorep.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxNorep.BackColor = colorDialog1.Color;
            }
        }

        private void pictureBoxFinish_Click_1(object sender, EventArgs e)
        {
            if (checkBoxFinish.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxFinish.BackColor = colorDialog1.Color;
            }
        }

        private void pictureBoxClosed_Click_1(object sender, EventArgs e)
        {
            if (checkBoxClosed.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxClosed.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Same pattern as the status boxes, gated by the repeat-order highlight checkbox.
        /// </summary>
        private void pictureBoxrepeatCol_Click_1(object sender, EventArgs e)
        {
            if (checkBoxrepeatHl.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxrepeatCol.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Same pattern, gated by the timeout highlight checkbox.
        /// </summary>
        private void pictureBoxtimeoutCol_Click_1(object sender, EventArgs e)
        {
            if (checkBoxTimeHl.Checked && colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBoxtimeoutCol.BackColor = colorDialog1.Color;
            }
        }

        private void buttontoQuery_Click(object sender, EventArgs e)
        {
            if (comboBoxSmsService.SelectedIndex >= 0 && profiles.Count>0)
            {
                if (textBoxSmsQuery.Text.Trim().Length > 0 && System.Windows.Forms.MessageBox.Show("Поле \"Запрос\" не пустое!\nБудет сформирован новый запрос, введённые данные не сохранятся.\nПродолжить?", "Внимание", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
                string text = profiles[comboBoxSmsService.SelectedIndex];
                if (textBoxSmsLogin.Text.Trim().Length > 0)
                {
                    text = text.Replace("@Lgn@", HttpUtility.UrlEncode(textBoxSmsLogin.Text.Trim(), Encoding.Default));
                }
                else
                {
                    text = text.Replace("@Lgn@", string.Empty);
                }
                if (textBoxSmsPwd.Text.Trim().Length > 0)
                {
                    text = text.Replace("@Pwd@", HttpUtility.UrlEncode(textBoxSmsPwd.Text.Trim(), Encoding.Default));
                }
                else
                {
                    text = text.Replace("@Pwd@", string.Empty);
                }
                if (textBoxSmsName.Text.Trim().Length > 0)
                {
                    text = text.Replace("@Name@", HttpUtility.UrlEncode(textBoxSmsName.Text.Trim(), Encoding.Default));
                }
                else
                {
                    text = text.Replace("@Name@", string.Empty);
                }
                textBoxSmsQuery.Text = text;
            }

        }
        //Получение md5 хеша строки
        public string GetMd5Hash(string input)
        {
            // Hashes the UTF-8 bytes of the input, unlike the query builder, which encodes in the
            // system code page. MD5 yields 16 bytes, and each is written as two lowercase hex
            // digits, giving a 32-character string; byte 0x0A becomes "0a".
            byte[] data = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        /// <summary>
        /// Replaces the trimmed password with its hash in place. Pressing the button again hashes
        /// the hash, and an empty or whitespace-only field is left unchanged.
        /// </summary>
        private void buttonToMD5_Click(object sender, EventArgs e)
        {
            if (textBoxSmsPwd.Text.Trim().Length > 0)
            {
                textBoxSmsPwd.Text = GetMd5Hash(textBoxSmsPwd.Text.Trim());
            }
        }

        private void textBoxSmsTxt_TextChanged(object sender, EventArgs e)
        {
            // Counts the raw text, including spaces and each line break as two characters
            // ("\r\n"). The count is taken before the trim applied on save, so it can exceed the
            // stored length.
            labelCounter.Text = textBoxSmsTxt.Text.Length.ToString();
        }

        
    }
}
