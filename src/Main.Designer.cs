namespace OfficeTurn
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Main
    {
        private IContainer components = null;
        private Label labUser;
        private TextBox txtUser;
        private Label labPass;
        private TextBox txtPass;
        private Button btnLogin;
        private Label labLogin;
        private Label labTurn;
        private Button btnAdd;
        private Button btnStart;
        private Button btnClear;
        private Panel panelList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.labPass = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.labLogin = new System.Windows.Forms.Label();
            this.labTurn = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.panelList = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // labUser
            // 
            this.labUser.AutoSize = true;
            this.labUser.Location = new System.Drawing.Point(20, 20);
            this.labUser.Name = "labUser";
            this.labUser.TabIndex = 0;
            this.labUser.Text = "用户名";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(90, 16);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(160, 30);
            this.txtUser.TabIndex = 1;
            // 
            // labPass
            // 
            this.labPass.AutoSize = true;
            this.labPass.Location = new System.Drawing.Point(270, 20);
            this.labPass.Name = "labPass";
            this.labPass.TabIndex = 2;
            this.labPass.Text = "密码";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(320, 16);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(160, 30);
            this.txtPass.TabIndex = 3;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(500, 12);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 36);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // labLogin
            // 
            this.labLogin.AutoSize = true;
            this.labLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(51)))));
            this.labLogin.Location = new System.Drawing.Point(620, 20);
            this.labLogin.Name = "labLogin";
            this.labLogin.TabIndex = 5;
            this.labLogin.Text = "未登录";
            // 
            // labTurn
            // 
            this.labTurn.AutoSize = true;
            this.labTurn.Location = new System.Drawing.Point(20, 185);
            this.labTurn.Name = "labTurn";
            this.labTurn.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(900, 175);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(160, 40);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "添加文件";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(1080, 175);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(160, 40);
            this.btnStart.TabIndex = 8;
            this.btnStart.Text = "开始转换";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(1260, 175);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(160, 40);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "清空列表";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panelList
            // 
            this.panelList.Location = new System.Drawing.Point(10, 230);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1443, 593);
            this.panelList.TabIndex = 10;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1465, 835);
            this.Controls.Add(this.labUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.labPass);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.labLogin);
            this.Controls.Add(this.labTurn);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.panelList);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OfficeTurn 文档转换";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
