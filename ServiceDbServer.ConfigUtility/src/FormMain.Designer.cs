namespace ServiceDbServer.ConfigUtility
{
    partial class FormMain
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
            textBoxMessage = new TextBox();
            buttonOpenLic = new Button();
            openFileDialogLicense = new OpenFileDialog();
            buttonInstallService = new Button();
            buttonOpenDataDir = new Button();
            buttonOpenInstDir = new Button();
            buttonCopyId = new Button();
            SuspendLayout();
            // 
            // textBoxMessage
            // 
            textBoxMessage.Location = new Point(12, 12);
            textBoxMessage.Multiline = true;
            textBoxMessage.Name = "textBoxMessage";
            textBoxMessage.ReadOnly = true;
            textBoxMessage.ScrollBars = ScrollBars.Vertical;
            textBoxMessage.Size = new Size(375, 139);
            textBoxMessage.TabIndex = 0;
            // 
            // buttonOpenLic
            // 
            buttonOpenLic.Location = new Point(393, 41);
            buttonOpenLic.Name = "buttonOpenLic";
            buttonOpenLic.Size = new Size(209, 23);
            buttonOpenLic.TabIndex = 1;
            buttonOpenLic.Text = "Импортировать лицензию";
            buttonOpenLic.UseVisualStyleBackColor = true;
            buttonOpenLic.Click += buttonOpenLic_Click;
            // 
            // openFileDialogLicense
            // 
            openFileDialogLicense.DefaultExt = "lic";
            openFileDialogLicense.FileName = "scdb.lic";
            openFileDialogLicense.Filter = "License files|*.lic|All files|*.*";
            openFileDialogLicense.Title = "Выберите файл лицензии";
            // 
            // buttonInstallService
            // 
            buttonInstallService.Location = new Point(393, 70);
            buttonInstallService.Name = "buttonInstallService";
            buttonInstallService.Size = new Size(209, 23);
            buttonInstallService.TabIndex = 2;
            buttonInstallService.Text = "Переустановить службу";
            buttonInstallService.UseVisualStyleBackColor = true;
            buttonInstallService.Click += buttonInstallService_Click;
            // 
            // buttonOpenDataDir
            // 
            buttonOpenDataDir.Location = new Point(393, 99);
            buttonOpenDataDir.Name = "buttonOpenDataDir";
            buttonOpenDataDir.Size = new Size(209, 23);
            buttonOpenDataDir.TabIndex = 3;
            buttonOpenDataDir.Text = "Открыть каталог с данными";
            buttonOpenDataDir.UseVisualStyleBackColor = true;
            buttonOpenDataDir.Click += buttonOpenDataDir_Click;
            // 
            // buttonOpenInstDir
            // 
            buttonOpenInstDir.Location = new Point(393, 128);
            buttonOpenInstDir.Name = "buttonOpenInstDir";
            buttonOpenInstDir.Size = new Size(209, 23);
            buttonOpenInstDir.TabIndex = 4;
            buttonOpenInstDir.Text = "Открыть каталог установки";
            buttonOpenInstDir.UseVisualStyleBackColor = true;
            buttonOpenInstDir.Click += buttonOpenInstDir_Click;
            // 
            // buttonCopyId
            // 
            buttonCopyId.Location = new Point(393, 12);
            buttonCopyId.Name = "buttonCopyId";
            buttonCopyId.Size = new Size(209, 23);
            buttonCopyId.TabIndex = 5;
            buttonCopyId.Text = "Копировать ID";
            buttonCopyId.UseVisualStyleBackColor = true;
            buttonCopyId.Click += buttonCopyId_Click;
            // 
            // FormMain
            //
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(623, 164);
            Controls.Add(buttonCopyId);
            Controls.Add(buttonOpenInstDir);
            Controls.Add(buttonOpenDataDir);
            Controls.Add(buttonInstallService);
            Controls.Add(buttonOpenLic);
            Controls.Add(textBoxMessage);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormMain";
            Text = "Конфигуратор сервера";
            Load += new EventHandler(FormMain_LoadAsync);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox textBoxMessage;
        private Button buttonOpenLic;
        private OpenFileDialog openFileDialogLicense;
        private Button buttonInstallService;
        private Button buttonOpenDataDir;
        private Button buttonOpenInstDir;
        private Button buttonCopyId;
    }
}
