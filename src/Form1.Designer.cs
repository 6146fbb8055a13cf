namespace Newproj
{
    partial class Form1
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Newproj.Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.filtr_pic = new System.Windows.Forms.PictureBox();
            this.tooltips = new System.Windows.Forms.ToolTip(this.components);
            this.HL1 = new System.Windows.Forms.Label();
            this.HL1_txt = new System.Windows.Forms.Label();
            this.vunblock_btn = new System.Windows.Forms.Button();
            this.vblock_btn = new System.Windows.Forms.Button();
            this.vclose_btn = new System.Windows.Forms.Button();
            this.vopen_btn = new System.Windows.Forms.Button();
            this.HL2_txt = new System.Windows.Forms.Label();
            this.HL2 = new System.Windows.Forms.Label();
            this.HL0 = new System.Windows.Forms.Label();
            this.HL0_txt = new System.Windows.Forms.Label();
            this.HL3 = new System.Windows.Forms.Label();
            this.HL3_txt = new System.Windows.Forms.Label();
            this.add_addr_btn = new System.Windows.Forms.Button();
            this.del_addr_btn = new System.Windows.Forms.Button();
            this.save_addr_btn = new System.Windows.Forms.Button();
            this.search_addr_btn = new System.Windows.Forms.Button();
            this.dip_sw_btn = new System.Windows.Forms.Button();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.timerTP = new System.Windows.Forms.Timer(this.components);
            this.timerAns = new System.Windows.Forms.Timer(this.components);
            this.RCV_tmr = new System.Windows.Forms.Timer(this.components);
            this.secret_btn = new System.Windows.Forms.Label();
            this.firm_info = new System.Windows.Forms.Label();
            this.action_box = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.write_rs_enbl = new System.Windows.Forms.CheckBox();
            this.get_fizaddr_gr = new System.Windows.Forms.GroupBox();
            this.get_fizaddr_tab = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.search_txt = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.vadr_fiz_txt = new System.Windows.Forms.TextBox();
            this.req_tele_btn = new System.Windows.Forms.Button();
            this.req_t_btn = new System.Windows.Forms.Button();
            this.req_f_btn = new System.Windows.Forms.Button();
            this.req_t_txt = new System.Windows.Forms.TextBox();
            this.req_f_txt = new System.Windows.Forms.TextBox();
            this.btn_logclear = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.svoyadr_txt = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vadr_txt = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.com_port = new System.Windows.Forms.Label();
            this.set_com_btn = new System.Windows.Forms.Button();
            this.com_connect_btn = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.porog1_btn = new System.Windows.Forms.Label();
            this.archive_btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.filtr_pic)).BeginInit();
            this.panel1.SuspendLayout();
            this.get_fizaddr_gr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.get_fizaddr_tab)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 57600;
            this.serialPort1.PortName = "COM5";
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.serialPort1.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(this.serialPort1_PinChangedReceived);
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            // 
            // filtr_pic
            // 
            this.filtr_pic.BackColor = System.Drawing.Color.Transparent;
            this.filtr_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.filtr_pic.Location = new System.Drawing.Point(1025, 564);
            this.filtr_pic.Name = "filtr_pic";
            this.filtr_pic.Size = new System.Drawing.Size(23, 66);
            this.filtr_pic.TabIndex = 16;
            this.filtr_pic.TabStop = false;
            this.filtr_pic.Visible = false;
            // 
            // HL1
            // 
            this.HL1.BackColor = System.Drawing.Color.LightGreen;
            this.HL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HL1.Location = new System.Drawing.Point(12, 29);
            this.HL1.Name = "HL1";
            this.HL1.Size = new System.Drawing.Size(35, 35);
            this.HL1.TabIndex = 340;
            this.tooltips.SetToolTip(this.HL1, "Состояние заряда батарей");
            // 
            // HL1_txt
            // 
            this.HL1_txt.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HL1_txt.Location = new System.Drawing.Point(53, 29);
            this.HL1_txt.Name = "HL1_txt";
            this.HL1_txt.Size = new System.Drawing.Size(228, 35);
            this.HL1_txt.TabIndex = 341;
            this.HL1_txt.Text = "Нет данных";
            this.HL1_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tooltips.SetToolTip(this.HL1_txt, "Состояние заряда батарей");
            // 
            // vunblock_btn
            // 
            this.vunblock_btn.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.vunblock_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vunblock_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vunblock_btn.Location = new System.Drawing.Point(9, 379);
            this.vunblock_btn.Name = "vunblock_btn";
            this.vunblock_btn.Size = new System.Drawing.Size(144, 50);
            this.vunblock_btn.TabIndex = 360;
            this.vunblock_btn.Text = "РАЗБЛОК";
            this.tooltips.SetToolTip(this.vunblock_btn, "Разблокировать клапан");
            this.vunblock_btn.UseVisualStyleBackColor = false;
            this.vunblock_btn.Click += new System.EventHandler(this.vunblock_btn_Click);
            // 
            // vblock_btn
            // 
            this.vblock_btn.BackColor = System.Drawing.Color.LightGray;
            this.vblock_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vblock_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vblock_btn.Location = new System.Drawing.Point(155, 379);
            this.vblock_btn.Name = "vblock_btn";
            this.vblock_btn.Size = new System.Drawing.Size(144, 50);
            this.vblock_btn.TabIndex = 359;
            this.vblock_btn.Text = "БЛОК";
            this.tooltips.SetToolTip(this.vblock_btn, "Заблокировать клапан и закрыть");
            this.vblock_btn.UseVisualStyleBackColor = false;
            this.vblock_btn.Click += new System.EventHandler(this.vblock_btn_Click);
            // 
            // vclose_btn
            // 
            this.vclose_btn.BackColor = System.Drawing.Color.Tomato;
            this.vclose_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vclose_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vclose_btn.Location = new System.Drawing.Point(155, 325);
            this.vclose_btn.Name = "vclose_btn";
            this.vclose_btn.Size = new System.Drawing.Size(144, 50);
            this.vclose_btn.TabIndex = 358;
            this.vclose_btn.Text = "ЗАКРЫТЬ";
            this.tooltips.SetToolTip(this.vclose_btn, "Закрыть клапан");
            this.vclose_btn.UseVisualStyleBackColor = false;
            this.vclose_btn.Click += new System.EventHandler(this.vclose_btn_Click);
            // 
            // vopen_btn
            // 
            this.vopen_btn.BackColor = System.Drawing.Color.LightGreen;
            this.vopen_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vopen_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vopen_btn.Location = new System.Drawing.Point(9, 325);
            this.vopen_btn.Name = "vopen_btn";
            this.vopen_btn.Size = new System.Drawing.Size(144, 50);
            this.vopen_btn.TabIndex = 357;
            this.vopen_btn.Text = "ОТКРЫТЬ";
            this.tooltips.SetToolTip(this.vopen_btn, "Открыть клапан");
            this.vopen_btn.UseVisualStyleBackColor = false;
            this.vopen_btn.Click += new System.EventHandler(this.vopen_btn_Click);
            // 
            // HL2_txt
            // 
            this.HL2_txt.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HL2_txt.Location = new System.Drawing.Point(57, 70);
            this.HL2_txt.Name = "HL2_txt";
            this.HL2_txt.Size = new System.Drawing.Size(205, 35);
            this.HL2_txt.TabIndex = 363;
            this.HL2_txt.Text = "Нет данных";
            this.HL2_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tooltips.SetToolTip(this.HL2_txt, "Наличие ошибок");
            // 
            // HL2
            // 
            this.HL2.BackColor = System.Drawing.Color.LightGreen;
            this.HL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HL2.Location = new System.Drawing.Point(12, 70);
            this.HL2.Name = "HL2";
            this.HL2.Size = new System.Drawing.Size(35, 35);
            this.HL2.TabIndex = 362;
            this.tooltips.SetToolTip(this.HL2, "Наличие ошибок");
            // 
            // HL0
            // 
            this.HL0.BackColor = System.Drawing.Color.LightGreen;
            this.HL0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HL0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HL0.Location = new System.Drawing.Point(12, 29);
            this.HL0.Name = "HL0";
            this.HL0.Size = new System.Drawing.Size(35, 35);
            this.HL0.TabIndex = 340;
            this.tooltips.SetToolTip(this.HL0, "Состояние открыт/закрыт");
            // 
            // HL0_txt
            // 
            this.HL0_txt.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HL0_txt.Location = new System.Drawing.Point(57, 29);
            this.HL0_txt.Name = "HL0_txt";
            this.HL0_txt.Size = new System.Drawing.Size(205, 35);
            this.HL0_txt.TabIndex = 341;
            this.HL0_txt.Text = "Нет данных";
            this.HL0_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tooltips.SetToolTip(this.HL0_txt, "Состояние открыт/закрыт");
            // 
            // HL3
            // 
            this.HL3.BackColor = System.Drawing.Color.LightGreen;
            this.HL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HL3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HL3.Location = new System.Drawing.Point(12, 111);
            this.HL3.Name = "HL3";
            this.HL3.Size = new System.Drawing.Size(35, 35);
            this.HL3.TabIndex = 364;
            this.tooltips.SetToolTip(this.HL3, "Состояние блокировки");
            // 
            // HL3_txt
            // 
            this.HL3_txt.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HL3_txt.Location = new System.Drawing.Point(57, 112);
            this.HL3_txt.Name = "HL3_txt";
            this.HL3_txt.Size = new System.Drawing.Size(205, 35);
            this.HL3_txt.TabIndex = 365;
            this.HL3_txt.Text = "Нет данных";
            this.HL3_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tooltips.SetToolTip(this.HL3_txt, "Состояние блокировки");
            // 
            // add_addr_btn
            // 
            this.add_addr_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.add_addr_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.add_addr_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.add_addr_btn.ForeColor = System.Drawing.Color.DarkGreen;
            this.add_addr_btn.Location = new System.Drawing.Point(385, 115);
            this.add_addr_btn.Margin = new System.Windows.Forms.Padding(0);
            this.add_addr_btn.Name = "add_addr_btn";
            this.add_addr_btn.Size = new System.Drawing.Size(34, 34);
            this.add_addr_btn.TabIndex = 339;
            this.add_addr_btn.Text = "+";
            this.tooltips.SetToolTip(this.add_addr_btn, "Добавить адрес");
            this.add_addr_btn.UseVisualStyleBackColor = true;
            this.add_addr_btn.Click += new System.EventHandler(this.add_addr_btn_Click);
            // 
            // del_addr_btn
            // 
            this.del_addr_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.del_addr_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.del_addr_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.del_addr_btn.ForeColor = System.Drawing.Color.Red;
            this.del_addr_btn.Location = new System.Drawing.Point(421, 115);
            this.del_addr_btn.Name = "del_addr_btn";
            this.del_addr_btn.Size = new System.Drawing.Size(34, 34);
            this.del_addr_btn.TabIndex = 338;
            this.del_addr_btn.Text = "x";
            this.tooltips.SetToolTip(this.del_addr_btn, "Удалить адрес");
            this.del_addr_btn.UseVisualStyleBackColor = true;
            this.del_addr_btn.Click += new System.EventHandler(this.del_addr_btn_Click);
            // 
            // save_addr_btn
            // 
            this.save_addr_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("save_addr_btn.BackgroundImage")));
            this.save_addr_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.save_addr_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_addr_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_addr_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.save_addr_btn.ForeColor = System.Drawing.Color.Blue;
            this.save_addr_btn.Location = new System.Drawing.Point(349, 115);
            this.save_addr_btn.Name = "save_addr_btn";
            this.save_addr_btn.Size = new System.Drawing.Size(34, 34);
            this.save_addr_btn.TabIndex = 344;
            this.tooltips.SetToolTip(this.save_addr_btn, "Сохранить таблицу адресов");
            this.save_addr_btn.UseVisualStyleBackColor = true;
            this.save_addr_btn.Click += new System.EventHandler(this.save_addr_btn_Click);
            // 
            // search_addr_btn
            // 
            this.search_addr_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("search_addr_btn.BackgroundImage")));
            this.search_addr_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.search_addr_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.search_addr_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.search_addr_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.search_addr_btn.ForeColor = System.Drawing.Color.SaddleBrown;
            this.search_addr_btn.Location = new System.Drawing.Point(313, 115);
            this.search_addr_btn.Name = "search_addr_btn";
            this.search_addr_btn.Size = new System.Drawing.Size(34, 34);
            this.search_addr_btn.TabIndex = 345;
            this.tooltips.SetToolTip(this.search_addr_btn, "Начать поиск физического адреса");
            this.search_addr_btn.UseVisualStyleBackColor = true;
            this.search_addr_btn.Click += new System.EventHandler(this.search_addr_btn_Click);
            // 
            // dip_sw_btn
            // 
            this.dip_sw_btn.BackColor = System.Drawing.Color.Transparent;
            this.dip_sw_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dip_sw_btn.BackgroundImage")));
            this.dip_sw_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dip_sw_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dip_sw_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dip_sw_btn.ForeColor = System.Drawing.Color.SaddleBrown;
            this.dip_sw_btn.Location = new System.Drawing.Point(3, 40);
            this.dip_sw_btn.Name = "dip_sw_btn";
            this.dip_sw_btn.Size = new System.Drawing.Size(34, 34);
            this.dip_sw_btn.TabIndex = 346;
            this.tooltips.SetToolTip(this.dip_sw_btn, "Дип-переключатели адреса");
            this.dip_sw_btn.UseVisualStyleBackColor = false;
            this.dip_sw_btn.Click += new System.EventHandler(this.dip_sw_btn_Click);
            // 
            // timerAnim
            // 
            this.timerAnim.Interval = 200;
            this.timerAnim.Tick += new System.EventHandler(this.timerAnimElapsedF);
            // 
            // timerTP
            // 
            this.timerTP.Tick += new System.EventHandler(this.timerTPElapsedF);
            // 
            // timerAns
            // 
            this.timerAns.Interval = 1000;
            this.timerAns.Tick += new System.EventHandler(this.timerAnsElapsedF);
            // 
            // RCV_tmr
            // 
            this.RCV_tmr.Interval = 1;
            this.RCV_tmr.Tick += new System.EventHandler(this.RCVElapsedF);
            // 
            // secret_btn
            // 
            this.secret_btn.BackColor = System.Drawing.Color.Transparent;
            this.secret_btn.Location = new System.Drawing.Point(769, 450);
            this.secret_btn.Name = "secret_btn";
            this.secret_btn.Size = new System.Drawing.Size(10, 104);
            this.secret_btn.TabIndex = 68;
            this.secret_btn.Click += new System.EventHandler(this.secret_btn_Click);
            // 
            // firm_info
            // 
            this.firm_info.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.firm_info.Location = new System.Drawing.Point(375, 330);
            this.firm_info.Name = "firm_info";
            this.firm_info.Size = new System.Drawing.Size(71, 31);
            this.firm_info.TabIndex = 69;
            this.firm_info.Text = resources.GetString("firm_info.Text");
            this.firm_info.Visible = false;
            // 
            // action_box
            // 
            this.action_box.BackColor = System.Drawing.Color.Lavender;
            this.action_box.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.action_box.Location = new System.Drawing.Point(5, 23);
            this.action_box.Multiline = true;
            this.action_box.Name = "action_box";
            this.action_box.ReadOnly = true;
            this.action_box.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.action_box.Size = new System.Drawing.Size(749, 88);
            this.action_box.TabIndex = 75;
            this.action_box.TabStop = false;
            this.action_box.TextChanged += new System.EventHandler(this.actionsLogChangedF);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.write_rs_enbl);
            this.panel1.Controls.Add(this.get_fizaddr_gr);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.req_tele_btn);
            this.panel1.Controls.Add(this.req_t_btn);
            this.panel1.Controls.Add(this.req_f_btn);
            this.panel1.Controls.Add(this.req_t_txt);
            this.panel1.Controls.Add(this.req_f_txt);
            this.panel1.Controls.Add(this.btn_logclear);
            this.panel1.Controls.Add(this.textBox4);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.vunblock_btn);
            this.panel1.Controls.Add(this.vblock_btn);
            this.panel1.Controls.Add(this.vclose_btn);
            this.panel1.Controls.Add(this.vopen_btn);
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.firm_info);
            this.panel1.Controls.Add(this.secret_btn);
            this.panel1.Controls.Add(this.filtr_pic);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 563);
            this.panel1.TabIndex = 252;
            this.panel1.Visible = false;
            // 
            // write_rs_enbl
            // 
            this.write_rs_enbl.AutoSize = true;
            this.write_rs_enbl.Location = new System.Drawing.Point(453, 330);
            this.write_rs_enbl.Name = "write_rs_enbl";
            this.write_rs_enbl.Size = new System.Drawing.Size(83, 17);
            this.write_rs_enbl.TabIndex = 376;
            this.write_rs_enbl.Text = "enable write";
            this.write_rs_enbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.write_rs_enbl.UseVisualStyleBackColor = true;
            this.write_rs_enbl.Visible = false;
            // 
            // get_fizaddr_gr
            // 
            this.get_fizaddr_gr.Controls.Add(this.search_addr_btn);
            this.get_fizaddr_gr.Controls.Add(this.save_addr_btn);
            this.get_fizaddr_gr.Controls.Add(this.get_fizaddr_tab);
            this.get_fizaddr_gr.Controls.Add(this.search_txt);
            this.get_fizaddr_gr.Controls.Add(this.add_addr_btn);
            this.get_fizaddr_gr.Controls.Add(this.del_addr_btn);
            this.get_fizaddr_gr.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.get_fizaddr_gr.Location = new System.Drawing.Point(307, 164);
            this.get_fizaddr_gr.Name = "get_fizaddr_gr";
            this.get_fizaddr_gr.Size = new System.Drawing.Size(462, 155);
            this.get_fizaddr_gr.TabIndex = 375;
            this.get_fizaddr_gr.TabStop = false;
            this.get_fizaddr_gr.Text = "Выбор физического адреса клапана";
            // 
            // get_fizaddr_tab
            // 
            this.get_fizaddr_tab.AllowUserToAddRows = false;
            this.get_fizaddr_tab.AllowUserToDeleteRows = false;
            this.get_fizaddr_tab.AllowUserToResizeColumns = false;
            this.get_fizaddr_tab.AllowUserToResizeRows = false;
            this.get_fizaddr_tab.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.get_fizaddr_tab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.get_fizaddr_tab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.get_fizaddr_tab.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.get_fizaddr_tab.Location = new System.Drawing.Point(6, 28);
            this.get_fizaddr_tab.MultiSelect = false;
            this.get_fizaddr_tab.Name = "get_fizaddr_tab";
            this.get_fizaddr_tab.RowHeadersVisible = false;
            this.get_fizaddr_tab.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.get_fizaddr_tab.Size = new System.Drawing.Size(449, 84);
            this.get_fizaddr_tab.TabIndex = 343;
            this.get_fizaddr_tab.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.fizaddr_tab_CellChanged);
            this.get_fizaddr_tab.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fizaddr_tab_CellDClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "Клапан";
            this.Column1.MaxInputLength = 6;
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "Физический адрес клапана";
            this.Column2.MaxInputLength = 300;
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.Width = 350;
            // 
            // search_txt
            // 
            this.search_txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.search_txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.search_txt.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.search_txt.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.search_txt.Location = new System.Drawing.Point(6, 120);
            this.search_txt.MaxLength = 200;
            this.search_txt.Name = "search_txt";
            this.search_txt.Size = new System.Drawing.Size(301, 27);
            this.search_txt.TabIndex = 340;
            this.search_txt.Text = "Строка поиска";
            this.search_txt.WordWrap = false;
            this.search_txt.GotFocus += new System.EventHandler(this.search_txt_GotFocus);
            this.search_txt.LostFocus += new System.EventHandler(this.search_txt_LostFocus);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.vadr_fiz_txt);
            this.groupBox4.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(307, 88);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(462, 77);
            this.groupBox4.TabIndex = 374;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Физический адрес клапана";
            // 
            // vadr_fiz_txt
            // 
            this.vadr_fiz_txt.Location = new System.Drawing.Point(6, 33);
            this.vadr_fiz_txt.Name = "vadr_fiz_txt";
            this.vadr_fiz_txt.Size = new System.Drawing.Size(450, 31);
            this.vadr_fiz_txt.TabIndex = 0;
            this.vadr_fiz_txt.WordWrap = false;
            // 
            // req_tele_btn
            // 
            this.req_tele_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.req_tele_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.req_tele_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.req_tele_btn.Location = new System.Drawing.Point(166, 12);
            this.req_tele_btn.Name = "req_tele_btn";
            this.req_tele_btn.Size = new System.Drawing.Size(133, 74);
            this.req_tele_btn.TabIndex = 372;
            this.req_tele_btn.Text = "Запрос телеметрии";
            this.req_tele_btn.UseVisualStyleBackColor = true;
            this.req_tele_btn.Click += new System.EventHandler(this.req_tele_btn_Click);
            // 
            // req_t_btn
            // 
            this.req_t_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.req_t_btn.Location = new System.Drawing.Point(417, 421);
            this.req_t_btn.Name = "req_t_btn";
            this.req_t_btn.Size = new System.Drawing.Size(29, 19);
            this.req_t_btn.TabIndex = 371;
            this.req_t_btn.Text = "ok";
            this.req_t_btn.UseVisualStyleBackColor = true;
            this.req_t_btn.Visible = false;
            this.req_t_btn.Click += new System.EventHandler(this.req_t_btn_Click);
            // 
            // req_f_btn
            // 
            this.req_f_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.req_f_btn.Location = new System.Drawing.Point(417, 395);
            this.req_f_btn.Name = "req_f_btn";
            this.req_f_btn.Size = new System.Drawing.Size(29, 19);
            this.req_f_btn.TabIndex = 370;
            this.req_f_btn.Text = "ok";
            this.req_f_btn.UseVisualStyleBackColor = true;
            this.req_f_btn.Visible = false;
            this.req_f_btn.Click += new System.EventHandler(this.req_f_btn_Click);
            // 
            // req_t_txt
            // 
            this.req_t_txt.Location = new System.Drawing.Point(306, 420);
            this.req_t_txt.Name = "req_t_txt";
            this.req_t_txt.Size = new System.Drawing.Size(109, 20);
            this.req_t_txt.TabIndex = 369;
            this.req_t_txt.Text = "Время опроса (с)";
            this.req_t_txt.Visible = false;
            this.req_t_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.req_t_txt_MouseClick);
            // 
            // req_f_txt
            // 
            this.req_f_txt.Location = new System.Drawing.Point(307, 394);
            this.req_f_txt.Name = "req_f_txt";
            this.req_f_txt.Size = new System.Drawing.Size(109, 20);
            this.req_f_txt.TabIndex = 368;
            this.req_f_txt.Text = "Частота опроса";
            this.req_f_txt.Visible = false;
            this.req_f_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.req_f_txt_MouseClick);
            // 
            // btn_logclear
            // 
            this.btn_logclear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_logclear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_logclear.Location = new System.Drawing.Point(656, 425);
            this.btn_logclear.Name = "btn_logclear";
            this.btn_logclear.Size = new System.Drawing.Size(112, 23);
            this.btn_logclear.TabIndex = 367;
            this.btn_logclear.Text = "Очистить журнал";
            this.btn_logclear.UseVisualStyleBackColor = true;
            this.btn_logclear.Visible = false;
            this.btn_logclear.Click += new System.EventHandler(this.btn_logclear_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(452, 427);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(202, 20);
            this.textBox4.TabIndex = 366;
            this.textBox4.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(452, 350);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(317, 71);
            this.textBox3.TabIndex = 365;
            this.textBox3.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(533, 327);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(236, 20);
            this.textBox2.TabIndex = 364;
            this.textBox2.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.HL1);
            this.groupBox5.Controls.Add(this.HL1_txt);
            this.groupBox5.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox5.Location = new System.Drawing.Point(9, 88);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(290, 77);
            this.groupBox5.TabIndex = 363;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Заряд батарей";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.svoyadr_txt);
            this.groupBox3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(307, 327);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(62, 63);
            this.groupBox3.TabIndex = 362;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Адрес свой/чужой";
            this.groupBox3.Visible = false;
            // 
            // svoyadr_txt
            // 
            this.svoyadr_txt.Location = new System.Drawing.Point(18, 28);
            this.svoyadr_txt.Name = "svoyadr_txt";
            this.svoyadr_txt.Size = new System.Drawing.Size(27, 27);
            this.svoyadr_txt.TabIndex = 0;
            this.svoyadr_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.svoyadr_txt.TextChanged += new System.EventHandler(this.svoyadr_txt_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dip_sw_btn);
            this.groupBox2.Controls.Add(this.vadr_txt);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(9, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(151, 83);
            this.groupBox2.TabIndex = 361;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Адрес клапана";
            // 
            // vadr_txt
            // 
            this.vadr_txt.Location = new System.Drawing.Point(40, 44);
            this.vadr_txt.Name = "vadr_txt";
            this.vadr_txt.Size = new System.Drawing.Size(100, 27);
            this.vadr_txt.TabIndex = 0;
            this.vadr_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vadr_txt.TextChanged += new System.EventHandler(this.vadr_txt_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.HL3_txt);
            this.groupBox9.Controls.Add(this.HL3);
            this.groupBox9.Controls.Add(this.HL2_txt);
            this.groupBox9.Controls.Add(this.HL2);
            this.groupBox9.Controls.Add(this.HL0);
            this.groupBox9.Controls.Add(this.HL0_txt);
            this.groupBox9.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox9.Location = new System.Drawing.Point(9, 164);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(290, 155);
            this.groupBox9.TabIndex = 356;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Состояние клапана";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.com_port);
            this.groupBox1.Controls.Add(this.set_com_btn);
            this.groupBox1.Controls.Add(this.com_connect_btn);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(307, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 74);
            this.groupBox1.TabIndex = 338;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COM-порт связи с радиоточкой";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(291, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 65);
            this.label1.TabIndex = 357;
            // 
            // com_port
            // 
            this.com_port.BackColor = System.Drawing.Color.Transparent;
            this.com_port.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.com_port.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_port.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.com_port.Location = new System.Drawing.Point(6, 30);
            this.com_port.Name = "com_port";
            this.com_port.Size = new System.Drawing.Size(154, 31);
            this.com_port.TabIndex = 338;
            this.com_port.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // set_com_btn
            // 
            this.set_com_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.set_com_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.set_com_btn.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.set_com_btn.Location = new System.Drawing.Point(296, 13);
            this.set_com_btn.Name = "set_com_btn";
            this.set_com_btn.Size = new System.Drawing.Size(160, 56);
            this.set_com_btn.TabIndex = 339;
            this.set_com_btn.Text = "Настройка СОМ-порта";
            this.set_com_btn.UseVisualStyleBackColor = true;
            this.set_com_btn.Click += new System.EventHandler(this.set_com_btn_Click);
            // 
            // com_connect_btn
            // 
            this.com_connect_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.com_connect_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_connect_btn.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.com_connect_btn.Location = new System.Drawing.Point(164, 30);
            this.com_connect_btn.Name = "com_connect_btn";
            this.com_connect_btn.Size = new System.Drawing.Size(123, 31);
            this.com_connect_btn.TabIndex = 337;
            this.com_connect_btn.Text = "Соединить";
            this.com_connect_btn.UseVisualStyleBackColor = true;
            this.com_connect_btn.Click += new System.EventHandler(this.com_connect_btn_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.porog1_btn);
            this.groupBox8.Controls.Add(this.archive_btn);
            this.groupBox8.Controls.Add(this.action_box);
            this.groupBox8.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox8.Location = new System.Drawing.Point(9, 439);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(760, 118);
            this.groupBox8.TabIndex = 262;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "ЖУРНАЛ СОБЫТИЙ";
            // 
            // porog1_btn
            // 
            this.porog1_btn.BackColor = System.Drawing.Color.Transparent;
            this.porog1_btn.Location = new System.Drawing.Point(293, -4);
            this.porog1_btn.Name = "porog1_btn";
            this.porog1_btn.Size = new System.Drawing.Size(184, 18);
            this.porog1_btn.TabIndex = 372;
            this.porog1_btn.Click += new System.EventHandler(this.porog1_btn_Click);
            // 
            // archive_btn
            // 
            this.archive_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.archive_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.archive_btn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.archive_btn.Location = new System.Drawing.Point(210, -2);
            this.archive_btn.Name = "archive_btn";
            this.archive_btn.Size = new System.Drawing.Size(80, 25);
            this.archive_btn.TabIndex = 373;
            this.archive_btn.Text = "Архив";
            this.tooltips.SetToolTip(this.archive_btn, "Архив параметров");
            this.archive_btn.UseVisualStyleBackColor = true;
            this.archive_btn.Click += new System.EventHandler(this.archive_btn_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(790, 571);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closed += new System.EventHandler(this.Form1_Close);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.filtr_pic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.get_fizaddr_gr.ResumeLayout(false);
            this.get_fizaddr_gr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.get_fizaddr_tab)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.PictureBox filtr_pic;
        private System.Windows.Forms.ToolTip tooltips;
        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Timer timerTP;
        private System.Windows.Forms.Timer timerAns;
        private System.Windows.Forms.Timer RCV_tmr;
        private System.Windows.Forms.Label secret_btn;
        private System.Windows.Forms.Label firm_info;
        private System.Windows.Forms.TextBox action_box;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button set_com_btn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button com_connect_btn;
        private System.Windows.Forms.Label com_port;
        private System.Windows.Forms.Label HL0_txt;
        private System.Windows.Forms.Label HL0;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button vclose_btn;
        private System.Windows.Forms.Button vopen_btn;
        private System.Windows.Forms.Button vblock_btn;
        private System.Windows.Forms.Button vunblock_btn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox vadr_txt;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox svoyadr_txt;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label HL1;
        private System.Windows.Forms.Label HL1_txt;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button btn_logclear;
        private System.Windows.Forms.TextBox req_t_txt;
        private System.Windows.Forms.TextBox req_f_txt;
        private System.Windows.Forms.Button req_t_btn;
        private System.Windows.Forms.Button req_f_btn;
        private System.Windows.Forms.Label HL2_txt;
        private System.Windows.Forms.Label HL2;
        private System.Windows.Forms.Label HL3;
        private System.Windows.Forms.Label HL3_txt;
        private System.Windows.Forms.Label porog1_btn;
        private System.Windows.Forms.Button archive_btn;
        private System.Windows.Forms.Button req_tele_btn;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox vadr_fiz_txt;
        private System.Windows.Forms.GroupBox get_fizaddr_gr;
        private System.Windows.Forms.Button add_addr_btn;
        private System.Windows.Forms.Button del_addr_btn;
        private System.Windows.Forms.TextBox search_txt;
        private System.Windows.Forms.DataGridView get_fizaddr_tab;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button save_addr_btn;
        private System.Windows.Forms.Button search_addr_btn;
        private System.Windows.Forms.Button dip_sw_btn;
        private System.Windows.Forms.CheckBox write_rs_enbl;
    }
}
