namespace ServiceDB
{
    partial class FormTypes
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxDevTypes = new System.Windows.Forms.ListBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.listBoxAccessories = new System.Windows.Forms.ListBox();
            this.buttonAddAcc = new System.Windows.Forms.Button();
            this.buttonEditAcc = new System.Windows.Forms.Button();
            this.buttonDeleteAcc = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxDevTypes
            // 
            this.listBoxDevTypes.FormattingEnabled = true;
            this.listBoxDevTypes.Location = new System.Drawing.Point(12, 20);
            this.listBoxDevTypes.Name = "listBoxDevTypes";
            this.listBoxDevTypes.Size = new System.Drawing.Size(241, 160);
            this.listBoxDevTypes.TabIndex = 0;
            this.listBoxDevTypes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxDevTypes_MouseClick);
            this.listBoxDevTypes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxDevTypes_MouseDoubleClick);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Image = global::ServiceDB.Properties.Resources.Add_16x;
            this.buttonAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAdd.Location = new System.Drawing.Point(259, 20);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 38);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Добавить";
            this.buttonAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Image = global::ServiceDB.Properties.Resources._126_Edit_16x16_72;
            this.buttonEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEdit.Location = new System.Drawing.Point(259, 64);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 38);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.Text = "Изменить";
            this.buttonEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Image = global::ServiceDB.Properties.Resources.delete16red;
            this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonDelete.Location = new System.Drawing.Point(259, 108);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 38);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "Удалить";
            this.buttonDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // listBoxAccessories
            // 
            this.listBoxAccessories.FormattingEnabled = true;
            this.listBoxAccessories.Location = new System.Drawing.Point(340, 20);
            this.listBoxAccessories.Name = "listBoxAccessories";
            this.listBoxAccessories.Size = new System.Drawing.Size(301, 160);
            this.listBoxAccessories.TabIndex = 4;
            this.listBoxAccessories.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxAccessories_MouseDoubleClick);
            // 
            // buttonAddAcc
            // 
            this.buttonAddAcc.Image = global::ServiceDB.Properties.Resources.Add_16x;
            this.buttonAddAcc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAddAcc.Location = new System.Drawing.Point(647, 20);
            this.buttonAddAcc.Name = "buttonAddAcc";
            this.buttonAddAcc.Size = new System.Drawing.Size(75, 38);
            this.buttonAddAcc.TabIndex = 5;
            this.buttonAddAcc.Text = "Добавить";
            this.buttonAddAcc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAddAcc.UseVisualStyleBackColor = true;
            this.buttonAddAcc.Click += new System.EventHandler(this.buttonAddAcc_Click);
            // 
            // buttonEditAcc
            // 
            this.buttonEditAcc.Image = global::ServiceDB.Properties.Resources._126_Edit_16x16_72;
            this.buttonEditAcc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonEditAcc.Location = new System.Drawing.Point(647, 64);
            this.buttonEditAcc.Name = "buttonEditAcc";
            this.buttonEditAcc.Size = new System.Drawing.Size(75, 38);
            this.buttonEditAcc.TabIndex = 6;
            this.buttonEditAcc.Text = "Изменить";
            this.buttonEditAcc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditAcc.UseVisualStyleBackColor = true;
            this.buttonEditAcc.Click += new System.EventHandler(this.buttonEditAcc_Click);
            // 
            // buttonDeleteAcc
            // 
            this.buttonDeleteAcc.Image = global::ServiceDB.Properties.Resources.delete16red;
            this.buttonDeleteAcc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonDeleteAcc.Location = new System.Drawing.Point(647, 108);
            this.buttonDeleteAcc.Name = "buttonDeleteAcc";
            this.buttonDeleteAcc.Size = new System.Drawing.Size(75, 38);
            this.buttonDeleteAcc.TabIndex = 7;
            this.buttonDeleteAcc.Text = "Удалить";
            this.buttonDeleteAcc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDeleteAcc.UseVisualStyleBackColor = true;
            this.buttonDeleteAcc.Click += new System.EventHandler(this.buttonDeleteAcc_Click);
            // 
            // FormTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 196);
            this.Controls.Add(this.buttonDeleteAcc);
            this.Controls.Add(this.buttonEditAcc);
            this.Controls.Add(this.buttonAddAcc);
            this.Controls.Add(this.listBoxAccessories);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.listBoxDevTypes);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTypes";
            this.Text = "Типы оборудования и комплектации";
            this.Load += new System.EventHandler(this.FormTypes_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxDevTypes;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.ListBox listBoxAccessories;
        private System.Windows.Forms.Button buttonAddAcc;
        private System.Windows.Forms.Button buttonEditAcc;
        private System.Windows.Forms.Button buttonDeleteAcc;
    }
}
