namespace MSR3100_Demo_CSharp
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.tabCrl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbVer = new System.Windows.Forms.Label();
            this.btnGetVer = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk693 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkFeliCa = new System.Windows.Forms.CheckBox();
            this.chk43A = new System.Windows.Forms.CheckBox();
            this.chk43B = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboBaud = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnConn = new System.Windows.Forms.Button();
            this.cboConType = new System.Windows.Forms.ComboBox();
            this.lblConMsg = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDisCon = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtTagList = new System.Windows.Forms.TextBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lbMsg = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtWriData = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnWriBlk = new System.Windows.Forms.Button();
            this.txtReadData = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBlkID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnReadBlk = new System.Windows.Forms.Button();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.btnInventory = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgInv = new System.Windows.Forms.DataGridView();
            this.btnInvStop = new System.Windows.Forms.Button();
            this.btnInvClear = new System.Windows.Forms.Button();
            this.btnInvLoop = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.rdo64 = new System.Windows.Forms.RadioButton();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.rdo32 = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSecure = new System.Windows.Forms.RadioButton();
            this.rdoFuji = new System.Windows.Forms.RadioButton();
            this.rdoOpt = new System.Windows.Forms.RadioButton();
            this.rdoNormal = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBlkEnd = new System.Windows.Forms.TextBox();
            this.txtBlkStart = new System.Windows.Forms.TextBox();
            this.btnBlkWri = new System.Windows.Forms.Button();
            this.lblViewMsg = new System.Windows.Forms.Label();
            this.txtBlkByte = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBlkNum = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnGetUID = new System.Windows.Forms.Button();
            this.cboUID = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnBlkRead = new System.Windows.Forms.Button();
            this.dgBlk = new System.Windows.Forms.DataGridView();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lblXfileMsg = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Recv_Bar = new System.Windows.Forms.ProgressBar();
            this.txtRecvFileName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRecv = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnRecv = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Send_Bar = new System.Windows.Forms.ProgressBar();
            this.txtSendFilePath = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_43b = new System.Windows.Forms.Timer(this.components);
            this.tabCrl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInv)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBlk)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCrl
            // 
            this.tabCrl.Controls.Add(this.tabPage1);
            this.tabCrl.Controls.Add(this.tabPage2);
            this.tabCrl.Controls.Add(this.tabPage3);
            this.tabCrl.Controls.Add(this.tabPage4);
            this.tabCrl.Controls.Add(this.tabPage5);
            this.tabCrl.Controls.Add(this.tabPage6);
            this.tabCrl.Location = new System.Drawing.Point(-3, 0);
            this.tabCrl.Name = "tabCrl";
            this.tabCrl.SelectedIndex = 0;
            this.tabCrl.Size = new System.Drawing.Size(564, 485);
            this.tabCrl.TabIndex = 0;
            this.tabCrl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCrl_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(556, 459);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Config";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbVer);
            this.groupBox5.Controls.Add(this.btnGetVer);
            this.groupBox5.Location = new System.Drawing.Point(14, 299);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 51);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Version";
            // 
            // lbVer
            // 
            this.lbVer.AutoSize = true;
            this.lbVer.Location = new System.Drawing.Point(87, 29);
            this.lbVer.Name = "lbVer";
            this.lbVer.Size = new System.Drawing.Size(0, 13);
            this.lbVer.TabIndex = 1;
            // 
            // btnGetVer
            // 
            this.btnGetVer.Location = new System.Drawing.Point(6, 19);
            this.btnGetVer.Name = "btnGetVer";
            this.btnGetVer.Size = new System.Drawing.Size(75, 23);
            this.btnGetVer.TabIndex = 0;
            this.btnGetVer.Text = "Get Version";
            this.btnGetVer.UseVisualStyleBackColor = true;
            this.btnGetVer.Click += new System.EventHandler(this.btnGetVer_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk693);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.chkFeliCa);
            this.groupBox2.Controls.Add(this.chk43A);
            this.groupBox2.Controls.Add(this.chk43B);
            this.groupBox2.Location = new System.Drawing.Point(14, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 125);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Read Tag Type";
            // 
            // chk693
            // 
            this.chk693.AutoSize = true;
            this.chk693.Checked = true;
            this.chk693.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk693.Location = new System.Drawing.Point(84, 19);
            this.chk693.Name = "chk693";
            this.chk693.Size = new System.Drawing.Size(74, 17);
            this.chk693.TabIndex = 7;
            this.chk693.Text = "ISO15693";
            this.chk693.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Read Type:";
            // 
            // chkFeliCa
            // 
            this.chkFeliCa.AutoSize = true;
            this.chkFeliCa.Checked = true;
            this.chkFeliCa.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFeliCa.Location = new System.Drawing.Point(84, 88);
            this.chkFeliCa.Name = "chkFeliCa";
            this.chkFeliCa.Size = new System.Drawing.Size(55, 17);
            this.chkFeliCa.TabIndex = 13;
            this.chkFeliCa.Text = "FeliCa";
            this.chkFeliCa.UseVisualStyleBackColor = true;
            // 
            // chk43A
            // 
            this.chk43A.AutoSize = true;
            this.chk43A.Checked = true;
            this.chk43A.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk43A.Location = new System.Drawing.Point(84, 42);
            this.chk43A.Name = "chk43A";
            this.chk43A.Size = new System.Drawing.Size(81, 17);
            this.chk43A.TabIndex = 8;
            this.chk43A.Text = "ISO14443A";
            this.chk43A.UseVisualStyleBackColor = true;
            // 
            // chk43B
            // 
            this.chk43B.AutoSize = true;
            this.chk43B.Checked = true;
            this.chk43B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk43B.Location = new System.Drawing.Point(84, 65);
            this.chk43B.Name = "chk43B";
            this.chk43B.Size = new System.Drawing.Size(81, 17);
            this.chk43B.TabIndex = 9;
            this.chk43B.Text = "ISO14443B";
            this.chk43B.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboBaud);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnConn);
            this.groupBox1.Controls.Add(this.cboConType);
            this.groupBox1.Controls.Add(this.lblConMsg);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnDisCon);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboPort);
            this.groupBox1.Location = new System.Drawing.Point(14, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 142);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connect";
            // 
            // cboBaud
            // 
            this.cboBaud.Enabled = false;
            this.cboBaud.FormattingEnabled = true;
            this.cboBaud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "115200"});
            this.cboBaud.Location = new System.Drawing.Point(76, 74);
            this.cboBaud.Name = "cboBaud";
            this.cboBaud.Size = new System.Drawing.Size(89, 21);
            this.cboBaud.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Baudrate:";
            // 
            // btnConn
            // 
            this.btnConn.Location = new System.Drawing.Point(178, 19);
            this.btnConn.Name = "btnConn";
            this.btnConn.Size = new System.Drawing.Size(75, 23);
            this.btnConn.TabIndex = 4;
            this.btnConn.Text = "Connect";
            this.btnConn.UseVisualStyleBackColor = true;
            this.btnConn.Click += new System.EventHandler(this.btnConn_Click);
            // 
            // cboConType
            // 
            this.cboConType.FormattingEnabled = true;
            this.cboConType.Items.AddRange(new object[] {
            "USB",
            "Uart"});
            this.cboConType.Location = new System.Drawing.Point(76, 21);
            this.cboConType.Name = "cboConType";
            this.cboConType.Size = new System.Drawing.Size(89, 21);
            this.cboConType.TabIndex = 0;
            this.cboConType.Text = "USB";
            this.cboConType.SelectedIndexChanged += new System.EventHandler(this.cboConType_SelectedIndexChanged);
            // 
            // lblConMsg
            // 
            this.lblConMsg.AutoSize = true;
            this.lblConMsg.ForeColor = System.Drawing.Color.Red;
            this.lblConMsg.Location = new System.Drawing.Point(103, 117);
            this.lblConMsg.Name = "lblConMsg";
            this.lblConMsg.Size = new System.Drawing.Size(62, 13);
            this.lblConMsg.TabIndex = 11;
            this.lblConMsg.Text = "DisConnect";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Connect Status";
            // 
            // btnDisCon
            // 
            this.btnDisCon.Location = new System.Drawing.Point(178, 48);
            this.btnDisCon.Name = "btnDisCon";
            this.btnDisCon.Size = new System.Drawing.Size(75, 23);
            this.btnDisCon.TabIndex = 12;
            this.btnDisCon.Text = "Disconnect";
            this.btnDisCon.UseVisualStyleBackColor = true;
            this.btnDisCon.Click += new System.EventHandler(this.btnDisCon_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Type:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port:";
            // 
            // cboPort
            // 
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cboPort.Location = new System.Drawing.Point(76, 48);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(89, 21);
            this.cboPort.TabIndex = 3;
            this.cboPort.Text = "0";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnClear);
            this.tabPage2.Controls.Add(this.txtTagList);
            this.tabPage2.Controls.Add(this.btnRead);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(556, 459);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Read Tag";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(92, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtTagList
            // 
            this.txtTagList.Location = new System.Drawing.Point(11, 35);
            this.txtTagList.Multiline = true;
            this.txtTagList.Name = "txtTagList";
            this.txtTagList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTagList.Size = new System.Drawing.Size(291, 340);
            this.txtTagList.TabIndex = 1;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(11, 6);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lbMsg);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.txtTag);
            this.tabPage3.Controls.Add(this.btnInventory);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(556, 459);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "R/W Block";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lbMsg
            // 
            this.lbMsg.AutoSize = true;
            this.lbMsg.Location = new System.Drawing.Point(12, 148);
            this.lbMsg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(0, 13);
            this.lbMsg.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.txtWriData);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btnWriBlk);
            this.panel1.Controls.Add(this.txtReadData);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBlkID);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnReadBlk);
            this.panel1.Location = new System.Drawing.Point(12, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 92);
            this.panel1.TabIndex = 20;
            // 
            // txtWriData
            // 
            this.txtWriData.Location = new System.Drawing.Point(178, 56);
            this.txtWriData.Margin = new System.Windows.Forms.Padding(2);
            this.txtWriData.Name = "txtWriData";
            this.txtWriData.Size = new System.Drawing.Size(122, 20);
            this.txtWriData.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(114, 57);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Write Data:";
            // 
            // btnWriBlk
            // 
            this.btnWriBlk.Location = new System.Drawing.Point(3, 45);
            this.btnWriBlk.Margin = new System.Windows.Forms.Padding(2);
            this.btnWriBlk.Name = "btnWriBlk";
            this.btnWriBlk.Size = new System.Drawing.Size(98, 25);
            this.btnWriBlk.TabIndex = 24;
            this.btnWriBlk.Text = "Write Block";
            this.btnWriBlk.UseVisualStyleBackColor = true;
            this.btnWriBlk.Click += new System.EventHandler(this.btnWriBlk_Click);
            // 
            // txtReadData
            // 
            this.txtReadData.Location = new System.Drawing.Point(178, 34);
            this.txtReadData.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadData.Name = "txtReadData";
            this.txtReadData.Size = new System.Drawing.Size(122, 20);
            this.txtReadData.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(114, 34);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Read Data:";
            // 
            // txtBlkID
            // 
            this.txtBlkID.Location = new System.Drawing.Point(178, 6);
            this.txtBlkID.Margin = new System.Windows.Forms.Padding(2);
            this.txtBlkID.Name = "txtBlkID";
            this.txtBlkID.Size = new System.Drawing.Size(31, 20);
            this.txtBlkID.TabIndex = 21;
            this.txtBlkID.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(115, 9);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Block ID:";
            // 
            // btnReadBlk
            // 
            this.btnReadBlk.Location = new System.Drawing.Point(3, 9);
            this.btnReadBlk.Margin = new System.Windows.Forms.Padding(2);
            this.btnReadBlk.Name = "btnReadBlk";
            this.btnReadBlk.Size = new System.Drawing.Size(98, 23);
            this.btnReadBlk.TabIndex = 19;
            this.btnReadBlk.Text = "Read Block";
            this.btnReadBlk.UseVisualStyleBackColor = true;
            this.btnReadBlk.Click += new System.EventHandler(this.btnReadBlk_Click);
            // 
            // txtTag
            // 
            this.txtTag.Location = new System.Drawing.Point(128, 15);
            this.txtTag.Margin = new System.Windows.Forms.Padding(2);
            this.txtTag.Name = "txtTag";
            this.txtTag.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTag.Size = new System.Drawing.Size(210, 20);
            this.txtTag.TabIndex = 19;
            // 
            // btnInventory
            // 
            this.btnInventory.Location = new System.Drawing.Point(10, 15);
            this.btnInventory.Margin = new System.Windows.Forms.Padding(2);
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.Size = new System.Drawing.Size(103, 24);
            this.btnInventory.TabIndex = 18;
            this.btnInventory.Text = "Get UID";
            this.btnInventory.UseVisualStyleBackColor = true;
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgInv);
            this.tabPage4.Controls.Add(this.btnInvStop);
            this.tabPage4.Controls.Add(this.btnInvClear);
            this.tabPage4.Controls.Add(this.btnInvLoop);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(556, 459);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Inventory";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // dgInv
            // 
            this.dgInv.AllowUserToAddRows = false;
            this.dgInv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInv.Location = new System.Drawing.Point(7, 35);
            this.dgInv.Name = "dgInv";
            this.dgInv.Size = new System.Drawing.Size(383, 414);
            this.dgInv.TabIndex = 6;
            // 
            // btnInvStop
            // 
            this.btnInvStop.Location = new System.Drawing.Point(88, 6);
            this.btnInvStop.Name = "btnInvStop";
            this.btnInvStop.Size = new System.Drawing.Size(75, 23);
            this.btnInvStop.TabIndex = 5;
            this.btnInvStop.Text = "Stop";
            this.btnInvStop.UseVisualStyleBackColor = true;
            this.btnInvStop.Click += new System.EventHandler(this.btnInvStop_Click);
            // 
            // btnInvClear
            // 
            this.btnInvClear.Location = new System.Drawing.Point(173, 6);
            this.btnInvClear.Name = "btnInvClear";
            this.btnInvClear.Size = new System.Drawing.Size(75, 23);
            this.btnInvClear.TabIndex = 4;
            this.btnInvClear.Text = "Clear";
            this.btnInvClear.UseVisualStyleBackColor = true;
            this.btnInvClear.Click += new System.EventHandler(this.btnInvClear_Click);
            // 
            // btnInvLoop
            // 
            this.btnInvLoop.Location = new System.Drawing.Point(6, 6);
            this.btnInvLoop.Name = "btnInvLoop";
            this.btnInvLoop.Size = new System.Drawing.Size(75, 23);
            this.btnInvLoop.TabIndex = 3;
            this.btnInvLoop.Text = "Read";
            this.btnInvLoop.UseVisualStyleBackColor = true;
            this.btnInvLoop.Click += new System.EventHandler(this.btnInv_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox4);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.txtBlkEnd);
            this.tabPage5.Controls.Add(this.txtBlkStart);
            this.tabPage5.Controls.Add(this.btnBlkWri);
            this.tabPage5.Controls.Add(this.lblViewMsg);
            this.tabPage5.Controls.Add(this.txtBlkByte);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.txtBlkNum);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.btnGetUID);
            this.tabPage5.Controls.Add(this.cboUID);
            this.tabPage5.Controls.Add(this.label9);
            this.tabPage5.Controls.Add(this.btnBlkRead);
            this.tabPage5.Controls.Add(this.dgBlk);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(556, 459);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Blk Data View";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.rdo64);
            this.groupBox4.Controls.Add(this.txtPWD);
            this.groupBox4.Controls.Add(this.rdo32);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new System.Drawing.Point(146, 82);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(188, 94);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Secure";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "PWD";
            // 
            // rdo64
            // 
            this.rdo64.AutoSize = true;
            this.rdo64.Location = new System.Drawing.Point(37, 32);
            this.rdo64.Name = "rdo64";
            this.rdo64.Size = new System.Drawing.Size(56, 17);
            this.rdo64.TabIndex = 2;
            this.rdo64.TabStop = true;
            this.rdo64.Text = "64 bits";
            this.rdo64.UseVisualStyleBackColor = true;
            // 
            // txtPWD
            // 
            this.txtPWD.Location = new System.Drawing.Point(37, 68);
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.Size = new System.Drawing.Size(134, 20);
            this.txtPWD.TabIndex = 4;
            // 
            // rdo32
            // 
            this.rdo32.AutoSize = true;
            this.rdo32.Location = new System.Drawing.Point(37, 14);
            this.rdo32.Name = "rdo32";
            this.rdo32.Size = new System.Drawing.Size(56, 17);
            this.rdo32.TabIndex = 1;
            this.rdo32.TabStop = true;
            this.rdo32.Text = "32 bits";
            this.rdo32.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Len:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoSecure);
            this.groupBox3.Controls.Add(this.rdoFuji);
            this.groupBox3.Controls.Add(this.rdoOpt);
            this.groupBox3.Controls.Add(this.rdoNormal);
            this.groupBox3.Location = new System.Drawing.Point(11, 77);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(129, 99);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "15693 Option:";
            // 
            // rdoSecure
            // 
            this.rdoSecure.AutoSize = true;
            this.rdoSecure.Location = new System.Drawing.Point(6, 76);
            this.rdoSecure.Name = "rdoSecure";
            this.rdoSecure.Size = new System.Drawing.Size(59, 17);
            this.rdoSecure.TabIndex = 3;
            this.rdoSecure.Text = "Secure";
            this.rdoSecure.UseVisualStyleBackColor = true;
            // 
            // rdoFuji
            // 
            this.rdoFuji.AutoSize = true;
            this.rdoFuji.Location = new System.Drawing.Point(6, 53);
            this.rdoFuji.Name = "rdoFuji";
            this.rdoFuji.Size = new System.Drawing.Size(111, 17);
            this.rdoFuji.TabIndex = 2;
            this.rdoFuji.Text = "Fujitsu_Fast Mode";
            this.rdoFuji.UseVisualStyleBackColor = true;
            // 
            // rdoOpt
            // 
            this.rdoOpt.AutoSize = true;
            this.rdoOpt.Location = new System.Drawing.Point(6, 33);
            this.rdoOpt.Name = "rdoOpt";
            this.rdoOpt.Size = new System.Drawing.Size(115, 17);
            this.rdoOpt.TabIndex = 1;
            this.rdoOpt.Text = "Option Flag Enable";
            this.rdoOpt.UseVisualStyleBackColor = true;
            // 
            // rdoNormal
            // 
            this.rdoNormal.AutoSize = true;
            this.rdoNormal.Checked = true;
            this.rdoNormal.Location = new System.Drawing.Point(6, 10);
            this.rdoNormal.Name = "rdoNormal";
            this.rdoNormal.Size = new System.Drawing.Size(58, 17);
            this.rdoNormal.TabIndex = 0;
            this.rdoNormal.TabStop = true;
            this.rdoNormal.Text = "Normal";
            this.rdoNormal.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(188, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "To:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(116, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "From:";
            // 
            // txtBlkEnd
            // 
            this.txtBlkEnd.Location = new System.Drawing.Point(214, 53);
            this.txtBlkEnd.Name = "txtBlkEnd";
            this.txtBlkEnd.Size = new System.Drawing.Size(31, 20);
            this.txtBlkEnd.TabIndex = 12;
            // 
            // txtBlkStart
            // 
            this.txtBlkStart.Location = new System.Drawing.Point(152, 53);
            this.txtBlkStart.Name = "txtBlkStart";
            this.txtBlkStart.Size = new System.Drawing.Size(31, 20);
            this.txtBlkStart.TabIndex = 11;
            // 
            // btnBlkWri
            // 
            this.btnBlkWri.Location = new System.Drawing.Point(259, 53);
            this.btnBlkWri.Name = "btnBlkWri";
            this.btnBlkWri.Size = new System.Drawing.Size(75, 23);
            this.btnBlkWri.TabIndex = 10;
            this.btnBlkWri.Text = "Write";
            this.btnBlkWri.UseVisualStyleBackColor = true;
            this.btnBlkWri.Click += new System.EventHandler(this.btnBlkWri_Click);
            // 
            // lblViewMsg
            // 
            this.lblViewMsg.AutoSize = true;
            this.lblViewMsg.ForeColor = System.Drawing.Color.Red;
            this.lblViewMsg.Location = new System.Drawing.Point(313, 9);
            this.lblViewMsg.Name = "lblViewMsg";
            this.lblViewMsg.Size = new System.Drawing.Size(0, 13);
            this.lblViewMsg.TabIndex = 9;
            // 
            // txtBlkByte
            // 
            this.txtBlkByte.Location = new System.Drawing.Point(214, 31);
            this.txtBlkByte.Name = "txtBlkByte";
            this.txtBlkByte.Size = new System.Drawing.Size(36, 20);
            this.txtBlkByte.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(146, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Size(Bytes):";
            // 
            // txtBlkNum
            // 
            this.txtBlkNum.Location = new System.Drawing.Point(105, 31);
            this.txtBlkNum.Name = "txtBlkNum";
            this.txtBlkNum.Size = new System.Drawing.Size(35, 20);
            this.txtBlkNum.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Block: Number:";
            // 
            // btnGetUID
            // 
            this.btnGetUID.Location = new System.Drawing.Point(259, 4);
            this.btnGetUID.Name = "btnGetUID";
            this.btnGetUID.Size = new System.Drawing.Size(75, 23);
            this.btnGetUID.TabIndex = 4;
            this.btnGetUID.Text = "Get UID";
            this.btnGetUID.UseVisualStyleBackColor = true;
            this.btnGetUID.Click += new System.EventHandler(this.btnGetUID_Click);
            // 
            // cboUID
            // 
            this.cboUID.FormattingEnabled = true;
            this.cboUID.Location = new System.Drawing.Point(54, 6);
            this.cboUID.Name = "cboUID";
            this.cboUID.Size = new System.Drawing.Size(199, 21);
            this.cboUID.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "UID:";
            // 
            // btnBlkRead
            // 
            this.btnBlkRead.Enabled = false;
            this.btnBlkRead.Location = new System.Drawing.Point(259, 29);
            this.btnBlkRead.Name = "btnBlkRead";
            this.btnBlkRead.Size = new System.Drawing.Size(75, 23);
            this.btnBlkRead.TabIndex = 1;
            this.btnBlkRead.Text = "Read All";
            this.btnBlkRead.UseVisualStyleBackColor = true;
            this.btnBlkRead.Click += new System.EventHandler(this.btnBlkRead_Click);
            // 
            // dgBlk
            // 
            this.dgBlk.AllowUserToAddRows = false;
            this.dgBlk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgBlk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgBlk.Location = new System.Drawing.Point(11, 182);
            this.dgBlk.Name = "dgBlk";
            this.dgBlk.Size = new System.Drawing.Size(534, 267);
            this.dgBlk.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.lblXfileMsg);
            this.tabPage6.Controls.Add(this.groupBox7);
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(556, 459);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "XFile";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // lblXfileMsg
            // 
            this.lblXfileMsg.AutoSize = true;
            this.lblXfileMsg.Location = new System.Drawing.Point(11, 227);
            this.lblXfileMsg.Name = "lblXfileMsg";
            this.lblXfileMsg.Size = new System.Drawing.Size(0, 13);
            this.lblXfileMsg.TabIndex = 4;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Recv_Bar);
            this.groupBox7.Controls.Add(this.txtRecvFileName);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.txtRecv);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.btnRecv);
            this.groupBox7.Location = new System.Drawing.Point(11, 124);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(379, 100);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Receive";
            // 
            // Recv_Bar
            // 
            this.Recv_Bar.Location = new System.Drawing.Point(11, 65);
            this.Recv_Bar.Name = "Recv_Bar";
            this.Recv_Bar.Size = new System.Drawing.Size(213, 23);
            this.Recv_Bar.TabIndex = 6;
            // 
            // txtRecvFileName
            // 
            this.txtRecvFileName.Location = new System.Drawing.Point(59, 39);
            this.txtRecvFileName.Name = "txtRecvFileName";
            this.txtRecvFileName.Size = new System.Drawing.Size(165, 20);
            this.txtRecvFileName.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "FileName";
            // 
            // txtRecv
            // 
            this.txtRecv.Location = new System.Drawing.Point(59, 13);
            this.txtRecv.Name = "txtRecv";
            this.txtRecv.Size = new System.Drawing.Size(165, 20);
            this.txtRecv.TabIndex = 3;
            this.txtRecv.Text = "c:\\";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "FilePath";
            // 
            // btnRecv
            // 
            this.btnRecv.Location = new System.Drawing.Point(230, 19);
            this.btnRecv.Name = "btnRecv";
            this.btnRecv.Size = new System.Drawing.Size(75, 23);
            this.btnRecv.TabIndex = 1;
            this.btnRecv.Text = "Receive";
            this.btnRecv.UseVisualStyleBackColor = true;
            this.btnRecv.Click += new System.EventHandler(this.btnRecv_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Send_Bar);
            this.groupBox6.Controls.Add(this.txtSendFilePath);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.btnSend);
            this.groupBox6.Location = new System.Drawing.Point(11, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(379, 100);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Send";
            // 
            // Send_Bar
            // 
            this.Send_Bar.Location = new System.Drawing.Point(11, 42);
            this.Send_Bar.Name = "Send_Bar";
            this.Send_Bar.Size = new System.Drawing.Size(213, 23);
            this.Send_Bar.TabIndex = 3;
            // 
            // txtSendFilePath
            // 
            this.txtSendFilePath.Location = new System.Drawing.Point(59, 13);
            this.txtSendFilePath.Name = "txtSendFilePath";
            this.txtSendFilePath.Size = new System.Drawing.Size(165, 20);
            this.txtSendFilePath.TabIndex = 2;
            this.txtSendFilePath.Text = "d:\\sample.jpg";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "FileName";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(230, 11);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_43b
            // 
            this.timer_43b.Tick += new System.EventHandler(this.timer_43b_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 483);
            this.Controls.Add(this.tabCrl);
            this.Name = "Form1";
            this.Text = "MSR3100_Demo";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabCrl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInv)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBlk)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabCrl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboConType;
        private System.Windows.Forms.Button btnConn;
        private System.Windows.Forms.CheckBox chk43B;
        private System.Windows.Forms.CheckBox chk43A;
        private System.Windows.Forms.CheckBox chk693;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTagList;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblConMsg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDisCon;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkFeliCa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboBaud;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtWriData;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnWriBlk;
        private System.Windows.Forms.TextBox txtReadData;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBlkID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnReadBlk;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.Button btnInventory;
        private System.Windows.Forms.Label lbMsg;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dgInv;
        private System.Windows.Forms.Button btnInvStop;
        private System.Windows.Forms.Button btnInvClear;
        private System.Windows.Forms.Button btnInvLoop;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnBlkRead;
        private System.Windows.Forms.DataGridView dgBlk;
        private System.Windows.Forms.Button btnGetUID;
        private System.Windows.Forms.ComboBox cboUID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBlkNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblViewMsg;
        private System.Windows.Forms.TextBox txtBlkByte;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBlkEnd;
        private System.Windows.Forms.TextBox txtBlkStart;
        private System.Windows.Forms.Button btnBlkWri;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoSecure;
        private System.Windows.Forms.RadioButton rdoFuji;
        private System.Windows.Forms.RadioButton rdoOpt;
        private System.Windows.Forms.RadioButton rdoNormal;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton rdo64;
        private System.Windows.Forms.RadioButton rdo32;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Timer timer_43b;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lbVer;
        private System.Windows.Forms.Button btnGetVer;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button btnRecv;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtSendFilePath;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ProgressBar Send_Bar;
        private System.Windows.Forms.ProgressBar Recv_Bar;
        private System.Windows.Forms.TextBox txtRecvFileName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRecv;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblXfileMsg;
    }
}
