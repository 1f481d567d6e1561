namespace ServiceDB
{
    partial class FormBrands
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
            this.listBoxBrands = new System.Windows.Forms.ListBox();
            this.listBoxModels = new System.Windows.Forms.ListBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.checkBoxType = new System.Windows.Forms.CheckBox();
            this.listBoxTypes = new System.Windows.Forms.ListBox();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonAddModel = new System.Windows.Forms.Button();
            this.buttonEditModel = new System.Windows.Forms.Button();
            this.buttonRmModel = new System.Windows.Forms.Button();
            this.buttonBrandDel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxBrands
            // 
            this.listBoxBrands.FormattingEnabled = true;
            this.listBoxBrands.Location = new System.Drawing.Point(12, 12);
            this.listBoxBrands.Name = "listBoxBrands";
            this.listBoxBrands.Size = new System.Drawing.Size(251, 251);
            this.listBoxBrands.TabIndex = 0;
            this.listBoxBrands.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxBrands_MouseClick);
            this.listBoxBrands.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxBrands_MouseDoubleClick);
            // 
            // listBoxModels
            // 
            this.listBoxModels.FormattingEnabled = true;
            this.listBoxModels.Location = new System.Drawing.Point(387, 12);
            this.listBoxModels.Name = "listBoxModels";
            this.listBoxModels.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxModels.Size = new System.Drawing.Size(229, 251);
            this.listBoxModels.TabIndex = 6;
            this.listBoxModels.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxModels_MouseDoubleClick);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Image = global::ServiceDB.Properties.Resources.Add_16x;
            this.buttonAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAdd.Location = new System.Drawing.Point(269, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 38);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "Добавить";
            this.buttonAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // checkBoxType
            // 
            this.checkBoxType.AutoCheck = false;
            this.checkBoxType.AutoSize = true;
            this.checkBoxType.Location = new System.Drawing.Point(12, 269);
            this.checkBoxType.Name = "checkBoxType";
            this.checkBoxType.Size = new System.Drawing.Size(210, 30);
            this.checkBoxType.TabIndex = 1;
            this.checkBoxType.Text = "Отображать только для следующих \r\nтипов оборудования";
            this.checkBoxType.UseVisualStyleBackColor = true;
            // 
            // listBoxTypes
            // 
            this.listBoxTypes.FormattingEnabled = true;
            this.listBoxTypes.Location = new System.Drawing.Point(12, 305);
            this.listBoxTypes.Name = "listBoxTypes";
            this.listBoxTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxTypes.Size = new System.Drawing.Size(251, 160);
            this.listBoxTypes.TabIndex = 2;
            // 
            // buttonEdit
            // 
            this.buttonEdit.Image = global::ServiceDB.Properties.Resources._126_Edit_16x16_72;
            this.buttonEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEdit.Location = new System.Drawing.Point(269, 56);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 38);
            this.buttonEdit.TabIndex = 4;
            this.buttonEdit.Text = "Изменить";
            this.buttonEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonAddModel
            // 
            this.buttonAddModel.Image = global::ServiceDB.Properties.Resources.Add_16x;
            this.buttonAddModel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAddModel.Location = new System.Drawing.Point(622, 12);
            this.buttonAddModel.Name = "buttonAddModel";
            this.buttonAddModel.Size = new System.Drawing.Size(75, 38);
            this.buttonAddModel.TabIndex = 7;
            this.buttonAddModel.Text = "Добавить";
            this.buttonAddModel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAddModel.UseVisualStyleBackColor = true;
            this.buttonAddModel.Click += new System.EventHandler(this.buttonAddModel_Click);
            // 
            // buttonEditModel
            // 
            this.buttonEditModel.Image = global::ServiceDB.Properties.Resources._126_Edit_16x16_72;
            this.buttonEditModel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditModel.Location = new System.Drawing.Point(622, 56);
            this.buttonEditModel.Name = "buttonEditModel";
            this.buttonEditModel.Size = new System.Drawing.Size(75, 38);
            this.buttonEditModel.TabIndex = 8;
            this.buttonEditModel.Text = "Изменить";
            this.buttonEditModel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditModel.UseVisualStyleBackColor = true;
            this.buttonEditModel.Click += new System.EventHandler(this.buttonEditModel_Click);
            // 
            // buttonRmModel
            // 
            this.buttonRmModel.Image = global::ServiceDB.Properties.Resources.delete16red;
            this.buttonRmModel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonRmModel.Location = new System.Drawing.Point(622, 100);
            this.buttonRmModel.Name = "buttonRmModel";
            this.buttonRmModel.Size = new System.Drawing.Size(75, 38);
            this.buttonRmModel.TabIndex = 9;
            this.buttonRmModel.Text = "Удалить";
            this.buttonRmModel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonRmModel.UseVisualStyleBackColor = true;
            this.buttonRmModel.Click += new System.EventHandler(this.buttonRmModel_Click);
            // 
            // buttonBrandDel
            // 
            this.buttonBrandDel.Image = global::ServiceDB.Properties.Resources.delete16red;
            this.buttonBrandDel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonBrandDel.Location = new System.Drawing.Point(269, 100);
            this.buttonBrandDel.Name = "buttonBrandDel";
            this.buttonBrandDel.Size = new System.Drawing.Size(75, 38);
            this.buttonBrandDel.TabIndex = 5;
            this.buttonBrandDel.Text = "Удалить";
            this.buttonBrandDel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonBrandDel.UseVisualStyleBackColor = true;
            this.buttonBrandDel.Click += new System.EventHandler(this.buttonBrandDel_Click);
            // 
            // FormBrands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 478);
            this.Controls.Add(this.buttonBrandDel);
            this.Controls.Add(this.buttonRmModel);
            this.Controls.Add(this.buttonEditModel);
            this.Controls.Add(this.buttonAddModel);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.listBoxTypes);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.checkBoxType);
            this.Controls.Add(this.listBoxModels);
            this.Controls.Add(this.listBoxBrands);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBrands";
            this.Text = "Производители и модели";
            this.Load += new System.EventHandler(this.FormBrands_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBrands_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxBrands;
        private System.Windows.Forms.ListBox listBoxModels;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.CheckBox checkBoxType;
        private System.Windows.Forms.ListBox listBoxTypes;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonAddModel;
        private System.Windows.Forms.Button buttonEditModel;
        private System.Windows.Forms.Button buttonRmModel;
        private System.Windows.Forms.Button buttonBrandDel;
    }
}
