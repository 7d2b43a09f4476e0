namespace TestApplication
{
    partial class Form1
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
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.inputIP = new System.Windows.Forms.TextBox();
            this.groupWebAPI = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupWCF = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.inputRepeatTimes = new System.Windows.Forms.NumericUpDown();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.groupWebAPI.SuspendLayout();
            this.groupWCF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputRepeatTimes)).BeginInit();
            this.SuspendLayout();
            // 
            // bworker
            // 
            this.bworker.WorkerReportsProgress = true;
            this.bworker.WorkerSupportsCancellation = true;
            this.bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bworker_DoWork);
            this.bworker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bworker_ProgressChanged);
            this.bworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bworker_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "WebAPI Server IP";
            // 
            // inputIP
            // 
            this.inputIP.Location = new System.Drawing.Point(123, 22);
            this.inputIP.Name = "inputIP";
            this.inputIP.Size = new System.Drawing.Size(118, 20);
            this.inputIP.TabIndex = 1;
            // 
            // groupWebAPI
            // 
            this.groupWebAPI.Controls.Add(this.label7);
            this.groupWebAPI.Controls.Add(this.label4);
            this.groupWebAPI.Controls.Add(this.label3);
            this.groupWebAPI.Location = new System.Drawing.Point(26, 56);
            this.groupWebAPI.Name = "groupWebAPI";
            this.groupWebAPI.Size = new System.Drawing.Size(215, 84);
            this.groupWebAPI.TabIndex = 2;
            this.groupWebAPI.TabStop = false;
            this.groupWebAPI.Text = "WebAPI";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "File Upload";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(162, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "JSON/XML Binary Data Transfer";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "JSON/XML Object Serialization";
            // 
            // groupWCF
            // 
            this.groupWCF.Controls.Add(this.label8);
            this.groupWCF.Controls.Add(this.label6);
            this.groupWCF.Controls.Add(this.label5);
            this.groupWCF.Location = new System.Drawing.Point(262, 56);
            this.groupWCF.Name = "groupWCF";
            this.groupWCF.Size = new System.Drawing.Size(208, 84);
            this.groupWCF.TabIndex = 3;
            this.groupWCF.TabStop = false;
            this.groupWCF.Text = "WCF";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "File Upload";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "SOAP Binary Data Tranfer";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "SOAP Object Serialization";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.CausesValidation = false;
            this.label2.Location = new System.Drawing.Point(259, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Repeat times";
            // 
            // inputRepeatTimes
            // 
            this.inputRepeatTimes.Location = new System.Drawing.Point(334, 22);
            this.inputRepeatTimes.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.inputRepeatTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.inputRepeatTimes.Name = "inputRepeatTimes";
            this.inputRepeatTimes.Size = new System.Drawing.Size(136, 20);
            this.inputRepeatTimes.TabIndex = 5;
            this.inputRepeatTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(26, 185);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(444, 23);
            this.progressBar.TabIndex = 6;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(26, 156);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(108, 156);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 8;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(201, 161);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 9;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(26, 227);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(88, 23);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "Export results";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 262);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.inputRepeatTimes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupWCF);
            this.Controls.Add(this.groupWebAPI);
            this.Controls.Add(this.inputIP);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Distributed application data format tester";
            this.groupWebAPI.ResumeLayout(false);
            this.groupWebAPI.PerformLayout();
            this.groupWCF.ResumeLayout(false);
            this.groupWCF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputRepeatTimes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.BackgroundWorker bworker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox inputIP;
        private System.Windows.Forms.GroupBox groupWebAPI;
        private System.Windows.Forms.GroupBox groupWCF;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown inputRepeatTimes;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
