namespace TCPIP_RW_Tag_UHF
{
    partial class TCPIP_RW_Tag_UHF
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCPIP_RW_Tag_UHF));
            this.mode = new System.Windows.Forms.TabControl();
            this.singlemode = new System.Windows.Forms.TabPage();
            this.single_connection = new System.Windows.Forms.Button();
            this.single_port = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.single_ipaddress = new System.Windows.Forms.TextBox();
            this.multimode = new System.Windows.Forms.TabPage();
            this.multi_h4_connection = new System.Windows.Forms.Button();
            this.multi_h3_connection = new System.Windows.Forms.Button();
            this.multi_h2_connection = new System.Windows.Forms.Button();
            this.multi_h1_connection = new System.Windows.Forms.Button();
            this.multi_port_h4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.multi_port_h2 = new System.Windows.Forms.TextBox();
            this.multi_port_h3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.multi_port_h1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.multi_ipaddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.elnovex_logo = new System.Windows.Forms.PictureBox();
            this.h4_select = new System.Windows.Forms.RadioButton();
            this.h3_select = new System.Windows.Forms.RadioButton();
            this.h2_select = new System.Windows.Forms.RadioButton();
            this.h1_select = new System.Windows.Forms.RadioButton();
            this.antennapower = new System.Windows.Forms.TextBox();
            this.get_antennapower = new System.Windows.Forms.Button();
            this.set_antennapower = new System.Windows.Forms.Button();
            this.outputText = new System.Windows.Forms.RichTextBox();
            this.select_tag = new System.Windows.Forms.Button();
            this.unselect_tag = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.selected_tags_only = new System.Windows.Forms.CheckBox();
            this.scan_list = new System.Windows.Forms.Button();
            this.max_tags = new System.Windows.Forms.TextBox();
            this.combo_taglist = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.epc_select = new System.Windows.Forms.RadioButton();
            this.tid_select = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.read = new System.Windows.Forms.Button();
            this.write = new System.Windows.Forms.Button();
            this.only_selected_tags_rw = new System.Windows.Forms.CheckBox();
            this.max_tags_rw = new System.Windows.Forms.TextBox();
            this.length = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.startaddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.disclaimer = new System.Windows.Forms.Button();
            this.support = new System.Windows.Forms.Button();
            this.mode.SuspendLayout();
            this.singlemode.SuspendLayout();
            this.multimode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elnovex_logo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // mode
            // 
            this.mode.Controls.Add(this.singlemode);
            this.mode.Controls.Add(this.multimode);
            this.mode.Location = new System.Drawing.Point(12, 41);
            this.mode.Name = "mode";
            this.mode.SelectedIndex = 0;
            this.mode.Size = new System.Drawing.Size(820, 120);
            this.mode.TabIndex = 3;
            // 
            // singlemode
            // 
            this.singlemode.Controls.Add(this.single_connection);
            this.singlemode.Controls.Add(this.single_port);
            this.singlemode.Controls.Add(this.label2);
            this.singlemode.Controls.Add(this.label1);
            this.singlemode.Controls.Add(this.single_ipaddress);
            this.singlemode.Location = new System.Drawing.Point(4, 22);
            this.singlemode.Name = "singlemode";
            this.singlemode.Padding = new System.Windows.Forms.Padding(3);
            this.singlemode.Size = new System.Drawing.Size(812, 94);
            this.singlemode.TabIndex = 0;
            this.singlemode.Text = "Single-Mode";
            this.singlemode.UseVisualStyleBackColor = true;
            // 
            // single_connection
            // 
            this.single_connection.Location = new System.Drawing.Point(222, 20);
            this.single_connection.Name = "single_connection";
            this.single_connection.Size = new System.Drawing.Size(155, 23);
            this.single_connection.TabIndex = 4;
            this.single_connection.Text = "Open Transport Channel";
            this.single_connection.UseVisualStyleBackColor = true;
            this.single_connection.Click += new System.EventHandler(this.single_connection_Click);
            // 
            // single_port
            // 
            this.single_port.Location = new System.Drawing.Point(116, 23);
            this.single_port.Name = "single_port";
            this.single_port.Size = new System.Drawing.Size(100, 20);
            this.single_port.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "IP Address";
            // 
            // single_ipaddress
            // 
            this.single_ipaddress.Location = new System.Drawing.Point(10, 23);
            this.single_ipaddress.Name = "single_ipaddress";
            this.single_ipaddress.Size = new System.Drawing.Size(100, 20);
            this.single_ipaddress.TabIndex = 0;
            // 
            // multimode
            // 
            this.multimode.Controls.Add(this.multi_h4_connection);
            this.multimode.Controls.Add(this.multi_h3_connection);
            this.multimode.Controls.Add(this.multi_h2_connection);
            this.multimode.Controls.Add(this.multi_h1_connection);
            this.multimode.Controls.Add(this.multi_port_h4);
            this.multimode.Controls.Add(this.label7);
            this.multimode.Controls.Add(this.multi_port_h2);
            this.multimode.Controls.Add(this.multi_port_h3);
            this.multimode.Controls.Add(this.label6);
            this.multimode.Controls.Add(this.label5);
            this.multimode.Controls.Add(this.multi_port_h1);
            this.multimode.Controls.Add(this.label4);
            this.multimode.Controls.Add(this.multi_ipaddress);
            this.multimode.Controls.Add(this.label3);
            this.multimode.Location = new System.Drawing.Point(4, 22);
            this.multimode.Name = "multimode";
            this.multimode.Padding = new System.Windows.Forms.Padding(3);
            this.multimode.Size = new System.Drawing.Size(812, 94);
            this.multimode.TabIndex = 1;
            this.multimode.Text = "Multi-Mode";
            this.multimode.UseVisualStyleBackColor = true;
            // 
            // multi_h4_connection
            // 
            this.multi_h4_connection.Location = new System.Drawing.Point(528, 60);
            this.multi_h4_connection.Name = "multi_h4_connection";
            this.multi_h4_connection.Size = new System.Drawing.Size(154, 23);
            this.multi_h4_connection.TabIndex = 13;
            this.multi_h4_connection.Text = "Open Transport Channel";
            this.multi_h4_connection.UseVisualStyleBackColor = true;
            this.multi_h4_connection.Click += new System.EventHandler(this.multi_h4_connection_Click);
            // 
            // multi_h3_connection
            // 
            this.multi_h3_connection.Location = new System.Drawing.Point(252, 59);
            this.multi_h3_connection.Name = "multi_h3_connection";
            this.multi_h3_connection.Size = new System.Drawing.Size(154, 23);
            this.multi_h3_connection.TabIndex = 12;
            this.multi_h3_connection.Text = "Open Transport Channel";
            this.multi_h3_connection.UseVisualStyleBackColor = true;
            this.multi_h3_connection.Click += new System.EventHandler(this.multi_h3_connection_Click);
            // 
            // multi_h2_connection
            // 
            this.multi_h2_connection.Location = new System.Drawing.Point(528, 20);
            this.multi_h2_connection.Name = "multi_h2_connection";
            this.multi_h2_connection.Size = new System.Drawing.Size(154, 23);
            this.multi_h2_connection.TabIndex = 11;
            this.multi_h2_connection.Text = "Open Transport Channel";
            this.multi_h2_connection.UseVisualStyleBackColor = true;
            this.multi_h2_connection.Click += new System.EventHandler(this.multi_h2_connection_Click);
            // 
            // multi_h1_connection
            // 
            this.multi_h1_connection.Location = new System.Drawing.Point(252, 20);
            this.multi_h1_connection.Name = "multi_h1_connection";
            this.multi_h1_connection.Size = new System.Drawing.Size(154, 23);
            this.multi_h1_connection.TabIndex = 10;
            this.multi_h1_connection.Text = "Open Transport Channel";
            this.multi_h1_connection.UseVisualStyleBackColor = true;
            this.multi_h1_connection.Click += new System.EventHandler(this.multi_h1_connection_Click);
            // 
            // multi_port_h4
            // 
            this.multi_port_h4.Location = new System.Drawing.Point(422, 63);
            this.multi_port_h4.Name = "multi_port_h4";
            this.multi_port_h4.Size = new System.Drawing.Size(100, 20);
            this.multi_port_h4.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(419, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Port H4";
            // 
            // multi_port_h2
            // 
            this.multi_port_h2.Location = new System.Drawing.Point(422, 24);
            this.multi_port_h2.Name = "multi_port_h2";
            this.multi_port_h2.Size = new System.Drawing.Size(100, 20);
            this.multi_port_h2.TabIndex = 5;
            // 
            // multi_port_h3
            // 
            this.multi_port_h3.Location = new System.Drawing.Point(146, 62);
            this.multi_port_h3.Name = "multi_port_h3";
            this.multi_port_h3.Size = new System.Drawing.Size(100, 20);
            this.multi_port_h3.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(143, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Port H3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(419, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Port H2";
            // 
            // multi_port_h1
            // 
            this.multi_port_h1.Location = new System.Drawing.Point(146, 23);
            this.multi_port_h1.Name = "multi_port_h1";
            this.multi_port_h1.Size = new System.Drawing.Size(100, 20);
            this.multi_port_h1.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(143, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Port H1";
            // 
            // multi_ipaddress
            // 
            this.multi_ipaddress.Location = new System.Drawing.Point(10, 23);
            this.multi_ipaddress.Name = "multi_ipaddress";
            this.multi_ipaddress.Size = new System.Drawing.Size(100, 20);
            this.multi_ipaddress.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "IP Address";
            // 
            // elnovex_logo
            // 
            this.elnovex_logo.Image = ((System.Drawing.Image)(resources.GetObject("elnovex_logo.Image")));
            this.elnovex_logo.Location = new System.Drawing.Point(657, 12);
            this.elnovex_logo.Name = "elnovex_logo";
            this.elnovex_logo.Size = new System.Drawing.Size(175, 23);
            this.elnovex_logo.TabIndex = 2;
            this.elnovex_logo.TabStop = false;
            // 
            // h4_select
            // 
            this.h4_select.AutoSize = true;
            this.h4_select.Location = new System.Drawing.Point(323, 19);
            this.h4_select.Name = "h4_select";
            this.h4_select.Size = new System.Drawing.Size(60, 17);
            this.h4_select.TabIndex = 11;
            this.h4_select.TabStop = true;
            this.h4_select.Text = "Head 4";
            this.h4_select.UseVisualStyleBackColor = true;
            this.h4_select.CheckedChanged += new System.EventHandler(this.h4_select_CheckedChanged);
            // 
            // h3_select
            // 
            this.h3_select.AutoSize = true;
            this.h3_select.Location = new System.Drawing.Point(217, 19);
            this.h3_select.Name = "h3_select";
            this.h3_select.Size = new System.Drawing.Size(60, 17);
            this.h3_select.TabIndex = 10;
            this.h3_select.TabStop = true;
            this.h3_select.Text = "Head 3";
            this.h3_select.UseVisualStyleBackColor = true;
            this.h3_select.CheckedChanged += new System.EventHandler(this.h3_select_CheckedChanged);
            // 
            // h2_select
            // 
            this.h2_select.AutoSize = true;
            this.h2_select.Location = new System.Drawing.Point(111, 19);
            this.h2_select.Name = "h2_select";
            this.h2_select.Size = new System.Drawing.Size(60, 17);
            this.h2_select.TabIndex = 9;
            this.h2_select.TabStop = true;
            this.h2_select.Text = "Head 2";
            this.h2_select.UseVisualStyleBackColor = true;
            this.h2_select.CheckedChanged += new System.EventHandler(this.h2_select_CheckedChanged);
            // 
            // h1_select
            // 
            this.h1_select.AutoSize = true;
            this.h1_select.Location = new System.Drawing.Point(5, 19);
            this.h1_select.Name = "h1_select";
            this.h1_select.Size = new System.Drawing.Size(60, 17);
            this.h1_select.TabIndex = 7;
            this.h1_select.TabStop = true;
            this.h1_select.Text = "Head 1\r\n";
            this.h1_select.UseVisualStyleBackColor = true;
            this.h1_select.CheckedChanged += new System.EventHandler(this.h1_select_CheckedChanged);
            // 
            // antennapower
            // 
            this.antennapower.Location = new System.Drawing.Point(5, 19);
            this.antennapower.Name = "antennapower";
            this.antennapower.Size = new System.Drawing.Size(100, 20);
            this.antennapower.TabIndex = 12;
            // 
            // get_antennapower
            // 
            this.get_antennapower.Location = new System.Drawing.Point(136, 16);
            this.get_antennapower.Name = "get_antennapower";
            this.get_antennapower.Size = new System.Drawing.Size(120, 23);
            this.get_antennapower.TabIndex = 13;
            this.get_antennapower.Text = "Get Antenna Power";
            this.get_antennapower.UseVisualStyleBackColor = true;
            this.get_antennapower.Click += new System.EventHandler(this.get_antennapower_Click);
            // 
            // set_antennapower
            // 
            this.set_antennapower.Location = new System.Drawing.Point(265, 16);
            this.set_antennapower.Name = "set_antennapower";
            this.set_antennapower.Size = new System.Drawing.Size(120, 23);
            this.set_antennapower.TabIndex = 14;
            this.set_antennapower.Text = "Set Antenna Power";
            this.set_antennapower.UseVisualStyleBackColor = true;
            this.set_antennapower.Click += new System.EventHandler(this.set_antennapower_Click);
            // 
            // outputText
            // 
            this.outputText.Font = new System.Drawing.Font("Courier New", 8F);
            this.outputText.Location = new System.Drawing.Point(442, 228);
            this.outputText.Name = "outputText";
            this.outputText.Size = new System.Drawing.Size(390, 271);
            this.outputText.TabIndex = 15;
            this.outputText.Text = "";
            // 
            // select_tag
            // 
            this.select_tag.Enabled = false;
            this.select_tag.Location = new System.Drawing.Point(5, 19);
            this.select_tag.Name = "select_tag";
            this.select_tag.Size = new System.Drawing.Size(187, 23);
            this.select_tag.TabIndex = 21;
            this.select_tag.Text = "Select Tag";
            this.select_tag.UseVisualStyleBackColor = true;
            this.select_tag.Click += new System.EventHandler(this.select_tag_Click);
            // 
            // unselect_tag
            // 
            this.unselect_tag.Location = new System.Drawing.Point(198, 19);
            this.unselect_tag.Name = "unselect_tag";
            this.unselect_tag.Size = new System.Drawing.Size(187, 23);
            this.unselect_tag.TabIndex = 22;
            this.unselect_tag.Text = "Unselect Tags at selected Head";
            this.unselect_tag.UseVisualStyleBackColor = true;
            this.unselect_tag.Click += new System.EventHandler(this.unselect_tag_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.h1_select);
            this.groupBox1.Controls.Add(this.h2_select);
            this.groupBox1.Controls.Add(this.h3_select);
            this.groupBox1.Controls.Add(this.h4_select);
            this.groupBox1.Location = new System.Drawing.Point(12, 172);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 45);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Head";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.antennapower);
            this.groupBox2.Controls.Add(this.get_antennapower);
            this.groupBox2.Controls.Add(this.set_antennapower);
            this.groupBox2.Location = new System.Drawing.Point(442, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 45);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Antenna Power";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.selected_tags_only);
            this.groupBox3.Controls.Add(this.scan_list);
            this.groupBox3.Controls.Add(this.max_tags);
            this.groupBox3.Controls.Add(this.combo_taglist);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.epc_select);
            this.groupBox3.Controls.Add(this.tid_select);
            this.groupBox3.Location = new System.Drawing.Point(12, 228);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(390, 90);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tag List";
            // 
            // selected_tags_only
            // 
            this.selected_tags_only.AutoSize = true;
            this.selected_tags_only.Location = new System.Drawing.Point(4, 69);
            this.selected_tags_only.Name = "selected_tags_only";
            this.selected_tags_only.Size = new System.Drawing.Size(134, 17);
            this.selected_tags_only.TabIndex = 22;
            this.selected_tags_only.Text = "List only selected Tags";
            this.selected_tags_only.UseVisualStyleBackColor = true;
            // 
            // scan_list
            // 
            this.scan_list.Location = new System.Drawing.Point(296, 63);
            this.scan_list.Name = "scan_list";
            this.scan_list.Size = new System.Drawing.Size(90, 23);
            this.scan_list.TabIndex = 17;
            this.scan_list.Text = "Scan List";
            this.scan_list.UseVisualStyleBackColor = true;
            this.scan_list.Click += new System.EventHandler(this.scan_list_Click);
            // 
            // max_tags
            // 
            this.max_tags.Location = new System.Drawing.Point(233, 45);
            this.max_tags.Name = "max_tags";
            this.max_tags.Size = new System.Drawing.Size(45, 20);
            this.max_tags.TabIndex = 21;
            // 
            // combo_taglist
            // 
            this.combo_taglist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_taglist.FormattingEnabled = true;
            this.combo_taglist.Location = new System.Drawing.Point(4, 19);
            this.combo_taglist.Name = "combo_taglist";
            this.combo_taglist.Size = new System.Drawing.Size(381, 21);
            this.combo_taglist.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(115, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Max. Number of Tags:";
            // 
            // epc_select
            // 
            this.epc_select.AutoSize = true;
            this.epc_select.Location = new System.Drawing.Point(4, 46);
            this.epc_select.Name = "epc_select";
            this.epc_select.Size = new System.Drawing.Size(46, 17);
            this.epc_select.TabIndex = 18;
            this.epc_select.TabStop = true;
            this.epc_select.Text = "EPC";
            this.epc_select.UseVisualStyleBackColor = true;
            // 
            // tid_select
            // 
            this.tid_select.AutoSize = true;
            this.tid_select.Location = new System.Drawing.Point(56, 46);
            this.tid_select.Name = "tid_select";
            this.tid_select.Size = new System.Drawing.Size(43, 17);
            this.tid_select.TabIndex = 19;
            this.tid_select.TabStop = true;
            this.tid_select.Text = "TID";
            this.tid_select.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.select_tag);
            this.groupBox4.Controls.Add(this.unselect_tag);
            this.groupBox4.Location = new System.Drawing.Point(12, 331);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(390, 52);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Select Tags";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.read);
            this.groupBox5.Controls.Add(this.write);
            this.groupBox5.Controls.Add(this.only_selected_tags_rw);
            this.groupBox5.Controls.Add(this.max_tags_rw);
            this.groupBox5.Controls.Add(this.length);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.startaddress);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Location = new System.Drawing.Point(12, 394);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(390, 105);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Read / Write";
            // 
            // read
            // 
            this.read.Location = new System.Drawing.Point(157, 62);
            this.read.Name = "read";
            this.read.Size = new System.Drawing.Size(151, 35);
            this.read.TabIndex = 27;
            this.read.Text = "Bulk Read\r\n(adds 1 Check Byte per Tag)";
            this.read.UseVisualStyleBackColor = true;
            this.read.Click += new System.EventHandler(this.read_Click);
            // 
            // write
            // 
            this.write.Location = new System.Drawing.Point(314, 62);
            this.write.Name = "write";
            this.write.Size = new System.Drawing.Size(70, 35);
            this.write.TabIndex = 26;
            this.write.Text = "Bulk Write";
            this.write.UseVisualStyleBackColor = true;
            this.write.Click += new System.EventHandler(this.write_Click);
            // 
            // only_selected_tags_rw
            // 
            this.only_selected_tags_rw.AutoSize = true;
            this.only_selected_tags_rw.Location = new System.Drawing.Point(4, 62);
            this.only_selected_tags_rw.Name = "only_selected_tags_rw";
            this.only_selected_tags_rw.Size = new System.Drawing.Size(142, 17);
            this.only_selected_tags_rw.TabIndex = 25;
            this.only_selected_tags_rw.Text = "R/W only selected Tags";
            this.only_selected_tags_rw.UseVisualStyleBackColor = true;
            // 
            // max_tags_rw
            // 
            this.max_tags_rw.Location = new System.Drawing.Point(229, 36);
            this.max_tags_rw.Name = "max_tags_rw";
            this.max_tags_rw.Size = new System.Drawing.Size(100, 20);
            this.max_tags_rw.TabIndex = 24;
            // 
            // length
            // 
            this.length.Location = new System.Drawing.Point(111, 36);
            this.length.Name = "length";
            this.length.Size = new System.Drawing.Size(100, 20);
            this.length.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(108, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Length (max. 1024 B)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(226, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Max. Number of Tags";
            // 
            // startaddress
            // 
            this.startaddress.Location = new System.Drawing.Point(5, 36);
            this.startaddress.Name = "startaddress";
            this.startaddress.Size = new System.Drawing.Size(100, 20);
            this.startaddress.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Start Address";
            // 
            // disclaimer
            // 
            this.disclaimer.Location = new System.Drawing.Point(93, 512);
            this.disclaimer.Name = "disclaimer";
            this.disclaimer.Size = new System.Drawing.Size(75, 23);
            this.disclaimer.TabIndex = 28;
            this.disclaimer.Text = "Disclaimer";
            this.disclaimer.UseVisualStyleBackColor = true;
            this.disclaimer.Click += new System.EventHandler(this.disclaimer_Click);
            // 
            // support
            // 
            this.support.Location = new System.Drawing.Point(12, 512);
            this.support.Name = "support";
            this.support.Size = new System.Drawing.Size(75, 23);
            this.support.TabIndex = 29;
            this.support.Text = "Support";
            this.support.UseVisualStyleBackColor = true;
            this.support.Click += new System.EventHandler(this.support_Click);
            // 
            // TCPIP_RW_Tag_UHF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 547);
            this.Controls.Add(this.mode);
            this.Controls.Add(this.support);
            this.Controls.Add(this.disclaimer);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.elnovex_logo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.outputText);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TCPIP_RW_Tag_UHF";
            this.Text = "R/W Tag (UHF) - TCP/IP";
            this.mode.ResumeLayout(false);
            this.singlemode.ResumeLayout(false);
            this.singlemode.PerformLayout();
            this.multimode.ResumeLayout(false);
            this.multimode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elnovex_logo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TabControl mode;
        private System.Windows.Forms.TabPage singlemode;
        private System.Windows.Forms.Button single_connection;
        private System.Windows.Forms.TextBox single_port;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox single_ipaddress;
        private System.Windows.Forms.TabPage multimode;
        private System.Windows.Forms.Button multi_h4_connection;
        private System.Windows.Forms.Button multi_h3_connection;
        private System.Windows.Forms.Button multi_h2_connection;
        private System.Windows.Forms.Button multi_h1_connection;
        private System.Windows.Forms.TextBox multi_port_h4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox multi_port_h3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox multi_port_h2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox multi_port_h1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox multi_ipaddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox elnovex_logo;
        private System.Windows.Forms.RadioButton h4_select;
        private System.Windows.Forms.RadioButton h3_select;
        private System.Windows.Forms.RadioButton h2_select;
        private System.Windows.Forms.RadioButton h1_select;
        private System.Windows.Forms.TextBox antennapower;
        private System.Windows.Forms.Button get_antennapower;
        private System.Windows.Forms.Button set_antennapower;
        private System.Windows.Forms.RichTextBox outputText;
        private System.Windows.Forms.Button select_tag;
        private System.Windows.Forms.Button unselect_tag;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox selected_tags_only;
        private System.Windows.Forms.Button scan_list;
        private System.Windows.Forms.TextBox max_tags;
        private System.Windows.Forms.ComboBox combo_taglist;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton epc_select;
        private System.Windows.Forms.RadioButton tid_select;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox startaddress;
        private System.Windows.Forms.TextBox length;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox max_tags_rw;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button write;
        private System.Windows.Forms.CheckBox only_selected_tags_rw;
        private System.Windows.Forms.Button read;
        private System.Windows.Forms.Button disclaimer;
        private System.Windows.Forms.Button support;
    }
}
