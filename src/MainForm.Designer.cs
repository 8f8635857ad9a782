namespace PridaRel
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip3 = new System.Windows.Forms.MenuStrip();
            this.файлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.свToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.V1 = new Steema.TeeChart.Styles.Line();
            this.V2 = new Steema.TeeChart.Styles.Line();
            this.V1pr = new Steema.TeeChart.Styles.Line();
            this.V2pr = new Steema.TeeChart.Styles.Line();
            this.rashod1 = new Steema.TeeChart.Styles.Line();
            this.rashod2 = new Steema.TeeChart.Styles.Line();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tChart1 = new Steema.TeeChart.TChart();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelKoef1 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.labelComma1 = new System.Windows.Forms.Label();
            this.labelMinG1 = new System.Windows.Forms.Label();
            this.tbMinG1 = new System.Windows.Forms.TextBox();
            this.labelMaxG1 = new System.Windows.Forms.Label();
            this.tbMaxG1 = new System.Windows.Forms.TextBox();
            this.labelTypePR1 = new System.Windows.Forms.Label();
            this.cbTypePR1 = new System.Windows.Forms.ComboBox();
            this.labelTypeRB1 = new System.Windows.Forms.Label();
            this.cbTypeRB1 = new System.Windows.Forms.ComboBox();
            this.panelPress1 = new System.Windows.Forms.Panel();
            this.labelMinUstP1 = new System.Windows.Forms.Label();
            this.tbMinUstP1 = new System.Windows.Forms.TextBox();
            this.labelMaxUstP1 = new System.Windows.Forms.Label();
            this.tbMaxUstP1 = new System.Windows.Forms.TextBox();
            this.labelMaxP1 = new System.Windows.Forms.Label();
            this.tbMaxP1 = new System.Windows.Forms.TextBox();
            this.panelDiscr1 = new System.Windows.Forms.Panel();
            this.labelDiscr1 = new System.Windows.Forms.Label();
            this.cbDiscrIONumberchannel1 = new System.Windows.Forms.ComboBox();
            this.labelMask1 = new System.Windows.Forms.Label();
            this.chkBoxIK1Rashod1 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK1Rashod2 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK1Rashod3 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK1Rashod4 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK1Rashod5 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK1Rashod6 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK1Press1 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK1Press2 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelKoef2 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
            this.labelComma2 = new System.Windows.Forms.Label();
            this.labelMinG2 = new System.Windows.Forms.Label();
            this.tbMinG2 = new System.Windows.Forms.TextBox();
            this.labelMaxG2 = new System.Windows.Forms.Label();
            this.tbMaxG2 = new System.Windows.Forms.TextBox();
            this.labelTypePR2 = new System.Windows.Forms.Label();
            this.cbTypePR2 = new System.Windows.Forms.ComboBox();
            this.labelTypeRB2 = new System.Windows.Forms.Label();
            this.cbTypeRB2 = new System.Windows.Forms.ComboBox();
            this.panelPress2 = new System.Windows.Forms.Panel();
            this.labelMinUstP2 = new System.Windows.Forms.Label();
            this.tbMinUstP2 = new System.Windows.Forms.TextBox();
            this.labelMaxUstP2 = new System.Windows.Forms.Label();
            this.tbMaxUstP2 = new System.Windows.Forms.TextBox();
            this.labelMaxP2 = new System.Windows.Forms.Label();
            this.tbMaxP2 = new System.Windows.Forms.TextBox();
            this.panelDiscr2 = new System.Windows.Forms.Panel();
            this.labelDiscr2 = new System.Windows.Forms.Label();
            this.cbDiscrIONumberchannel2 = new System.Windows.Forms.ComboBox();
            this.labelMask2 = new System.Windows.Forms.Label();
            this.chkBoxIK2Rashod1 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK2Rashod2 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK2Rashod3 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK2Rashod4 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK2Rashod5 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK2Rashod6 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK2Press1 = new System.Windows.Forms.CheckBox();
            this.chkBoxIK2Press2 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbCalibrateNumberChannel = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbCalibrateTypePoint = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelPress1.SuspendLayout();
            this.panelDiscr1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelPress2.SuspendLayout();
            this.panelDiscr2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip3
            // 
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.файлToolStripMenuItem,
            this.toolStripMenuItem20});
            this.menuStrip3.Location = new System.Drawing.Point(0, 0);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Size = new System.Drawing.Size(1104, 24);
            this.menuStrip3.Text = "menuStrip3";
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.выходToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Text = "Файл";
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Text = "Закрыть программу";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.свToolStripMenuItem,
            this.удалитьToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // свToolStripMenuItem
            // 
            this.свToolStripMenuItem.Name = "свToolStripMenuItem";
            this.свToolStripMenuItem.Text = "Свойства";
            this.свToolStripMenuItem.Click += new System.EventHandler(this.свToolStripMenuItem_Click);
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Text = "Удалить";
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.удалитьToolStripMenuItem_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(8, 32);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(200, 560);
            this.treeView1.HideSelection = false;
            this.treeView1.TabIndex = 0;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(8, 598);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(200, 26);
            this.button11.TabIndex = 1;
            this.button11.Text = "Добавить устройство";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(8, 628);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(200, 26);
            this.button12.Enabled = false;
            this.button12.TabIndex = 2;
            this.button12.Text = "Удалить устройство";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 662);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Готово";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(216, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(880, 626);
            this.tabControl1.Enabled = false;
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(872, 600);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Архив RS-232";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(872, 600);
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = "Данные RS-485";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.numericUpDown1);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.numericUpDown2);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(872, 600);
            this.tabPage3.TabIndex = 7;
            this.tabPage3.Text = "Настройки";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.cbCalibrateNumberChannel);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.cbCalibrateTypePoint);
            this.tabPage4.Controls.Add(this.button15);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(872, 600);
            this.tabPage4.TabIndex = 8;
            this.tabPage4.Text = "Калибровка";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button4);
            this.groupBox6.Controls.Add(this.button7);
            this.groupBox6.Controls.Add(this.button6);
            this.groupBox6.Controls.Add(this.button5);
            this.groupBox6.Controls.Add(this.richTextBox1);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(858, 586);
            this.groupBox6.Enabled = false;
            this.groupBox6.TabIndex = 9;
            this.groupBox6.Text = "Прибор с интерфейсом RS-232";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 22);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(160, 26);
            this.button4.TabIndex = 10;
            this.button4.Text = "Загрузить шаблоны";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(180, 22);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(160, 26);
            this.button7.TabIndex = 11;
            this.button7.Text = "Принять архив";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(350, 22);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(160, 26);
            this.button6.Enabled = false;
            this.button6.TabIndex = 12;
            this.button6.Text = "Отмена приёма";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(520, 22);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(160, 26);
            this.button5.TabIndex = 13;
            this.button5.Text = "Сохранить в файл";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(10, 56);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(838, 520);
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 9F);
            this.richTextBox1.WordWrap = false;
            this.richTextBox1.TabIndex = 14;
            this.richTextBox1.Text = "";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton1);
            this.groupBox7.Controls.Add(this.radioButton2);
            this.groupBox7.Controls.Add(this.radioButton3);
            this.groupBox7.Controls.Add(this.radioButton4);
            this.groupBox7.Controls.Add(this.radioButton5);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.button9);
            this.groupBox7.Controls.Add(this.checkBox1);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.numericUpDown3);
            this.groupBox7.Controls.Add(this.dataGridView1);
            this.groupBox7.Controls.Add(this.tChart1);
            this.groupBox7.Controls.Add(this.checkBox2);
            this.groupBox7.Controls.Add(this.checkBox3);
            this.groupBox7.Controls.Add(this.checkBox4);
            this.groupBox7.Controls.Add(this.checkBox5);
            this.groupBox7.Controls.Add(this.button3);
            this.groupBox7.Controls.Add(this.button8);
            this.groupBox7.Controls.Add(this.button13);
            this.groupBox7.Controls.Add(this.button16);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(858, 586);
            this.groupBox7.Enabled = false;
            this.groupBox7.TabIndex = 15;
            this.groupBox7.Text = "Прибор с интерфейсом RS-485 (Modbus)";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(10, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(130, 22);
            this.radioButton1.TabIndex = 16;
            this.radioButton1.Text = "Часовой архив";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(10, 42);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(130, 22);
            this.radioButton2.TabIndex = 17;
            this.radioButton2.Text = "Суточный архив";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(10, 64);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(130, 22);
            this.radioButton3.TabIndex = 18;
            this.radioButton3.Text = "Месячный архив";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(10, 86);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(130, 22);
            this.radioButton4.TabIndex = 19;
            this.radioButton4.Text = "Журнал НС";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(10, 108);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(130, 22);
            this.radioButton5.TabIndex = 20;
            this.radioButton5.Text = "Текущие значения";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.dateTimePicker1);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.dateTimePicker2);
            this.groupBox5.Controls.Add(this.button10);
            this.groupBox5.Location = new System.Drawing.Point(150, 16);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(330, 90);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.Text = "Период архива";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 22;
            this.label2.Text = "С";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(70, 20);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 20);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 24;
            this.label3.Text = "По";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(70, 50);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(150, 20);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.TabIndex = 25;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(226, 18);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(98, 56);
            this.button10.TabIndex = 26;
            this.button10.Text = "Время архива и прибора";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(490, 20);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(200, 26);
            this.button9.TabIndex = 27;
            this.button9.Text = "Считать часовой архив";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(490, 56);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(140, 22);
            this.checkBox1.TabIndex = 28;
            this.checkBox1.Text = "Опрашивать";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(490, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 20);
            this.label11.TabIndex = 29;
            this.label11.Text = "Период опроса, с";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(614, 82);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown3.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDown3.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown3.TabIndex = 30;
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 136);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(470, 440);
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.TabIndex = 31;
            // 
            // tChart1
            // 
            this.tChart1.Series.Add(this.V1);
            this.tChart1.Series.Add(this.V2);
            this.tChart1.Series.Add(this.V1pr);
            this.tChart1.Series.Add(this.V2pr);
            this.tChart1.Series.Add(this.rashod1);
            this.tChart1.Series.Add(this.rashod2);
            this.tChart1.Location = new System.Drawing.Point(490, 136);
            this.tChart1.Name = "tChart1";
            this.tChart1.Size = new System.Drawing.Size(358, 360);
            this.tChart1.TabIndex = 32;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(490, 502);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 22);
            this.checkBox2.Checked = true;
            this.checkBox2.TabIndex = 33;
            this.checkBox2.Text = "V1";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(580, 502);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 22);
            this.checkBox3.Checked = true;
            this.checkBox3.TabIndex = 34;
            this.checkBox3.Text = "V2";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(670, 502);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(80, 22);
            this.checkBox4.Checked = true;
            this.checkBox4.TabIndex = 35;
            this.checkBox4.Text = "V1pr";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(760, 502);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(80, 22);
            this.checkBox5.Checked = true;
            this.checkBox5.TabIndex = 36;
            this.checkBox5.Text = "V2pr";
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(490, 528);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(115, 24);
            this.button3.TabIndex = 37;
            this.button3.Text = "Очистить график";
            this.button3.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(611, 528);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(115, 24);
            this.button8.TabIndex = 38;
            this.button8.Text = "Сохранить кривую";
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(732, 528);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(115, 24);
            this.button13.TabIndex = 39;
            this.button13.Text = "Загрузить кривую";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(490, 556);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(150, 24);
            this.button16.TabIndex = 40;
            this.button16.Text = "Добавить строку";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 20);
            this.label6.TabIndex = 41;
            this.label6.Text = "Адрес в сети RS-485";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(150, 10);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.TabIndex = 42;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(230, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 20);
            this.label7.TabIndex = 43;
            this.label7.Text = "Контрастность (1-10)";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(390, 10);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown2.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown2.TabIndex = 44;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(480, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(170, 26);
            this.button2.TabIndex = 45;
            this.button2.Text = "Считать с устройства";
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(660, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(170, 26);
            this.button1.TabIndex = 46;
            this.button1.Text = "Записать в устройство";
            this.button1.Click += new System.EventHandler(this.button1_Click_4);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelKoef1);
            this.groupBox1.Controls.Add(this.numericUpDown4);
            this.groupBox1.Controls.Add(this.numericUpDown5);
            this.groupBox1.Controls.Add(this.numericUpDown6);
            this.groupBox1.Controls.Add(this.numericUpDown7);
            this.groupBox1.Controls.Add(this.numericUpDown8);
            this.groupBox1.Controls.Add(this.numericUpDown9);
            this.groupBox1.Controls.Add(this.numericUpDown10);
            this.groupBox1.Controls.Add(this.numericUpDown11);
            this.groupBox1.Controls.Add(this.numericUpDown12);
            this.groupBox1.Controls.Add(this.numericUpDown13);
            this.groupBox1.Controls.Add(this.labelComma1);
            this.groupBox1.Controls.Add(this.labelMinG1);
            this.groupBox1.Controls.Add(this.tbMinG1);
            this.groupBox1.Controls.Add(this.labelMaxG1);
            this.groupBox1.Controls.Add(this.tbMaxG1);
            this.groupBox1.Controls.Add(this.labelTypePR1);
            this.groupBox1.Controls.Add(this.cbTypePR1);
            this.groupBox1.Controls.Add(this.labelTypeRB1);
            this.groupBox1.Controls.Add(this.cbTypeRB1);
            this.groupBox1.Controls.Add(this.panelPress1);
            this.groupBox1.Controls.Add(this.panelDiscr1);
            this.groupBox1.Location = new System.Drawing.Point(10, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(850, 270);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.Text = "Канал 1 (ИК1)";
            // 
            // labelKoef1
            // 
            this.labelKoef1.Location = new System.Drawing.Point(10, 24);
            this.labelKoef1.Name = "labelKoef1";
            this.labelKoef1.Size = new System.Drawing.Size(190, 20);
            this.labelKoef1.TabIndex = 48;
            this.labelKoef1.Text = "Коэффициент преобразования";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(205, 22);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown4.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown4.TabIndex = 49;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(245, 22);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown5.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown5.TabIndex = 50;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(285, 22);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown6.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown6.TabIndex = 51;
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(325, 22);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown7.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown7.TabIndex = 52;
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(377, 22);
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown8.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown8.TabIndex = 53;
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(417, 22);
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown9.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown9.TabIndex = 54;
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(457, 22);
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown10.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown10.TabIndex = 55;
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(497, 22);
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown11.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown11.TabIndex = 56;
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(537, 22);
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown12.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown12.TabIndex = 57;
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new System.Drawing.Point(577, 22);
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown13.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown13.TabIndex = 58;
            // 
            // labelComma1
            // 
            this.labelComma1.Location = new System.Drawing.Point(365, 24);
            this.labelComma1.Name = "labelComma1";
            this.labelComma1.Size = new System.Drawing.Size(10, 20);
            this.labelComma1.TabIndex = 59;
            this.labelComma1.Text = ",";
            // 
            // labelMinG1
            // 
            this.labelMinG1.Location = new System.Drawing.Point(10, 54);
            this.labelMinG1.Name = "labelMinG1";
            this.labelMinG1.Size = new System.Drawing.Size(190, 20);
            this.labelMinG1.TabIndex = 60;
            this.labelMinG1.Text = "Мин. уставка расхода (м3/ч)";
            // 
            // tbMinG1
            // 
            this.tbMinG1.Location = new System.Drawing.Point(205, 52);
            this.tbMinG1.Name = "tbMinG1";
            this.tbMinG1.Size = new System.Drawing.Size(80, 20);
            this.tbMinG1.TabIndex = 61;
            this.tbMinG1.Text = "0";
            // 
            // labelMaxG1
            // 
            this.labelMaxG1.Location = new System.Drawing.Point(300, 54);
            this.labelMaxG1.Name = "labelMaxG1";
            this.labelMaxG1.Size = new System.Drawing.Size(190, 20);
            this.labelMaxG1.TabIndex = 62;
            this.labelMaxG1.Text = "Макс. уставка расхода (м3/ч)";
            // 
            // tbMaxG1
            // 
            this.tbMaxG1.Location = new System.Drawing.Point(495, 52);
            this.tbMaxG1.Name = "tbMaxG1";
            this.tbMaxG1.Size = new System.Drawing.Size(80, 20);
            this.tbMaxG1.TabIndex = 63;
            this.tbMaxG1.Text = "0";
            // 
            // labelTypePR1
            // 
            this.labelTypePR1.Location = new System.Drawing.Point(10, 84);
            this.labelTypePR1.Name = "labelTypePR1";
            this.labelTypePR1.Size = new System.Drawing.Size(190, 20);
            this.labelTypePR1.TabIndex = 64;
            this.labelTypePR1.Text = "Тип первичного преобразователя";
            // 
            // cbTypePR1
            // 
            this.cbTypePR1.Items.AddRange(new object[] {
            "Тип ПП 0",
            "Тип ПП 1",
            "Тип ПП 2",
            "Тип ПП 3",
            "Тип ПП 4",
            "Тип ПП 5",
            "Тип ПП 6",
            "Тип ПП 7",
            "Тип ПП 8",
            "Тип ПП 9"});
            this.cbTypePR1.Location = new System.Drawing.Point(205, 82);
            this.cbTypePR1.Name = "cbTypePR1";
            this.cbTypePR1.Size = new System.Drawing.Size(120, 21);
            this.cbTypePR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypePR1.TabIndex = 65;
            // 
            // labelTypeRB1
            // 
            this.labelTypeRB1.Location = new System.Drawing.Point(340, 84);
            this.labelTypeRB1.Name = "labelTypeRB1";
            this.labelTypeRB1.Size = new System.Drawing.Size(150, 20);
            this.labelTypeRB1.TabIndex = 66;
            this.labelTypeRB1.Text = "Периферийный канал";
            // 
            // cbTypeRB1
            // 
            this.cbTypeRB1.Items.AddRange(new object[] {
            "Отключен",
            "Аналог",
            "Дискретный"});
            this.cbTypeRB1.Location = new System.Drawing.Point(495, 82);
            this.cbTypeRB1.Name = "cbTypeRB1";
            this.cbTypeRB1.Size = new System.Drawing.Size(120, 21);
            this.cbTypeRB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeRB1.TabIndex = 67;
            this.cbTypeRB1.SelectedIndexChanged += new System.EventHandler(this.cbTypeRB1_SelectedIndexChanged);
            // 
            // panelPress1
            // 
            this.panelPress1.Controls.Add(this.labelMinUstP1);
            this.panelPress1.Controls.Add(this.tbMinUstP1);
            this.panelPress1.Controls.Add(this.labelMaxUstP1);
            this.panelPress1.Controls.Add(this.tbMaxUstP1);
            this.panelPress1.Controls.Add(this.labelMaxP1);
            this.panelPress1.Controls.Add(this.tbMaxP1);
            this.panelPress1.Location = new System.Drawing.Point(10, 112);
            this.panelPress1.Name = "panelPress1";
            this.panelPress1.Size = new System.Drawing.Size(300, 150);
            this.panelPress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPress1.Enabled = false;
            this.panelPress1.TabIndex = 68;
            // 
            // labelMinUstP1
            // 
            this.labelMinUstP1.Location = new System.Drawing.Point(4, 8);
            this.labelMinUstP1.Name = "labelMinUstP1";
            this.labelMinUstP1.Size = new System.Drawing.Size(200, 20);
            this.labelMinUstP1.TabIndex = 69;
            this.labelMinUstP1.Text = "Мин. уставка давления (кгс/см2)";
            // 
            // tbMinUstP1
            // 
            this.tbMinUstP1.Location = new System.Drawing.Point(210, 6);
            this.tbMinUstP1.Name = "tbMinUstP1";
            this.tbMinUstP1.Size = new System.Drawing.Size(80, 20);
            this.tbMinUstP1.TabIndex = 70;
            this.tbMinUstP1.Text = "0";
            // 
            // labelMaxUstP1
            // 
            this.labelMaxUstP1.Location = new System.Drawing.Point(4, 38);
            this.labelMaxUstP1.Name = "labelMaxUstP1";
            this.labelMaxUstP1.Size = new System.Drawing.Size(200, 20);
            this.labelMaxUstP1.TabIndex = 71;
            this.labelMaxUstP1.Text = "Макс. уставка давления (кгс/см2)";
            // 
            // tbMaxUstP1
            // 
            this.tbMaxUstP1.Location = new System.Drawing.Point(210, 36);
            this.tbMaxUstP1.Name = "tbMaxUstP1";
            this.tbMaxUstP1.Size = new System.Drawing.Size(80, 20);
            this.tbMaxUstP1.TabIndex = 72;
            this.tbMaxUstP1.Text = "0";
            // 
            // labelMaxP1
            // 
            this.labelMaxP1.Location = new System.Drawing.Point(4, 68);
            this.labelMaxP1.Name = "labelMaxP1";
            this.labelMaxP1.Size = new System.Drawing.Size(200, 20);
            this.labelMaxP1.TabIndex = 73;
            this.labelMaxP1.Text = "Верхний предел датчика";
            // 
            // tbMaxP1
            // 
            this.tbMaxP1.Location = new System.Drawing.Point(210, 66);
            this.tbMaxP1.Name = "tbMaxP1";
            this.tbMaxP1.Size = new System.Drawing.Size(80, 20);
            this.tbMaxP1.TabIndex = 74;
            this.tbMaxP1.Text = "0";
            // 
            // panelDiscr1
            // 
            this.panelDiscr1.Controls.Add(this.labelDiscr1);
            this.panelDiscr1.Controls.Add(this.cbDiscrIONumberchannel1);
            this.panelDiscr1.Controls.Add(this.labelMask1);
            this.panelDiscr1.Controls.Add(this.chkBoxIK1Rashod1);
            this.panelDiscr1.Controls.Add(this.chkBoxIK1Rashod2);
            this.panelDiscr1.Controls.Add(this.chkBoxIK1Rashod3);
            this.panelDiscr1.Controls.Add(this.chkBoxIK1Rashod4);
            this.panelDiscr1.Controls.Add(this.chkBoxIK1Rashod5);
            this.panelDiscr1.Controls.Add(this.chkBoxIK1Rashod6);
            this.panelDiscr1.Controls.Add(this.chkBoxIK1Press1);
            this.panelDiscr1.Controls.Add(this.chkBoxIK1Press2);
            this.panelDiscr1.Location = new System.Drawing.Point(320, 112);
            this.panelDiscr1.Name = "panelDiscr1";
            this.panelDiscr1.Size = new System.Drawing.Size(520, 150);
            this.panelDiscr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDiscr1.Enabled = false;
            this.panelDiscr1.TabIndex = 75;
            // 
            // labelDiscr1
            // 
            this.labelDiscr1.Location = new System.Drawing.Point(4, 8);
            this.labelDiscr1.Name = "labelDiscr1";
            this.labelDiscr1.Size = new System.Drawing.Size(130, 20);
            this.labelDiscr1.TabIndex = 76;
            this.labelDiscr1.Text = "Дискретный канал";
            // 
            // cbDiscrIONumberchannel1
            // 
            this.cbDiscrIONumberchannel1.Items.AddRange(new object[] {
            "Вход S22",
            "Выход DOUT1"});
            this.cbDiscrIONumberchannel1.Location = new System.Drawing.Point(140, 6);
            this.cbDiscrIONumberchannel1.Name = "cbDiscrIONumberchannel1";
            this.cbDiscrIONumberchannel1.Size = new System.Drawing.Size(150, 21);
            this.cbDiscrIONumberchannel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDiscrIONumberchannel1.TabIndex = 77;
            // 
            // labelMask1
            // 
            this.labelMask1.Location = new System.Drawing.Point(4, 36);
            this.labelMask1.Name = "labelMask1";
            this.labelMask1.Size = new System.Drawing.Size(400, 20);
            this.labelMask1.TabIndex = 78;
            this.labelMask1.Text = "Нештатные ситуации, включающие канал:";
            // 
            // chkBoxIK1Rashod1
            // 
            this.chkBoxIK1Rashod1.Location = new System.Drawing.Point(4, 58);
            this.chkBoxIK1Rashod1.Name = "chkBoxIK1Rashod1";
            this.chkBoxIK1Rashod1.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK1Rashod1.TabIndex = 79;
            this.chkBoxIK1Rashod1.Text = "Расход ниже уставки";
            // 
            // chkBoxIK1Rashod2
            // 
            this.chkBoxIK1Rashod2.Location = new System.Drawing.Point(254, 58);
            this.chkBoxIK1Rashod2.Name = "chkBoxIK1Rashod2";
            this.chkBoxIK1Rashod2.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK1Rashod2.TabIndex = 80;
            this.chkBoxIK1Rashod2.Text = "Расход выше уставки";
            // 
            // chkBoxIK1Rashod3
            // 
            this.chkBoxIK1Rashod3.Location = new System.Drawing.Point(4, 80);
            this.chkBoxIK1Rashod3.Name = "chkBoxIK1Rashod3";
            this.chkBoxIK1Rashod3.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK1Rashod3.TabIndex = 81;
            this.chkBoxIK1Rashod3.Text = "Частота ниже предела";
            // 
            // chkBoxIK1Rashod4
            // 
            this.chkBoxIK1Rashod4.Location = new System.Drawing.Point(254, 80);
            this.chkBoxIK1Rashod4.Name = "chkBoxIK1Rashod4";
            this.chkBoxIK1Rashod4.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK1Rashod4.TabIndex = 82;
            this.chkBoxIK1Rashod4.Text = "Частота выше предела";
            // 
            // chkBoxIK1Rashod5
            // 
            this.chkBoxIK1Rashod5.Location = new System.Drawing.Point(4, 102);
            this.chkBoxIK1Rashod5.Name = "chkBoxIK1Rashod5";
            this.chkBoxIK1Rashod5.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK1Rashod5.TabIndex = 83;
            this.chkBoxIK1Rashod5.Text = "Нет связи с ПП";
            // 
            // chkBoxIK1Rashod6
            // 
            this.chkBoxIK1Rashod6.Location = new System.Drawing.Point(254, 102);
            this.chkBoxIK1Rashod6.Name = "chkBoxIK1Rashod6";
            this.chkBoxIK1Rashod6.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK1Rashod6.TabIndex = 84;
            this.chkBoxIK1Rashod6.Text = "Короткое замыкание";
            // 
            // chkBoxIK1Press1
            // 
            this.chkBoxIK1Press1.Location = new System.Drawing.Point(4, 124);
            this.chkBoxIK1Press1.Name = "chkBoxIK1Press1";
            this.chkBoxIK1Press1.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK1Press1.TabIndex = 85;
            this.chkBoxIK1Press1.Text = "Давление ниже уставки";
            // 
            // chkBoxIK1Press2
            // 
            this.chkBoxIK1Press2.Location = new System.Drawing.Point(254, 124);
            this.chkBoxIK1Press2.Name = "chkBoxIK1Press2";
            this.chkBoxIK1Press2.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK1Press2.TabIndex = 86;
            this.chkBoxIK1Press2.Text = "Давление выше уставки";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelKoef2);
            this.groupBox2.Controls.Add(this.numericUpDown14);
            this.groupBox2.Controls.Add(this.numericUpDown15);
            this.groupBox2.Controls.Add(this.numericUpDown16);
            this.groupBox2.Controls.Add(this.numericUpDown17);
            this.groupBox2.Controls.Add(this.numericUpDown18);
            this.groupBox2.Controls.Add(this.numericUpDown19);
            this.groupBox2.Controls.Add(this.numericUpDown20);
            this.groupBox2.Controls.Add(this.numericUpDown21);
            this.groupBox2.Controls.Add(this.numericUpDown22);
            this.groupBox2.Controls.Add(this.numericUpDown23);
            this.groupBox2.Controls.Add(this.labelComma2);
            this.groupBox2.Controls.Add(this.labelMinG2);
            this.groupBox2.Controls.Add(this.tbMinG2);
            this.groupBox2.Controls.Add(this.labelMaxG2);
            this.groupBox2.Controls.Add(this.tbMaxG2);
            this.groupBox2.Controls.Add(this.labelTypePR2);
            this.groupBox2.Controls.Add(this.cbTypePR2);
            this.groupBox2.Controls.Add(this.labelTypeRB2);
            this.groupBox2.Controls.Add(this.cbTypeRB2);
            this.groupBox2.Controls.Add(this.panelPress2);
            this.groupBox2.Controls.Add(this.panelDiscr2);
            this.groupBox2.Location = new System.Drawing.Point(10, 316);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(850, 270);
            this.groupBox2.TabIndex = 87;
            this.groupBox2.Text = "Канал 2 (ИК2)";
            // 
            // labelKoef2
            // 
            this.labelKoef2.Location = new System.Drawing.Point(10, 24);
            this.labelKoef2.Name = "labelKoef2";
            this.labelKoef2.Size = new System.Drawing.Size(190, 20);
            this.labelKoef2.TabIndex = 88;
            this.labelKoef2.Text = "Коэффициент преобразования";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Location = new System.Drawing.Point(205, 22);
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown14.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown14.TabIndex = 89;
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new System.Drawing.Point(245, 22);
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown15.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown15.TabIndex = 90;
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(285, 22);
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown16.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown16.TabIndex = 91;
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new System.Drawing.Point(325, 22);
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown17.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown17.TabIndex = 92;
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(377, 22);
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown18.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown18.TabIndex = 93;
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Location = new System.Drawing.Point(417, 22);
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown19.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown19.TabIndex = 94;
            // 
            // numericUpDown20
            // 
            this.numericUpDown20.Location = new System.Drawing.Point(457, 22);
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown20.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown20.TabIndex = 95;
            // 
            // numericUpDown21
            // 
            this.numericUpDown21.Location = new System.Drawing.Point(497, 22);
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown21.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown21.TabIndex = 96;
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.Location = new System.Drawing.Point(537, 22);
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown22.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown22.TabIndex = 97;
            // 
            // numericUpDown23
            // 
            this.numericUpDown23.Location = new System.Drawing.Point(577, 22);
            this.numericUpDown23.Name = "numericUpDown23";
            this.numericUpDown23.Size = new System.Drawing.Size(36, 20);
            this.numericUpDown23.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown23.TabIndex = 98;
            // 
            // labelComma2
            // 
            this.labelComma2.Location = new System.Drawing.Point(365, 24);
            this.labelComma2.Name = "labelComma2";
            this.labelComma2.Size = new System.Drawing.Size(10, 20);
            this.labelComma2.TabIndex = 99;
            this.labelComma2.Text = ",";
            // 
            // labelMinG2
            // 
            this.labelMinG2.Location = new System.Drawing.Point(10, 54);
            this.labelMinG2.Name = "labelMinG2";
            this.labelMinG2.Size = new System.Drawing.Size(190, 20);
            this.labelMinG2.TabIndex = 100;
            this.labelMinG2.Text = "Мин. уставка расхода (м3/ч)";
            // 
            // tbMinG2
            // 
            this.tbMinG2.Location = new System.Drawing.Point(205, 52);
            this.tbMinG2.Name = "tbMinG2";
            this.tbMinG2.Size = new System.Drawing.Size(80, 20);
            this.tbMinG2.TabIndex = 101;
            this.tbMinG2.Text = "0";
            // 
            // labelMaxG2
            // 
            this.labelMaxG2.Location = new System.Drawing.Point(300, 54);
            this.labelMaxG2.Name = "labelMaxG2";
            this.labelMaxG2.Size = new System.Drawing.Size(190, 20);
            this.labelMaxG2.TabIndex = 102;
            this.labelMaxG2.Text = "Макс. уставка расхода (м3/ч)";
            // 
            // tbMaxG2
            // 
            this.tbMaxG2.Location = new System.Drawing.Point(495, 52);
            this.tbMaxG2.Name = "tbMaxG2";
            this.tbMaxG2.Size = new System.Drawing.Size(80, 20);
            this.tbMaxG2.TabIndex = 103;
            this.tbMaxG2.Text = "0";
            // 
            // labelTypePR2
            // 
            this.labelTypePR2.Location = new System.Drawing.Point(10, 84);
            this.labelTypePR2.Name = "labelTypePR2";
            this.labelTypePR2.Size = new System.Drawing.Size(190, 20);
            this.labelTypePR2.TabIndex = 104;
            this.labelTypePR2.Text = "Тип первичного преобразователя";
            // 
            // cbTypePR2
            // 
            this.cbTypePR2.Items.AddRange(new object[] {
            "Тип ПП 0",
            "Тип ПП 1",
            "Тип ПП 2",
            "Тип ПП 3",
            "Тип ПП 4",
            "Тип ПП 5",
            "Тип ПП 6",
            "Тип ПП 7",
            "Тип ПП 8",
            "Тип ПП 9"});
            this.cbTypePR2.Location = new System.Drawing.Point(205, 82);
            this.cbTypePR2.Name = "cbTypePR2";
            this.cbTypePR2.Size = new System.Drawing.Size(120, 21);
            this.cbTypePR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypePR2.TabIndex = 105;
            // 
            // labelTypeRB2
            // 
            this.labelTypeRB2.Location = new System.Drawing.Point(340, 84);
            this.labelTypeRB2.Name = "labelTypeRB2";
            this.labelTypeRB2.Size = new System.Drawing.Size(150, 20);
            this.labelTypeRB2.TabIndex = 106;
            this.labelTypeRB2.Text = "Периферийный канал";
            // 
            // cbTypeRB2
            // 
            this.cbTypeRB2.Items.AddRange(new object[] {
            "Отключен",
            "Аналог",
            "Дискретный"});
            this.cbTypeRB2.Location = new System.Drawing.Point(495, 82);
            this.cbTypeRB2.Name = "cbTypeRB2";
            this.cbTypeRB2.Size = new System.Drawing.Size(120, 21);
            this.cbTypeRB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeRB2.TabIndex = 107;
            this.cbTypeRB2.SelectedIndexChanged += new System.EventHandler(this.cbTypeRB2_SelectedIndexChanged);
            // 
            // panelPress2
            // 
            this.panelPress2.Controls.Add(this.labelMinUstP2);
            this.panelPress2.Controls.Add(this.tbMinUstP2);
            this.panelPress2.Controls.Add(this.labelMaxUstP2);
            this.panelPress2.Controls.Add(this.tbMaxUstP2);
            this.panelPress2.Controls.Add(this.labelMaxP2);
            this.panelPress2.Controls.Add(this.tbMaxP2);
            this.panelPress2.Location = new System.Drawing.Point(10, 112);
            this.panelPress2.Name = "panelPress2";
            this.panelPress2.Size = new System.Drawing.Size(300, 150);
            this.panelPress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPress2.Enabled = false;
            this.panelPress2.TabIndex = 108;
            // 
            // labelMinUstP2
            // 
            this.labelMinUstP2.Location = new System.Drawing.Point(4, 8);
            this.labelMinUstP2.Name = "labelMinUstP2";
            this.labelMinUstP2.Size = new System.Drawing.Size(200, 20);
            this.labelMinUstP2.TabIndex = 109;
            this.labelMinUstP2.Text = "Мин. уставка давления (кгс/см2)";
            // 
            // tbMinUstP2
            // 
            this.tbMinUstP2.Location = new System.Drawing.Point(210, 6);
            this.tbMinUstP2.Name = "tbMinUstP2";
            this.tbMinUstP2.Size = new System.Drawing.Size(80, 20);
            this.tbMinUstP2.TabIndex = 110;
            this.tbMinUstP2.Text = "0";
            // 
            // labelMaxUstP2
            // 
            this.labelMaxUstP2.Location = new System.Drawing.Point(4, 38);
            this.labelMaxUstP2.Name = "labelMaxUstP2";
            this.labelMaxUstP2.Size = new System.Drawing.Size(200, 20);
            this.labelMaxUstP2.TabIndex = 111;
            this.labelMaxUstP2.Text = "Макс. уставка давления (кгс/см2)";
            // 
            // tbMaxUstP2
            // 
            this.tbMaxUstP2.Location = new System.Drawing.Point(210, 36);
            this.tbMaxUstP2.Name = "tbMaxUstP2";
            this.tbMaxUstP2.Size = new System.Drawing.Size(80, 20);
            this.tbMaxUstP2.TabIndex = 112;
            this.tbMaxUstP2.Text = "0";
            // 
            // labelMaxP2
            // 
            this.labelMaxP2.Location = new System.Drawing.Point(4, 68);
            this.labelMaxP2.Name = "labelMaxP2";
            this.labelMaxP2.Size = new System.Drawing.Size(200, 20);
            this.labelMaxP2.TabIndex = 113;
            this.labelMaxP2.Text = "Верхний предел датчика";
            // 
            // tbMaxP2
            // 
            this.tbMaxP2.Location = new System.Drawing.Point(210, 66);
            this.tbMaxP2.Name = "tbMaxP2";
            this.tbMaxP2.Size = new System.Drawing.Size(80, 20);
            this.tbMaxP2.TabIndex = 114;
            this.tbMaxP2.Text = "0";
            // 
            // panelDiscr2
            // 
            this.panelDiscr2.Controls.Add(this.labelDiscr2);
            this.panelDiscr2.Controls.Add(this.cbDiscrIONumberchannel2);
            this.panelDiscr2.Controls.Add(this.labelMask2);
            this.panelDiscr2.Controls.Add(this.chkBoxIK2Rashod1);
            this.panelDiscr2.Controls.Add(this.chkBoxIK2Rashod2);
            this.panelDiscr2.Controls.Add(this.chkBoxIK2Rashod3);
            this.panelDiscr2.Controls.Add(this.chkBoxIK2Rashod4);
            this.panelDiscr2.Controls.Add(this.chkBoxIK2Rashod5);
            this.panelDiscr2.Controls.Add(this.chkBoxIK2Rashod6);
            this.panelDiscr2.Controls.Add(this.chkBoxIK2Press1);
            this.panelDiscr2.Controls.Add(this.chkBoxIK2Press2);
            this.panelDiscr2.Location = new System.Drawing.Point(320, 112);
            this.panelDiscr2.Name = "panelDiscr2";
            this.panelDiscr2.Size = new System.Drawing.Size(520, 150);
            this.panelDiscr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDiscr2.Enabled = false;
            this.panelDiscr2.TabIndex = 115;
            // 
            // labelDiscr2
            // 
            this.labelDiscr2.Location = new System.Drawing.Point(4, 8);
            this.labelDiscr2.Name = "labelDiscr2";
            this.labelDiscr2.Size = new System.Drawing.Size(130, 20);
            this.labelDiscr2.TabIndex = 116;
            this.labelDiscr2.Text = "Дискретный канал";
            // 
            // cbDiscrIONumberchannel2
            // 
            this.cbDiscrIONumberchannel2.Items.AddRange(new object[] {
            "Вход S22",
            "Выход DOUT1"});
            this.cbDiscrIONumberchannel2.Location = new System.Drawing.Point(140, 6);
            this.cbDiscrIONumberchannel2.Name = "cbDiscrIONumberchannel2";
            this.cbDiscrIONumberchannel2.Size = new System.Drawing.Size(150, 21);
            this.cbDiscrIONumberchannel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDiscrIONumberchannel2.TabIndex = 117;
            // 
            // labelMask2
            // 
            this.labelMask2.Location = new System.Drawing.Point(4, 36);
            this.labelMask2.Name = "labelMask2";
            this.labelMask2.Size = new System.Drawing.Size(400, 20);
            this.labelMask2.TabIndex = 118;
            this.labelMask2.Text = "Нештатные ситуации, включающие канал:";
            // 
            // chkBoxIK2Rashod1
            // 
            this.chkBoxIK2Rashod1.Location = new System.Drawing.Point(4, 58);
            this.chkBoxIK2Rashod1.Name = "chkBoxIK2Rashod1";
            this.chkBoxIK2Rashod1.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK2Rashod1.TabIndex = 119;
            this.chkBoxIK2Rashod1.Text = "Расход ниже уставки";
            // 
            // chkBoxIK2Rashod2
            // 
            this.chkBoxIK2Rashod2.Location = new System.Drawing.Point(254, 58);
            this.chkBoxIK2Rashod2.Name = "chkBoxIK2Rashod2";
            this.chkBoxIK2Rashod2.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK2Rashod2.TabIndex = 120;
            this.chkBoxIK2Rashod2.Text = "Расход выше уставки";
            // 
            // chkBoxIK2Rashod3
            // 
            this.chkBoxIK2Rashod3.Location = new System.Drawing.Point(4, 80);
            this.chkBoxIK2Rashod3.Name = "chkBoxIK2Rashod3";
            this.chkBoxIK2Rashod3.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK2Rashod3.TabIndex = 121;
            this.chkBoxIK2Rashod3.Text = "Частота ниже предела";
            // 
            // chkBoxIK2Rashod4
            // 
            this.chkBoxIK2Rashod4.Location = new System.Drawing.Point(254, 80);
            this.chkBoxIK2Rashod4.Name = "chkBoxIK2Rashod4";
            this.chkBoxIK2Rashod4.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK2Rashod4.TabIndex = 122;
            this.chkBoxIK2Rashod4.Text = "Частота выше предела";
            // 
            // chkBoxIK2Rashod5
            // 
            this.chkBoxIK2Rashod5.Location = new System.Drawing.Point(4, 102);
            this.chkBoxIK2Rashod5.Name = "chkBoxIK2Rashod5";
            this.chkBoxIK2Rashod5.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK2Rashod5.TabIndex = 123;
            this.chkBoxIK2Rashod5.Text = "Нет связи с ПП";
            // 
            // chkBoxIK2Rashod6
            // 
            this.chkBoxIK2Rashod6.Location = new System.Drawing.Point(254, 102);
            this.chkBoxIK2Rashod6.Name = "chkBoxIK2Rashod6";
            this.chkBoxIK2Rashod6.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK2Rashod6.TabIndex = 124;
            this.chkBoxIK2Rashod6.Text = "Короткое замыкание";
            // 
            // chkBoxIK2Press1
            // 
            this.chkBoxIK2Press1.Location = new System.Drawing.Point(4, 124);
            this.chkBoxIK2Press1.Name = "chkBoxIK2Press1";
            this.chkBoxIK2Press1.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK2Press1.TabIndex = 125;
            this.chkBoxIK2Press1.Text = "Давление ниже уставки";
            // 
            // chkBoxIK2Press2
            // 
            this.chkBoxIK2Press2.Location = new System.Drawing.Point(254, 124);
            this.chkBoxIK2Press2.Name = "chkBoxIK2Press2";
            this.chkBoxIK2Press2.Size = new System.Drawing.Size(240, 20);
            this.chkBoxIK2Press2.TabIndex = 126;
            this.chkBoxIK2Press2.Text = "Давление выше уставки";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 20);
            this.label8.TabIndex = 127;
            this.label8.Text = "Канал";
            // 
            // cbCalibrateNumberChannel
            // 
            this.cbCalibrateNumberChannel.Items.AddRange(new object[] {
            "ИК1",
            "ИК2"});
            this.cbCalibrateNumberChannel.Location = new System.Drawing.Point(150, 12);
            this.cbCalibrateNumberChannel.Name = "cbCalibrateNumberChannel";
            this.cbCalibrateNumberChannel.Size = new System.Drawing.Size(160, 21);
            this.cbCalibrateNumberChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCalibrateNumberChannel.TabIndex = 128;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 20);
            this.label9.TabIndex = 129;
            this.label9.Text = "Точка калибровки";
            // 
            // cbCalibrateTypePoint
            // 
            this.cbCalibrateTypePoint.Items.AddRange(new object[] {
            "Давление",
            "Вычисление"});
            this.cbCalibrateTypePoint.Location = new System.Drawing.Point(150, 42);
            this.cbCalibrateTypePoint.Name = "cbCalibrateTypePoint";
            this.cbCalibrateTypePoint.Size = new System.Drawing.Size(160, 21);
            this.cbCalibrateTypePoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCalibrateTypePoint.TabIndex = 130;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(150, 74);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(160, 26);
            this.button15.TabIndex = 131;
            this.button15.Text = "Калибровать";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // timer2
            // 
            this.timer2.Interval = 5000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Текст DOS (cp866)|*.txt|Текст Windows (ANSI)|*.txt";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 686);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip3);
            this.MainMenuStrip = this.menuStrip3;
            this.Name = "MainForm";
            this.Text = "Настройка и чтение расходомеров";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelPress1.ResumeLayout(false);
            this.panelDiscr1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panelPress2.ResumeLayout(false);
            this.panelDiscr2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip3;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem свToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Steema.TeeChart.Styles.Line V1;
        private Steema.TeeChart.Styles.Line V2;
        private Steema.TeeChart.Styles.Line V1pr;
        private Steema.TeeChart.Styles.Line V2pr;
        private Steema.TeeChart.Styles.Line rashod1;
        private Steema.TeeChart.Styles.Line rashod2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Steema.TeeChart.TChart tChart1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelKoef1;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.Label labelComma1;
        private System.Windows.Forms.Label labelMinG1;
        private System.Windows.Forms.TextBox tbMinG1;
        private System.Windows.Forms.Label labelMaxG1;
        private System.Windows.Forms.TextBox tbMaxG1;
        private System.Windows.Forms.Label labelTypePR1;
        private System.Windows.Forms.ComboBox cbTypePR1;
        private System.Windows.Forms.Label labelTypeRB1;
        private System.Windows.Forms.ComboBox cbTypeRB1;
        private System.Windows.Forms.Panel panelPress1;
        private System.Windows.Forms.Label labelMinUstP1;
        private System.Windows.Forms.TextBox tbMinUstP1;
        private System.Windows.Forms.Label labelMaxUstP1;
        private System.Windows.Forms.TextBox tbMaxUstP1;
        private System.Windows.Forms.Label labelMaxP1;
        private System.Windows.Forms.TextBox tbMaxP1;
        private System.Windows.Forms.Panel panelDiscr1;
        private System.Windows.Forms.Label labelDiscr1;
        private System.Windows.Forms.ComboBox cbDiscrIONumberchannel1;
        private System.Windows.Forms.Label labelMask1;
        private System.Windows.Forms.CheckBox chkBoxIK1Rashod1;
        private System.Windows.Forms.CheckBox chkBoxIK1Rashod2;
        private System.Windows.Forms.CheckBox chkBoxIK1Rashod3;
        private System.Windows.Forms.CheckBox chkBoxIK1Rashod4;
        private System.Windows.Forms.CheckBox chkBoxIK1Rashod5;
        private System.Windows.Forms.CheckBox chkBoxIK1Rashod6;
        private System.Windows.Forms.CheckBox chkBoxIK1Press1;
        private System.Windows.Forms.CheckBox chkBoxIK1Press2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelKoef2;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.NumericUpDown numericUpDown20;
        private System.Windows.Forms.NumericUpDown numericUpDown21;
        private System.Windows.Forms.NumericUpDown numericUpDown22;
        private System.Windows.Forms.NumericUpDown numericUpDown23;
        private System.Windows.Forms.Label labelComma2;
        private System.Windows.Forms.Label labelMinG2;
        private System.Windows.Forms.TextBox tbMinG2;
        private System.Windows.Forms.Label labelMaxG2;
        private System.Windows.Forms.TextBox tbMaxG2;
        private System.Windows.Forms.Label labelTypePR2;
        private System.Windows.Forms.ComboBox cbTypePR2;
        private System.Windows.Forms.Label labelTypeRB2;
        private System.Windows.Forms.ComboBox cbTypeRB2;
        private System.Windows.Forms.Panel panelPress2;
        private System.Windows.Forms.Label labelMinUstP2;
        private System.Windows.Forms.TextBox tbMinUstP2;
        private System.Windows.Forms.Label labelMaxUstP2;
        private System.Windows.Forms.TextBox tbMaxUstP2;
        private System.Windows.Forms.Label labelMaxP2;
        private System.Windows.Forms.TextBox tbMaxP2;
        private System.Windows.Forms.Panel panelDiscr2;
        private System.Windows.Forms.Label labelDiscr2;
        private System.Windows.Forms.ComboBox cbDiscrIONumberchannel2;
        private System.Windows.Forms.Label labelMask2;
        private System.Windows.Forms.CheckBox chkBoxIK2Rashod1;
        private System.Windows.Forms.CheckBox chkBoxIK2Rashod2;
        private System.Windows.Forms.CheckBox chkBoxIK2Rashod3;
        private System.Windows.Forms.CheckBox chkBoxIK2Rashod4;
        private System.Windows.Forms.CheckBox chkBoxIK2Rashod5;
        private System.Windows.Forms.CheckBox chkBoxIK2Rashod6;
        private System.Windows.Forms.CheckBox chkBoxIK2Press1;
        private System.Windows.Forms.CheckBox chkBoxIK2Press2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbCalibrateNumberChannel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbCalibrateTypePoint;
        private System.Windows.Forms.Button button15;
    }
}
