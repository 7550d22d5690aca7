namespace OfficeTurn
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ListFile
    {
        

        private IContainer components = null;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label name_def;
        private Label size_def;
        private Label page_def;
        private Label state_def;
        private PictureBox start_def;
        private PictureBox throw_def;
        private PictureBox open_def;
        private Panel panel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.name_def = new System.Windows.Forms.Label();
            this.size_def = new System.Windows.Forms.Label();
            this.page_def = new System.Windows.Forms.Label();
            this.state_def = new System.Windows.Forms.Label();
            this.start_def = new System.Windows.Forms.PictureBox();
            this.throw_def = new System.Windows.Forms.PictureBox();
            this.open_def = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.start_def)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.throw_def)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.open_def)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1443, 65);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(1198, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 28);
            this.label4.TabIndex = 2;
            this.label4.Text = "操作";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(894, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 28);
            this.label5.TabIndex = 3;
            this.label5.Text = "状态";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(593, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 28);
            this.label6.TabIndex = 4;
            this.label6.Text = "总页数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(409, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 28);
            this.label2.TabIndex = 1;
            this.label2.Text = "大小";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(117, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件名称";
            // 
            // name_def
            // 
            this.name_def.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name_def.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.name_def.Location = new System.Drawing.Point(5, 92);
            this.name_def.Name = "name_def";
            this.name_def.Size = new System.Drawing.Size(311, 33);
            this.name_def.TabIndex = 1;
            this.name_def.Text = "江苏省南京师范大学附属中学2020届高三下学期期初检测试题 .....";
            this.name_def.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.name_def.Visible = false;
            // 
            // size_def
            // 
            this.size_def.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.size_def.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.size_def.Location = new System.Drawing.Point(361, 92);
            this.size_def.Name = "size_def";
            this.size_def.Size = new System.Drawing.Size(151, 33);
            this.size_def.TabIndex = 2;
            this.size_def.Text = "1024.56K";
            this.size_def.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.size_def.Visible = false;
            // 
            // page_def
            // 
            this.page_def.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.page_def.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.page_def.Location = new System.Drawing.Point(590, 92);
            this.page_def.Name = "page_def";
            this.page_def.Size = new System.Drawing.Size(76, 33);
            this.page_def.TabIndex = 3;
            this.page_def.Text = "10";
            this.page_def.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.page_def.Visible = false;
            // 
            // state_def
            // 
            this.state_def.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.state_def.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.state_def.Location = new System.Drawing.Point(849, 92);
            this.state_def.Name = "state_def";
            this.state_def.Size = new System.Drawing.Size(151, 33);
            this.state_def.TabIndex = 4;
            this.state_def.Text = "正在转换...";
            this.state_def.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.state_def.Visible = false;
            // 
            // start_def
            // 
            this.start_def.Cursor = System.Windows.Forms.Cursors.Hand;
            this.start_def.Image = global::OfficeTurn.Properties.Resources.start;
            this.start_def.Location = new System.Drawing.Point(1153, 85);
            this.start_def.Name = "start_def";
            this.start_def.Size = new System.Drawing.Size(32, 32);
            this.start_def.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.start_def.TabIndex = 5;
            this.start_def.TabStop = false;
            this.start_def.Visible = false;
            // 
            // throw_def
            // 
            this.throw_def.Cursor = System.Windows.Forms.Cursors.Hand;
            this.throw_def.Image = global::OfficeTurn.Properties.Resources.回收站;
            this.throw_def.Location = new System.Drawing.Point(1211, 85);
            this.throw_def.Name = "throw_def";
            this.throw_def.Size = new System.Drawing.Size(32, 32);
            this.throw_def.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.throw_def.TabIndex = 6;
            this.throw_def.TabStop = false;
            this.throw_def.Visible = false;
            // 
            // open_def
            // 
            this.open_def.Cursor = System.Windows.Forms.Cursors.Hand;
            this.open_def.Image = global::OfficeTurn.Properties.Resources.direc;
            this.open_def.Location = new System.Drawing.Point(1272, 85);
            this.open_def.Name = "open_def";
            this.open_def.Size = new System.Drawing.Size(32, 32);
            this.open_def.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.open_def.TabIndex = 7;
            this.open_def.TabStop = false;
            this.open_def.Visible = false;
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Location = new System.Drawing.Point(0, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1443, 590);
            this.panel2.TabIndex = 8;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // ListFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.open_def);
            this.Controls.Add(this.throw_def);
            this.Controls.Add(this.start_def);
            this.Controls.Add(this.state_def);
            this.Controls.Add(this.page_def);
            this.Controls.Add(this.size_def);
            this.Controls.Add(this.name_def);
            this.Controls.Add(this.panel2);
            this.Name = "ListFile";
            this.Size = new System.Drawing.Size(1443, 593);
            this.Load += new System.EventHandler(this.List_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.start_def)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.throw_def)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.open_def)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
