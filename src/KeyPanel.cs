using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVex
{
    /// <summary>
    /// A small window of keys. Like the keyboard it doesn't take the focus, so a click sends the
    /// key's value to the application that has it.
    /// </summary>
    public class KeyPanel : Form
    {
        private readonly Action<string> send;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_NOACTIVATE, as on the keyboard.
                cp.ExStyle |= 0x08000000;
                return cp;
            }
        }
        /// <summary>
        /// One key for each label, in rows of the given number of columns; a click hands the value
        /// at the same index to send.
        /// </summary>
        public KeyPanel(string title, int columns, string[] labels, string[] values, Action<string> send)
        {
            this.send = send;
            InitializeComponent(title, columns, labels, values);
        }
        private void btnKey_Click(object sender, EventArgs e)
        {
            send((string)((Button)sender).Tag);
        }
        private void InitializeComponent(string title, int columns, string[] labels, string[] values)
        {
            SuspendLayout();
            for (int i = 0; i < labels.Length; i++)
            {
                Button btnKey = new Button();
                btnKey.Font = new Font("Tahoma", 12F, FontStyle.Bold);
                btnKey.Location = new Point(6 + i % columns * 64, 6 + i / columns * 56);
                btnKey.Size = new Size(60, 52);
                btnKey.TabStop = false;
                btnKey.Tag = values[i];
                btnKey.Text = labels[i];
                btnKey.UseVisualStyleBackColor = true;
                btnKey.Click += btnKey_Click;
                Controls.Add(btnKey);
            }
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(6 + columns * 64, 6 + (labels.Length + columns - 1) / columns * 56);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
