/*
 * A Windows Forms window drives the reader through the static MSR3100_Reader calls, and passes the
 * HandleID returned by Connect to each later reader call. The Read Tag tab and the Inventory loop
 * run the same per-protocol UID search. Get_UID stores its results in dsUID, where filter merges
 * repeated UIDs into a count. Blk Data View builds combo entries from dsUID, reads a selected
 * tag's blocks into dsBlkData through CreatTable and the Show methods, and writes edited grid
 * cells back with the Write methods. For ISO14443B tags timer_43b sends a keep-alive after 10
 * seconds idle, and the XFile tab sends or receives a file with progress callbacks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MSR3100_Demo_CSharp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reader session handle from Connect; -1 means not connected. btnDisCon resets it, and
        /// btnInventory and btnGetUID refuse to run while it marks no connection.
        /// </summary>
        private int HandleID = -1;
        /// <summary>
        /// The 80-byte UID buffer that btnInventory fills. Its first 16 bytes, the first ISO15693
        /// UID, are the tag that btnReadBlk and btnWriBlk address.
        /// </summary>
        private byte[] guid = null;

        /// <summary>
        /// Inventory table built in Form1_Load and keyed on UID. Get_UID fills it, and both the
        /// Inventory grid and the UID combo read it.
        /// </summary>
        public DataSet dsUID = null;
        /// <summary>
        /// Block table for the tag shown in the Blk Data View grid. CreatTable replaces it on each
        /// read, and the Write methods read cell edits back from it.
        /// </summary>
        public DataSet dsBlkData = null;

        /// <summary>
        /// ctr1 is the performance-counter stamp of the last keep-alive or 14443B operation, ctr2
        /// the stamp taken at each timer tick, and freq the counter's ticks per second.
        /// timer_43b_Tick turns their difference into milliseconds.
        /// </summary>
        long ctr1 = 0;
        long ctr2 = 0;
        long freq = 0;

        /// <summary>
        /// Win32 high-resolution counter; its nonzero-on-success return value is ignored here.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern short QueryPerformanceCounter(ref long x);

        [DllImport("kernel32.dll")]
        private static extern short QueryPerformanceFrequency(ref long x);

        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The button stays disabled after a success, so a second Connect needs Disconnect first;
        /// on failure it is re-enabled for another try. int.Parse throws if the port or baud text
        /// is not a number. Connect's first argument is 4 in the USB branch and 1 in the Uart
        /// branch, with baud 0 for USB. Any other type text leaves HandleID as it was.
        /// </summary>
        private void btnConn_Click(object sender, EventArgs e)
        {
            btnConn.Enabled = false;

            int port = int.Parse(cboPort.Text);
            if (cboConType.Text == "USB")
                HandleID = MSR3100_Reader.Connect(4, port, 0);
            else if (cboConType.Text == "Uart")
            {
                int baud = int.Parse(cboBaud.Text);
                HandleID = MSR3100_Reader.Connect(1, port, baud);
            }

            // A non-negative handle counts as success.
            if (HandleID >= 0)
            {
                lblConMsg.Text = "Connect Success";
                btnDisCon.Enabled = true;
            }
            else
            {
                lblConMsg.Text = "Connect Fail";
                btnConn.Enabled = true;
            }
        }

        /// <summary>
        /// Resetting the handle makes the guards in btnInventory and btnGetUID block reader calls
        /// until the next connect.
        /// </summary>
        private void btnDisCon_Click(object sender, EventArgs e)
        {
            MSR3100_Reader.Disconnect(HandleID);
            HandleID = -1;
            lblConMsg.Text = "Disconnect";
            btnDisCon.Enabled = false;
            btnConn.Enabled = true;
        }

        /// <summary>
        /// Runs one search per checked protocol and appends each UID and its type to txtTagList. No
        /// Tag is printed only when the summed count over all protocols is zero. The same 80-byte
        /// uid buffer is reused by every protocol, so each block parses it straight after its own
        /// call.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            btnRead.Enabled = false;
            string str = "";
            uint tagno, total;
            tagno = 0;
            total = 0;
            int i, j, count, status;
            byte[] uid = new byte[80];
            byte[] uidlen = new byte[8];
            byte[] cid = new byte[8];

            txtTagList.Text += "/-----------Search-----------/\r\n";
            if (chk693.Checked == true)
            {
                // S693Get_UID returns the tag count and writes each UID as 16 ASCII characters, so
                // tag i sits at offset (i - 1) * 16; the third tag starts at byte 32.
                count = MSR3100_Reader.S693Get_UID(HandleID, 0, 0, uid);
                total = total + (uint)count;

                for (i = 1; i <= count; i++)
                {

                    str = System.Text.Encoding.ASCII.GetString(uid, (i - 1) * 16, 16);
                    txtTagList.Text += "UID: " + str + ", Type=15693\r\n";
                }

            }

            if (chk43A.Checked == true)
            {
                // Status 0 means success; tagno then gives the card count and uidlen one length
                // per card.
                status = MSR3100_Reader.S43AGetUID(HandleID, ref tagno, uidlen, uid);
                if (status == 0)
                {
                    total = total + tagno;

                    for (i = 0; i < tagno; i++)
                    {
                        str = "";
                        if (uidlen[i] > 0)
                        {
                            for (j = 0; j < uidlen[i]; j++)
                            {
                                // Each ISO14443A card owns a 10-byte slot in uid, and uidlen[i]
                                // holds its UID length. The bytes are printed last to first. For
                                // example, card 1 with length 4 prints uid[13], uid[12], uid[11],
                                // uid[10]. ToString("X").PadLeft(2, '0') gives two hex digits per
                                // byte, so 0x0A becomes "0A".
                                str += uid[i * 10 + (uidlen[i] - 1) - j].ToString("X").PadLeft(2, '0');
                            }
                            txtTagList.Text += "UID: " + str + ", Type=14443A\r\n";
                        }
                    }
                }

            }
            if (chk43B.Checked == true)
            {
                // tagno is passed by ref and overwritten by each call, so total is updated right
                // after each successful call.
                status = MSR3100_Reader.S43BGetUID(HandleID, ref tagno, uid);
                if (status == 0)
                {
                    total = total + tagno;
                    for (i = 0; i < tagno; i++)
                    {
                        str = "";

                        // ISO14443B UIDs take 8 bytes per card and are printed first to last; card
                        // 2 starts at uid[16].
                        for (j = 0; j < 8; j++)
                        {
                            str += uid[i * 8 + j].ToString("X").PadLeft(2, '0');
                        }

                        txtTagList.Text += "UID: " + str + ", Type=14443B\r\n";
                    }
                }

                uint UID_Type;
                UID_Type = 0x00;
                // With UID_Type 0 the cid prefix below never runs here. Get_UID passes 1 instead,
                // so its UIDs read as the cid byte in hex, a dash, then 8 hex digits.
                status = MSR3100_Reader.S43BGetUID_Std(HandleID, ref tagno, uid, cid, UID_Type);
                if (status == 0)
                {
                    total = total + tagno;
                    for (i = 0; i < tagno; i++)
                    {
                        str = "";
                        if (UID_Type == 1) str = cid[i].ToString("X").PadLeft(2, '0') + "-";

                        // Atmel UIDs here take 4 bytes per card, so card 1 starts at uid[4].
                        for (j = 0; j < 4; j++)
                        {
                            str += uid[i * 4 + j].ToString("X").PadLeft(2, '0');
                        }

                        txtTagList.Text += "UID: " + str + ", Type=14443B(Atmel)\r\n";
                    }
                }

            }
            if (chkFeliCa.Checked == true)
            {
                count = MSR3100_Reader.Pas212Get_UID(HandleID, uid);
                total = total + (uint)count;
                for (i = 0; i < count; i++)
                {
                    str = "";

                    for (j = 0; j < 8; j++)
                    {
                        // FeliCa UIDs are 8 bytes per card, and the count comes back as the return
                        // value rather than through tagno.
                        str += uid[i * 8 + j].ToString("X").PadLeft(2, '0');
                    }

                    txtTagList.Text += "UID: " + str + ", Type=FeliCa\r\n";
                }

            }
            // total sums the counts of all checked protocols, so No Tag appears only when every
            // call found nothing or failed.
            if (total == 0) txtTagList.Text += "No Tag\r\n";

            btnRead.Enabled = true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtTagList.Text = "";
        }

        /// <summary>
        /// Baud rate applies only to the Uart link, so the box is enabled only when Uart is chosen.
        /// </summary>
        private void cboConType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboConType.Text == "Uart")
                cboBaud.Enabled = true;
            else
                cboBaud.Enabled = false;
        }

        /// <summary>
        /// Fills txtTag with the first ISO15693 UID found. When none is found the box is left
        /// empty, and btnReadBlk treats that as no tag.
        /// </summary>
        private void btnInventory_Click(object sender, EventArgs e)
        {
            string str;

            if (HandleID < 0)
            {
                MessageBox.Show("Please connect reader first");
            }
            else
            {
                str = "";
                // S693Get_UID writes 16 characters for every ISO15693 tag, so guid holds up to five;
                // only the first is kept. guid is reused by the block read and write on this tab.
                guid = new byte[80];
                int count;

                count = MSR3100_Reader.S693Get_UID(HandleID, 0, 0, guid);

                txtTag.Text = "";

                if (count > 0)
                {
                    str = System.Text.Encoding.ASCII.GetString(guid, 0, 16);
                    txtTag.Text = str;
                }
            }
        }
        
        /// <summary>
        /// Reads one 4-byte block of the tag in guid and shows it as eight hex digits. An empty
        /// txtTag means no Get UID has succeeded, so guid may not hold a UID. The block number
        /// comes from txtBlkID through int.Parse. len receives a value from the reader that this
        /// method does not show. Status 0 is success; any other value is shown in hex, so 1 appears
        /// as 01.
        /// </summary>
        private void btnReadBlk_Click(object sender, EventArgs e)
        {
            byte[] barr;
            int blkid;
            int status;
            uint len;
            int i;

            if (txtTag.Text.Length == 0)
            {
                lbMsg.Text = "Please get UID first";
                return;
            }

            txtReadData.Text = "";
            barr = new byte[4];
            blkid = int.Parse(txtBlkID.Text);
            len = 0;
            status = MSR3100_Reader.S693GetOneBlock(HandleID, guid, 4, blkid, barr, ref len);
            if (status == 0)
            {
                lbMsg.Text = "Read Block Success";
                for (i = 0; i < 4; i++)
                {
                    this.txtReadData.Text += barr[i].ToString("X").PadLeft(2, '0');
                }
            }
            else
            {
                lbMsg.Text = "Read Block Fail, Error Code=" + status.ToString("X").PadLeft(2, '0');
            }
        }

        /// <summary>
        /// Writes a 4-byte block to the tag in guid. At least 8 characters are needed; for example,
        /// 0A1B2C3D becomes the bytes 0A 1B 2C 3D. A null from str2byte means a parse error was
        /// already shown, so the write is skipped. The final 0 is the same flag that
        /// Write693BlkData passes in Normal mode.
        /// </summary>
        private void btnWriBlk_Click(object sender, EventArgs e)
        {
            byte[] barr;
            int blkid;
            int status;

            if (txtWriData.Text.Length < 8)
            {
                lbMsg.Text = "Warning! Please Insert Write Data";
                return;
            }

            barr = str2byte(txtWriData.Text.Trim());
            if (barr == null) return;
            blkid = int.Parse(txtBlkID.Text);
            status = MSR3100_Reader.S693WriteOneBlock(HandleID, guid, 4, blkid, barr, 0);
            if (status == 0)
            {
                lbMsg.Text = "Write Block Success";
            }
            else
            {
                lbMsg.Text = "Write Block Fail, Error Code=" + status.ToString("X").PadLeft(2, '0');
            }


        }
        /// <summary>
        /// Turns a string of hex digit pairs into bytes, so 0A1B becomes {0x0A, 0x1B}. An odd
        /// length or a non-hex pair throws inside the try; the message is shown and null is
        /// returned, so callers check for null. For ABC, len is 3, the array holds one byte, and
        /// Substring(2, 2) throws.
        /// </summary>
        private byte[] str2byte(string strHex)
        {
            try
            {
                string str = strHex.Trim();
                int len = str.Length;
                byte[] barr = new byte[len / 2];
                int barrindex = 0;

                for (int i = 0; i < len; i = i + 2)
                {
                    barr[barrindex] = byte.Parse(str.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                    barrindex++;
                }

                return barr;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        private void tabPage4_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true when uid is not yet in dsUID, which tells the caller to add a new row. For
        /// a known UID it adds one to that row's count and returns false, so each tag keeps a
        /// single row whose count grows with every read that sees it, for example from 1 to 2. Any
        /// exception is shown and yields false, so that UID is not added.
        /// </summary>
        private bool filter(string uid)
        {
            try
            {
                bool key = true;

                DataRow[] iddata = dsUID.Tables[0].Select("UID = '" + uid + "'");

                if (iddata.Length > 0)
                {
                    long cou = long.Parse(iddata[0]["count"].ToString());
                    cou++;
                    iddata[0]["count"] = cou.ToString();
                    key = false;

                    dsUID.Tables[0].AcceptChanges();
                }

                return key;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Each tick runs one full search, and the grid is bound only after a tick that saw at
        /// least one tag. No Interval is set in the designer, so the timer uses the Windows Forms
        /// default of 100 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int count;

            count = Get_UID();

            if (count > 0)
            {
                dgInv.DataSource = dsUID.Tables[0];
            }
        }
        /// <summary>
        /// Runs the same protocol searches as btnRead_Click, but each UID goes through filter into
        /// dsUID instead of the text box. It returns the summed count of tags reported in this
        /// pass, repeats included, so the result can exceed the number of new rows. dsUID must
        /// already exist, which Form1_Load ensures.
        /// </summary>
        private int Get_UID()
        {
            string str;
            uint tagno, total;
            tagno = 0;
            total = 0;
            int i, j, count, status;
            byte[] uid = new byte[80];
            byte[] uidlen = new byte[8];
            byte[] cid = new byte[8];
            DataRow row;

            if (chk693.Checked == true)
            {
                count = MSR3100_Reader.S693Get_UID(HandleID, 0, 0, uid);
                total = total + (uint)count;

                for (i = 1; i <= count; i++)
                {
                    str = System.Text.Encoding.ASCII.GetString(uid, (i - 1) * 16, 16);

                    if (filter(str))
                    {

                        row = dsUID.Tables[0].NewRow();
                        row["UID"] = str;
                        row["protocol"] = "ISO15693";
                        row["count"] = "1";

                        dsUID.Tables[0].Rows.Add(row);
                    }
                }

            }

            if (chk43A.Checked == true)
            {
                status = MSR3100_Reader.S43AGetUID(HandleID, ref tagno, uidlen, uid);
                if (status == 0)
                {
                    total = total + tagno;

                    for (i = 0; i < tagno; i++)
                    {
                        str = "";
                        if (uidlen[i] > 0)
                        {
                            for (j = 0; j < uidlen[i]; j++)
                            {
                                str += uid[i * 10 + (uidlen[i] - 1) - j].ToString("X").PadLeft(2, '0');
                            }

                            if (filter(str))
                            {

                                row = dsUID.Tables[0].NewRow();
                                row["UID"] = str;
                                row["protocol"] = "ISO14443A";
                                row["count"] = "1";

                                dsUID.Tables[0].Rows.Add(row);
                            }
                        }
                    }
                }

            }
            if (chk43B.Checked == true)
            {
                status = MSR3100_Reader.S43BGetUID(HandleID, ref tagno, uid);
                if (status == 0)
                {
                    total = total + tagno;
                    for (i = 0; i < tagno; i++)
                    {
                        str = "";

                        for (j = 0; j < 8; j++)
                        {
                            str += uid[i * 8 + j].ToString("X").PadLeft(2, '0');
                        }

                        if (filter(str))
                        {

                            row = dsUID.Tables[0].NewRow();
                            row["UID"] = str;
                            row["protocol"] = "ISO14443B";
                            row["count"] = "1";

                            dsUID.Tables[0].Rows.Add(row);
                        }
                    }
                }

                uint UID_Type;
                UID_Type = 0x01;
                status = MSR3100_Reader.S43BGetUID_Std(HandleID, ref tagno, uid, cid, UID_Type);
                if (status == 0)
                {
                    total = total + tagno;
                    for (i = 0; i < tagno; i++)
                    {
                        str = "";
                        if (UID_Type == 1) str = cid[i].ToString("X").PadLeft(2, '0') + "-";

                        for (j = 0; j < 4; j++)
                        {
                            str += uid[i * 4 + j].ToString("X").PadLeft(2, '0');
                        }
                        if (filter(str))
                        {

                            row = dsUID.Tables[0].NewRow();
                            row["UID"] = str;
                            // The labels Atmel and Felica do not start with ISO, so
                            // btnBlkRead_Click rejects those entries.
                            row["protocol"] = "Atmel";
                            row["count"] = "1";

                            dsUID.Tables[0].Rows.Add(row);
                        }
                    }
                }

            }
            if (chkFeliCa.Checked == true)
            {
                count = MSR3100_Reader.Pas212Get_UID(HandleID, uid);
                total = total + (uint)count;
                for (i = 0; i < count; i++)
                {
                    str = "";

                    for (j = 0; j < 8; j++)
                    {
                        str += uid[i * 8 + j].ToString("X").PadLeft(2, '0');
                    }
                    if (filter(str))
                    {

                        row = dsUID.Tables[0].NewRow();
                        row["UID"] = str;
                        row["protocol"] = "Felica";
                        row["count"] = "1";

                        dsUID.Tables[0].Rows.Add(row);
                    }
                }

            }

            return (int)total;

        }

        /// <summary>
        /// Enabling the timer starts the polling loop. The Read button stays disabled until Stop
        /// re-enables it, so the loop cannot be started twice.
        /// </summary>
        private void btnInv_Click(object sender, EventArgs e)
        {
            this.btnInvLoop.Enabled = false;
            this.timer1.Enabled = true;
        }

        private void btnInvStop_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.btnInvLoop.Enabled = true;
        }

        /// <summary>
        /// The grid is unbound before the rows are cleared, and the next tick that finds a tag
        /// binds it again.
        /// </summary>
        private void btnInvClear_Click(object sender, EventArgs e)
        {
            dgInv.DataSource = null;
            dsUID.Tables[0].Rows.Clear();
        }
        /// <summary>
        /// Builds the inventory table before any button can use it. The columns are UID, count and
        /// protocol, in that order. UID is the primary key, so adding a second row with the same
        /// UID would throw; filter avoids this by updating the existing row instead.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            dsUID = new DataSet();
            dsUID.Tables.Add("readuid");

            DataColumn dc = new DataColumn();

            dc.ColumnName = "UID";
            dc.DataType = Type.GetType("System.String");
            dc.AllowDBNull = true;
            dsUID.Tables[0].Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "count";
            dc.DataType = Type.GetType("System.Int64");
            dc.AllowDBNull = true;
            dsUID.Tables[0].Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "protocol";
            dc.DataType = Type.GetType("System.String");
            dc.AllowDBNull = true;
            dsUID.Tables[0].Columns.Add(dc);


            dsUID.Tables[0].PrimaryKey = new DataColumn[1] { dsUID.Tables[0].Columns[0] };
        }

        /// <summary>
        /// Refills the UID combo from a single Get_UID pass. The table is cleared first, so counts
        /// start from 1 and only tags seen now are listed. Each entry is the protocol padded to 9
        /// characters, a colon and a space, then the UID; ISO15693 gains one trailing space. In
        /// both ISO entries the UID therefore starts at index 11, which the block read and write
        /// rely on.
        /// </summary>
        private void btnGetUID_Click(object sender, EventArgs e)
        {
            int i, count;

            if (HandleID == -1)
            {
                MessageBox.Show("Please connect reader first");
            }
            else
            {
                cboUID.Text = "Found 0 Tag";
                dsUID.Tables[0].Rows.Clear();
                cboUID.Items.Clear();
                count = Get_UID();

                if (count > 0)
                {
                    DataRow[] iddata;

                    // Any ISO14443B tag starts the keep-alive timer, with ctr1 stamped as the
                    // start of the idle time.
                    iddata = dsUID.Tables[0].Select("protocol = 'ISO14443B'");

                    if (iddata.Length > 0)
                    {
                        QueryPerformanceCounter(ref ctr1);
                        this.timer_43b.Enabled = true;//43b Keep Alive
                    }
                    cboUID.Text = "Found " + count + " Tags";
                    // Read All is enabled only after a search that found a tag.
                    btnBlkRead.Enabled = true;
                    
                    for (i = 0; i < dsUID.Tables[0].Rows.Count; i++)
                    {
                        cboUID.Items.Add(dsUID.Tables[0].Rows[i]["protocol"].ToString().PadRight(9, ' ') + ": " + dsUID.Tables[0].Rows[i]["UID"].ToString());
                    }


                }
            }
        }

        /// <summary>
        /// Replaces dsBlkData with a new table: Blk as the Int16 key, then one string column per
        /// data byte from Data0 upward, plus Status for ISO15693. With 4 bytes per block an
        /// ISO15693 table has 6 columns, with Status at index 5, which is blklen + 1; a 14443B
        /// table has 5. The Write methods take the byte count from these column counts.
        /// </summary>
        private void CreatTable(int BytePerBlk, string Protocol)
        {
            dsBlkData = new DataSet();
            dsBlkData.Tables.Add("Blk");

            DataColumn col = new DataColumn();

            col.ColumnName = "Blk";
            col.DataType = Type.GetType("System.Int16");
            col.AllowDBNull = true;
            dsBlkData.Tables["Blk"].Columns.Add(col);

            for (int i = 0; i < BytePerBlk; i++)
            {
                col = new DataColumn();
                col.ColumnName = "Data" + i;
                col.DataType = Type.GetType("System.String");
                col.AllowDBNull = true;
                dsBlkData.Tables["Blk"].Columns.Add(col);
            }

            if (Protocol == "ISO15693")
            {
                col = new DataColumn();
                col.ColumnName = "Status";
                col.DataType = Type.GetType("System.String");
                col.AllowDBNull = true;
                dsBlkData.Tables["Blk"].Columns.Add(col);
            }

            dsBlkData.Tables["Blk"].PrimaryKey = new DataColumn[1] { dsBlkData.Tables["Blk"].Columns[0] };
        }

        /// <summary>
        /// Reads every block of the selected ISO15693 tag into a new table and binds it to dgBlk.
        /// Block size and count come from S693GetSysInf. When that call returns a positive status,
        /// the values typed into the size and number boxes are used instead, and if either box is
        /// empty the method stops. The values actually used are written back to the boxes.
        /// </summary>
        private void Show693BlkData(byte[] UID_Sel)
        {
            int status, i, j;
            int blklen = 0;
            int blknum = 0;
            byte afi = 0;
            byte dsfid = 0;
            byte flag = 0;
            byte[] data = null;
            uint lock_sta = 0;

            status = MSR3100_Reader.S693GetSysInf(HandleID, UID_Sel, ref blklen, ref blknum, ref afi, ref dsfid, ref flag);

            if (status > 0)
            {
                if (txtBlkNum.Text != "" && txtBlkByte.Text != "")
                {
                    blklen = int.Parse(txtBlkByte.Text);
                    blknum = int.Parse(txtBlkNum.Text);
                }
                else
                {
                    MessageBox.Show("No Tag Found or Not Support Get System Info. Please Input Block Information");
                    return;
                }
            }

            txtBlkByte.Text = blklen.ToString();
            txtBlkNum.Text = blknum.ToString();
            CreatTable(blklen, "ISO15693");

            // Blocks are read in order from 0, so row index and block number match, which
            // Write693BlkData relies on. The first positive status ends the read with a message
            // before the grid is rebound, so the grid keeps its previous table.
            data = new byte[blklen];
            for (i = 0; i < blknum; i++)
            {
                status = MSR3100_Reader.S693GetOneBlock(HandleID, UID_Sel, blklen, i, data, ref lock_sta);

                if (status > 0)
                {
                    MessageBox.Show("Read Block Fail");
                    return;
                }
                else
                {
                    DataRow row = dsBlkData.Tables["Blk"].NewRow();

                    row[0] = i.ToString();

                    for (j = 0; j < blklen; j++)
                    {
                        // Bytes are stored in hex without padding, so 0x0A is stored as A; the
                        // write methods parse them back with HexNumber.
                        row[j + 1] = data[j].ToString("X");
                    }

                    // The Status column at blklen + 1 receives the lock_sta value reported for
                    // this block.
                    row[blklen + 1] = lock_sta;

                    dsBlkData.Tables["Blk"].Rows.Add(row);
                }
            }

            dgBlk.DataSource = dsBlkData.Tables["Blk"];
            // The block number and status columns are read-only, so only the data cells stay
            // editable for the write methods to read back.
            dgBlk.Columns[0].ReadOnly = true;
            dgBlk.Columns[blklen + 1].ReadOnly = true;

        }

        /// <summary>
        /// Reads 4-byte blocks of an ISO14443B tag from block 0 upward until a read fails. It then
        /// also reads block 0xff and adds it as a final row keyed 255. A non-negative status counts
        /// as success here.
        /// </summary>
        private void Show43BData(byte[] UID_Sel)
        {
            int status, count, i;
            uint blkid = 0;
            byte[] barr;

            CreatTable(4, "ISO14443B");

            barr = new byte[4];
            count = 0;

            do
            {
                // A failed read is retried, but count is set to 0 only once for the whole tag. Two
                // retries in total are therefore shared by all blocks, and once both are spent,
                // the next failure ends the read.
                while (true)
                {
                    status = MSR3100_Reader.S43BReadBlock(HandleID, UID_Sel, blkid, barr);

                    if (status >= 0 || count == 2) break;
                    count++;
                }

                if (status >= 0)
                {
                    DataRow row = dsBlkData.Tables["Blk"].NewRow();
                    row[0] = blkid.ToString();

                    for (i = 0; i < 4; i++)
                    {
                        row[i + 1] = barr[i].ToString("X");
                    }

                    dsBlkData.Tables["Blk"].Rows.Add(row);
                    blkid++;
                }
                else
                {

                    // The failed block ends the sequence. Block 0xff is read with its status
                    // unchecked, and the outer loop stops because status is still negative.
                    blkid = 0xff;
                    MSR3100_Reader.S43BReadBlock(HandleID, UID_Sel, blkid, barr);

                    DataRow row = dsBlkData.Tables["Blk"].NewRow();
                    row[0] = blkid.ToString();
                    for (i = 0; i < 4; i++)
                    {
                        row[i + 1] = barr[i].ToString("X");
                    }

                    dsBlkData.Tables["Blk"].Rows.Add(row);
                }

            } while (status >= 0);

            dgBlk.DataSource = dsBlkData.Tables["Blk"];
        }

        /// <summary>
        /// Keep-alive is paused during the read. Entries not starting with ISO, including the Found
        /// text, are rejected, and Substring(11, 16) takes the UID after the 11-character prefix.
        /// An ISO15693 UID is passed as its 16 ASCII characters, the same form S693Get_UID
        /// returned; an ISO14443B UID is parsed into 8 bytes. An ISO14443A entry matches neither
        /// branch, so nothing is read.
        /// </summary>
        private void btnBlkRead_Click(object sender, EventArgs e)
        {
            btnBlkRead.Enabled = false;
            this.timer_43b.Enabled = false;//43b Keep Alive

            if (!cboUID.Text.StartsWith("ISO"))
            {
                MessageBox.Show("Please select UID first");
                btnBlkRead.Enabled = true;
            }
            else
            {
                string strUID;
                byte[] UID_Sel;
                int i;

                UID_Sel = null;//only read tag selected

                if (cboUID.Text.Substring(0, 8) == "ISO15693")
                {
                    strUID = cboUID.Text.Substring(11, 16);
                    UID_Sel = System.Text.Encoding.ASCII.GetBytes(strUID);
                    Show693BlkData(UID_Sel);
                    btnWriBlk.Enabled = true;
                }
                else if (cboUID.Text.Substring(0, 9) == "ISO14443B")
                {
                    strUID = cboUID.Text.Substring(11, 16);
                    UID_Sel = new byte[8];

                    for (i = 0; i < 8; i++)
                    {
                        UID_Sel[i] = byte.Parse(strUID.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                    }

                    Show43BData(UID_Sel);
                    // After the read the idle clock restarts and keep-alive resumes for the 14443B
                    // tag.
                    QueryPerformanceCounter(ref ctr1);
                    this.timer_43b.Enabled = true;//43b Keep Alive
                }

                btnBlkRead.Enabled = true;
            }
        }

        /// <summary>
        /// Writes grid rows back to the ISO15693 tag, with the data length taken as the column
        /// count minus Blk and Status; 6 columns give 4 bytes. With both From and To filled, only
        /// row indexes From to To, inclusive, are written; otherwise every row is. Row i is written
        /// to block i. The radio choice picks the call: Normal passes flag 0, Option passes 1,
        /// Fujitsu uses the fast write, and Secure adds a password. The first positive status stops
        /// the write with a message naming the block.
        /// </summary>
        private void Write693BlkData(byte[] UID_Sel)
        {
            int status = 0;
            int i, j, pwdlen;
            int StartIndex, EndIndex, datalen;
            datalen = dsBlkData.Tables[0].Columns.Count - 2;
            StartIndex = 0;
            EndIndex = dsBlkData.Tables[0].Rows.Count - 1;
            byte[] data = new byte[datalen];
            byte[] pwd = null;

            if (txtBlkStart.Text != "" && txtBlkEnd.Text != "")
            {
                StartIndex = int.Parse(txtBlkStart.Text);
                EndIndex = int.Parse(txtBlkEnd.Text);
            }

            for (i = StartIndex; i <= EndIndex; i++)
            {
                for (j = 0; j < datalen; j++)
                {
                    data[j] = byte.Parse(dsBlkData.Tables[0].Rows[i][j + 1].ToString(), System.Globalization.NumberStyles.HexNumber);
                }

                if (rdoNormal.Checked)
                {
                    status = MSR3100_Reader.S693WriteOneBlock(HandleID, UID_Sel, datalen, i, data, 0);
                }
                else if (rdoOpt.Checked)
                {
                    status = MSR3100_Reader.S693WriteOneBlock(HandleID, UID_Sel, datalen, i, data, 1);
                }
                else if (rdoFuji.Checked)
                {
                    status = MSR3100_Reader.S693FastWriteOneBlock(HandleID, UID_Sel, datalen, i, data, 0);
                }
                else
                {
                    // Secure mode reads a 4-byte password for 32 bits or an 8-byte one for 64
                    // bits, taken as 8 or 16 hex digits from txtPWD; a shorter text makes
                    // Substring throw.
                    if (rdo32.Checked)
                        pwdlen = 4;
                    else
                        pwdlen = 8;

                    pwd = new byte[pwdlen];

                    for (j = 0; j < pwdlen; j++)
                    {
                        pwd[j] = byte.Parse(txtPWD.Text.Substring(j * 2, 2), System.Globalization.NumberStyles.HexNumber);
                    }

                    status = MSR3100_Reader.S693SecWriteBlock(HandleID, UID_Sel, datalen, i, pwd, pwdlen, data);
                }

                if (status > 0)
                {
                    MessageBox.Show("Write Block " + i + " Fail");
                    return;
                }

            }
        }
        /// <summary>
        /// Writes grid rows back to the ISO14443B tag, 4 bytes per block, since this table has only
        /// Blk and four data columns. The range works as in Write693BlkData, with the row index n
        /// used as the block number. The row keyed 255, added by Show43BData, is written once to
        /// block 0xff without the read-back check.
        /// </summary>
        private void Write43BData(byte[] UID_Sel)
        {
            int status, i, count;
            int acmp;
            int EndIndex, datalen;
            uint StartN = 0;
            uint n;

            datalen = dsBlkData.Tables[0].Columns.Count - 1;
            EndIndex = dsBlkData.Tables[0].Rows.Count - 1;

            byte[] data = new byte[datalen];
            byte[] rdata = new byte[datalen];

            if (txtBlkStart.Text != "" && txtBlkEnd.Text != "")
            {
                StartN = uint.Parse(txtBlkStart.Text);
                EndIndex = int.Parse(txtBlkEnd.Text);
            }

            for (n = StartN; n <= EndIndex; n++)
            {
                count = 0;

                for (i = 0; i < datalen; i++)
                {
                    data[i] = byte.Parse(dsBlkData.Tables[0].Rows[(int)n][i + 1].ToString(), System.Globalization.NumberStyles.HexNumber);
                }

                if (Convert.ToInt32(dsBlkData.Tables[0].Rows[(int)n][0]) == 0xff)
                {
                    status = MSR3100_Reader.S43BWriteBlock(HandleID, UID_Sel, 0xff, data);
                }
                else
                {
                    // count is reset for each block, unlike the retry count in Show43BData. A
                    // negative write status ends the whole write at once.
                    while (true)
                    {
                        if (count == 2)
                        {
                            MessageBox.Show("Write " + n + " Block Fail");
                            return;
                        }

                        acmp = 0;
                        status = MSR3100_Reader.S43BWriteBlock(HandleID, UID_Sel, n, data);

                        if (status < 0)
                        {
                            MessageBox.Show("Write " + n + " Block Fail");
                            return;
                        }
                        else
                        {
                            // Each written block is read back and compared. A mismatch writes it
                            // again; a second mismatch is shown as a failure.
                            MSR3100_Reader.S43BReadBlock(HandleID, UID_Sel, n, rdata);

                            for (i = 0; i < datalen; i++)
                            {
                                if (data[i] != rdata[i])
                                {
                                    acmp = 1;
                                }
                            }
                        }

                        if (acmp == 0) break;
                        count++;
                    }
                }
            }
        }
        /// <summary>
        /// Keep-alive is paused for the write and, for ISO14443B, restarted with a fresh idle stamp
        /// afterwards. UID parsing matches btnBlkRead_Click, and other entries write nothing.
        /// dsBlkData must already hold a table from Read All, since both write methods read it.
        /// </summary>
        private void btnBlkWri_Click(object sender, EventArgs e)
        {
            btnBlkWri.Enabled = false;
            this.timer_43b.Enabled = false;//43b Keep Alive

            string strUID;
            byte[] UID_Sel;
            int i;

            if (cboUID.Text.StartsWith("ISO15693"))
            {
                strUID = cboUID.Text.Substring(11, 16);
                UID_Sel = System.Text.Encoding.ASCII.GetBytes(strUID);
                Write693BlkData(UID_Sel);
            }
            else if (cboUID.Text.StartsWith("ISO14443B"))
            {
                // The 8 raw bytes parsed from the hex UID.
                strUID = cboUID.Text.Substring(11, 16);
                UID_Sel = new byte[8];

                for (i = 0; i < 8; i++)
                {
                    UID_Sel[i] = byte.Parse(strUID.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }

                Write43BData(UID_Sel);
                QueryPerformanceCounter(ref ctr1);
                this.timer_43b.Enabled = true;//43b Keep Alive
            }

            btnBlkWri.Enabled = true;

        }

        /// <summary>
        /// Converts the counter ticks since ctr1 into milliseconds. Once more than 10000 ms have
        /// passed, it sends ReadGVar and restarts the idle clock. For example, with freq 10,000,000
        /// and 120,000,000 ticks elapsed, time is 12000 ms, so ReadGVar runs. The two-byte id
        /// result is not used.
        /// </summary>
        private void timer_43b_Tick(object sender, EventArgs e)
        {
            byte[] id = new byte[2];

            QueryPerformanceCounter(ref ctr2);
            QueryPerformanceFrequency(ref freq);
            double time = (ctr2 - ctr1) * 1.0 / freq * 1000;
            double a = Math.Round(time, 3);

            if (a > 10000)
            {
                MSR3100_Reader.ReadGVar(HandleID, 0, id);
                QueryPerformanceCounter(ref ctr1);
            }
        }

        /// <summary>
        /// Any tab change stops keep-alive; it restarts only through Get UID, Read All or Write on
        /// the Blk Data View tab.
        /// </summary>
        private void tabCrl_Selected(object sender, TabControlEventArgs e)
        {
            this.timer_43b.Enabled = false;
        }

        /// <summary>
        /// GetVer returns the number of version bytes written into the 20-byte buffer, and they are
        /// shown as hex pairs. A zero or negative count leaves the label empty. HandleID is not
        /// checked here.
        /// </summary>
        private void btnGetVer_Click(object sender, EventArgs e)
        {
            byte[] barr = new byte[20];
            string str = "";
            int count = MSR3100_Reader.GetVer(HandleID, barr);

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    str += barr[i].ToString("X").PadLeft(2, '0');
                }
            }

            lbVer.Text = str;

        }
        /// <summary>
        /// The path is sent as ASCII with a trailing NUL byte to terminate it. M3X_Snd_File
        /// receives a TxStatus delegate for progress reports. Status 0 means success, and any other
        /// code is shown in decimal.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                this.lblXfileMsg.Text = "";
                byte[] fpath = System.Text.Encoding.ASCII.GetBytes(this.txtSendFilePath.Text + "\0");
                MSR3100_Reader.m3xTxCB TxCB = new MSR3100_Reader.m3xTxCB(TxStatus);
                int status = MSR3100_Reader.M3X_Snd_File(HandleID, fpath, TxCB);

                if (status == 0)
                    this.lblXfileMsg.Text = "Send Success";
                else
                    this.lblXfileMsg.Text = "Send Fail, Error Code= " + status;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Maximum is set before Value, so a byte count up to the new file size is accepted; 2048
        /// of 8192 bytes fills a quarter of the bar.
        /// </summary>
        private void TxStatus(uint byte_count, uint file_size)
        {
            this.Send_Bar.Maximum = (int)file_size;
            this.Send_Bar.Value = (int)byte_count;
        }
        /// <summary>
        /// Gives the same progress update for receiving, and also decodes the whole file_name array
        /// as ASCII into the name box.
        /// </summary>
        private void RxStatus(uint byte_count, uint file_size, byte[] file_name)
        {
            this.Recv_Bar.Maximum = (int)file_size;
            this.Recv_Bar.Value = (int)byte_count;
            this.txtRecvFileName.Text = System.Text.Encoding.ASCII.GetString(file_name);
        }

        /// <summary>
        /// txtRecv is the destination path, passed with a trailing NUL as in btnSend_Click.
        /// RxStatus reports progress and the file name.
        /// </summary>
        private void btnRecv_Click(object sender, EventArgs e)
        {
            try
            {
                this.lblXfileMsg.Text = "";
                byte[] dpath = System.Text.Encoding.ASCII.GetBytes(this.txtRecv.Text + "\0");
                MSR3100_Reader.m3xRxCB RxCB = new MSR3100_Reader.m3xRxCB(RxStatus);
                int status = MSR3100_Reader.M3X_Rcv_File(HandleID, dpath, RxCB);

                if (status == 0)
                    this.lblXfileMsg.Text = "Receive Success";
                else
                    this.lblXfileMsg.Text = "Receive Fail, Error Code= " + status;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
