namespace BelmeFen
{
    partial class FrmDAM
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblstatus4 = new System.Windows.Forms.Label();
            this.btnWriteParam3 = new System.Windows.Forms.Button();
            this.btnReadParam3 = new System.Windows.Forms.Button();
            this.chkDOSave = new System.Windows.Forms.CheckBox();
            this.gbxAutoSend = new System.Windows.Forms.GroupBox();
            this.lblstatus3 = new System.Windows.Forms.Label();
            this.btnWriteParam2 = new System.Windows.Forms.Button();
            this.btnReadParam2 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.txtInverseTime = new System.Windows.Forms.TextBox();
            this.txtai = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chkdo = new System.Windows.Forms.CheckBox();
            this.chkdi = new System.Windows.Forms.CheckBox();
            this.chkai = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblstatus2 = new System.Windows.Forms.Label();
            this.btnWriteParam1 = new System.Windows.Forms.Button();
            this.cbxdomode = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxBaudRate485 = new System.Windows.Forms.ComboBox();
            this.cbxBaudRate = new System.Windows.Forms.ComboBox();
            this.btnReadParam1 = new System.Windows.Forms.Button();
            this.txtdomodeparam = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtaddr = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblstatus = new System.Windows.Forms.Label();
            this.btnReadAddr = new System.Windows.Forms.Button();
            this.txtproductid = new System.Windows.Forms.TextBox();
            this.panelProduct = new System.Windows.Forms.Panel();
            this.btnSet = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txtIndex = new System.Windows.Forms.TextBox();
            this.txtProductDate = new System.Windows.Forms.TextBox();
            this.txtproductdonum = new System.Windows.Forms.TextBox();
            this.lblIDVerifyInfo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtproducttype = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtproductainum = new System.Windows.Forms.TextBox();
            this.txtproductdinum = new System.Windows.Forms.TextBox();
            this.txtproductaddr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSetIDAddr = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.gbxAutoSend.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelProduct.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblstatus4);
            this.groupBox2.Controls.Add(this.btnWriteParam3);
            this.groupBox2.Controls.Add(this.btnReadParam3);
            this.groupBox2.Controls.Add(this.chkDOSave);
            this.groupBox2.Location = new System.Drawing.Point(12, 376);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(626, 91);
            this.groupBox2.TabIndex = 97;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "其他参数";
            // 
            // lblstatus4
            // 
            this.lblstatus4.AutoSize = true;
            this.lblstatus4.Location = new System.Drawing.Point(474, 26);
            this.lblstatus4.Name = "lblstatus4";
            this.lblstatus4.Size = new System.Drawing.Size(11, 12);
            this.lblstatus4.TabIndex = 98;
            this.lblstatus4.Text = " ";
            // 
            // btnWriteParam3
            // 
            this.btnWriteParam3.Location = new System.Drawing.Point(366, 49);
            this.btnWriteParam3.Name = "btnWriteParam3";
            this.btnWriteParam3.Size = new System.Drawing.Size(75, 23);
            this.btnWriteParam3.TabIndex = 97;
            this.btnWriteParam3.Text = "设定";
            this.btnWriteParam3.UseVisualStyleBackColor = true;
            this.btnWriteParam3.Click += new System.EventHandler(this.btnWriteParam3_Click);
            // 
            // btnReadParam3
            // 
            this.btnReadParam3.Location = new System.Drawing.Point(366, 18);
            this.btnReadParam3.Name = "btnReadParam3";
            this.btnReadParam3.Size = new System.Drawing.Size(75, 23);
            this.btnReadParam3.TabIndex = 96;
            this.btnReadParam3.Text = "读取";
            this.btnReadParam3.UseVisualStyleBackColor = true;
            this.btnReadParam3.Click += new System.EventHandler(this.btnReadParam3_Click);
            // 
            // chkDOSave
            // 
            this.chkDOSave.AutoSize = true;
            this.chkDOSave.Location = new System.Drawing.Point(15, 22);
            this.chkDOSave.Name = "chkDOSave";
            this.chkDOSave.Size = new System.Drawing.Size(84, 16);
            this.chkDOSave.TabIndex = 0;
            this.chkDOSave.Text = "DO掉电记忆";
            this.chkDOSave.UseVisualStyleBackColor = true;
            // 
            // gbxAutoSend
            // 
            this.gbxAutoSend.Controls.Add(this.lblstatus3);
            this.gbxAutoSend.Controls.Add(this.btnWriteParam2);
            this.gbxAutoSend.Controls.Add(this.btnReadParam2);
            this.gbxAutoSend.Controls.Add(this.label25);
            this.gbxAutoSend.Controls.Add(this.txtInverseTime);
            this.gbxAutoSend.Controls.Add(this.txtai);
            this.gbxAutoSend.Controls.Add(this.label27);
            this.gbxAutoSend.Controls.Add(this.chkdo);
            this.gbxAutoSend.Controls.Add(this.chkdi);
            this.gbxAutoSend.Controls.Add(this.chkai);
            this.gbxAutoSend.Location = new System.Drawing.Point(12, 262);
            this.gbxAutoSend.Name = "gbxAutoSend";
            this.gbxAutoSend.Size = new System.Drawing.Size(626, 90);
            this.gbxAutoSend.TabIndex = 96;
            this.gbxAutoSend.TabStop = false;
            this.gbxAutoSend.Text = "自动回传";
            // 
            // lblstatus3
            // 
            this.lblstatus3.AutoSize = true;
            this.lblstatus3.Location = new System.Drawing.Point(474, 23);
            this.lblstatus3.Name = "lblstatus3";
            this.lblstatus3.Size = new System.Drawing.Size(11, 12);
            this.lblstatus3.TabIndex = 98;
            this.lblstatus3.Text = " ";
            // 
            // btnWriteParam2
            // 
            this.btnWriteParam2.Location = new System.Drawing.Point(366, 49);
            this.btnWriteParam2.Name = "btnWriteParam2";
            this.btnWriteParam2.Size = new System.Drawing.Size(75, 23);
            this.btnWriteParam2.TabIndex = 97;
            this.btnWriteParam2.Text = "设定";
            this.btnWriteParam2.UseVisualStyleBackColor = true;
            this.btnWriteParam2.Click += new System.EventHandler(this.btnWriteParam2_Click);
            // 
            // btnReadParam2
            // 
            this.btnReadParam2.Location = new System.Drawing.Point(366, 18);
            this.btnReadParam2.Name = "btnReadParam2";
            this.btnReadParam2.Size = new System.Drawing.Size(75, 23);
            this.btnReadParam2.TabIndex = 96;
            this.btnReadParam2.Text = "读取";
            this.btnReadParam2.UseVisualStyleBackColor = true;
            this.btnReadParam2.Click += new System.EventHandler(this.btnReadParam2_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(105, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 35;
            this.label25.Text = "自动回传间隔";
            // 
            // txtInverseTime
            // 
            this.txtInverseTime.Location = new System.Drawing.Point(185, 51);
            this.txtInverseTime.Name = "txtInverseTime";
            this.txtInverseTime.Size = new System.Drawing.Size(79, 21);
            this.txtInverseTime.TabIndex = 34;
            this.txtInverseTime.Text = "0";
            // 
            // txtai
            // 
            this.txtai.Location = new System.Drawing.Point(187, 20);
            this.txtai.Name = "txtai";
            this.txtai.Size = new System.Drawing.Size(79, 21);
            this.txtai.TabIndex = 33;
            this.txtai.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(105, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 12);
            this.label27.TabIndex = 32;
            this.label27.Text = "AI变化量幅度";
            // 
            // chkdo
            // 
            this.chkdo.AutoSize = true;
            this.chkdo.Location = new System.Drawing.Point(15, 66);
            this.chkdo.Name = "chkdo";
            this.chkdo.Size = new System.Drawing.Size(84, 16);
            this.chkdo.TabIndex = 2;
            this.chkdo.Text = "DO变化回传";
            this.chkdo.UseVisualStyleBackColor = true;
            // 
            // chkdi
            // 
            this.chkdi.AutoSize = true;
            this.chkdi.Location = new System.Drawing.Point(15, 44);
            this.chkdi.Name = "chkdi";
            this.chkdi.Size = new System.Drawing.Size(84, 16);
            this.chkdi.TabIndex = 1;
            this.chkdi.Text = "DI变化回传";
            this.chkdi.UseVisualStyleBackColor = true;
            // 
            // chkai
            // 
            this.chkai.AutoSize = true;
            this.chkai.Location = new System.Drawing.Point(15, 22);
            this.chkai.Name = "chkai";
            this.chkai.Size = new System.Drawing.Size(84, 16);
            this.chkai.TabIndex = 0;
            this.chkai.Text = "AI变化回传";
            this.chkai.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblstatus2);
            this.groupBox1.Controls.Add(this.btnWriteParam1);
            this.groupBox1.Controls.Add(this.cbxdomode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbxBaudRate485);
            this.groupBox1.Controls.Add(this.cbxBaudRate);
            this.groupBox1.Controls.Add(this.btnReadParam1);
            this.groupBox1.Controls.Add(this.txtdomodeparam);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtaddr);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new System.Drawing.Point(12, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(626, 115);
            this.groupBox1.TabIndex = 95;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本参数";
            // 
            // lblstatus2
            // 
            this.lblstatus2.AutoSize = true;
            this.lblstatus2.Location = new System.Drawing.Point(474, 35);
            this.lblstatus2.Name = "lblstatus2";
            this.lblstatus2.Size = new System.Drawing.Size(11, 12);
            this.lblstatus2.TabIndex = 97;
            this.lblstatus2.Text = " ";
            // 
            // btnWriteParam1
            // 
            this.btnWriteParam1.Location = new System.Drawing.Point(366, 58);
            this.btnWriteParam1.Name = "btnWriteParam1";
            this.btnWriteParam1.Size = new System.Drawing.Size(75, 23);
            this.btnWriteParam1.TabIndex = 95;
            this.btnWriteParam1.Text = "设定";
            this.btnWriteParam1.UseVisualStyleBackColor = true;
            this.btnWriteParam1.Click += new System.EventHandler(this.btnWriteParam1_Click);
            // 
            // cbxdomode
            // 
            this.cbxdomode.FormattingEnabled = true;
            this.cbxdomode.Items.AddRange(new object[] {
            "正常模式",
            "本机非锁联动",
            "本机自锁联动",
            "互锁模式",
            "双机非锁联动",
            "双机自锁联动",
            "顺序启动模式",
            "流水循环模式",
            "跑马循环模式"});
            this.cbxdomode.Location = new System.Drawing.Point(275, 27);
            this.cbxdomode.Margin = new System.Windows.Forms.Padding(4);
            this.cbxdomode.Name = "cbxdomode";
            this.cbxdomode.Size = new System.Drawing.Size(79, 20);
            this.cbxdomode.TabIndex = 94;
            this.cbxdomode.Text = "正常模式";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(207, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 93;
            this.label5.Text = "DO工作模式";
            // 
            // cbxBaudRate485
            // 
            this.cbxBaudRate485.FormattingEnabled = true;
            this.cbxBaudRate485.Items.AddRange(new object[] {
            "默认(9600)",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.cbxBaudRate485.Location = new System.Drawing.Point(73, 52);
            this.cbxBaudRate485.Margin = new System.Windows.Forms.Padding(4);
            this.cbxBaudRate485.Name = "cbxBaudRate485";
            this.cbxBaudRate485.Size = new System.Drawing.Size(79, 20);
            this.cbxBaudRate485.TabIndex = 92;
            this.cbxBaudRate485.Text = "9600";
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.Items.AddRange(new object[] {
            "默认(9600)",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.cbxBaudRate.Location = new System.Drawing.Point(73, 27);
            this.cbxBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(79, 20);
            this.cbxBaudRate.TabIndex = 91;
            this.cbxBaudRate.Text = "9600";
            // 
            // btnReadParam1
            // 
            this.btnReadParam1.Location = new System.Drawing.Point(366, 27);
            this.btnReadParam1.Name = "btnReadParam1";
            this.btnReadParam1.Size = new System.Drawing.Size(75, 23);
            this.btnReadParam1.TabIndex = 90;
            this.btnReadParam1.Text = "读取";
            this.btnReadParam1.UseVisualStyleBackColor = true;
            this.btnReadParam1.Click += new System.EventHandler(this.btnReadParam1_Click);
            // 
            // txtdomodeparam
            // 
            this.txtdomodeparam.Location = new System.Drawing.Point(278, 55);
            this.txtdomodeparam.Name = "txtdomodeparam";
            this.txtdomodeparam.Size = new System.Drawing.Size(66, 21);
            this.txtdomodeparam.TabIndex = 53;
            this.txtdomodeparam.Text = "10";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 77;
            this.label10.Text = "485波特率";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(228, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 12);
            this.label11.TabIndex = 52;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 82;
            this.label15.Text = "波特率";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 83);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 75;
            this.label16.Text = "偏移地址";
            // 
            // txtaddr
            // 
            this.txtaddr.Location = new System.Drawing.Point(73, 79);
            this.txtaddr.Name = "txtaddr";
            this.txtaddr.Size = new System.Drawing.Size(66, 21);
            this.txtaddr.TabIndex = 76;
            this.txtaddr.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(183, 58);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 55;
            this.label17.Text = "DO工作模式参数";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblstatus);
            this.groupBox3.Controls.Add(this.btnReadAddr);
            this.groupBox3.Controls.Add(this.txtproductid);
            this.groupBox3.Controls.Add(this.panelProduct);
            this.groupBox3.Controls.Add(this.txtproductdonum);
            this.groupBox3.Controls.Add(this.lblIDVerifyInfo);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtproducttype);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtproductainum);
            this.groupBox3.Controls.Add(this.txtproductdinum);
            this.groupBox3.Controls.Add(this.txtproductaddr);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(626, 123);
            this.groupBox3.TabIndex = 94;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "产品信息";
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.Location = new System.Drawing.Point(474, 99);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(11, 12);
            this.lblstatus.TabIndex = 96;
            this.lblstatus.Text = " ";
            // 
            // btnReadAddr
            // 
            this.btnReadAddr.Location = new System.Drawing.Point(366, 94);
            this.btnReadAddr.Name = "btnReadAddr";
            this.btnReadAddr.Size = new System.Drawing.Size(75, 23);
            this.btnReadAddr.TabIndex = 90;
            this.btnReadAddr.Text = "读取地址";
            this.btnReadAddr.UseVisualStyleBackColor = true;
            this.btnReadAddr.Click += new System.EventHandler(this.BtnReadAddr_Click);
            // 
            // txtproductid
            // 
            this.txtproductid.Location = new System.Drawing.Point(73, 25);
            this.txtproductid.Name = "txtproductid";
            this.txtproductid.ReadOnly = true;
            this.txtproductid.Size = new System.Drawing.Size(127, 21);
            this.txtproductid.TabIndex = 81;
            this.txtproductid.Text = "8";
            // 
            // panelProduct
            // 
            this.panelProduct.Controls.Add(this.btnSet);
            this.panelProduct.Controls.Add(this.label12);
            this.panelProduct.Controls.Add(this.btnNext);
            this.panelProduct.Controls.Add(this.label13);
            this.panelProduct.Controls.Add(this.txtIndex);
            this.panelProduct.Controls.Add(this.txtProductDate);
            this.panelProduct.Location = new System.Drawing.Point(360, 25);
            this.panelProduct.Name = "panelProduct";
            this.panelProduct.Size = new System.Drawing.Size(232, 60);
            this.panelProduct.TabIndex = 84;
            this.panelProduct.Visible = false;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.Red;
            this.btnSet.Location = new System.Drawing.Point(149, 2);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 66;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 69;
            this.label12.Text = "生产日期";
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Green;
            this.btnNext.Location = new System.Drawing.Point(149, 32);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 65;
            this.btnNext.Text = "下一个";
            this.btnNext.UseVisualStyleBackColor = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 68;
            this.label13.Text = "设备次序";
            // 
            // txtIndex
            // 
            this.txtIndex.Location = new System.Drawing.Point(76, 31);
            this.txtIndex.Name = "txtIndex";
            this.txtIndex.Size = new System.Drawing.Size(64, 21);
            this.txtIndex.TabIndex = 67;
            this.txtIndex.Text = "001";
            // 
            // txtProductDate
            // 
            this.txtProductDate.Location = new System.Drawing.Point(76, 4);
            this.txtProductDate.Name = "txtProductDate";
            this.txtProductDate.Size = new System.Drawing.Size(64, 21);
            this.txtProductDate.TabIndex = 70;
            this.txtProductDate.Text = "1705";
            // 
            // txtproductdonum
            // 
            this.txtproductdonum.Location = new System.Drawing.Point(275, 26);
            this.txtproductdonum.Name = "txtproductdonum";
            this.txtproductdonum.ReadOnly = true;
            this.txtproductdonum.Size = new System.Drawing.Size(66, 21);
            this.txtproductdonum.TabIndex = 53;
            this.txtproductdonum.Text = "8";
            // 
            // lblIDVerifyInfo
            // 
            this.lblIDVerifyInfo.AutoSize = true;
            this.lblIDVerifyInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIDVerifyInfo.Location = new System.Drawing.Point(145, 56);
            this.lblIDVerifyInfo.Name = "lblIDVerifyInfo";
            this.lblIDVerifyInfo.Size = new System.Drawing.Size(65, 12);
            this.lblIDVerifyInfo.TabIndex = 83;
            this.lblIDVerifyInfo.Text = "ID号不匹配";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 77;
            this.label7.Text = "产品型号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(228, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 52;
            this.label3.Text = "DO数量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 80;
            this.label1.Text = "AI数量";
            // 
            // txtproducttype
            // 
            this.txtproducttype.Location = new System.Drawing.Point(73, 52);
            this.txtproducttype.Name = "txtproducttype";
            this.txtproducttype.ReadOnly = true;
            this.txtproducttype.Size = new System.Drawing.Size(66, 21);
            this.txtproducttype.TabIndex = 78;
            this.txtproducttype.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 82;
            this.label2.Text = "产品ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 75;
            this.label6.Text = "设备地址";
            // 
            // txtproductainum
            // 
            this.txtproductainum.Location = new System.Drawing.Point(275, 80);
            this.txtproductainum.Name = "txtproductainum";
            this.txtproductainum.ReadOnly = true;
            this.txtproductainum.Size = new System.Drawing.Size(66, 21);
            this.txtproductainum.TabIndex = 79;
            this.txtproductainum.Text = "8";
            // 
            // txtproductdinum
            // 
            this.txtproductdinum.Location = new System.Drawing.Point(275, 54);
            this.txtproductdinum.Name = "txtproductdinum";
            this.txtproductdinum.ReadOnly = true;
            this.txtproductdinum.Size = new System.Drawing.Size(66, 21);
            this.txtproductdinum.TabIndex = 56;
            this.txtproductdinum.Text = "20";
            // 
            // txtproductaddr
            // 
            this.txtproductaddr.Location = new System.Drawing.Point(73, 79);
            this.txtproductaddr.Name = "txtproductaddr";
            this.txtproductaddr.ReadOnly = true;
            this.txtproductaddr.Size = new System.Drawing.Size(66, 21);
            this.txtproductaddr.TabIndex = 76;
            this.txtproductaddr.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(228, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 55;
            this.label4.Text = "DI数量";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(85, 488);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(127, 21);
            this.textBox1.TabIndex = 98;
            this.textBox1.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 491);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 99;
            this.label8.Text = "产品ID";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(299, 488);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(66, 21);
            this.textBox2.TabIndex = 100;
            this.textBox2.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(240, 491);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 101;
            this.label9.Text = "地址";
            // 
            // btnSetIDAddr
            // 
            this.btnSetIDAddr.Location = new System.Drawing.Point(378, 488);
            this.btnSetIDAddr.Name = "btnSetIDAddr";
            this.btnSetIDAddr.Size = new System.Drawing.Size(75, 23);
            this.btnSetIDAddr.TabIndex = 102;
            this.btnSetIDAddr.Text = "设定";
            this.btnSetIDAddr.UseVisualStyleBackColor = true;
            this.btnSetIDAddr.Click += new System.EventHandler(this.btnSetIDAddr_Click);
            // 
            // FrmDAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(658, 602);
            this.Controls.Add(this.btnSetIDAddr);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxAutoSend);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Name = "FrmDAM";
            this.Text = "FrmDAM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbxAutoSend.ResumeLayout(false);
            this.gbxAutoSend.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelProduct.ResumeLayout(false);
            this.panelProduct.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
