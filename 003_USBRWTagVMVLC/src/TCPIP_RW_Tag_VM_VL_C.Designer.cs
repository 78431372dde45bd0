namespace USB_RW_Tag_VM_VL_C
{
    partial class TCPIP_RW_Tag_VM_VL_C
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCPIP_RW_Tag_VM_VL_C));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.baud_rate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.port_refresh = new System.Windows.Forms.Button();
            this.combo_ports = new System.Windows.Forms.ComboBox();
            this.usb_connection = new System.Windows.Forms.Button();
            this.combo_parity = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.data_bits = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.combo_stop_bits = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.h1_select = new System.Windows.Forms.RadioButton();
            this.h2_select = new System.Windows.Forms.RadioButton();
            this.h3_select = new System.Windows.Forms.RadioButton();
            this.h4_select = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.startaddress = new System.Windows.Forms.TextBox();
            this.length = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.read_tag = new System.Windows.Forms.Button();
            this.write_tag = new System.Windows.Forms.Button();
            this.outputText = new System.Windows.Forms.RichTextBox();
            this.support = new System.Windows.Forms.Button();
            this.disclaimer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(227, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(175, 23);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Port Name";
            // 
            // baud_rate
            // 
            this.baud_rate.Location = new System.Drawing.Point(83, 58);
            this.baud_rate.Name = "baud_rate";
            this.baud_rate.Size = new System.Drawing.Size(75, 20);
            this.baud_rate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Baud Rate";
            // 
            // port_refresh
            // 
            this.port_refresh.Location = new System.Drawing.Point(12, 85);
            this.port_refresh.Name = "port_refresh";
            this.port_refresh.Size = new System.Drawing.Size(64, 23);
            this.port_refresh.TabIndex = 5;
            this.port_refresh.Text = "Refresh";
            this.port_refresh.UseVisualStyleBackColor = true;
            this.port_refresh.Click += new System.EventHandler(this.port_refresh_Click);
            // 
            // combo_ports
            // 
            this.combo_ports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_ports.FormattingEnabled = true;
            this.combo_ports.Location = new System.Drawing.Point(12, 58);
            this.combo_ports.Name = "combo_ports";
            this.combo_ports.Size = new System.Drawing.Size(64, 21);
            this.combo_ports.TabIndex = 6;
            // 
            // usb_connection
            // 
            this.usb_connection.Location = new System.Drawing.Point(12, 124);
            this.usb_connection.Name = "usb_connection";
            this.usb_connection.Size = new System.Drawing.Size(390, 23);
            this.usb_connection.TabIndex = 7;
            this.usb_connection.Text = "Open Transport Channel";
            this.usb_connection.UseVisualStyleBackColor = true;
            this.usb_connection.Click += new System.EventHandler(this.usb_connection_Click);
            // 
            // combo_parity
            // 
            this.combo_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_parity.FormattingEnabled = true;
            this.combo_parity.Location = new System.Drawing.Point(165, 57);
            this.combo_parity.Name = "combo_parity";
            this.combo_parity.Size = new System.Drawing.Size(80, 21);
            this.combo_parity.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Parity";
            // 
            // data_bits
            // 
            this.data_bits.Location = new System.Drawing.Point(251, 59);
            this.data_bits.Name = "data_bits";
            this.data_bits.Size = new System.Drawing.Size(50, 20);
            this.data_bits.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(248, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Data Bits";
            // 
            // combo_stop_bits
            // 
            this.combo_stop_bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_stop_bits.FormattingEnabled = true;
            this.combo_stop_bits.Location = new System.Drawing.Point(308, 57);
            this.combo_stop_bits.Name = "combo_stop_bits";
            this.combo_stop_bits.Size = new System.Drawing.Size(94, 21);
            this.combo_stop_bits.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(305, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Stop Bits";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Read from / Write to";
            // 
            // h1_select
            // 
            this.h1_select.AutoSize = true;
            this.h1_select.Location = new System.Drawing.Point(12, 177);
            this.h1_select.Name = "h1_select";
            this.h1_select.Size = new System.Drawing.Size(60, 17);
            this.h1_select.TabIndex = 15;
            this.h1_select.TabStop = true;
            this.h1_select.Text = "Head 1";
            this.h1_select.UseVisualStyleBackColor = true;
            // 
            // h2_select
            // 
            this.h2_select.AutoSize = true;
            this.h2_select.Location = new System.Drawing.Point(122, 177);
            this.h2_select.Name = "h2_select";
            this.h2_select.Size = new System.Drawing.Size(60, 17);
            this.h2_select.TabIndex = 16;
            this.h2_select.TabStop = true;
            this.h2_select.Text = "Head 2\r\n";
            this.h2_select.UseVisualStyleBackColor = true;
            // 
            // h3_select
            // 
            this.h3_select.AutoSize = true;
            this.h3_select.Location = new System.Drawing.Point(232, 177);
            this.h3_select.Name = "h3_select";
            this.h3_select.Size = new System.Drawing.Size(60, 17);
            this.h3_select.TabIndex = 17;
            this.h3_select.TabStop = true;
            this.h3_select.Text = "Head 3";
            this.h3_select.UseVisualStyleBackColor = true;
            // 
            // h4_select
            // 
            this.h4_select.AutoSize = true;
            this.h4_select.Location = new System.Drawing.Point(342, 177);
            this.h4_select.Name = "h4_select";
            this.h4_select.Size = new System.Drawing.Size(60, 17);
            this.h4_select.TabIndex = 18;
            this.h4_select.TabStop = true;
            this.h4_select.Text = "Head 4";
            this.h4_select.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 207);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Start Address";
            // 
            // startaddress
            // 
            this.startaddress.Location = new System.Drawing.Point(12, 223);
            this.startaddress.Name = "startaddress";
            this.startaddress.Size = new System.Drawing.Size(192, 20);
            this.startaddress.TabIndex = 20;
            // 
            // length
            // 
            this.length.Location = new System.Drawing.Point(210, 223);
            this.length.Name = "length";
            this.length.Size = new System.Drawing.Size(192, 20);
            this.length.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(207, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Length (max. 1024 Bytes)";
            // 
            // read_tag
            // 
            this.read_tag.Location = new System.Drawing.Point(12, 259);
            this.read_tag.Name = "read_tag";
            this.read_tag.Size = new System.Drawing.Size(192, 23);
            this.read_tag.TabIndex = 23;
            this.read_tag.Text = "Read User Data";
            this.read_tag.UseVisualStyleBackColor = true;
            this.read_tag.Click += new System.EventHandler(this.read_tag_Click);
            // 
            // write_tag
            // 
            this.write_tag.Location = new System.Drawing.Point(210, 259);
            this.write_tag.Name = "write_tag";
            this.write_tag.Size = new System.Drawing.Size(192, 23);
            this.write_tag.TabIndex = 24;
            this.write_tag.Text = "Write User Data";
            this.write_tag.UseVisualStyleBackColor = true;
            this.write_tag.Click += new System.EventHandler(this.write_tag_Click);
            // 
            // outputText
            // 
            this.outputText.Font = new System.Drawing.Font("Courier New", 8F);
            this.outputText.Location = new System.Drawing.Point(12, 288);
            this.outputText.Name = "outputText";
            this.outputText.Size = new System.Drawing.Size(390, 180);
            this.outputText.TabIndex = 25;
            this.outputText.Text = "";
            // 
            // support
            // 
            this.support.Location = new System.Drawing.Point(12, 497);
            this.support.Name = "support";
            this.support.Size = new System.Drawing.Size(75, 23);
            this.support.TabIndex = 26;
            this.support.Text = "Support";
            this.support.UseVisualStyleBackColor = true;
            this.support.Click += new System.EventHandler(this.support_Click);
            // 
            // disclaimer
            // 
            this.disclaimer.Location = new System.Drawing.Point(93, 497);
            this.disclaimer.Name = "disclaimer";
            this.disclaimer.Size = new System.Drawing.Size(75, 23);
            this.disclaimer.TabIndex = 27;
            this.disclaimer.Text = "Disclaimer";
            this.disclaimer.UseVisualStyleBackColor = true;
            this.disclaimer.Click += new System.EventHandler(this.disclaimer_Click);
            // 
            // TCPIP_RW_Tag_VM_VL_C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 532);
            this.Controls.Add(this.disclaimer);
            this.Controls.Add(this.support);
            this.Controls.Add(this.outputText);
            this.Controls.Add(this.write_tag);
            this.Controls.Add(this.read_tag);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.length);
            this.Controls.Add(this.startaddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.h4_select);
            this.Controls.Add(this.h3_select);
            this.Controls.Add(this.h2_select);
            this.Controls.Add(this.h1_select);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_stop_bits);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.data_bits);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combo_parity);
            this.Controls.Add(this.usb_connection);
            this.Controls.Add(this.combo_ports);
            this.Controls.Add(this.port_refresh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.baud_rate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TCPIP_RW_Tag_VM_VL_C";
            this.Text = "R/W Tag (VM/VL/C) - USB";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox baud_rate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button port_refresh;
        private System.Windows.Forms.ComboBox combo_ports;
        private System.Windows.Forms.Button usb_connection;
        private System.Windows.Forms.ComboBox combo_parity;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox data_bits;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox combo_stop_bits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton h1_select;
        private System.Windows.Forms.RadioButton h2_select;
        private System.Windows.Forms.RadioButton h3_select;
        private System.Windows.Forms.RadioButton h4_select;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox startaddress;
        private System.Windows.Forms.TextBox length;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button read_tag;
        private System.Windows.Forms.Button write_tag;
        private System.Windows.Forms.RichTextBox outputText;
        private System.Windows.Forms.Button support;
        private System.Windows.Forms.Button disclaimer;
    }
}
