namespace TORTEZA.PrinoVex.Recovery.EDBFinder.UI
{
    partial class FindUserControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_UserName = new System.Windows.Forms.Label();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.checkBox_AllDrives = new System.Windows.Forms.CheckBox();
            this.label_Drive = new System.Windows.Forms.Label();
            this.comboBox_Drive = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_UserName
            // 
            this.label_UserName.AutoSize = true;
            this.label_UserName.Location = new System.Drawing.Point(12, 17);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Size = new System.Drawing.Size(63, 13);
            this.label_UserName.TabIndex = 0;
            this.label_UserName.Text = "User name :";
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Location = new System.Drawing.Point(100, 14);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(200, 21);
            this.textBox_UserName.TabIndex = 1;
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.Location = new System.Drawing.Point(12, 47);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(60, 13);
            this.label_Password.TabIndex = 2;
            this.label_Password.Text = "Password :";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(100, 44);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(200, 21);
            this.textBox_Password.TabIndex = 3;
            // 
            // checkBox_AllDrives
            // 
            this.checkBox_AllDrives.AutoSize = true;
            this.checkBox_AllDrives.Checked = true;
            this.checkBox_AllDrives.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AllDrives.Location = new System.Drawing.Point(100, 76);
            this.checkBox_AllDrives.Name = "checkBox_AllDrives";
            this.checkBox_AllDrives.Size = new System.Drawing.Size(72, 17);
            this.checkBox_AllDrives.TabIndex = 4;
            this.checkBox_AllDrives.Text = "All drives";
            this.checkBox_AllDrives.UseVisualStyleBackColor = true;
            this.checkBox_AllDrives.CheckedChanged += new System.EventHandler(this.checkBox_AllDrives_CheckedChanged);
            // 
            // label_Drive
            // 
            this.label_Drive.AutoSize = true;
            this.label_Drive.Location = new System.Drawing.Point(12, 107);
            this.label_Drive.Name = "label_Drive";
            this.label_Drive.Size = new System.Drawing.Size(39, 13);
            this.label_Drive.TabIndex = 5;
            this.label_Drive.Text = "Drive :";
            // 
            // comboBox_Drive
            // 
            this.comboBox_Drive.Enabled = false;
            this.comboBox_Drive.Location = new System.Drawing.Point(100, 104);
            this.comboBox_Drive.Name = "comboBox_Drive";
            this.comboBox_Drive.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Drive.TabIndex = 6;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(144, 140);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(225, 140);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // FindUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_UserName);
            this.Controls.Add(this.textBox_UserName);
            this.Controls.Add(this.label_Password);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.checkBox_AllDrives);
            this.Controls.Add(this.label_Drive);
            this.Controls.Add(this.comboBox_Drive);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FindUserControl";
            this.Size = new System.Drawing.Size(314, 176);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.CheckBox checkBox_AllDrives;
        private System.Windows.Forms.Label label_Drive;
        private System.Windows.Forms.ComboBox comboBox_Drive;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
