namespace Vyvojove_prostredi_FENVENO
{
    partial class objekt8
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
            if (disposing)
            {
                    if (components != null)
                    {
                        timer1.Stop();
                        timer1.Dispose();
                        components.Dispose();
                    }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.Windows.Forms.Label label1;
            global::System.Windows.Forms.Label label2;
            global::System.Windows.Forms.Label label3;
            global::System.Windows.Forms.Label label4;
            global::System.Windows.Forms.Label label5;
            global::System.Windows.Forms.Label label6;
            global::System.Windows.Forms.Label label7;
            global::System.Windows.Forms.Label label8;
            global::System.Windows.Forms.Label label10;
            global::System.Windows.Forms.Label label9;
            this.label11 = new global::System.Windows.Forms.Label();
            this.label12 = new global::System.Windows.Forms.Label();
            this.comboBox6 = new global::System.Windows.Forms.ComboBox();
            this.comboBox11 = new global::System.Windows.Forms.ComboBox();
            this.comboBox14 = new global::System.Windows.Forms.ComboBox();
            this.comboBox16 = new global::System.Windows.Forms.ComboBox();
            this.comboBox19 = new global::System.Windows.Forms.ComboBox();
            this.comboBox9 = new global::System.Windows.Forms.ComboBox();
            this.comboBox4 = new global::System.Windows.Forms.ComboBox();
            this.comboBox2 = new global::System.Windows.Forms.ComboBox();
            this.comboBox1 = new global::System.Windows.Forms.ComboBox();
            this.comboBox3 = new global::System.Windows.Forms.ComboBox();
            this.comboBox5 = new global::System.Windows.Forms.ComboBox();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.comboBox27 = new global::System.Windows.Forms.ComboBox();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.comboBox21 = new global::System.Windows.Forms.ComboBox();
            this.comboBox7 = new global::System.Windows.Forms.ComboBox();
            this.comboBox8 = new global::System.Windows.Forms.ComboBox();
            this.comboBox10 = new global::System.Windows.Forms.ComboBox();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.comboBox22 = new global::System.Windows.Forms.ComboBox();
            this.comboBox12 = new global::System.Windows.Forms.ComboBox();
            this.comboBox13 = new global::System.Windows.Forms.ComboBox();
            this.comboBox15 = new global::System.Windows.Forms.ComboBox();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.comboBox23 = new global::System.Windows.Forms.ComboBox();
            this.comboBox17 = new global::System.Windows.Forms.ComboBox();
            this.comboBox18 = new global::System.Windows.Forms.ComboBox();
            this.comboBox20 = new global::System.Windows.Forms.ComboBox();
            this.timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.textBox1 = new global::System.Windows.Forms.TextBox();
            this.textBox2 = new global::System.Windows.Forms.TextBox();
            label1 = new global::System.Windows.Forms.Label();
            label2 = new global::System.Windows.Forms.Label();
            label3 = new global::System.Windows.Forms.Label();
            label4 = new global::System.Windows.Forms.Label();
            label5 = new global::System.Windows.Forms.Label();
            label6 = new global::System.Windows.Forms.Label();
            label7 = new global::System.Windows.Forms.Label();
            label8 = new global::System.Windows.Forms.Label();
            label10 = new global::System.Windows.Forms.Label();
            label9 = new global::System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            //
            // label1
            //
            label1.Location = new global::System.Drawing.Point(16, 18);
            label1.Name = "label1";
            label1.Size = new global::System.Drawing.Size(28, 21);
            label1.TabIndex = 4;
            label1.Text = "A1";
            label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            label1.Click += new global::System.EventHandler(this.Label1Click);
            //
            // label2
            //
            label2.Location = new global::System.Drawing.Point(16, 45);
            label2.Name = "label2";
            label2.Size = new global::System.Drawing.Size(28, 21);
            label2.TabIndex = 8;
            label2.Text = "A2";
            label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label3
            //
            label3.Location = new global::System.Drawing.Point(16, 45);
            label3.Name = "label3";
            label3.Size = new global::System.Drawing.Size(28, 21);
            label3.TabIndex = 8;
            label3.Text = "B2";
            label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label4
            //
            label4.Location = new global::System.Drawing.Point(16, 18);
            label4.Name = "label4";
            label4.Size = new global::System.Drawing.Size(28, 21);
            label4.TabIndex = 4;
            label4.Text = "B1";
            label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label5
            //
            label5.Location = new global::System.Drawing.Point(16, 45);
            label5.Name = "label5";
            label5.Size = new global::System.Drawing.Size(28, 21);
            label5.TabIndex = 8;
            label5.Text = "C2";
            label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label6
            //
            label6.Location = new global::System.Drawing.Point(16, 18);
            label6.Name = "label6";
            label6.Size = new global::System.Drawing.Size(28, 21);
            label6.TabIndex = 4;
            label6.Text = "C1";
            label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label7
            //
            label7.Location = new global::System.Drawing.Point(16, 45);
            label7.Name = "label7";
            label7.Size = new global::System.Drawing.Size(28, 21);
            label7.TabIndex = 8;
            label7.Text = "D2";
            label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label8
            //
            label8.Location = new global::System.Drawing.Point(16, 18);
            label8.Name = "label8";
            label8.Size = new global::System.Drawing.Size(28, 21);
            label8.TabIndex = 4;
            label8.Text = "D1";
            label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label10
            //
            label10.Location = new global::System.Drawing.Point(16, 72);
            label10.Name = "label10";
            label10.Size = new global::System.Drawing.Size(281, 21);
            label10.TabIndex = 10;
            label10.Text = "Když je splněna podmínka, přičítají se provozní hodiny";
            label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label9
            //
            label9.Location = new global::System.Drawing.Point(10, 72);
            label9.Name = "label9";
            label9.Size = new global::System.Drawing.Size(281, 21);
            label9.TabIndex = 19;
            label9.Text = "Když je splněna podmínka, přičítají se provozní hodiny";
            label9.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label11
            //
            this.label11.Location = new global::System.Drawing.Point(10, 72);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(281, 21);
            this.label11.TabIndex = 21;
            this.label11.Text = "Když je splněna podmínka, přičítají se provozní hodiny";
            this.label11.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label12
            //
            this.label12.Location = new global::System.Drawing.Point(10, 72);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(281, 21);
            this.label12.TabIndex = 23;
            this.label12.Text = "Když je splněna podmínka, přičítají se provozní hodiny";
            this.label12.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // comboBox6
            //
            this.comboBox6.DropDownHeight = 800;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.IntegralHeight = false;
            this.comboBox6.Location = new global::System.Drawing.Point(228, 46);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new global::System.Drawing.Size(193, 21);
            this.comboBox6.TabIndex = 9;
            this.comboBox6.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox6SelectedIndexChanged);
            //
            // comboBox11
            //
            this.comboBox11.DropDownHeight = 800;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.IntegralHeight = false;
            this.comboBox11.Location = new global::System.Drawing.Point(228, 46);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new global::System.Drawing.Size(193, 21);
            this.comboBox11.TabIndex = 9;
            this.comboBox11.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox11SelectedIndexChanged);
            //
            // comboBox14
            //
            this.comboBox14.DropDownHeight = 800;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.IntegralHeight = false;
            this.comboBox14.Location = new global::System.Drawing.Point(228, 18);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new global::System.Drawing.Size(193, 21);
            this.comboBox14.TabIndex = 5;
            this.comboBox14.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox14SelectedIndexChanged);
            //
            // comboBox16
            //
            this.comboBox16.DropDownHeight = 800;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.IntegralHeight = false;
            this.comboBox16.Location = new global::System.Drawing.Point(228, 46);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new global::System.Drawing.Size(193, 21);
            this.comboBox16.TabIndex = 9;
            this.comboBox16.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox16SelectedIndexChanged);
            //
            // comboBox19
            //
            this.comboBox19.DropDownHeight = 800;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.IntegralHeight = false;
            this.comboBox19.Location = new global::System.Drawing.Point(228, 18);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new global::System.Drawing.Size(193, 21);
            this.comboBox19.TabIndex = 5;
            this.comboBox19.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox19SelectedIndexChanged);
            //
            // comboBox9
            //
            this.comboBox9.DropDownHeight = 800;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.IntegralHeight = false;
            this.comboBox9.Location = new global::System.Drawing.Point(228, 18);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new global::System.Drawing.Size(193, 21);
            this.comboBox9.TabIndex = 5;
            this.comboBox9.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox9SelectedIndexChanged);
            //
            // comboBox4
            //
            this.comboBox4.DropDownHeight = 800;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.IntegralHeight = false;
            this.comboBox4.Location = new global::System.Drawing.Point(228, 46);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new global::System.Drawing.Size(193, 21);
            this.comboBox4.TabIndex = 9;
            this.comboBox4.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox4SelectedIndexChanged);
            //
            // comboBox2
            //
            this.comboBox2.DropDownHeight = 800;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new global::System.Drawing.Point(228, 18);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new global::System.Drawing.Size(193, 21);
            this.comboBox2.TabIndex = 5;
            this.comboBox2.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox2SelectedIndexChanged);
            //
            // comboBox1
            //
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox1.Location = new global::System.Drawing.Point(50, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new global::System.Drawing.Size(172, 21);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox1SelectedIndexChanged);
            //
            // comboBox3
            //
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.comboBox3.Location = new global::System.Drawing.Point(427, 33);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new global::System.Drawing.Size(55, 21);
            this.comboBox3.TabIndex = 6;
            this.comboBox3.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox3SelectedIndexChanged);
            //
            // comboBox5
            //
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox5.Location = new global::System.Drawing.Point(50, 46);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new global::System.Drawing.Size(172, 21);
            this.comboBox5.TabIndex = 7;
            this.comboBox5.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox5SelectedIndexChanged);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.comboBox4);
            this.groupBox1.Controls.Add(this.comboBox27);
            this.groupBox1.Controls.Add(label10);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.comboBox5);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Location = new global::System.Drawing.Point(14, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(496, 107);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Provozní hodiny 1";
            //
            // comboBox27
            //
            this.comboBox27.AutoCompleteCustomSource.AddRange(new string[] {
                        "hovno"});
            this.comboBox27.DropDownHeight = 800;
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.IntegralHeight = false;
            this.comboBox27.Location = new global::System.Drawing.Point(297, 73);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Size = new global::System.Drawing.Size(185, 21);
            this.comboBox27.TabIndex = 18;
            this.comboBox27.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox27SelectedIndexChanged);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(label9);
            this.groupBox2.Controls.Add(this.comboBox21);
            this.groupBox2.Controls.Add(this.comboBox6);
            this.groupBox2.Controls.Add(label3);
            this.groupBox2.Controls.Add(this.comboBox7);
            this.groupBox2.Controls.Add(this.comboBox8);
            this.groupBox2.Controls.Add(this.comboBox9);
            this.groupBox2.Controls.Add(label4);
            this.groupBox2.Controls.Add(this.comboBox10);
            this.groupBox2.Location = new global::System.Drawing.Point(14, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(496, 107);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Provozní hodiny 2";
            //
            // comboBox21
            //
            this.comboBox21.DropDownHeight = 800;
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.IntegralHeight = false;
            this.comboBox21.Location = new global::System.Drawing.Point(297, 73);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new global::System.Drawing.Size(185, 21);
            this.comboBox21.TabIndex = 20;
            this.comboBox21.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox21SelectedIndexChanged);
            //
            // comboBox7
            //
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox7.Location = new global::System.Drawing.Point(50, 46);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new global::System.Drawing.Size(172, 21);
            this.comboBox7.TabIndex = 7;
            this.comboBox7.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox7SelectedIndexChanged);
            //
            // comboBox8
            //
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.comboBox8.Location = new global::System.Drawing.Point(427, 33);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new global::System.Drawing.Size(55, 21);
            this.comboBox8.TabIndex = 6;
            this.comboBox8.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox8SelectedIndexChanged);
            //
            // comboBox10
            //
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox10.Location = new global::System.Drawing.Point(50, 19);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new global::System.Drawing.Size(172, 21);
            this.comboBox10.TabIndex = 3;
            this.comboBox10.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox10SelectedIndexChanged);
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.comboBox22);
            this.groupBox3.Controls.Add(this.comboBox11);
            this.groupBox3.Controls.Add(label5);
            this.groupBox3.Controls.Add(this.comboBox12);
            this.groupBox3.Controls.Add(this.comboBox13);
            this.groupBox3.Controls.Add(this.comboBox14);
            this.groupBox3.Controls.Add(label6);
            this.groupBox3.Controls.Add(this.comboBox15);
            this.groupBox3.Location = new global::System.Drawing.Point(14, 253);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(496, 107);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Provozní hodiny 3";
            //
            // comboBox22
            //
            this.comboBox22.DropDownHeight = 800;
            this.comboBox22.FormattingEnabled = true;
            this.comboBox22.IntegralHeight = false;
            this.comboBox22.Location = new global::System.Drawing.Point(297, 73);
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.Size = new global::System.Drawing.Size(185, 21);
            this.comboBox22.TabIndex = 22;
            this.comboBox22.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox22SelectedIndexChanged);
            //
            // comboBox12
            //
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox12.Location = new global::System.Drawing.Point(50, 46);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new global::System.Drawing.Size(172, 21);
            this.comboBox12.TabIndex = 7;
            this.comboBox12.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox12SelectedIndexChanged);
            //
            // comboBox13
            //
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.comboBox13.Location = new global::System.Drawing.Point(427, 33);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new global::System.Drawing.Size(55, 21);
            this.comboBox13.TabIndex = 6;
            this.comboBox13.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox13SelectedIndexChanged);
            //
            // comboBox15
            //
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox15.Location = new global::System.Drawing.Point(50, 19);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new global::System.Drawing.Size(172, 21);
            this.comboBox15.TabIndex = 3;
            this.comboBox15.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox15SelectedIndexChanged);
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.comboBox16);
            this.groupBox4.Controls.Add(this.comboBox23);
            this.groupBox4.Controls.Add(label7);
            this.groupBox4.Controls.Add(this.comboBox17);
            this.groupBox4.Controls.Add(this.comboBox18);
            this.groupBox4.Controls.Add(this.comboBox19);
            this.groupBox4.Controls.Add(label8);
            this.groupBox4.Controls.Add(this.comboBox20);
            this.groupBox4.Location = new global::System.Drawing.Point(14, 366);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new global::System.Drawing.Size(496, 107);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Provozní hodiny 4";
            //
            // comboBox23
            //
            this.comboBox23.DropDownHeight = 800;
            this.comboBox23.FormattingEnabled = true;
            this.comboBox23.IntegralHeight = false;
            this.comboBox23.Location = new global::System.Drawing.Point(297, 73);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new global::System.Drawing.Size(185, 21);
            this.comboBox23.TabIndex = 24;
            this.comboBox23.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox23SelectedIndexChanged);
            //
            // comboBox17
            //
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox17.Location = new global::System.Drawing.Point(50, 46);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new global::System.Drawing.Size(172, 21);
            this.comboBox17.TabIndex = 7;
            this.comboBox17.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox17SelectedIndexChanged);
            //
            // comboBox18
            //
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.comboBox18.Location = new global::System.Drawing.Point(427, 33);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new global::System.Drawing.Size(55, 21);
            this.comboBox18.TabIndex = 6;
            this.comboBox18.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox18SelectedIndexChanged);
            //
            // comboBox20
            //
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox20.Location = new global::System.Drawing.Point(50, 19);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new global::System.Drawing.Size(172, 21);
            this.comboBox20.TabIndex = 3;
            this.comboBox20.SelectedIndexChanged += new global::System.EventHandler(this.ComboBox20SelectedIndexChanged);
            //
            // timer1
            //
            this.timer1.Tick += new global::System.EventHandler(this.Timer1Tick);
            //
            // textBox1
            //
            this.textBox1.Location = new global::System.Drawing.Point(14, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new global::System.Drawing.Size(70, 20);
            this.textBox1.TabIndex = 12;
            this.textBox1.Text = "wabc";
            this.textBox1.Visible = false;
            //
            // textBox2
            //
            this.textBox2.Location = new global::System.Drawing.Point(90, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new global::System.Drawing.Size(70, 20);
            this.textBox2.TabIndex = 13;
            this.textBox2.Text = "abc";
            this.textBox2.Visible = false;
            //
            // objekt8
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.Transparent;
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "objekt8";
            this.Size = new global::System.Drawing.Size(593, 506);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private global::System.Windows.Forms.TextBox textBox2;
        private global::System.Windows.Forms.TextBox textBox1;
        private global::System.Windows.Forms.Label label12;
        private global::System.Windows.Forms.Label label11;
        private global::System.Windows.Forms.ComboBox comboBox16;
        private global::System.Windows.Forms.ComboBox comboBox19;
        private global::System.Windows.Forms.ComboBox comboBox14;
        private global::System.Windows.Forms.ComboBox comboBox11;
        private global::System.Windows.Forms.ComboBox comboBox6;
        private global::System.Windows.Forms.ComboBox comboBox9;
        private global::System.Windows.Forms.ComboBox comboBox4;
        private global::System.Windows.Forms.ComboBox comboBox2;
        private global::System.Windows.Forms.Timer timer1;
        private global::System.Windows.Forms.ComboBox comboBox27;
        private global::System.Windows.Forms.ComboBox comboBox23;
        private global::System.Windows.Forms.ComboBox comboBox22;
        private global::System.Windows.Forms.ComboBox comboBox21;
        private global::System.Windows.Forms.ComboBox comboBox20;
        private global::System.Windows.Forms.ComboBox comboBox18;
        private global::System.Windows.Forms.ComboBox comboBox17;
        private global::System.Windows.Forms.GroupBox groupBox4;
        private global::System.Windows.Forms.ComboBox comboBox15;
        private global::System.Windows.Forms.ComboBox comboBox13;
        private global::System.Windows.Forms.ComboBox comboBox12;
        private global::System.Windows.Forms.GroupBox groupBox3;
        private global::System.Windows.Forms.ComboBox comboBox10;
        private global::System.Windows.Forms.ComboBox comboBox8;
        private global::System.Windows.Forms.ComboBox comboBox7;
        private global::System.Windows.Forms.GroupBox groupBox2;
        private global::System.Windows.Forms.GroupBox groupBox1;
        private global::System.Windows.Forms.ComboBox comboBox5;
        private global::System.Windows.Forms.ComboBox comboBox3;
        private global::System.Windows.Forms.ComboBox comboBox1;
        #endregion
    }
}
