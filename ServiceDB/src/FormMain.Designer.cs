namespace ServiceDB
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.общиеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.печатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.экспортТаблицыCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.настройкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.печатныеФормыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.пользователиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.видToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripShowFlt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripShowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.справочникиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.типыИКомплектацииToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.производителиИМоделиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.услугиИЦеныToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.стандартныеНеисправностиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гарантийныеСрокиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.источникиИнформацииToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxSnum = new System.Windows.Forms.TextBox();
            this.textBoxModel = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxBrand = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxDevType = new System.Windows.Forms.ComboBox();
            this.checkBoxDevice = new System.Windows.Forms.CheckBox();
            this.checkBoxContent1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDateFilter = new System.Windows.Forms.CheckBox();
            this.textBoxContent1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxContent1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxClosed = new System.Windows.Forms.CheckBox();
            this.checkBoxFinish = new System.Windows.Forms.CheckBox();
            this.checkBoxNorep = new System.Windows.Forms.CheckBox();
            this.checkBoxWorking = new System.Windows.Forms.CheckBox();
            this.checkBoxAccept = new System.Windows.Forms.CheckBox();
            this.checkBoxDiag = new System.Windows.Forms.CheckBox();
            this.checkBoxSogl = new System.Windows.Forms.CheckBox();
            this.checkBoxWaitparts = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.общиеToolStripMenuItem,
            this.видToolStripMenuItem,
            this.справочникиToolStripMenuItem,
            this.оПрограммеToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1089, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // общиеToolStripMenuItem
            // 
            this.общиеToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.печатьToolStripMenuItem,
            this.экспортТаблицыCSVToolStripMenuItem,
            this.настройкиToolStripMenuItem,
            this.печатныеФормыToolStripMenuItem,
            this.пользователиToolStripMenuItem,
            this.выходToolStripMenuItem});
            this.общиеToolStripMenuItem.Name = "общиеToolStripMenuItem";
            this.общиеToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.общиеToolStripMenuItem.Text = "Общие";
            // 
            // печатьToolStripMenuItem
            // 
            this.печатьToolStripMenuItem.Image = global::ServiceDB.Properties.Resources.Print_16x;
            this.печатьToolStripMenuItem.Name = "печатьToolStripMenuItem";
            this.печатьToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.печатьToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.печатьToolStripMenuItem.Text = "Печать";
            this.печатьToolStripMenuItem.Click += new System.EventHandler(this.печатьToolStripMenuItem_Click);
            // 
            // экспортТаблицыCSVToolStripMenuItem
            // 
            this.экспортТаблицыCSVToolStripMenuItem.Name = "экспортТаблицыCSVToolStripMenuItem";
            this.экспортТаблицыCSVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.экспортТаблицыCSVToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.экспортТаблицыCSVToolStripMenuItem.Text = "Экспорт таблицы CSV";
            this.экспортТаблицыCSVToolStripMenuItem.Click += new System.EventHandler(this.экспортТаблицыCSVToolStripMenuItem_Click);
            // 
            // настройкиToolStripMenuItem
            // 
            this.настройкиToolStripMenuItem.Name = "настройкиToolStripMenuItem";
            this.настройкиToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.настройкиToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.настройкиToolStripMenuItem.Text = "Настройки программы";
            this.настройкиToolStripMenuItem.Click += new System.EventHandler(this.настройкиToolStripMenuItem_Click);
            // 
            // печатныеФормыToolStripMenuItem
            // 
            this.печатныеФормыToolStripMenuItem.Name = "печатныеФормыToolStripMenuItem";
            this.печатныеФормыToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.печатныеФормыToolStripMenuItem.Text = "Печатные формы";
            // 
            // пользователиToolStripMenuItem
            // 
            this.пользователиToolStripMenuItem.Name = "пользователиToolStripMenuItem";
            this.пользователиToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U)));
            this.пользователиToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.пользователиToolStripMenuItem.Text = "Пользователи";
            this.пользователиToolStripMenuItem.Click += new System.EventHandler(this.пользователиToolStripMenuItem_Click);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Image = global::ServiceDB.Properties.Resources.delete16red;
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.выходToolStripMenuItem.Text = "Сменить пользователя";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // видToolStripMenuItem
            // 
            this.видToolStripMenuItem.Checked = true;
            this.видToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.видToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripShowFlt,
            this.toolStripShowMenu});
            this.видToolStripMenuItem.Name = "видToolStripMenuItem";
            this.видToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.видToolStripMenuItem.Text = "Вид";
            // 
            // toolStripShowFlt
            // 
            this.toolStripShowFlt.Checked = true;
            this.toolStripShowFlt.CheckOnClick = true;
            this.toolStripShowFlt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripShowFlt.Name = "toolStripShowFlt";
            this.toolStripShowFlt.Size = new System.Drawing.Size(194, 22);
            this.toolStripShowFlt.Text = "Отображать фильтры";
            this.toolStripShowFlt.CheckedChanged += new System.EventHandler(this.toolStripShowFlt_CheckedChanged);
            // 
            // toolStripShowMenu
            // 
            this.toolStripShowMenu.Checked = true;
            this.toolStripShowMenu.CheckOnClick = true;
            this.toolStripShowMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripShowMenu.Name = "toolStripShowMenu";
            this.toolStripShowMenu.Size = new System.Drawing.Size(194, 22);
            this.toolStripShowMenu.Text = "Отображать меню";
            this.toolStripShowMenu.CheckedChanged += new System.EventHandler(this.toolStripShowMenu_CheckedChanged);
            // 
            // справочникиToolStripMenuItem
            // 
            this.справочникиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.типыИКомплектацииToolStripMenuItem,
            this.производителиИМоделиToolStripMenuItem,
            this.услугиИЦеныToolStripMenuItem,
            this.стандартныеНеисправностиToolStripMenuItem,
            this.гарантийныеСрокиToolStripMenuItem,
            this.источникиИнформацииToolStripMenuItem});
            this.справочникиToolStripMenuItem.Name = "справочникиToolStripMenuItem";
            this.справочникиToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.справочникиToolStripMenuItem.Text = "Справочники";
            // 
            // типыИКомплектацииToolStripMenuItem
            // 
            this.типыИКомплектацииToolStripMenuItem.Name = "типыИКомплектацииToolStripMenuItem";
            this.типыИКомплектацииToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.типыИКомплектацииToolStripMenuItem.Text = "Типы и комплектации";
            this.типыИКомплектацииToolStripMenuItem.Click += new System.EventHandler(this.типыИКомплектацииToolStripMenuItem_Click);
            // 
            // производителиИМоделиToolStripMenuItem
            // 
            this.производителиИМоделиToolStripMenuItem.Name = "производителиИМоделиToolStripMenuItem";
            this.производителиИМоделиToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.производителиИМоделиToolStripMenuItem.Text = "Производители и модели";
            this.производителиИМоделиToolStripMenuItem.Click += new System.EventHandler(this.производителиИМоделиToolStripMenuItem_Click);
            // 
            // услугиИЦеныToolStripMenuItem
            // 
            this.услугиИЦеныToolStripMenuItem.Name = "услугиИЦеныToolStripMenuItem";
            this.услугиИЦеныToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.услугиИЦеныToolStripMenuItem.Text = "Услуги и цены";
            this.услугиИЦеныToolStripMenuItem.Click += new System.EventHandler(this.услугиИЦеныToolStripMenuItem_Click);
            // 
            // стандартныеНеисправностиToolStripMenuItem
            // 
            this.стандартныеНеисправностиToolStripMenuItem.Name = "стандартныеНеисправностиToolStripMenuItem";
            this.стандартныеНеисправностиToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.стандартныеНеисправностиToolStripMenuItem.Text = "Стандартные неисправности";
            this.стандартныеНеисправностиToolStripMenuItem.Click += new System.EventHandler(this.стандартныеНеисправностиToolStripMenuItem_Click);
            // 
            // гарантийныеСрокиToolStripMenuItem
            // 
            this.гарантийныеСрокиToolStripMenuItem.Name = "гарантийныеСрокиToolStripMenuItem";
            this.гарантийныеСрокиToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.гарантийныеСрокиToolStripMenuItem.Text = "Гарантийные сроки";
            this.гарантийныеСрокиToolStripMenuItem.Click += new System.EventHandler(this.гарантийныеСрокиToolStripMenuItem_Click);
            // 
            // источникиИнформацииToolStripMenuItem
            // 
            this.источникиИнформацииToolStripMenuItem.Name = "источникиИнформацииToolStripMenuItem";
            this.источникиИнформацииToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.источникиИнформацииToolStripMenuItem.Text = "Источники информации";
            this.источникиИнформацииToolStripMenuItem.Click += new System.EventHandler(this.источникиИнформацииToolStripMenuItem_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(0, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1089, 385);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView1_RowPrePaint);
            this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonEdit,
            this.toolStripButtonCopy,
            this.toolStripButtonDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1089, 31);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = global::ServiceDB.Properties.Resources.Add_16x;
            this.toolStripButtonAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(79, 28);
            this.toolStripButtonAdd.Text = "Добавить";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = global::ServiceDB.Properties.Resources._126_Edit_16x16_72;
            this.toolStripButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(81, 28);
            this.toolStripButtonEdit.Text = "Изменить";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripButtonCopy
            // 
            this.toolStripButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopy.Image")));
            this.toolStripButtonCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Size = new System.Drawing.Size(100, 28);
            this.toolStripButtonCopy.Text = "Копировать";
            this.toolStripButtonCopy.Click += new System.EventHandler(this.toolStripButtonCopy_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = global::ServiceDB.Properties.Resources._1385_Disable_16x16_72;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(71, 28);
            this.toolStripButtonDelete.Text = "Удалить";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 440);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1089, 121);
            this.panel1.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBoxSnum);
            this.groupBox2.Controls.Add(this.textBoxModel);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBoxBrand);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.comboBoxDevType);
            this.groupBox2.Controls.Add(this.checkBoxDevice);
            this.groupBox2.Controls.Add(this.checkBoxContent1);
            this.groupBox2.Controls.Add(this.checkBoxDateFilter);
            this.groupBox2.Controls.Add(this.textBoxContent1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.comboBoxContent1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dateTimePickerEnd);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.dateTimePickerStart);
            this.groupBox2.Controls.Add(this.buttonApply);
            this.groupBox2.Controls.Add(this.buttonReset);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(228, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(859, 119);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Фильтры и поиск:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(523, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "S/N";
            // 
            // textBoxSnum
            // 
            this.textBoxSnum.Location = new System.Drawing.Point(574, 72);
            this.textBoxSnum.Name = "textBoxSnum";
            this.textBoxSnum.Size = new System.Drawing.Size(121, 20);
            this.textBoxSnum.TabIndex = 22;
            // 
            // textBoxModel
            // 
            this.textBoxModel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxModel.Location = new System.Drawing.Point(574, 42);
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.Size = new System.Drawing.Size(121, 20);
            this.textBoxModel.TabIndex = 21;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(523, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "модель";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(344, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "произв.";
            // 
            // comboBoxBrand
            // 
            this.comboBoxBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBrand.FormattingEnabled = true;
            this.comboBoxBrand.Location = new System.Drawing.Point(396, 71);
            this.comboBoxBrand.Name = "comboBoxBrand";
            this.comboBoxBrand.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBrand.TabIndex = 20;
            this.comboBoxBrand.SelectedValueChanged += new System.EventHandler(this.comboBoxBrand_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(344, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "тип";
            // 
            // comboBoxDevType
            // 
            this.comboBoxDevType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevType.FormattingEnabled = true;
            this.comboBoxDevType.Location = new System.Drawing.Point(396, 40);
            this.comboBoxDevType.Name = "comboBoxDevType";
            this.comboBoxDevType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDevType.TabIndex = 19;
            this.comboBoxDevType.SelectedValueChanged += new System.EventHandler(this.comboBoxDevType_SelectedValueChanged);
            // 
            // checkBoxDevice
            // 
            this.checkBoxDevice.AutoSize = true;
            this.checkBoxDevice.Location = new System.Drawing.Point(347, 19);
            this.checkBoxDevice.Name = "checkBoxDevice";
            this.checkBoxDevice.Size = new System.Drawing.Size(97, 17);
            this.checkBoxDevice.TabIndex = 18;
            this.checkBoxDevice.Text = "по устройству";
            this.checkBoxDevice.UseVisualStyleBackColor = true;
            // 
            // checkBoxContent1
            // 
            this.checkBoxContent1.AutoSize = true;
            this.checkBoxContent1.Location = new System.Drawing.Point(147, 19);
            this.checkBoxContent1.Name = "checkBoxContent1";
            this.checkBoxContent1.Size = new System.Drawing.Size(112, 17);
            this.checkBoxContent1.TabIndex = 15;
            this.checkBoxContent1.Text = "по содержимому";
            this.checkBoxContent1.UseVisualStyleBackColor = true;
            // 
            // checkBoxDateFilter
            // 
            this.checkBoxDateFilter.AutoSize = true;
            this.checkBoxDateFilter.Location = new System.Drawing.Point(10, 19);
            this.checkBoxDateFilter.Name = "checkBoxDateFilter";
            this.checkBoxDateFilter.Size = new System.Drawing.Size(64, 17);
            this.checkBoxDateFilter.TabIndex = 12;
            this.checkBoxDateFilter.Text = "по дате";
            this.checkBoxDateFilter.UseVisualStyleBackColor = true;
            // 
            // textBoxContent1
            // 
            this.textBoxContent1.Location = new System.Drawing.Point(206, 72);
            this.textBoxContent1.Name = "textBoxContent1";
            this.textBoxContent1.Size = new System.Drawing.Size(121, 20);
            this.textBoxContent1.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(144, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "содержит";
            // 
            // comboBoxContent1
            // 
            this.comboBoxContent1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxContent1.FormattingEnabled = true;
            this.comboBoxContent1.Location = new System.Drawing.Point(206, 42);
            this.comboBoxContent1.Name = "comboBoxContent1";
            this.comboBoxContent1.Size = new System.Drawing.Size(121, 21);
            this.comboBoxContent1.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(144, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "поле";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(32, 72);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(92, 20);
            this.dateTimePickerEnd.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "до";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "с";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStart.Location = new System.Drawing.Point(32, 43);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(92, 20);
            this.dateTimePickerStart.TabIndex = 13;
            // 
            // buttonApply
            // 
            this.buttonApply.Image = global::ServiceDB.Properties.Resources.StatusAnnotations_Complete_and_ok_16xLG_color;
            this.buttonApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new System.Drawing.Point(758, 82);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(91, 23);
            this.buttonApply.TabIndex = 23;
            this.buttonApply.Text = "Применить";
            this.buttonApply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Image = global::ServiceDB.Properties.Resources._112_ArrowReturnLeft_Blue_16x16_72;
            this.buttonReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReset.Location = new System.Drawing.Point(758, 19);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(91, 23);
            this.buttonReset.TabIndex = 24;
            this.buttonReset.Text = "Сбросить";
            this.buttonReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxClosed);
            this.groupBox1.Controls.Add(this.checkBoxFinish);
            this.groupBox1.Controls.Add(this.checkBoxNorep);
            this.groupBox1.Controls.Add(this.checkBoxWorking);
            this.groupBox1.Controls.Add(this.checkBoxAccept);
            this.groupBox1.Controls.Add(this.checkBoxDiag);
            this.groupBox1.Controls.Add(this.checkBoxSogl);
            this.groupBox1.Controls.Add(this.checkBoxWaitparts);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 119);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Отображать заказы в статусе:";
            // 
            // checkBoxClosed
            // 
            this.checkBoxClosed.AutoSize = true;
            this.checkBoxClosed.Checked = true;
            this.checkBoxClosed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClosed.Location = new System.Drawing.Point(123, 88);
            this.checkBoxClosed.Name = "checkBoxClosed";
            this.checkBoxClosed.Size = new System.Drawing.Size(59, 17);
            this.checkBoxClosed.TabIndex = 11;
            this.checkBoxClosed.Text = "Выдан";
            this.checkBoxClosed.UseVisualStyleBackColor = true;
            this.checkBoxClosed.Click += new System.EventHandler(this.checkBoxClosed_Click);
            // 
            // checkBoxFinish
            // 
            this.checkBoxFinish.AutoSize = true;
            this.checkBoxFinish.Checked = true;
            this.checkBoxFinish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFinish.Location = new System.Drawing.Point(123, 65);
            this.checkBoxFinish.Name = "checkBoxFinish";
            this.checkBoxFinish.Size = new System.Drawing.Size(80, 17);
            this.checkBoxFinish.TabIndex = 10;
            this.checkBoxFinish.Text = "На выдаче";
            this.checkBoxFinish.UseVisualStyleBackColor = true;
            this.checkBoxFinish.Click += new System.EventHandler(this.checkBoxFinish_Click);
            // 
            // checkBoxNorep
            // 
            this.checkBoxNorep.AutoSize = true;
            this.checkBoxNorep.Checked = true;
            this.checkBoxNorep.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNorep.Location = new System.Drawing.Point(123, 42);
            this.checkBoxNorep.Name = "checkBoxNorep";
            this.checkBoxNorep.Size = new System.Drawing.Size(91, 17);
            this.checkBoxNorep.TabIndex = 9;
            this.checkBoxNorep.Text = "Без ремонта";
            this.checkBoxNorep.UseVisualStyleBackColor = true;
            this.checkBoxNorep.Click += new System.EventHandler(this.checkBoxNorep_Click);
            // 
            // checkBoxWorking
            // 
            this.checkBoxWorking.AutoSize = true;
            this.checkBoxWorking.Checked = true;
            this.checkBoxWorking.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWorking.Location = new System.Drawing.Point(123, 19);
            this.checkBoxWorking.Name = "checkBoxWorking";
            this.checkBoxWorking.Size = new System.Drawing.Size(71, 17);
            this.checkBoxWorking.TabIndex = 8;
            this.checkBoxWorking.Text = "В работе";
            this.checkBoxWorking.UseVisualStyleBackColor = true;
            this.checkBoxWorking.Click += new System.EventHandler(this.checkBoxWorking_Click);
            // 
            // checkBoxAccept
            // 
            this.checkBoxAccept.AutoSize = true;
            this.checkBoxAccept.Checked = true;
            this.checkBoxAccept.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAccept.Location = new System.Drawing.Point(12, 20);
            this.checkBoxAccept.Name = "checkBoxAccept";
            this.checkBoxAccept.Size = new System.Drawing.Size(63, 17);
            this.checkBoxAccept.TabIndex = 4;
            this.checkBoxAccept.Text = "Принят";
            this.checkBoxAccept.UseVisualStyleBackColor = true;
            this.checkBoxAccept.Click += new System.EventHandler(this.checkBoxAccept_Click);
            // 
            // checkBoxDiag
            // 
            this.checkBoxDiag.AutoSize = true;
            this.checkBoxDiag.Checked = true;
            this.checkBoxDiag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDiag.Location = new System.Drawing.Point(12, 42);
            this.checkBoxDiag.Name = "checkBoxDiag";
            this.checkBoxDiag.Size = new System.Drawing.Size(93, 17);
            this.checkBoxDiag.TabIndex = 5;
            this.checkBoxDiag.Text = "Диагностика";
            this.checkBoxDiag.UseVisualStyleBackColor = true;
            this.checkBoxDiag.Click += new System.EventHandler(this.checkBoxDiag_Click);
            // 
            // checkBoxSogl
            // 
            this.checkBoxSogl.AutoSize = true;
            this.checkBoxSogl.Checked = true;
            this.checkBoxSogl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSogl.Location = new System.Drawing.Point(12, 65);
            this.checkBoxSogl.Name = "checkBoxSogl";
            this.checkBoxSogl.Size = new System.Drawing.Size(98, 17);
            this.checkBoxSogl.TabIndex = 6;
            this.checkBoxSogl.Text = "Согласование";
            this.checkBoxSogl.UseVisualStyleBackColor = true;
            this.checkBoxSogl.Click += new System.EventHandler(this.checkBoxSogl_Click);
            // 
            // checkBoxWaitparts
            // 
            this.checkBoxWaitparts.AutoSize = true;
            this.checkBoxWaitparts.Checked = true;
            this.checkBoxWaitparts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWaitparts.Location = new System.Drawing.Point(12, 88);
            this.checkBoxWaitparts.Name = "checkBoxWaitparts";
            this.checkBoxWaitparts.Size = new System.Drawing.Size(96, 17);
            this.checkBoxWaitparts.TabIndex = 7;
            this.checkBoxWaitparts.Text = "Ждёт з/части";
            this.checkBoxWaitparts.UseVisualStyleBackColor = true;
            this.checkBoxWaitparts.Click += new System.EventHandler(this.checkBoxWaitparts_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.Filter = "CSV files|*.csv";
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.оПрограммеToolStripMenuItem.Text = "О программе";
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1089, 561);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "Сервисный центр";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem общиеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem печатьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem настройкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem пользователиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem справочникиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem типыИКомплектацииToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem производителиИМоделиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem стандартныеНеисправностиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem гарантийныеСрокиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem источникиИнформацииToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem печатныеФормыToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem услугиИЦеныToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ToolStripButton toolStripButtonCopy;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxAccept;
        private System.Windows.Forms.CheckBox checkBoxDiag;
        private System.Windows.Forms.CheckBox checkBoxSogl;
        private System.Windows.Forms.CheckBox checkBoxWaitparts;
        private System.Windows.Forms.CheckBox checkBoxClosed;
        private System.Windows.Forms.CheckBox checkBoxFinish;
        private System.Windows.Forms.CheckBox checkBoxNorep;
        private System.Windows.Forms.CheckBox checkBoxWorking;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.CheckBox checkBoxContent1;
        private System.Windows.Forms.CheckBox checkBoxDateFilter;
        private System.Windows.Forms.TextBox textBoxContent1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxContent1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.CheckBox checkBoxDevice;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxBrand;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxDevType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxSnum;
        private System.Windows.Forms.TextBox textBoxModel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripMenuItem видToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripShowFlt;
        private System.Windows.Forms.ToolStripMenuItem toolStripShowMenu;
        private System.Windows.Forms.ToolStripMenuItem экспортТаблицыCSVToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem оПрограммеToolStripMenuItem;
    }
}
