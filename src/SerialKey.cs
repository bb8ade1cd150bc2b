/*
 * A modal popup that collects a serial key: the Register button, also the accept button so Enter
 * presses it, ends the dialog with OK only for a non-blank key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GardaRo
{
    /// <summary>
    /// The popup that Program.PopupForSerialKey_NEW shows. It closes with OK once a key is typed.
    /// </summary>
    public class SerialKey : Form
    {
        private Label label1;
        /// <summary>
        /// Public so the caller can read the typed key once ShowDialog has returned OK.
        /// </summary>
        public TextBox txtKey;
        private Button btnRegister;

        public SerialKey()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtKey = new TextBox();
            this.btnRegister = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial Key:";
            // 
            // txtKey
            // 
            this.txtKey.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new Point(100, 12);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(260, 23);
            this.txtKey.TabIndex = 1;
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = Color.FromArgb(0, 192, 0);
            this.btnRegister.Cursor = Cursors.Hand;
            this.btnRegister.FlatAppearance.BorderSize = 0;
            this.btnRegister.FlatStyle = FlatStyle.Flat;
            this.btnRegister.Font = new Font("MS Reference Sans Serif", 9.75F);
            this.btnRegister.Location = new Point(260, 48);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(100, 30);
            this.btnRegister.TabIndex = 2;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // SerialKey
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(374, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnRegister);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialKey";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // An empty key is sent nowhere: the popup stays open.
            if (txtKey.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter your serial key.", "Leading PC Fix says: ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
