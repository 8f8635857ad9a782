namespace PridaRel
{
    partial class PropertDLG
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
            this.label1 = new System.Windows.Forms.Label();
            this.nameUST = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.typePR = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AdresUPdown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.PortNames = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Rate = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Bits = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Stop = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Parity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.maskTime = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AdresUPdown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование";
            // 
            // nameUST
            // 
            this.nameUST.Location = new System.Drawing.Point(170, 12);
            this.nameUST.Name = "nameUST";
            this.nameUST.Size = new System.Drawing.Size(160, 20);
            this.nameUST.TabIndex = 1;
            this.nameUST.Text = "Прибор";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Тип прибора";
            // 
            // typePR
            // 
            this.typePR.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.typePR.Location = new System.Drawing.Point(170, 42);
            this.typePR.Name = "typePR";
            this.typePR.Size = new System.Drawing.Size(60, 21);
            this.typePR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typePR.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(240, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(240, 60);
            this.label9.TabIndex = 4;
            this.label9.Text = "0, 2, 4 - RS-232: 525X, 510-01, 510-02\n1, 3, 5 - RS-485 (Modbus): 525X, 510-01, 510-02";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Адрес в сети RS-485";
            // 
            // AdresUPdown
            // 
            this.AdresUPdown.Location = new System.Drawing.Point(170, 102);
            this.AdresUPdown.Name = "AdresUPdown";
            this.AdresUPdown.Size = new System.Drawing.Size(60, 20);
            this.AdresUPdown.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.AdresUPdown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.AdresUPdown.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "СОМ порт";
            // 
            // PortNames
            // 
            this.PortNames.Location = new System.Drawing.Point(170, 132);
            this.PortNames.Name = "PortNames";
            this.PortNames.Size = new System.Drawing.Size(100, 21);
            this.PortNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PortNames.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Скорость обмена";
            // 
            // Rate
            // 
            this.Rate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200"});
            this.Rate.Location = new System.Drawing.Point(170, 162);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(100, 21);
            this.Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Rate.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "Бит данных";
            // 
            // Bits
            // 
            this.Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.Bits.Location = new System.Drawing.Point(170, 192);
            this.Bits.Name = "Bits";
            this.Bits.Size = new System.Drawing.Size(100, 21);
            this.Bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Bits.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 20);
            this.label7.TabIndex = 13;
            this.label7.Text = "Стоповые биты";
            // 
            // Stop
            // 
            this.Stop.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this.Stop.Location = new System.Drawing.Point(170, 222);
            this.Stop.Name = "Stop";
            this.Stop.Size = new System.Drawing.Size(100, 21);
            this.Stop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Stop.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 255);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 20);
            this.label8.TabIndex = 15;
            this.label8.Text = "Чётность";
            // 
            // Parity
            // 
            this.Parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.Parity.Location = new System.Drawing.Point(170, 252);
            this.Parity.Name = "Parity";
            this.Parity.Size = new System.Drawing.Size(100, 21);
            this.Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Parity.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 285);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 20);
            this.label10.TabIndex = 17;
            this.label10.Text = "Ожидание ответа, мс";
            // 
            // maskTime
            // 
            this.maskTime.Location = new System.Drawing.Point(170, 282);
            this.maskTime.Name = "maskTime";
            this.maskTime.Size = new System.Drawing.Size(100, 20);
            this.maskTime.TabIndex = 18;
            this.maskTime.Text = "100";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(170, 320);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 26);
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.TabIndex = 19;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(260, 320);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 26);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = "Отмена";
            // 
            // PropertDLG
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(490, 360);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nameUST);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.typePR);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AdresUPdown);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PortNames);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Bits);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Stop);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Parity);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.maskTime);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertDLG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Параметры устройства";
            ((System.ComponentModel.ISupportInitialize)(this.AdresUPdown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox nameUST;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox typePR;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown AdresUPdown;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox PortNames;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox Rate;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox Bits;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox Stop;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox Parity;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox maskTime;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
