/*
 * A dialog for choosing an 11-bit address, 0 to 2047, either by clicking eleven switch pictures or
 * by typing a decimal number. Both paths keep the int field s_iValveAddr in step with the switch
 * images, the decimal text box and a read-only hex box. A switch click goes through upd_addr_bit,
 * which flips one bit and writes the decimal text. Typed text is parsed back into the field, and
 * all switches are then repainted. Callers may preset the value with setAddrValF and read it with
 * getAddrValF.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Runtime;

namespace Newproj
{
    public partial class DipSwitchAddr : Form
    {
        private Button cancel_btn;
        private Button ok_btn;
        private PictureBox pictureBox1;
        private Button bit1_btn;
        private TextBox addr_txt;
        private Label label1;
        private ImageList dip_sw_pics;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bit n-1 of this value belongs to button bitN_btn; it starts at 0 to match the initial
        /// "0" text.
        /// </summary>
        private int s_iValveAddr = 0x0000;
        private Button bit2_btn;
        private Button bit3_btn;
        private Button bit4_btn;
        private Button bit8_btn;
        private Button bit7_btn;
        private Button bit6_btn;
        private Button bit5_btn;
        private Button bit11_btn;
        private Button bit10_btn;
        private Button bit9_btn;
        private Label label2;
        private Label label3;
        private TextBox addr_txt_hex;
        /// <summary>
        /// True only while upd_addr_bit writes addr_txt, so that the text handler does not parse
        /// that text again.
        /// </summary>
        private bool s_bUbdAddrBlock;

        public DipSwitchAddr()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DipSwitchAddr));
            this.components = new System.ComponentModel.Container();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.ok_btn = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bit1_btn = new System.Windows.Forms.Button();
            this.addr_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dip_sw_pics = new System.Windows.Forms.ImageList(this.components);
            this.bit2_btn = new System.Windows.Forms.Button();
            this.bit3_btn = new System.Windows.Forms.Button();
            this.bit4_btn = new System.Windows.Forms.Button();
            this.bit8_btn = new System.Windows.Forms.Button();
            this.bit7_btn = new System.Windows.Forms.Button();
            this.bit6_btn = new System.Windows.Forms.Button();
            this.bit5_btn = new System.Windows.Forms.Button();
            this.bit11_btn = new System.Windows.Forms.Button();
            this.bit10_btn = new System.Windows.Forms.Button();
            this.bit9_btn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.addr_txt_hex = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cancel_btn
            // 
            this.cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_btn.Location = new System.Drawing.Point(343, 273);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(75, 30);
            this.cancel_btn.TabIndex = 4;
            this.cancel_btn.Text = "ОТМЕНА";
            this.cancel_btn.UseVisualStyleBackColor = true;
            // 
            // ok_btn
            // 
            this.ok_btn.Location = new System.Drawing.Point(262, 273);
            this.ok_btn.Name = "ok_btn";
            this.ok_btn.Size = new System.Drawing.Size(75, 30);
            this.ok_btn.TabIndex = 3;
            this.ok_btn.Text = "ОК";
            this.ok_btn.UseVisualStyleBackColor = true;
            this.ok_btn.Click += new System.EventHandler(this.ok_btn_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(23, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(416, 145);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // bit1_btn
            // 
            this.bit1_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit1_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit1_btn.BackgroundImage")));
            this.bit1_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit1_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit1_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit1_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit1_btn.Location = new System.Drawing.Point(35, 54);
            this.bit1_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit1_btn.Name = "bit1_btn";
            this.bit1_btn.Size = new System.Drawing.Size(28, 66);
            this.bit1_btn.TabIndex = 6;
            this.bit1_btn.UseMnemonic = false;
            this.bit1_btn.UseVisualStyleBackColor = false;
            this.bit1_btn.Click += new System.EventHandler(this.bit1_btn_Click);
            // 
            // addr_txt
            // 
            this.addr_txt.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addr_txt.Location = new System.Drawing.Point(257, 168);
            this.addr_txt.Name = "addr_txt";
            this.addr_txt.Size = new System.Drawing.Size(117, 40);
            this.addr_txt.TabIndex = 7;
            this.addr_txt.Text = "0";
            this.addr_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addr_txt.TextChanged += new System.EventHandler(this.addr_txt_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(17, 171);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 32);
            this.label1.TabIndex = 8;
            this.label1.Text = "Адрес клапана:";
            // 
            // dip_sw_pics
            // 
            this.dip_sw_pics.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("dip_sw_pics.ImageStream")));
            this.dip_sw_pics.TransparentColor = System.Drawing.Color.Transparent;
            this.dip_sw_pics.Images.SetKeyName(0, "Dip_off.jpg");
            this.dip_sw_pics.Images.SetKeyName(1, "Dip_on.jpg");
            // 
            // bit2_btn
            // 
            this.bit2_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit2_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit2_btn.BackgroundImage")));
            this.bit2_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit2_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit2_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit2_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit2_btn.Location = new System.Drawing.Point(70, 54);
            this.bit2_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit2_btn.Name = "bit2_btn";
            this.bit2_btn.Size = new System.Drawing.Size(28, 66);
            this.bit2_btn.TabIndex = 9;
            this.bit2_btn.UseMnemonic = false;
            this.bit2_btn.UseVisualStyleBackColor = false;
            this.bit2_btn.Click += new System.EventHandler(this.bit2_btn_Click);
            // 
            // bit3_btn
            // 
            this.bit3_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit3_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit3_btn.BackgroundImage")));
            this.bit3_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit3_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit3_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit3_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit3_btn.Location = new System.Drawing.Point(105, 54);
            this.bit3_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit3_btn.Name = "bit3_btn";
            this.bit3_btn.Size = new System.Drawing.Size(28, 66);
            this.bit3_btn.TabIndex = 10;
            this.bit3_btn.UseMnemonic = false;
            this.bit3_btn.UseVisualStyleBackColor = false;
            this.bit3_btn.Click += new System.EventHandler(this.bit3_btn_Click);
            // 
            // bit4_btn
            // 
            this.bit4_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit4_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit4_btn.BackgroundImage")));
            this.bit4_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit4_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit4_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit4_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit4_btn.Location = new System.Drawing.Point(140, 54);
            this.bit4_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit4_btn.Name = "bit4_btn";
            this.bit4_btn.Size = new System.Drawing.Size(28, 66);
            this.bit4_btn.TabIndex = 11;
            this.bit4_btn.UseMnemonic = false;
            this.bit4_btn.UseVisualStyleBackColor = false;
            this.bit4_btn.Click += new System.EventHandler(this.bit4_btn_Click);
            // 
            // bit8_btn
            // 
            this.bit8_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit8_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit8_btn.BackgroundImage")));
            this.bit8_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit8_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit8_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit8_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit8_btn.Location = new System.Drawing.Point(279, 54);
            this.bit8_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit8_btn.Name = "bit8_btn";
            this.bit8_btn.Size = new System.Drawing.Size(28, 66);
            this.bit8_btn.TabIndex = 15;
            this.bit8_btn.UseMnemonic = false;
            this.bit8_btn.UseVisualStyleBackColor = false;
            this.bit8_btn.Click += new System.EventHandler(this.bit8_btn_Click);
            // 
            // bit7_btn
            // 
            this.bit7_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit7_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit7_btn.BackgroundImage")));
            this.bit7_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit7_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit7_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit7_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit7_btn.Location = new System.Drawing.Point(245, 54);
            this.bit7_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit7_btn.Name = "bit7_btn";
            this.bit7_btn.Size = new System.Drawing.Size(28, 66);
            this.bit7_btn.TabIndex = 14;
            this.bit7_btn.UseMnemonic = false;
            this.bit7_btn.UseVisualStyleBackColor = false;
            this.bit7_btn.Click += new System.EventHandler(this.bit7_btn_Click);
            // 
            // bit6_btn
            // 
            this.bit6_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit6_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit6_btn.BackgroundImage")));
            this.bit6_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit6_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit6_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit6_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit6_btn.Location = new System.Drawing.Point(211, 54);
            this.bit6_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit6_btn.Name = "bit6_btn";
            this.bit6_btn.Size = new System.Drawing.Size(28, 66);
            this.bit6_btn.TabIndex = 13;
            this.bit6_btn.UseMnemonic = false;
            this.bit6_btn.UseVisualStyleBackColor = false;
            this.bit6_btn.Click += new System.EventHandler(this.bit6_btn_Click);
            // 
            // bit5_btn
            // 
            this.bit5_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit5_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit5_btn.BackgroundImage")));
            this.bit5_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit5_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit5_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit5_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit5_btn.Location = new System.Drawing.Point(176, 54);
            this.bit5_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit5_btn.Name = "bit5_btn";
            this.bit5_btn.Size = new System.Drawing.Size(28, 66);
            this.bit5_btn.TabIndex = 12;
            this.bit5_btn.UseMnemonic = false;
            this.bit5_btn.UseVisualStyleBackColor = false;
            this.bit5_btn.Click += new System.EventHandler(this.bit5_btn_Click);
            // 
            // bit11_btn
            // 
            this.bit11_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit11_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit11_btn.BackgroundImage")));
            this.bit11_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit11_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit11_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit11_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit11_btn.Location = new System.Drawing.Point(401, 54);
            this.bit11_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit11_btn.Name = "bit11_btn";
            this.bit11_btn.Size = new System.Drawing.Size(28, 66);
            this.bit11_btn.TabIndex = 18;
            this.bit11_btn.UseMnemonic = false;
            this.bit11_btn.UseVisualStyleBackColor = false;
            this.bit11_btn.Click += new System.EventHandler(this.bit11_btn_Click);
            // 
            // bit10_btn
            // 
            this.bit10_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit10_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit10_btn.BackgroundImage")));
            this.bit10_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit10_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit10_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit10_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit10_btn.Location = new System.Drawing.Point(366, 54);
            this.bit10_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit10_btn.Name = "bit10_btn";
            this.bit10_btn.Size = new System.Drawing.Size(28, 66);
            this.bit10_btn.TabIndex = 17;
            this.bit10_btn.UseMnemonic = false;
            this.bit10_btn.UseVisualStyleBackColor = false;
            this.bit10_btn.Click += new System.EventHandler(this.bit10_btn_Click);
            // 
            // bit9_btn
            // 
            this.bit9_btn.BackColor = System.Drawing.Color.Transparent;
            this.bit9_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bit9_btn.BackgroundImage")));
            this.bit9_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bit9_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bit9_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bit9_btn.ForeColor = System.Drawing.Color.Gray;
            this.bit9_btn.Location = new System.Drawing.Point(331, 54);
            this.bit9_btn.Margin = new System.Windows.Forms.Padding(0);
            this.bit9_btn.Name = "bit9_btn";
            this.bit9_btn.Size = new System.Drawing.Size(28, 66);
            this.bit9_btn.TabIndex = 16;
            this.bit9_btn.UseMnemonic = false;
            this.bit9_btn.UseVisualStyleBackColor = false;
            this.bit9_btn.Click += new System.EventHandler(this.bit9_btn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(380, 171);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 32);
            this.label2.TabIndex = 19;
            this.label2.Text = "dec";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(380, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 32);
            this.label3.TabIndex = 21;
            this.label3.Text = "hex";
            // 
            // addr_txt_hex
            // 
            this.addr_txt_hex.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addr_txt_hex.Location = new System.Drawing.Point(257, 218);
            this.addr_txt_hex.Name = "addr_txt_hex";
            this.addr_txt_hex.ReadOnly = true;
            this.addr_txt_hex.Size = new System.Drawing.Size(117, 40);
            this.addr_txt_hex.TabIndex = 20;
            this.addr_txt_hex.Text = "0";
            this.addr_txt_hex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DipSwitchAddr
            // 
            this.AcceptButton = this.ok_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_btn;
            this.ClientSize = new System.Drawing.Size(453, 315);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.addr_txt_hex);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bit11_btn);
            this.Controls.Add(this.bit10_btn);
            this.Controls.Add(this.bit9_btn);
            this.Controls.Add(this.bit8_btn);
            this.Controls.Add(this.bit7_btn);
            this.Controls.Add(this.bit6_btn);
            this.Controls.Add(this.bit5_btn);
            this.Controls.Add(this.bit4_btn);
            this.Controls.Add(this.bit3_btn);
            this.Controls.Add(this.bit2_btn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.addr_txt);
            this.Controls.Add(this.bit1_btn);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.ok_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DipSwitchAddr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выбор адреса клапана";
            this.Load += new System.EventHandler(this.DipSwitchAddr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void ok_btn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DipSwitchAddr_Load(object sender, EventArgs e)
        {
            s_bUbdAddrBlock = false;
        }

        private void upd_addr_bit(byte arg_ucBit)
        {
            int ui_mask = 1;
            // Buttons are numbered from 1, so button 3 gives the mask 1 << 2 = 4.
            ui_mask = ui_mask << (arg_ucBit - 1);
            if ((s_iValveAddr & ui_mask) != 0)
            {
                s_iValveAddr &= ~ui_mask;
                // The button is found by its control name, so renaming a button breaks this
                // lookup; image 0 is keyed Dip_off.jpg and image 1 is keyed Dip_on.jpg.
                this.Controls["bit" + arg_ucBit + "_btn"].BackgroundImage = this.dip_sw_pics.Images[0];
            }
            else
            {
                s_iValveAddr |= ui_mask;
                this.Controls["bit" + arg_ucBit + "_btn"].BackgroundImage = this.dip_sw_pics.Images[1];
            }
            // Setting Text raises TextChanged at once, so the guard makes that handler only
            // refresh the hex box.
            s_bUbdAddrBlock = true;
            this.addr_txt.Text = s_iValveAddr.ToString();
            s_bUbdAddrBlock = false;
        }

        /// <summary>
        /// A whole number 0-2047 sets the address and every switch picture, unless upd_addr_bit is
        /// writing the text from the bits.
        /// </summary>
        private void addr_txt_TextChanged(object sender, EventArgs e)
        {
            int val_i;
            if (!s_bUbdAddrBlock && int.TryParse(this.addr_txt.Text, out val_i) && (val_i >= 0) && (val_i <= 2047))
            {
                s_iValveAddr = val_i;
                for (int i = 1; i <= 11; i++)
                {
                    // Each switch shows the image for its own bit; for example, 5 turns on
                    // switches 1 and 3.
                    this.Controls["bit" + i + "_btn"].BackgroundImage = this.dip_sw_pics.Images[(s_iValveAddr >> (i - 1)) & 1];
                }
            }
            // This also runs for rejected text, so the hex box keeps the last accepted value; for
            // example, 255 shows "FF".
            this.addr_txt_hex.Text = s_iValveAddr.ToString("X");
        }

        public int getAddrValF()
        {
            return s_iValveAddr;
        }

        public void setAddrValF(string arg_strAddr)
        {
            // This goes through addr_txt_TextChanged, so a non-numeric or out-of-range string
            // leaves the address unchanged.
            this.addr_txt.Text = arg_strAddr;
        }

        private void bit1_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(1);
        }

        private void bit2_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(2);
        }

        private void bit3_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(3);
        }

        private void bit4_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(4);
        }

        private void bit5_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(5);
        }

        private void bit6_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(6);
        }

        private void bit7_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(7);
        }

        private void bit8_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(8);
        }

        private void bit9_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(9);
        }

        private void bit10_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(10);
        }

        private void bit11_btn_Click(object sender, EventArgs e)
        {
            upd_addr_bit(11);
        }
    }
}
