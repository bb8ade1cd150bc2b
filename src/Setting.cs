/*
 * Settings screen of the application. Six check boxes mirror static flags on Program: Setting_Load
 * copies the flags into the boxes, and each CheckedChanged handler writes its box's state back to
 * its flag. Load also shows the remaining-days count from Program.GetRemainingDate_New and marks
 * Setting as the current page among the navigation buttons. Each navigation button hides this
 * form, shows another form, and closes this hidden form once that form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GardaRo
{
    /// <summary>
    /// Has no title-bar controls, because ControlBox is false, so btnMinimize and btnClose stand in
    /// for them.
    /// </summary>
    public class Setting : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Panel TopPanel;
        private Label WindowsType;
        private Label VersionText;
        private Label SetupName;
        private PictureBox pictureBox_logo;
        private Panel panel4;
        private Label label2;
        private Button btnScan;
        private Button btnSetting;
        private Button btnUpdate;
        private Button btnOverView;
        private Button btnregister;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        /// <summary>
        /// Each of the six public check boxes (me, ib, we, se, rb, rf) is tied one-to-one to a
        /// Program flag by its CheckedChanged handler.
        /// </summary>
        public CheckBox me;
        public CheckBox ib;
        public CheckBox we;
        public CheckBox se;
        private PictureBox pictureBox5;
        public CheckBox rb;
        private Label label15;
        private Button btnMinimize;
        private Button btnClose;
        private PictureBox pictureBox6;
        private Label lblRemainingDays;
        private Label lblRemainingDaysCaption;
        private PictureBox pictureBox4;
        private PictureBox pictureBox7;
        public CheckBox rf;

        /// <summary>
        /// Sets Text after InitializeComponent, so it replaces the "Setting" title that the
        /// designer code assigns.
        /// </summary>
        public Setting()
        {
            InitializeComponent();
            this.Text = "Leading PC Fix";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout and picture-box initialisation while properties are set, then resumes
        /// both at the end. The navigation buttons stack at x=1 in 72-pixel steps: OverView 108,
        /// Scan 180, Update 252, Setting 324, Register 396.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.TopPanel = new Panel();
            this.pictureBox6 = new PictureBox();
            this.WindowsType = new Label();
            this.VersionText = new Label();
            this.SetupName = new Label();
            this.pictureBox_logo = new PictureBox();
            this.panel4 = new Panel();
            this.lblRemainingDays = new Label();
            this.lblRemainingDaysCaption = new Label();
            this.label2 = new Label();
            this.btnScan = new Button();
            this.btnSetting = new Button();
            this.btnUpdate = new Button();
            this.btnOverView = new Button();
            this.btnregister = new Button();
            this.me = new CheckBox();
            this.ib = new CheckBox();
            this.we = new CheckBox();
            this.se = new CheckBox();
            this.rb = new CheckBox();
            this.label15 = new Label();
            this.rf = new CheckBox();
            this.pictureBox7 = new PictureBox();
            this.btnMinimize = new Button();
            this.btnClose = new Button();
            this.pictureBox5 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = Color.FromArgb(64, 64, 64);
            this.TopPanel.Controls.Add(this.pictureBox6);
            this.TopPanel.Controls.Add(this.WindowsType);
            this.TopPanel.Controls.Add(this.VersionText);
            this.TopPanel.Controls.Add(this.SetupName);
            this.TopPanel.Controls.Add(this.pictureBox_logo);
            this.TopPanel.Location = new Point(1, 34);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new Size(774, 70);
            this.TopPanel.TabIndex = 24;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = GardaRo.Properties.Resources.USTollFree;
            this.pictureBox6.Location = new Point(291, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(192, 50);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 5;
            this.pictureBox6.TabStop = false;
            // 
            // WindowsType
            // 
            this.WindowsType.AutoSize = true;
            this.WindowsType.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.WindowsType.ForeColor = SystemColors.ButtonFace;
            this.WindowsType.Location = new Point(504, 28);
            this.WindowsType.Name = "WindowsType";
            this.WindowsType.Size = new Size(253, 16);
            this.WindowsType.TabIndex = 3;
            this.WindowsType.Text = "Windows xp 7/8/8.1/10 64-bit/32-bit";
            // 
            // VersionText
            // 
            this.VersionText.AutoSize = true;
            this.VersionText.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VersionText.ForeColor = SystemColors.ButtonFace;
            this.VersionText.Location = new Point(85, 43);
            this.VersionText.Name = "VersionText";
            this.VersionText.Size = new Size(108, 16);
            this.VersionText.TabIndex = 2;
            this.VersionText.Text = "v2.25.00.04.14";
            // 
            // SetupName
            // 
            this.SetupName.AutoSize = true;
            this.SetupName.Font = new Font("MS Reference Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SetupName.ForeColor = SystemColors.ButtonFace;
            this.SetupName.Location = new Point(80, 13);
            this.SetupName.Name = "SetupName";
            this.SetupName.Size = new Size(181, 26);
            this.SetupName.TabIndex = 1;
            this.SetupName.Text = "Leading PC Fix";
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = GardaRo.Properties.Resources.LPF;
            this.pictureBox_logo.Location = new Point(7, 7);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new Size(63, 58);
            this.pictureBox_logo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(64, 64, 64);
            this.panel4.Controls.Add(this.lblRemainingDays);
            this.panel4.Controls.Add(this.lblRemainingDaysCaption);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new Point(1, 469);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(774, 43);
            this.panel4.TabIndex = 25;
            // 
            // lblRemainingDays
            // 
            this.lblRemainingDays.AutoSize = true;
            this.lblRemainingDays.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemainingDays.ForeColor = SystemColors.ButtonFace;
            this.lblRemainingDays.Location = new Point(729, 14);
            this.lblRemainingDays.Name = "lblRemainingDays";
            this.lblRemainingDays.Size = new Size(17, 16);
            this.lblRemainingDays.TabIndex = 9;
            this.lblRemainingDays.Text = "0";
            // 
            // lblRemainingDaysCaption
            // 
            this.lblRemainingDaysCaption.AutoSize = true;
            this.lblRemainingDaysCaption.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemainingDaysCaption.ForeColor = SystemColors.ButtonFace;
            this.lblRemainingDaysCaption.Location = new Point(611, 14);
            this.lblRemainingDaysCaption.Name = "lblRemainingDaysCaption";
            this.lblRemainingDaysCaption.Size = new Size(121, 16);
            this.lblRemainingDaysCaption.TabIndex = 8;
            this.lblRemainingDaysCaption.Text = "Remaining Days: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.ButtonFace;
            this.label2.Location = new Point(4, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(133, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "All Rights Reserved";
            // 
            // btnScan
            // 
            this.btnScan.BackColor = Color.FromArgb(205, 200, 177);
            this.btnScan.Cursor = Cursors.Hand;
            this.btnScan.FlatAppearance.BorderSize = 0;
            this.btnScan.FlatStyle = FlatStyle.Flat;
            this.btnScan.Font = new Font("MS Reference Sans Serif", 9.75F);
            this.btnScan.Location = new Point(1, 180);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new Size(120, 71);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = false;
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = Color.FromArgb(205, 200, 177);
            this.btnSetting.Cursor = Cursors.Hand;
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.FlatStyle = FlatStyle.Flat;
            this.btnSetting.Font = new Font("MS Reference Sans Serif", 9.75F);
            this.btnSetting.Location = new Point(1, 324);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new Size(120, 71);
            this.btnSetting.TabIndex = 3;
            this.btnSetting.Text = "Setting";
            this.btnSetting.UseVisualStyleBackColor = false;
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.FromArgb(205, 200, 177);
            this.btnUpdate.Cursor = Cursors.Hand;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = FlatStyle.Flat;
            this.btnUpdate.Font = new Font("MS Reference Sans Serif", 9.75F);
            this.btnUpdate.Location = new Point(1, 252);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(120, 71);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnOverView
            // 
            this.btnOverView.BackColor = Color.FromArgb(205, 200, 177);
            this.btnOverView.Cursor = Cursors.Hand;
            this.btnOverView.FlatAppearance.BorderSize = 0;
            this.btnOverView.FlatStyle = FlatStyle.Flat;
            this.btnOverView.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOverView.Location = new Point(1, 108);
            this.btnOverView.Name = "btnOverView";
            this.btnOverView.Size = new Size(120, 71);
            this.btnOverView.TabIndex = 0;
            this.btnOverView.Text = "OverView";
            this.btnOverView.UseVisualStyleBackColor = false;
            this.btnOverView.Click += new EventHandler(this.btnOverView_Click);
            // 
            // btnregister
            // 
            this.btnregister.BackColor = Color.FromArgb(205, 200, 177);
            this.btnregister.Cursor = Cursors.Hand;
            this.btnregister.FlatAppearance.BorderSize = 0;
            this.btnregister.FlatStyle = FlatStyle.Flat;
            this.btnregister.Font = new Font("MS Reference Sans Serif", 9.75F);
            this.btnregister.Location = new Point(1, 396);
            this.btnregister.Name = "btnregister";
            this.btnregister.Size = new Size(120, 71);
            this.btnregister.TabIndex = 4;
            this.btnregister.Text = "Register";
            this.btnregister.UseVisualStyleBackColor = false;
            this.btnregister.Click += new EventHandler(this.btnregister_Click);
            // 
            // me
            // 
            this.me.AutoSize = true;
            this.me.Checked = true;
            this.me.CheckState = CheckState.Checked;
            this.me.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.me.Location = new Point(139, 234);
            this.me.Name = "me";
            this.me.Size = new Size(182, 20);
            this.me.TabIndex = 5;
            this.me.Text = "Operating System Edge";
            this.me.UseVisualStyleBackColor = true;
            this.me.CheckedChanged += new EventHandler(this.me_CheckedChanged);
            // 
            // ib
            // 
            this.ib.AutoSize = true;
            this.ib.Checked = true;
            this.ib.CheckState = CheckState.Checked;
            this.ib.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ib.Location = new Point(579, 234);
            this.ib.Name = "ib";
            this.ib.Size = new Size(195, 20);
            this.ib.TabIndex = 7;
            this.ib.Text = "Internet Browsing History";
            this.ib.UseVisualStyleBackColor = true;
            this.ib.CheckedChanged += new EventHandler(this.ib_CheckedChanged);
            // 
            // we
            // 
            this.we.AutoSize = true;
            this.we.Checked = true;
            this.we.CheckState = CheckState.Checked;
            this.we.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.we.Location = new Point(161, 416);
            this.we.Name = "we";
            this.we.Size = new Size(142, 20);
            this.we.TabIndex = 8;
            this.we.Text = "Windows Explorer";
            this.we.UseVisualStyleBackColor = true;
            this.we.CheckedChanged += new EventHandler(this.we_CheckedChanged);
            // 
            // se
            // 
            this.se.AutoSize = true;
            this.se.Checked = true;
            this.se.CheckState = CheckState.Checked;
            this.se.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.se.Location = new Point(614, 419);
            this.se.Name = "se";
            this.se.Size = new Size(133, 20);
            this.se.TabIndex = 10;
            this.se.Text = "System Explorer";
            this.se.UseVisualStyleBackColor = true;
            this.se.CheckedChanged += new EventHandler(this.se_CheckedChanged);
            // 
            // rb
            // 
            this.rb.AutoSize = true;
            this.rb.Checked = true;
            this.rb.CheckState = CheckState.Checked;
            this.rb.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rb.Location = new Point(404, 228);
            this.rb.Name = "rb";
            this.rb.Size = new Size(102, 20);
            this.rb.TabIndex = 6;
            this.rb.Text = "Recycle Bin";
            this.rb.UseVisualStyleBackColor = true;
            this.rb.CheckedChanged += new EventHandler(this.rb_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(0, 8);
            this.label15.Name = "label15";
            this.label15.Size = new Size(103, 16);
            this.label15.TabIndex = 52;
            this.label15.Text = "Leading PC Fix";
            this.label15.Visible = false;
            // 
            // rf
            // 
            this.rf.AutoSize = true;
            this.rf.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rf.Location = new Point(397, 415);
            this.rf.Name = "rf";
            this.rf.Size = new Size(114, 20);
            this.rf.TabIndex = 9;
            this.rf.Text = "Registry Files";
            this.rf.UseVisualStyleBackColor = true;
            this.rf.CheckedChanged += new EventHandler(this.rf_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox7.Image = GardaRo.Properties.Resources.Logos_Registry_Editor_icon;
            this.pictureBox7.Location = new Point(399, 333);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(100, 73);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 53;
            this.pictureBox7.TabStop = false;
            // 
            // btnMinimize
            // 
            this.btnMinimize.Image = GardaRo.Properties.Resources.min;
            this.btnMinimize.Location = new Point(721, 3);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new Size(26, 23);
            this.btnMinimize.TabIndex = 51;
            this.btnMinimize.UseVisualStyleBackColor = true;
            this.btnMinimize.Click += new EventHandler(this.btnMinimize_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = GardaRo.Properties.Resources.close1;
            this.btnClose.Location = new Point(750, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(26, 23);
            this.btnClose.TabIndex = 50;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox5.Image = GardaRo.Properties.Resources.rb;
            this.pictureBox5.Location = new Point(400, 146);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(100, 73);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 48;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox4.Image = GardaRo.Properties.Resources.se;
            this.pictureBox4.Location = new Point(624, 334);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(100, 73);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 47;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox3.Image = GardaRo.Properties.Resources.we;
            this.pictureBox3.Location = new Point(179, 331);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(100, 73);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 46;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox2.Image = GardaRo.Properties.Resources.ie;
            this.pictureBox2.Location = new Point(622, 143);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(100, 73);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 45;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Image = GardaRo.Properties.Resources.os;
            this.pictureBox1.Location = new Point(173, 143);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(100, 73);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 44;
            this.pictureBox1.TabStop = false;
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(776, 512);
            this.ControlBox = false;
            this.Controls.Add(this.rf);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnMinimize);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rb);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.se);
            this.Controls.Add(this.we);
            this.Controls.Add(this.ib);
            this.Controls.Add(this.me);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnOverView);
            this.Controls.Add(this.btnregister);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Setting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Setting";
            this.Load += new EventHandler(this.Setting_Load);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Setting_Load(object sender, EventArgs e)
        {
            // Any exception is swallowed and the remaining steps are skipped. If
            // GetRemainingDate_New throws, the count stays "0" and btnSetting keeps its designer
            // colour, not green.
            try
            {
                // Every box is checked by default except rf, and these lines overwrite all of them
                // from Program. When a value changes, its handler fires and writes that same value
                // straight back.
                me.Checked = Program._operatingsystemedge;
                ib.Checked = Program._internetbrowsinghistory;
                we.Checked = Program._windowsexplorer;
                se.Checked = Program._systemexplorer;
                rb.Checked = Program._recyclebin;
                rf.Checked = Program._registryfile;

                // The count goes to lblRemainingDays. Above 30 it keeps the default colour, so 45
                // shows "45". Exactly -1 hides both the count and its caption. Anything else,
                // including 0 and other negatives, shows in red, so 12 shows "12" in red.
                int remainingDays = Program.GetRemainingDate_New();
                if (remainingDays > 30)
                {
                    lblRemainingDays.Text = Convert.ToString(remainingDays);
                }
                else if (remainingDays == -1)
                {
                    lblRemainingDays.Visible = false;
                    lblRemainingDaysCaption.Visible = false;
                }
                else
                {
                    lblRemainingDays.Text = Convert.ToString(remainingDays);
                    lblRemainingDays.ForeColor = Color.Red;
                }

                // Green marks the current page. The other four buttons get the shared beige.
                btnOverView.BackColor = Color.FromArgb(205, 200, 177);
                btnScan.BackColor = Color.FromArgb(205, 200, 177);
                btnUpdate.BackColor = Color.FromArgb(205, 200, 177);
                btnSetting.BackColor = Color.FromArgb(0, 192, 0);
                btnregister.BackColor = Color.FromArgb(205, 200, 177);
            }
            catch
            {
            }
        }

        private void btnOverView_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding before showing keeps just one of these screens visible at a time.
                this.Hide();
                OverView objOverView = new OverView();
                // Closing the new form also closes this hidden one, so hidden screens don't pile
                // up.
                objOverView.FormClosed += (s, args) => this.Close();
                objOverView.Show();
            }
            catch
            {
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            try
            {
                this.Hide();
                Scan objScan = new Scan();
                objScan.FormClosed += (s, args) => this.Close();
                objScan.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// After the serial-key popup returns, this form is swapped for a fresh Setting instance.
        /// Its Setting_Load then re-reads the flags and the remaining-days count.
        /// </summary>
        private void btnregister_Click(object sender, EventArgs e)
        {
            try
            {
                btnOverView.BackColor = Color.FromArgb(205, 200, 177);
                btnScan.BackColor = Color.FromArgb(205, 200, 177);
                btnUpdate.BackColor = Color.FromArgb(205, 200, 177);
                btnSetting.BackColor = Color.FromArgb(205, 200, 177);
                btnregister.BackColor = Color.FromArgb(0, 192, 0);
                Program.PopupForSerialKey_NEW();
                this.Hide();
                Setting objSetting = new Setting();
                objSetting.FormClosed += (s, args) => this.Close();
                objSetting.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// This handler has no try/catch, unlike the other navigation handlers, so an exception
        /// from creating or showing Update reaches the caller.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.Hide();
            Update objUpdate = new Update();
            objUpdate.FormClosed += (s, args) => this.Close();
            objUpdate.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only Yes ends the application. No leaves the form as it was.
            DialogResult result = MessageBox.Show("Are you sure want to close this application?", "Leading PC Fix says: ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes == result)
            {
                Application.Exit();
            }
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            // ControlBox is false, so this button and btnClose are the only minimise and close
            // controls.
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Copies the box's new state into Program._internetbrowsinghistory. The next five handlers
        /// do the same for their own box and flag.
        /// </summary>
        private void ib_CheckedChanged(object sender, EventArgs e)
        {
            if (ib.Checked)
            {
                Program._internetbrowsinghistory = true;
            }
            else
            {
                Program._internetbrowsinghistory = false;
            }
        }

        private void me_CheckedChanged(object sender, EventArgs e)
        {
            if (me.Checked)
            {
                Program._operatingsystemedge = true;
            }
            else
            {
                Program._operatingsystemedge = false;
            }
        }

        private void we_CheckedChanged(object sender, EventArgs e)
        {
            if (we.Checked)
            {
                Program._windowsexplorer = true;
            }
            else
            {
                Program._windowsexplorer = false;
            }
        }

        private void se_CheckedChanged(object sender, EventArgs e)
        {
            if (se.Checked)
            {
                Program._systemexplorer = true;
            }
            else
            {
                Program._systemexplorer = false;
            }
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            if (rb.Checked)
            {
                Program._recyclebin = true;
            }
            else
            {
                Program._recyclebin = false;
            }
        }

        private void rf_CheckedChanged(object sender, EventArgs e)
        {
            if (rf.Checked)
            {
                Program._registryfile = true;
            }
            else
            {
                Program._registryfile = false;
            }
        }

        /// <summary>
        /// Clicking Setting while this form is shown changes nothing.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
        }
    }
}
