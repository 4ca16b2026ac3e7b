namespace NORTATRO.PELDEZA.Self.NewCheckIn
{
    partial class frmCheckInMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckInMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtHbName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Butt1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Butt8 = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.Butt7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Butt9 = new System.Windows.Forms.Label();
            this.Butt6 = new System.Windows.Forms.Label();
            this.Ok = new System.Windows.Forms.Label();
            this.Butt0 = new System.Windows.Forms.Label();
            this.Butt2 = new System.Windows.Forms.Label();
            this.Butt5 = new System.Windows.Forms.Label();
            this.Butt3 = new System.Windows.Forms.Label();
            this.Del = new System.Windows.Forms.Label();
            this.Butt4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.txtHbName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.panel1.Size = new System.Drawing.Size(1920, 100);
            this.panel1.TabIndex = 0;
            // 
            // txtHbName
            // 
            this.txtHbName.BackColor = System.Drawing.Color.SteelBlue;
            this.txtHbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHbName.Font = new System.Drawing.Font("微软雅黑", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHbName.ForeColor = System.Drawing.Color.Black;
            this.txtHbName.Location = new System.Drawing.Point(10, 10);
            this.txtHbName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txtHbName.Name = "txtHbName";
            this.txtHbName.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.txtHbName.Size = new System.Drawing.Size(1860, 90);
            this.txtHbName.TabIndex = 357;
            this.txtHbName.Tag = "0";
            this.txtHbName.Text = "示例医院健康管理中心(报到机)";
            this.txtHbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SteelBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label4.Location = new System.Drawing.Point(1870, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 90);
            this.label4.TabIndex = 356;
            this.label4.Tag = "0";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 100);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(1920, 961);
            this.panel2.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(10, 10);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1900, 841);
            this.panel6.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.panel4);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.Butt1);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.Butt8);
            this.panel7.Controls.Add(this.txtCardNo);
            this.panel7.Controls.Add(this.Butt7);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.Butt9);
            this.panel7.Controls.Add(this.Butt6);
            this.panel7.Controls.Add(this.Ok);
            this.panel7.Controls.Add(this.Butt0);
            this.panel7.Controls.Add(this.Butt2);
            this.panel7.Controls.Add(this.Butt5);
            this.panel7.Controls.Add(this.Butt3);
            this.panel7.Controls.Add(this.Del);
            this.panel7.Controls.Add(this.Butt4);
            this.panel7.Location = new System.Drawing.Point(30, 53);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1840, 788);
            this.panel7.TabIndex = 391;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("黑体", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Firebrick;
            this.label9.Location = new System.Drawing.Point(1462, 489);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(348, 192);
            this.label9.TabIndex = 398;
            this.label9.Text = "指引单对折\r\n\r\n放入扫码口";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(1040, 396);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(396, 392);
            this.panel4.TabIndex = 397;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.SteelBlue;
            this.label8.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(108, 238);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 90);
            this.label8.TabIndex = 396;
            this.label8.Tag = "TJ";
            this.label8.Text = "TJ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Click += new System.EventHandler(this.Butt_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Firebrick;
            this.label7.Location = new System.Drawing.Point(165, 32);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 51);
            this.label7.TabIndex = 395;
            this.label7.Tag = "0";
            this.label7.Text = "▼";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(1074, 28);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(230, 51);
            this.label6.TabIndex = 394;
            this.label6.Tag = "0";
            this.label6.Text = "注意事项";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Firebrick;
            this.label2.Location = new System.Drawing.Point(1010, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 51);
            this.label2.TabIndex = 393;
            this.label2.Tag = "0";
            this.label2.Text = "▼";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("黑体", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(1027, 108);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(701, 259);
            this.label1.TabIndex = 392;
            this.label1.Tag = "0";
            this.label1.Text = "1.请扫码或手工输入体检号点击确定按钮\r\n\r\n2.请按照提示信息进行操作\r\n\r\n3.报到后排队如遇高峰期请您耐心等候\r\n\r\n4.祝您和您的家人身体健康";
            // 
            // Butt1
            // 
            this.Butt1.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt1.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt1.ForeColor = System.Drawing.Color.White;
            this.Butt1.Location = new System.Drawing.Point(292, 238);
            this.Butt1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt1.Name = "Butt1";
            this.Butt1.Size = new System.Drawing.Size(180, 90);
            this.Butt1.TabIndex = 375;
            this.Butt1.Tag = "1";
            this.Butt1.Text = "1";
            this.Butt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt1.Click += new System.EventHandler(this.Butt_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(230, 28);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(542, 51);
            this.label5.TabIndex = 390;
            this.label5.Tag = "0";
            this.label5.Text = "请扫码或者输入体检号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Butt8
            // 
            this.Butt8.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt8.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt8.ForeColor = System.Drawing.Color.White;
            this.Butt8.Location = new System.Drawing.Point(476, 428);
            this.Butt8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt8.Name = "Butt8";
            this.Butt8.Size = new System.Drawing.Size(180, 90);
            this.Butt8.TabIndex = 382;
            this.Butt8.Tag = "8";
            this.Butt8.Text = "8";
            this.Butt8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt8.Click += new System.EventHandler(this.Butt_Click);
            // 
            // txtCardNo
            // 
            this.txtCardNo.BackColor = System.Drawing.Color.White;
            this.txtCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 45F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtCardNo.Location = new System.Drawing.Point(75, 122);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(800, 87);
            this.txtCardNo.TabIndex = 387;
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // Butt7
            // 
            this.Butt7.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt7.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt7.ForeColor = System.Drawing.Color.White;
            this.Butt7.Location = new System.Drawing.Point(292, 428);
            this.Butt7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt7.Name = "Butt7";
            this.Butt7.Size = new System.Drawing.Size(180, 90);
            this.Butt7.TabIndex = 381;
            this.Butt7.Tag = "7";
            this.Butt7.Text = "7";
            this.Butt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt7.Click += new System.EventHandler(this.Butt_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(108, 333);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 90);
            this.label3.TabIndex = 389;
            this.label3.Tag = "X";
            this.label3.Text = "X";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.Butt_Click);
            // 
            // Butt9
            // 
            this.Butt9.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt9.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt9.ForeColor = System.Drawing.Color.White;
            this.Butt9.Location = new System.Drawing.Point(660, 428);
            this.Butt9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt9.Name = "Butt9";
            this.Butt9.Size = new System.Drawing.Size(180, 90);
            this.Butt9.TabIndex = 383;
            this.Butt9.Tag = "9";
            this.Butt9.Text = "9";
            this.Butt9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt9.Click += new System.EventHandler(this.Butt_Click);
            // 
            // Butt6
            // 
            this.Butt6.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt6.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt6.ForeColor = System.Drawing.Color.White;
            this.Butt6.Location = new System.Drawing.Point(660, 333);
            this.Butt6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt6.Name = "Butt6";
            this.Butt6.Size = new System.Drawing.Size(180, 90);
            this.Butt6.TabIndex = 380;
            this.Butt6.Tag = "6";
            this.Butt6.Text = "6";
            this.Butt6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt6.Click += new System.EventHandler(this.Butt_Click);
            // 
            // Ok
            // 
            this.Ok.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.Ok.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ok.ForeColor = System.Drawing.Color.White;
            this.Ok.Location = new System.Drawing.Point(476, 523);
            this.Ok.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(364, 90);
            this.Ok.TabIndex = 388;
            this.Ok.Tag = "0";
            this.Ok.Text = "确定";
            this.Ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // Butt0
            // 
            this.Butt0.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt0.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt0.ForeColor = System.Drawing.Color.White;
            this.Butt0.Location = new System.Drawing.Point(108, 428);
            this.Butt0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt0.Name = "Butt0";
            this.Butt0.Size = new System.Drawing.Size(180, 90);
            this.Butt0.TabIndex = 384;
            this.Butt0.Tag = "0";
            this.Butt0.Text = "0";
            this.Butt0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt0.Click += new System.EventHandler(this.Butt_Click);
            // 
            // Butt2
            // 
            this.Butt2.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt2.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt2.ForeColor = System.Drawing.Color.White;
            this.Butt2.Location = new System.Drawing.Point(476, 238);
            this.Butt2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt2.Name = "Butt2";
            this.Butt2.Size = new System.Drawing.Size(180, 90);
            this.Butt2.TabIndex = 376;
            this.Butt2.Tag = "2";
            this.Butt2.Text = "2";
            this.Butt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt2.Click += new System.EventHandler(this.Butt_Click);
            // 
            // Butt5
            // 
            this.Butt5.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt5.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt5.ForeColor = System.Drawing.Color.White;
            this.Butt5.Location = new System.Drawing.Point(476, 333);
            this.Butt5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt5.Name = "Butt5";
            this.Butt5.Size = new System.Drawing.Size(180, 90);
            this.Butt5.TabIndex = 379;
            this.Butt5.Tag = "5";
            this.Butt5.Text = "5";
            this.Butt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt5.Click += new System.EventHandler(this.Butt_Click);
            // 
            // Butt3
            // 
            this.Butt3.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt3.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt3.ForeColor = System.Drawing.Color.White;
            this.Butt3.Location = new System.Drawing.Point(660, 238);
            this.Butt3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt3.Name = "Butt3";
            this.Butt3.Size = new System.Drawing.Size(180, 90);
            this.Butt3.TabIndex = 377;
            this.Butt3.Tag = "3";
            this.Butt3.Text = "3";
            this.Butt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt3.Click += new System.EventHandler(this.Butt_Click);
            // 
            // Del
            // 
            this.Del.BackColor = System.Drawing.Color.Firebrick;
            this.Del.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Del.ForeColor = System.Drawing.Color.White;
            this.Del.Location = new System.Drawing.Point(108, 523);
            this.Del.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Del.Name = "Del";
            this.Del.Size = new System.Drawing.Size(364, 90);
            this.Del.TabIndex = 385;
            this.Del.Tag = "0";
            this.Del.Text = "删除";
            this.Del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Del.Click += new System.EventHandler(this.Del_Click);
            // 
            // Butt4
            // 
            this.Butt4.BackColor = System.Drawing.Color.SteelBlue;
            this.Butt4.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt4.ForeColor = System.Drawing.Color.White;
            this.Butt4.Location = new System.Drawing.Point(292, 333);
            this.Butt4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt4.Name = "Butt4";
            this.Butt4.Size = new System.Drawing.Size(180, 90);
            this.Butt4.TabIndex = 378;
            this.Butt4.Tag = "4";
            this.Butt4.Text = "4";
            this.Butt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt4.Click += new System.EventHandler(this.Butt_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMsg);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(10, 851);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel3.Size = new System.Drawing.Size(1900, 100);
            this.panel3.TabIndex = 392;
            this.panel3.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.Firebrick;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 38.25F);
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(0, 10);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(1900, 90);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "label8";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCheckInMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1920, 1061);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCheckInMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCheckInMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCheckInMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtCardNo;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label Butt1;
        public System.Windows.Forms.Label Ok;
        public System.Windows.Forms.Label Butt2;
        public System.Windows.Forms.Label Butt3;
        public System.Windows.Forms.Label Butt4;
        public System.Windows.Forms.Label Del;
        public System.Windows.Forms.Label Butt5;
        public System.Windows.Forms.Label Butt0;
        public System.Windows.Forms.Label Butt6;
        public System.Windows.Forms.Label Butt9;
        public System.Windows.Forms.Label Butt7;
        public System.Windows.Forms.Label Butt8;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label txtHbName;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblMsg;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
    }
}
