namespace ServiceDB
{
    partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxFilterSave = new System.Windows.Forms.CheckBox();
            this.groupBoxOrders = new System.Windows.Forms.GroupBox();
            this.checkBoxEditOnDblClk = new System.Windows.Forms.CheckBox();
            this.checkBoxOrdCloseAfterPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxOrdCloseAfterSave = new System.Windows.Forms.CheckBox();
            this.numericUpDownNr = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxHighlights = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxtimeoutCol = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownTimeout = new System.Windows.Forms.NumericUpDown();
            this.checkBoxClosed = new System.Windows.Forms.CheckBox();
            this.checkBoxTimeHl = new System.Windows.Forms.CheckBox();
            this.pictureBoxClosed = new System.Windows.Forms.PictureBox();
            this.pictureBoxrepeatCol = new System.Windows.Forms.PictureBox();
            this.checkBoxFinish = new System.Windows.Forms.CheckBox();
            this.checkBoxrepeatHl = new System.Windows.Forms.CheckBox();
            this.pictureBoxFinish = new System.Windows.Forms.PictureBox();
            this.checkBoxNorep = new System.Windows.Forms.CheckBox();
            this.pictureBoxNorep = new System.Windows.Forms.PictureBox();
            this.checkBoxWorking = new System.Windows.Forms.CheckBox();
            this.pictureBoxWorking = new System.Windows.Forms.PictureBox();
            this.checkBoxWaitParts = new System.Windows.Forms.CheckBox();
            this.pictureBoxWaitParts = new System.Windows.Forms.PictureBox();
            this.checkBoxSogl = new System.Windows.Forms.CheckBox();
            this.pictureBoxSogl = new System.Windows.Forms.PictureBox();
            this.checkBoxDiag = new System.Windows.Forms.CheckBox();
            this.pictureBoxDiag = new System.Windows.Forms.PictureBox();
            this.checkBoxAccept = new System.Windows.Forms.CheckBox();
            this.pictureBoxAccept = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttontoQuery = new System.Windows.Forms.Button();
            this.labelCounter = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxSmsTxt = new System.Windows.Forms.TextBox();
            this.comboBoxSmsService = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxSmsQuery = new System.Windows.Forms.TextBox();
            this.textBoxSmsName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonToMD5 = new System.Windows.Forms.Button();
            this.textBoxSmsPwd = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSmsLogin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoFormat = new System.Windows.Forms.CheckBox();
            this.checkBoxReplaceIntlCode = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNr)).BeginInit();
            this.groupBoxHighlights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxtimeoutCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxrepeatCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFinish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNorep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWorking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWaitParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSogl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAccept)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = global::ServiceDB.Properties.Resources._112_ArrowReturnLeft_Blue_16x16_72;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCancel.Location = new System.Drawing.Point(12, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 38);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Отменить";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::ServiceDB.Properties.Resources.StatusAnnotations_Complete_and_ok_16xLG_color;
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSave.Location = new System.Drawing.Point(449, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 38);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Применить";
            this.buttonSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(536, 416);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBoxOrders);
            this.tabPage1.Controls.Add(this.groupBoxHighlights);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 390);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Заказы";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxFilterSave);
            this.groupBox2.Location = new System.Drawing.Point(8, 212);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(511, 54);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Фильтры";
            // 
            // checkBoxFilterSave
            // 
            this.checkBoxFilterSave.AutoSize = true;
            this.checkBoxFilterSave.Location = new System.Drawing.Point(6, 19);
            this.checkBoxFilterSave.Name = "checkBoxFilterSave";
            this.checkBoxFilterSave.Size = new System.Drawing.Size(322, 17);
            this.checkBoxFilterSave.TabIndex = 0;
            this.checkBoxFilterSave.Text = "Сохранять состояние фильтров при закрытии программы";
            this.checkBoxFilterSave.UseVisualStyleBackColor = true;
            // 
            // groupBoxOrders
            // 
            this.groupBoxOrders.Controls.Add(this.checkBoxEditOnDblClk);
            this.groupBoxOrders.Controls.Add(this.checkBoxOrdCloseAfterPrint);
            this.groupBoxOrders.Controls.Add(this.checkBoxOrdCloseAfterSave);
            this.groupBoxOrders.Controls.Add(this.numericUpDownNr);
            this.groupBoxOrders.Controls.Add(this.label1);
            this.groupBoxOrders.Location = new System.Drawing.Point(6, 272);
            this.groupBoxOrders.Name = "groupBoxOrders";
            this.groupBoxOrders.Size = new System.Drawing.Size(511, 112);
            this.groupBoxOrders.TabIndex = 10;
            this.groupBoxOrders.TabStop = false;
            this.groupBoxOrders.Text = "Заказы";
            // 
            // checkBoxEditOnDblClk
            // 
            this.checkBoxEditOnDblClk.AutoSize = true;
            this.checkBoxEditOnDblClk.Location = new System.Drawing.Point(6, 40);
            this.checkBoxEditOnDblClk.Name = "checkBoxEditOnDblClk";
            this.checkBoxEditOnDblClk.Size = new System.Drawing.Size(235, 17);
            this.checkBoxEditOnDblClk.TabIndex = 5;
            this.checkBoxEditOnDblClk.Text = "Редактировать заказ по двойному клику";
            this.checkBoxEditOnDblClk.UseVisualStyleBackColor = true;
            // 
            // checkBoxOrdCloseAfterPrint
            // 
            this.checkBoxOrdCloseAfterPrint.AutoSize = true;
            this.checkBoxOrdCloseAfterPrint.Location = new System.Drawing.Point(6, 86);
            this.checkBoxOrdCloseAfterPrint.Name = "checkBoxOrdCloseAfterPrint";
            this.checkBoxOrdCloseAfterPrint.Size = new System.Drawing.Size(229, 17);
            this.checkBoxOrdCloseAfterPrint.TabIndex = 7;
            this.checkBoxOrdCloseAfterPrint.Text = "Закрывать заказ клиента после печати";
            this.checkBoxOrdCloseAfterPrint.UseVisualStyleBackColor = true;
            // 
            // checkBoxOrdCloseAfterSave
            // 
            this.checkBoxOrdCloseAfterSave.AutoSize = true;
            this.checkBoxOrdCloseAfterSave.Location = new System.Drawing.Point(6, 63);
            this.checkBoxOrdCloseAfterSave.Name = "checkBoxOrdCloseAfterSave";
            this.checkBoxOrdCloseAfterSave.Size = new System.Drawing.Size(254, 17);
            this.checkBoxOrdCloseAfterSave.TabIndex = 6;
            this.checkBoxOrdCloseAfterSave.Text = "Закрывать заказ клиента после сохранения";
            this.checkBoxOrdCloseAfterSave.UseVisualStyleBackColor = true;
            // 
            // numericUpDownNr
            // 
            this.numericUpDownNr.Location = new System.Drawing.Point(153, 14);
            this.numericUpDownNr.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownNr.Name = "numericUpDownNr";
            this.numericUpDownNr.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownNr.TabIndex = 0;
            this.numericUpDownNr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Начинать нумерацию с";
            // 
            // groupBoxHighlights
            // 
            this.groupBoxHighlights.Controls.Add(this.label3);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxtimeoutCol);
            this.groupBoxHighlights.Controls.Add(this.label2);
            this.groupBoxHighlights.Controls.Add(this.numericUpDownTimeout);
            this.groupBoxHighlights.Controls.Add(this.checkBoxClosed);
            this.groupBoxHighlights.Controls.Add(this.checkBoxTimeHl);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxClosed);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxrepeatCol);
            this.groupBoxHighlights.Controls.Add(this.checkBoxFinish);
            this.groupBoxHighlights.Controls.Add(this.checkBoxrepeatHl);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxFinish);
            this.groupBoxHighlights.Controls.Add(this.checkBoxNorep);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxNorep);
            this.groupBoxHighlights.Controls.Add(this.checkBoxWorking);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxWorking);
            this.groupBoxHighlights.Controls.Add(this.checkBoxWaitParts);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxWaitParts);
            this.groupBoxHighlights.Controls.Add(this.checkBoxSogl);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxSogl);
            this.groupBoxHighlights.Controls.Add(this.checkBoxDiag);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxDiag);
            this.groupBoxHighlights.Controls.Add(this.checkBoxAccept);
            this.groupBoxHighlights.Controls.Add(this.pictureBoxAccept);
            this.groupBoxHighlights.Location = new System.Drawing.Point(8, 6);
            this.groupBoxHighlights.Name = "groupBoxHighlights";
            this.groupBoxHighlights.Size = new System.Drawing.Size(511, 200);
            this.groupBoxHighlights.TabIndex = 9;
            this.groupBoxHighlights.TabStop = false;
            this.groupBoxHighlights.Text = "Статусы - выделение цветом";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(369, 173);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "дней";
            // 
            // pictureBoxtimeoutCol
            // 
            this.pictureBoxtimeoutCol.Location = new System.Drawing.Point(187, 176);
            this.pictureBoxtimeoutCol.Name = "pictureBoxtimeoutCol";
            this.pictureBoxtimeoutCol.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxtimeoutCol.TabIndex = 20;
            this.pictureBoxtimeoutCol.TabStop = false;
            this.pictureBoxtimeoutCol.Click += new System.EventHandler(this.pictureBoxtimeoutCol_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "через";
            // 
            // numericUpDownTimeout
            // 
            this.numericUpDownTimeout.Location = new System.Drawing.Point(300, 171);
            this.numericUpDownTimeout.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDownTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTimeout.Name = "numericUpDownTimeout";
            this.numericUpDownTimeout.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownTimeout.TabIndex = 18;
            this.numericUpDownTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxClosed
            // 
            this.checkBoxClosed.AutoSize = true;
            this.checkBoxClosed.Checked = true;
            this.checkBoxClosed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClosed.Location = new System.Drawing.Point(292, 88);
            this.checkBoxClosed.Name = "checkBoxClosed";
            this.checkBoxClosed.Size = new System.Drawing.Size(59, 17);
            this.checkBoxClosed.TabIndex = 15;
            this.checkBoxClosed.Text = "Выдан";
            this.checkBoxClosed.UseVisualStyleBackColor = true;
            // 
            // checkBoxTimeHl
            // 
            this.checkBoxTimeHl.AutoSize = true;
            this.checkBoxTimeHl.Location = new System.Drawing.Point(6, 172);
            this.checkBoxTimeHl.Name = "checkBoxTimeHl";
            this.checkBoxTimeHl.Size = new System.Drawing.Size(173, 17);
            this.checkBoxTimeHl.TabIndex = 17;
            this.checkBoxTimeHl.Text = "Выделять заказ по таймауту";
            this.checkBoxTimeHl.UseVisualStyleBackColor = true;
            // 
            // pictureBoxClosed
            // 
            this.pictureBoxClosed.Location = new System.Drawing.Point(413, 92);
            this.pictureBoxClosed.Name = "pictureBoxClosed";
            this.pictureBoxClosed.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxClosed.TabIndex = 14;
            this.pictureBoxClosed.TabStop = false;
            this.pictureBoxClosed.Click += new System.EventHandler(this.pictureBoxClosed_Click_1);
            // 
            // pictureBoxrepeatCol
            // 
            this.pictureBoxrepeatCol.Location = new System.Drawing.Point(187, 142);
            this.pictureBoxrepeatCol.Name = "pictureBoxrepeatCol";
            this.pictureBoxrepeatCol.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxrepeatCol.TabIndex = 16;
            this.pictureBoxrepeatCol.TabStop = false;
            this.pictureBoxrepeatCol.Click += new System.EventHandler(this.pictureBoxrepeatCol_Click_1);
            // 
            // checkBoxFinish
            // 
            this.checkBoxFinish.AutoSize = true;
            this.checkBoxFinish.Checked = true;
            this.checkBoxFinish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFinish.Location = new System.Drawing.Point(292, 65);
            this.checkBoxFinish.Name = "checkBoxFinish";
            this.checkBoxFinish.Size = new System.Drawing.Size(80, 17);
            this.checkBoxFinish.TabIndex = 13;
            this.checkBoxFinish.Text = "На выдаче";
            this.checkBoxFinish.UseVisualStyleBackColor = true;
            // 
            // checkBoxrepeatHl
            // 
            this.checkBoxrepeatHl.AutoSize = true;
            this.checkBoxrepeatHl.Location = new System.Drawing.Point(6, 138);
            this.checkBoxrepeatHl.Name = "checkBoxrepeatHl";
            this.checkBoxrepeatHl.Size = new System.Drawing.Size(175, 17);
            this.checkBoxrepeatHl.TabIndex = 8;
            this.checkBoxrepeatHl.Text = "Выделять повторные заказы";
            this.checkBoxrepeatHl.UseVisualStyleBackColor = true;
            // 
            // pictureBoxFinish
            // 
            this.pictureBoxFinish.Location = new System.Drawing.Point(413, 69);
            this.pictureBoxFinish.Name = "pictureBoxFinish";
            this.pictureBoxFinish.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxFinish.TabIndex = 12;
            this.pictureBoxFinish.TabStop = false;
            this.pictureBoxFinish.Click += new System.EventHandler(this.pictureBoxFinish_Click_1);
            // 
            // checkBoxNorep
            // 
            this.checkBoxNorep.AutoSize = true;
            this.checkBoxNorep.Checked = true;
            this.checkBoxNorep.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNorep.Location = new System.Drawing.Point(292, 42);
            this.checkBoxNorep.Name = "checkBoxNorep";
            this.checkBoxNorep.Size = new System.Drawing.Size(91, 17);
            this.checkBoxNorep.TabIndex = 11;
            this.checkBoxNorep.Text = "Без ремонта";
            this.checkBoxNorep.UseVisualStyleBackColor = true;
            // 
            // pictureBoxNorep
            // 
            this.pictureBoxNorep.Location = new System.Drawing.Point(413, 46);
            this.pictureBoxNorep.Name = "pictureBoxNorep";
            this.pictureBoxNorep.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxNorep.TabIndex = 10;
            this.pictureBoxNorep.TabStop = false;
            this.pictureBoxNorep.Click += new System.EventHandler(this.pictureBoxNorep_Click_1);
            // 
            // checkBoxWorking
            // 
            this.checkBoxWorking.AutoSize = true;
            this.checkBoxWorking.Checked = true;
            this.checkBoxWorking.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWorking.Location = new System.Drawing.Point(292, 19);
            this.checkBoxWorking.Name = "checkBoxWorking";
            this.checkBoxWorking.Size = new System.Drawing.Size(71, 17);
            this.checkBoxWorking.TabIndex = 9;
            this.checkBoxWorking.Text = "В работе";
            this.checkBoxWorking.UseVisualStyleBackColor = true;
            // 
            // pictureBoxWorking
            // 
            this.pictureBoxWorking.Location = new System.Drawing.Point(413, 23);
            this.pictureBoxWorking.Name = "pictureBoxWorking";
            this.pictureBoxWorking.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxWorking.TabIndex = 8;
            this.pictureBoxWorking.TabStop = false;
            this.pictureBoxWorking.Click += new System.EventHandler(this.pictureBoxWorking_Click_1);
            // 
            // checkBoxWaitParts
            // 
            this.checkBoxWaitParts.AutoSize = true;
            this.checkBoxWaitParts.Checked = true;
            this.checkBoxWaitParts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWaitParts.Location = new System.Drawing.Point(6, 88);
            this.checkBoxWaitParts.Name = "checkBoxWaitParts";
            this.checkBoxWaitParts.Size = new System.Drawing.Size(96, 17);
            this.checkBoxWaitParts.TabIndex = 7;
            this.checkBoxWaitParts.Text = "Ждёт з/части";
            this.checkBoxWaitParts.UseVisualStyleBackColor = true;
            // 
            // pictureBoxWaitParts
            // 
            this.pictureBoxWaitParts.Location = new System.Drawing.Point(127, 92);
            this.pictureBoxWaitParts.Name = "pictureBoxWaitParts";
            this.pictureBoxWaitParts.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxWaitParts.TabIndex = 6;
            this.pictureBoxWaitParts.TabStop = false;
            this.pictureBoxWaitParts.Click += new System.EventHandler(this.pictureBoxWaitParts_Click_1);
            // 
            // checkBoxSogl
            // 
            this.checkBoxSogl.AutoSize = true;
            this.checkBoxSogl.Checked = true;
            this.checkBoxSogl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSogl.Location = new System.Drawing.Point(6, 65);
            this.checkBoxSogl.Name = "checkBoxSogl";
            this.checkBoxSogl.Size = new System.Drawing.Size(98, 17);
            this.checkBoxSogl.TabIndex = 5;
            this.checkBoxSogl.Text = "Согласование";
            this.checkBoxSogl.UseVisualStyleBackColor = true;
            // 
            // pictureBoxSogl
            // 
            this.pictureBoxSogl.Location = new System.Drawing.Point(127, 69);
            this.pictureBoxSogl.Name = "pictureBoxSogl";
            this.pictureBoxSogl.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxSogl.TabIndex = 4;
            this.pictureBoxSogl.TabStop = false;
            this.pictureBoxSogl.Click += new System.EventHandler(this.pictureBoxSogl_Click_1);
            // 
            // checkBoxDiag
            // 
            this.checkBoxDiag.AutoSize = true;
            this.checkBoxDiag.Checked = true;
            this.checkBoxDiag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDiag.Location = new System.Drawing.Point(6, 42);
            this.checkBoxDiag.Name = "checkBoxDiag";
            this.checkBoxDiag.Size = new System.Drawing.Size(93, 17);
            this.checkBoxDiag.TabIndex = 3;
            this.checkBoxDiag.Text = "Диагностика";
            this.checkBoxDiag.UseVisualStyleBackColor = true;
            // 
            // pictureBoxDiag
            // 
            this.pictureBoxDiag.Location = new System.Drawing.Point(127, 46);
            this.pictureBoxDiag.Name = "pictureBoxDiag";
            this.pictureBoxDiag.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxDiag.TabIndex = 2;
            this.pictureBoxDiag.TabStop = false;
            this.pictureBoxDiag.Click += new System.EventHandler(this.pictureBoxDiag_Click_1);
            // 
            // checkBoxAccept
            // 
            this.checkBoxAccept.AutoSize = true;
            this.checkBoxAccept.Checked = true;
            this.checkBoxAccept.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAccept.Location = new System.Drawing.Point(6, 19);
            this.checkBoxAccept.Name = "checkBoxAccept";
            this.checkBoxAccept.Size = new System.Drawing.Size(63, 17);
            this.checkBoxAccept.TabIndex = 1;
            this.checkBoxAccept.Text = "Принят";
            this.checkBoxAccept.UseVisualStyleBackColor = true;
            // 
            // pictureBoxAccept
            // 
            this.pictureBoxAccept.Location = new System.Drawing.Point(127, 23);
            this.pictureBoxAccept.Name = "pictureBoxAccept";
            this.pictureBoxAccept.Size = new System.Drawing.Size(69, 13);
            this.pictureBoxAccept.TabIndex = 0;
            this.pictureBoxAccept.TabStop = false;
            this.pictureBoxAccept.Click += new System.EventHandler(this.pictureBoxAccept_Click_1);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(528, 390);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Телефоны и SMS";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.buttontoQuery);
            this.groupBox3.Controls.Add(this.labelCounter);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxSmsTxt);
            this.groupBox3.Controls.Add(this.comboBoxSmsService);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBoxSmsQuery);
            this.groupBox3.Controls.Add(this.textBoxSmsName);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.buttonToMD5);
            this.groupBox3.Controls.Add(this.textBoxSmsPwd);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBoxSmsLogin);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(8, 77);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(512, 247);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Настройки SMS";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(83, 209);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(305, 26);
            this.label11.TabIndex = 16;
            this.label11.Text = "Переменные в тексте сообщения: %Name% - имя клиента;\r\n%N% - номер заказа.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(83, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(312, 26);
            this.label10.TabIndex = 15;
            this.label10.Text = "Переменные в тексте запроса: @Msg@ - текст сообщения;\r\n@Num@ - номер телефона.";
            // 
            // buttontoQuery
            // 
            this.buttontoQuery.Enabled = false;
            this.buttontoQuery.Location = new System.Drawing.Point(389, 43);
            this.buttontoQuery.Name = "buttontoQuery";
            this.buttontoQuery.Size = new System.Drawing.Size(75, 23);
            this.buttontoQuery.TabIndex = 14;
            this.buttontoQuery.Text = "выбрать";
            this.buttontoQuery.UseVisualStyleBackColor = true;
            this.buttontoQuery.Click += new System.EventHandler(this.buttontoQuery_Click);
            // 
            // labelCounter
            // 
            this.labelCounter.AutoSize = true;
            this.labelCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCounter.Location = new System.Drawing.Point(470, 189);
            this.labelCounter.Name = "labelCounter";
            this.labelCounter.Size = new System.Drawing.Size(14, 13);
            this.labelCounter.TabIndex = 13;
            this.labelCounter.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 161);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Сообщение";
            // 
            // textBoxSmsTxt
            // 
            this.textBoxSmsTxt.Location = new System.Drawing.Point(86, 158);
            this.textBoxSmsTxt.Multiline = true;
            this.textBoxSmsTxt.Name = "textBoxSmsTxt";
            this.textBoxSmsTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSmsTxt.Size = new System.Drawing.Size(378, 48);
            this.textBoxSmsTxt.TabIndex = 11;
            this.textBoxSmsTxt.TextChanged += new System.EventHandler(this.textBoxSmsTxt_TextChanged);
            // 
            // comboBoxSmsService
            // 
            this.comboBoxSmsService.Enabled = false;
            this.comboBoxSmsService.FormattingEnabled = true;
            this.comboBoxSmsService.Location = new System.Drawing.Point(263, 45);
            this.comboBoxSmsService.Name = "comboBoxSmsService";
            this.comboBoxSmsService.Size = new System.Drawing.Size(120, 21);
            this.comboBoxSmsService.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(212, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Сервис";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Запрос";
            // 
            // textBoxSmsQuery
            // 
            this.textBoxSmsQuery.Location = new System.Drawing.Point(86, 71);
            this.textBoxSmsQuery.Multiline = true;
            this.textBoxSmsQuery.Name = "textBoxSmsQuery";
            this.textBoxSmsQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSmsQuery.Size = new System.Drawing.Size(378, 48);
            this.textBoxSmsQuery.TabIndex = 7;
            // 
            // textBoxSmsName
            // 
            this.textBoxSmsName.Location = new System.Drawing.Point(86, 45);
            this.textBoxSmsName.Name = "textBoxSmsName";
            this.textBoxSmsName.Size = new System.Drawing.Size(120, 20);
            this.textBoxSmsName.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Отправитель";
            // 
            // buttonToMD5
            // 
            this.buttonToMD5.Location = new System.Drawing.Point(389, 17);
            this.buttonToMD5.Name = "buttonToMD5";
            this.buttonToMD5.Size = new System.Drawing.Size(75, 23);
            this.buttonToMD5.TabIndex = 4;
            this.buttonToMD5.Text = "в MD5-хэш";
            this.buttonToMD5.UseVisualStyleBackColor = true;
            this.buttonToMD5.Click += new System.EventHandler(this.buttonToMD5_Click);
            // 
            // textBoxSmsPwd
            // 
            this.textBoxSmsPwd.Location = new System.Drawing.Point(263, 19);
            this.textBoxSmsPwd.Name = "textBoxSmsPwd";
            this.textBoxSmsPwd.Size = new System.Drawing.Size(120, 20);
            this.textBoxSmsPwd.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(212, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Пароль";
            // 
            // textBoxSmsLogin
            // 
            this.textBoxSmsLogin.Location = new System.Drawing.Point(86, 19);
            this.textBoxSmsLogin.Name = "textBoxSmsLogin";
            this.textBoxSmsLogin.Size = new System.Drawing.Size(120, 20);
            this.textBoxSmsLogin.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Логин/API ID";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxAutoFormat);
            this.groupBox1.Controls.Add(this.checkBoxReplaceIntlCode);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 65);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Номера телефонов";
            // 
            // checkBoxAutoFormat
            // 
            this.checkBoxAutoFormat.AutoSize = true;
            this.checkBoxAutoFormat.Location = new System.Drawing.Point(6, 42);
            this.checkBoxAutoFormat.Name = "checkBoxAutoFormat";
            this.checkBoxAutoFormat.Size = new System.Drawing.Size(239, 17);
            this.checkBoxAutoFormat.TabIndex = 1;
            this.checkBoxAutoFormat.Text = "Автоматически расставлять разделители";
            this.checkBoxAutoFormat.UseVisualStyleBackColor = true;
            // 
            // checkBoxReplaceIntlCode
            // 
            this.checkBoxReplaceIntlCode.AutoSize = true;
            this.checkBoxReplaceIntlCode.Location = new System.Drawing.Point(6, 19);
            this.checkBoxReplaceIntlCode.Name = "checkBoxReplaceIntlCode";
            this.checkBoxReplaceIntlCode.Size = new System.Drawing.Size(390, 17);
            this.checkBoxReplaceIntlCode.TabIndex = 0;
            this.checkBoxReplaceIntlCode.Text = "Автозамена на международный формат (8 на +7, 0 на +380, 80 на +375)";
            this.checkBoxReplaceIntlCode.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 422);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 49);
            this.panel1.TabIndex = 10;
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 471);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.Text = "Настройки";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxOrders.ResumeLayout(false);
            this.groupBoxOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNr)).EndInit();
            this.groupBoxHighlights.ResumeLayout(false);
            this.groupBoxHighlights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxtimeoutCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxrepeatCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFinish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNorep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWorking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWaitParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSogl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAccept)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBoxOrders;
        private System.Windows.Forms.CheckBox checkBoxEditOnDblClk;
        private System.Windows.Forms.CheckBox checkBoxOrdCloseAfterPrint;
        private System.Windows.Forms.CheckBox checkBoxOrdCloseAfterSave;
        private System.Windows.Forms.NumericUpDown numericUpDownNr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxHighlights;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxtimeoutCol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeout;
        private System.Windows.Forms.CheckBox checkBoxClosed;
        private System.Windows.Forms.CheckBox checkBoxTimeHl;
        private System.Windows.Forms.PictureBox pictureBoxClosed;
        private System.Windows.Forms.PictureBox pictureBoxrepeatCol;
        private System.Windows.Forms.CheckBox checkBoxFinish;
        private System.Windows.Forms.CheckBox checkBoxrepeatHl;
        private System.Windows.Forms.PictureBox pictureBoxFinish;
        private System.Windows.Forms.CheckBox checkBoxNorep;
        private System.Windows.Forms.PictureBox pictureBoxNorep;
        private System.Windows.Forms.CheckBox checkBoxWorking;
        private System.Windows.Forms.PictureBox pictureBoxWorking;
        private System.Windows.Forms.CheckBox checkBoxWaitParts;
        private System.Windows.Forms.PictureBox pictureBoxWaitParts;
        private System.Windows.Forms.CheckBox checkBoxSogl;
        private System.Windows.Forms.PictureBox pictureBoxSogl;
        private System.Windows.Forms.CheckBox checkBoxDiag;
        private System.Windows.Forms.PictureBox pictureBoxDiag;
        private System.Windows.Forms.CheckBox checkBoxAccept;
        private System.Windows.Forms.PictureBox pictureBoxAccept;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxReplaceIntlCode;
        private System.Windows.Forms.CheckBox checkBoxAutoFormat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxFilterSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelCounter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxSmsTxt;
        private System.Windows.Forms.ComboBox comboBoxSmsService;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxSmsQuery;
        private System.Windows.Forms.TextBox textBoxSmsName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonToMD5;
        private System.Windows.Forms.TextBox textBoxSmsPwd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSmsLogin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttontoQuery;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
    }
}
