namespace ServiceDB
{
    partial class FormOrder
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelNr = new System.Windows.Forms.Label();
            this.textBoxNr = new System.Windows.Forms.TextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.labelStatus = new System.Windows.Forms.Label();
            this.comboBoxStatus = new System.Windows.Forms.ComboBox();
            this.checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.labelAddr = new System.Windows.Forms.Label();
            this.textBoxAddr = new System.Windows.Forms.TextBox();
            this.labelRemarks = new System.Windows.Forms.Label();
            this.textBoxRemarks = new System.Windows.Forms.TextBox();
            this.labelReferer = new System.Windows.Forms.Label();
            this.comboBoxReferer = new System.Windows.Forms.ComboBox();
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.labelBrand = new System.Windows.Forms.Label();
            this.comboBoxBrand = new System.Windows.Forms.ComboBox();
            this.labelModel = new System.Windows.Forms.Label();
            this.comboBoxModel = new System.Windows.Forms.ComboBox();
            this.labelSnum = new System.Windows.Forms.Label();
            this.textBoxSnum = new System.Windows.Forms.TextBox();
            this.labelAcc = new System.Windows.Forms.Label();
            this.checkedListBoxAcc = new System.Windows.Forms.CheckedListBox();
            this.labelDefect = new System.Windows.Forms.Label();
            this.comboBoxDefect = new System.Windows.Forms.ComboBox();
            this.labelEngineer = new System.Windows.Forms.Label();
            this.textBoxEngineer = new System.Windows.Forms.TextBox();
            this.labelWarranty = new System.Windows.Forms.Label();
            this.comboBoxWarranty = new System.Windows.Forms.ComboBox();
            this.dataGridViewServices = new System.Windows.Forms.DataGridView();
            this.buttonAddService = new System.Windows.Forms.Button();
            this.buttonRemoveService = new System.Windows.Forms.Button();
            this.labelTotal = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonSms = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServices)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNr
            // 
            this.labelNr.AutoSize = true;
            this.labelNr.Location = new System.Drawing.Point(12, 15);
            this.labelNr.Name = "labelNr";
            this.labelNr.Size = new System.Drawing.Size(20, 13);
            this.labelNr.TabIndex = 0;
            this.labelNr.Text = "№";
            // 
            // textBoxNr
            // 
            this.textBoxNr.Location = new System.Drawing.Point(40, 12);
            this.textBoxNr.Name = "textBoxNr";
            this.textBoxNr.Size = new System.Drawing.Size(80, 20);
            this.textBoxNr.TabIndex = 1;
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(130, 15);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(35, 13);
            this.labelDate.TabIndex = 2;
            this.labelDate.Text = "Дата";
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDate.Location = new System.Drawing.Point(170, 12);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerDate.TabIndex = 3;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(290, 15);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(45, 13);
            this.labelStatus.TabIndex = 4;
            this.labelStatus.Text = "Статус";
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.Location = new System.Drawing.Point(340, 12);
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size(140, 21);
            this.comboBoxStatus.TabIndex = 5;
            // 
            // checkBoxRepeat
            // 
            this.checkBoxRepeat.AutoSize = true;
            this.checkBoxRepeat.Location = new System.Drawing.Point(495, 14);
            this.checkBoxRepeat.Name = "checkBoxRepeat";
            this.checkBoxRepeat.Size = new System.Drawing.Size(80, 17);
            this.checkBoxRepeat.TabIndex = 6;
            this.checkBoxRepeat.Text = "Повтор";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 48);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(90, 13);
            this.labelName.TabIndex = 7;
            this.labelName.Text = "Ф.И.О.";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(105, 45);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(260, 20);
            this.textBoxName.TabIndex = 8;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(12, 74);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(90, 13);
            this.labelPhone.TabIndex = 9;
            this.labelPhone.Text = "Телефон";
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Location = new System.Drawing.Point(105, 71);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(260, 20);
            this.textBoxPhone.TabIndex = 10;
            this.textBoxPhone.Leave += new System.EventHandler(this.textBoxPhone_Leave);
            // 
            // labelAddr
            // 
            this.labelAddr.AutoSize = true;
            this.labelAddr.Location = new System.Drawing.Point(12, 100);
            this.labelAddr.Name = "labelAddr";
            this.labelAddr.Size = new System.Drawing.Size(90, 13);
            this.labelAddr.TabIndex = 11;
            this.labelAddr.Text = "Адрес";
            // 
            // textBoxAddr
            // 
            this.textBoxAddr.Location = new System.Drawing.Point(105, 97);
            this.textBoxAddr.Name = "textBoxAddr";
            this.textBoxAddr.Size = new System.Drawing.Size(260, 20);
            this.textBoxAddr.TabIndex = 12;
            // 
            // labelRemarks
            // 
            this.labelRemarks.AutoSize = true;
            this.labelRemarks.Location = new System.Drawing.Point(12, 126);
            this.labelRemarks.Name = "labelRemarks";
            this.labelRemarks.Size = new System.Drawing.Size(90, 13);
            this.labelRemarks.TabIndex = 13;
            this.labelRemarks.Text = "Примечание";
            // 
            // textBoxRemarks
            // 
            this.textBoxRemarks.Location = new System.Drawing.Point(105, 123);
            this.textBoxRemarks.Name = "textBoxRemarks";
            this.textBoxRemarks.Size = new System.Drawing.Size(260, 20);
            this.textBoxRemarks.TabIndex = 14;
            // 
            // labelReferer
            // 
            this.labelReferer.AutoSize = true;
            this.labelReferer.Location = new System.Drawing.Point(12, 152);
            this.labelReferer.Name = "labelReferer";
            this.labelReferer.Size = new System.Drawing.Size(90, 13);
            this.labelReferer.TabIndex = 15;
            this.labelReferer.Text = "Откуда узнал";
            // 
            // comboBoxReferer
            // 
            this.comboBoxReferer.Location = new System.Drawing.Point(105, 149);
            this.comboBoxReferer.Name = "comboBoxReferer";
            this.comboBoxReferer.Size = new System.Drawing.Size(260, 20);
            this.comboBoxReferer.TabIndex = 16;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(12, 188);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(90, 13);
            this.labelType.TabIndex = 17;
            this.labelType.Text = "Тип";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Location = new System.Drawing.Point(105, 185);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(260, 20);
            this.comboBoxType.TabIndex = 18;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // labelBrand
            // 
            this.labelBrand.AutoSize = true;
            this.labelBrand.Location = new System.Drawing.Point(12, 214);
            this.labelBrand.Name = "labelBrand";
            this.labelBrand.Size = new System.Drawing.Size(90, 13);
            this.labelBrand.TabIndex = 19;
            this.labelBrand.Text = "Производитель";
            // 
            // comboBoxBrand
            // 
            this.comboBoxBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBrand.Location = new System.Drawing.Point(105, 211);
            this.comboBoxBrand.Name = "comboBoxBrand";
            this.comboBoxBrand.Size = new System.Drawing.Size(260, 20);
            this.comboBoxBrand.TabIndex = 20;
            this.comboBoxBrand.SelectedIndexChanged += new System.EventHandler(this.comboBoxBrand_SelectedIndexChanged);
            // 
            // labelModel
            // 
            this.labelModel.AutoSize = true;
            this.labelModel.Location = new System.Drawing.Point(12, 240);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(90, 13);
            this.labelModel.TabIndex = 21;
            this.labelModel.Text = "Модель";
            // 
            // comboBoxModel
            // 
            this.comboBoxModel.Location = new System.Drawing.Point(105, 237);
            this.comboBoxModel.Name = "comboBoxModel";
            this.comboBoxModel.Size = new System.Drawing.Size(260, 20);
            this.comboBoxModel.TabIndex = 22;
            // 
            // labelSnum
            // 
            this.labelSnum.AutoSize = true;
            this.labelSnum.Location = new System.Drawing.Point(12, 266);
            this.labelSnum.Name = "labelSnum";
            this.labelSnum.Size = new System.Drawing.Size(90, 13);
            this.labelSnum.TabIndex = 23;
            this.labelSnum.Text = "Серийный №";
            // 
            // textBoxSnum
            // 
            this.textBoxSnum.Location = new System.Drawing.Point(105, 263);
            this.textBoxSnum.Name = "textBoxSnum";
            this.textBoxSnum.Size = new System.Drawing.Size(260, 20);
            this.textBoxSnum.TabIndex = 24;
            // 
            // labelAcc
            // 
            this.labelAcc.AutoSize = true;
            this.labelAcc.Location = new System.Drawing.Point(12, 292);
            this.labelAcc.Name = "labelAcc";
            this.labelAcc.Size = new System.Drawing.Size(90, 13);
            this.labelAcc.TabIndex = 25;
            this.labelAcc.Text = "Комплектация";
            // 
            // checkedListBoxAcc
            // 
            this.checkedListBoxAcc.CheckOnClick = true;
            this.checkedListBoxAcc.Location = new System.Drawing.Point(105, 289);
            this.checkedListBoxAcc.Name = "checkedListBoxAcc";
            this.checkedListBoxAcc.Size = new System.Drawing.Size(260, 94);
            this.checkedListBoxAcc.TabIndex = 26;
            // 
            // labelDefect
            // 
            this.labelDefect.AutoSize = true;
            this.labelDefect.Location = new System.Drawing.Point(385, 48);
            this.labelDefect.Name = "labelDefect";
            this.labelDefect.Size = new System.Drawing.Size(70, 13);
            this.labelDefect.TabIndex = 27;
            this.labelDefect.Text = "Дефект";
            // 
            // comboBoxDefect
            // 
            this.comboBoxDefect.Location = new System.Drawing.Point(460, 45);
            this.comboBoxDefect.Name = "comboBoxDefect";
            this.comboBoxDefect.Size = new System.Drawing.Size(290, 20);
            this.comboBoxDefect.TabIndex = 28;
            // 
            // labelEngineer
            // 
            this.labelEngineer.AutoSize = true;
            this.labelEngineer.Location = new System.Drawing.Point(385, 74);
            this.labelEngineer.Name = "labelEngineer";
            this.labelEngineer.Size = new System.Drawing.Size(70, 13);
            this.labelEngineer.TabIndex = 29;
            this.labelEngineer.Text = "Мастер";
            // 
            // textBoxEngineer
            // 
            this.textBoxEngineer.Location = new System.Drawing.Point(460, 71);
            this.textBoxEngineer.Name = "textBoxEngineer";
            this.textBoxEngineer.Size = new System.Drawing.Size(290, 20);
            this.textBoxEngineer.TabIndex = 30;
            // 
            // labelWarranty
            // 
            this.labelWarranty.AutoSize = true;
            this.labelWarranty.Location = new System.Drawing.Point(385, 100);
            this.labelWarranty.Name = "labelWarranty";
            this.labelWarranty.Size = new System.Drawing.Size(70, 13);
            this.labelWarranty.TabIndex = 31;
            this.labelWarranty.Text = "Гарантия";
            // 
            // comboBoxWarranty
            // 
            this.comboBoxWarranty.Location = new System.Drawing.Point(460, 97);
            this.comboBoxWarranty.Name = "comboBoxWarranty";
            this.comboBoxWarranty.Size = new System.Drawing.Size(290, 20);
            this.comboBoxWarranty.TabIndex = 32;
            // 
            // dataGridViewServices
            // 
            this.dataGridViewServices.AllowUserToAddRows = false;
            this.dataGridViewServices.AllowUserToDeleteRows = false;
            this.dataGridViewServices.RowHeadersVisible = false;
            this.dataGridViewServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewServices.MultiSelect = false;
            this.dataGridViewServices.Location = new System.Drawing.Point(385, 133);
            this.dataGridViewServices.Name = "dataGridViewServices";
            this.dataGridViewServices.Size = new System.Drawing.Size(365, 270);
            this.dataGridViewServices.TabIndex = 33;
            this.dataGridViewServices.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewServices_CellEndEdit);
            // 
            // buttonAddService
            // 
            this.buttonAddService.Image = global::ServiceDB.Properties.Resources.Add_16x;
            this.buttonAddService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddService.Location = new System.Drawing.Point(385, 409);
            this.buttonAddService.Name = "buttonAddService";
            this.buttonAddService.Size = new System.Drawing.Size(90, 23);
            this.buttonAddService.TabIndex = 34;
            this.buttonAddService.Text = "Добавить";
            this.buttonAddService.UseVisualStyleBackColor = true;
            this.buttonAddService.Click += new System.EventHandler(this.buttonAddService_Click);
            // 
            // buttonRemoveService
            // 
            this.buttonRemoveService.Image = global::ServiceDB.Properties.Resources.delete16red;
            this.buttonRemoveService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemoveService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRemoveService.Location = new System.Drawing.Point(480, 409);
            this.buttonRemoveService.Name = "buttonRemoveService";
            this.buttonRemoveService.Size = new System.Drawing.Size(90, 23);
            this.buttonRemoveService.TabIndex = 35;
            this.buttonRemoveService.Text = "Удалить";
            this.buttonRemoveService.UseVisualStyleBackColor = true;
            this.buttonRemoveService.Click += new System.EventHandler(this.buttonRemoveService_Click);
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = false;
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelTotal.Location = new System.Drawing.Point(580, 414);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(170, 13);
            this.labelTotal.TabIndex = 36;
            this.labelTotal.Text = "Итого: 0";
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::ServiceDB.Properties.Resources.StatusAnnotations_Complete_and_ok_16xLG_color;
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSave.Location = new System.Drawing.Point(570, 445);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 23);
            this.buttonSave.TabIndex = 37;
            this.buttonSave.Text = "Сохранить";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(665, 445);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 23);
            this.buttonClose.TabIndex = 38;
            this.buttonClose.Text = "Закрыть";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Image = global::ServiceDB.Properties.Resources.Print_16x;
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrint.Location = new System.Drawing.Point(475, 445);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(90, 23);
            this.buttonPrint.TabIndex = 42;
            this.buttonPrint.Text = "Печать";
            this.buttonPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonSms
            // 
            this.buttonSms.Location = new System.Drawing.Point(385, 445);
            this.buttonSms.Name = "buttonSms";
            this.buttonSms.Size = new System.Drawing.Size(85, 23);
            this.buttonSms.TabIndex = 43;
            this.buttonSms.Text = "SMS";
            this.buttonSms.UseVisualStyleBackColor = true;
            this.buttonSms.Click += new System.EventHandler(this.buttonSms_Click);
            // 
            // FormOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(762, 480);
            this.Controls.Add(this.labelNr);
            this.Controls.Add(this.textBoxNr);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.dateTimePickerDate);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.comboBoxStatus);
            this.Controls.Add(this.checkBoxRepeat);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.textBoxPhone);
            this.Controls.Add(this.labelAddr);
            this.Controls.Add(this.textBoxAddr);
            this.Controls.Add(this.labelRemarks);
            this.Controls.Add(this.textBoxRemarks);
            this.Controls.Add(this.labelReferer);
            this.Controls.Add(this.comboBoxReferer);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.labelBrand);
            this.Controls.Add(this.comboBoxBrand);
            this.Controls.Add(this.labelModel);
            this.Controls.Add(this.comboBoxModel);
            this.Controls.Add(this.labelSnum);
            this.Controls.Add(this.textBoxSnum);
            this.Controls.Add(this.labelAcc);
            this.Controls.Add(this.checkedListBoxAcc);
            this.Controls.Add(this.labelDefect);
            this.Controls.Add(this.comboBoxDefect);
            this.Controls.Add(this.labelEngineer);
            this.Controls.Add(this.textBoxEngineer);
            this.Controls.Add(this.labelWarranty);
            this.Controls.Add(this.comboBoxWarranty);
            this.Controls.Add(this.dataGridViewServices);
            this.Controls.Add(this.buttonAddService);
            this.Controls.Add(this.buttonRemoveService);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonSms);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormOrder";
            this.Text = "Заказ";
            this.Load += new System.EventHandler(this.FormOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServices)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelNr;
        private System.Windows.Forms.TextBox textBoxNr;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ComboBox comboBoxStatus;
        private System.Windows.Forms.CheckBox checkBoxRepeat;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.TextBox textBoxPhone;
        private System.Windows.Forms.Label labelAddr;
        private System.Windows.Forms.TextBox textBoxAddr;
        private System.Windows.Forms.Label labelRemarks;
        private System.Windows.Forms.TextBox textBoxRemarks;
        private System.Windows.Forms.Label labelReferer;
        private System.Windows.Forms.ComboBox comboBoxReferer;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label labelBrand;
        private System.Windows.Forms.ComboBox comboBoxBrand;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.ComboBox comboBoxModel;
        private System.Windows.Forms.Label labelSnum;
        private System.Windows.Forms.TextBox textBoxSnum;
        private System.Windows.Forms.Label labelAcc;
        private System.Windows.Forms.CheckedListBox checkedListBoxAcc;
        private System.Windows.Forms.Label labelDefect;
        private System.Windows.Forms.ComboBox comboBoxDefect;
        private System.Windows.Forms.Label labelEngineer;
        private System.Windows.Forms.TextBox textBoxEngineer;
        private System.Windows.Forms.Label labelWarranty;
        private System.Windows.Forms.ComboBox comboBoxWarranty;
        private System.Windows.Forms.DataGridView dataGridViewServices;
        private System.Windows.Forms.Button buttonAddService;
        private System.Windows.Forms.Button buttonRemoveService;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonSms;
    }
}
