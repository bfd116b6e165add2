using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVex
{
    /// <summary>
    /// The program's main window: its language choice and logo, which the on-screen keyboard also
    /// sets, and the buttons that open the keyboard and the feedback form.
    /// </summary>
    public class Startup : Form
    {
        private System.ComponentModel.IContainer? components = null;
        /// <summary>
        /// Static so that the static ChangeLogo, and the keyboard through it, can reach the logo
        /// without a Startup instance.
        /// </summary>
        private static PictureBox picLogo;
        public static RadioButton rdoEnglish;
        public static RadioButton rdoBengali;
        public static RadioButton rdoArabic;
        private Button btnKeyboard;
        private Button btnFeedback;
        /// <summary>
        /// 1 English, 2 Bengali, 3 Arabic.
        /// </summary>
        public static int LANGUAGE = 1;
        public Startup()
        {
            // This reassigns the static controls, so after a second Startup they point only at the
            // newest window.
            InitializeComponent();
        }
        /// <summary>
        /// colour is an HTML colour such as "#fff". StretchImage fits the image to width by height
        /// pixels.
        /// </summary>
        public static void ChangeLogo(Image image, string colour, int width, int height)
        {
            picLogo.Image = image;
            picLogo.BackColor = ColorTranslator.FromHtml(colour);
            picLogo.Size = new Size(width, height);
        }
        private void rdoLanguage_CheckedChanged(object sender, EventArgs e)
        {
            // The same codes, logos and colours as the keyboard's language handlers.
            if (rdoEnglish.Checked)
            {
                LANGUAGE = 1;
                ChangeLogo(Properties.Resources.keyboard_logo, "#758ff2", 30, 31);
            }
            else if (rdoBengali.Checked)
            {
                LANGUAGE = 2;
                ChangeLogo(Properties.Resources.logo_red, "#fff", 29, 30);
            }
            else if (rdoArabic.Checked)
            {
                LANGUAGE = 3;
                ChangeLogo(Properties.Resources.logo_black, "#fff", 29, 30);
            }
        }
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            new OnscreenKeyboard().Show();
        }
        private void btnFeedback_Click(object sender, EventArgs e)
        {
            new Rate().Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            picLogo = new PictureBox();
            rdoEnglish = new RadioButton();
            rdoBengali = new RadioButton();
            rdoArabic = new RadioButton();
            btnKeyboard = new Button();
            btnFeedback = new Button();
            ((System.ComponentModel.ISupportInitialize)picLogo).BeginInit();
            SuspendLayout();
            // 
            // picLogo
            // 
            picLogo.BackColor = ColorTranslator.FromHtml("#758ff2");
            picLogo.Image = Properties.Resources.keyboard_logo;
            picLogo.Location = new Point(12, 12);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(30, 31);
            picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            picLogo.TabIndex = 0;
            picLogo.TabStop = false;
            // 
            // rdoEnglish
            // 
            rdoEnglish.AutoSize = true;
            rdoEnglish.Checked = true;
            rdoEnglish.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            rdoEnglish.ForeColor = SystemColors.ControlDarkDark;
            rdoEnglish.Location = new Point(60, 18);
            rdoEnglish.Name = "rdoEnglish";
            rdoEnglish.Size = new Size(67, 18);
            rdoEnglish.TabIndex = 1;
            rdoEnglish.TabStop = true;
            rdoEnglish.Text = "English";
            rdoEnglish.UseVisualStyleBackColor = true;
            rdoEnglish.CheckedChanged += rdoLanguage_CheckedChanged;
            // 
            // rdoBengali
            // 
            rdoBengali.AutoSize = true;
            rdoBengali.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            rdoBengali.ForeColor = SystemColors.ControlDarkDark;
            rdoBengali.Location = new Point(137, 18);
            rdoBengali.Name = "rdoBengali";
            rdoBengali.Size = new Size(67, 18);
            rdoBengali.TabIndex = 2;
            rdoBengali.Text = "Bengali";
            rdoBengali.UseVisualStyleBackColor = true;
            rdoBengali.CheckedChanged += rdoLanguage_CheckedChanged;
            // 
            // rdoArabic
            // 
            rdoArabic.AutoSize = true;
            rdoArabic.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            rdoArabic.ForeColor = SystemColors.ControlDarkDark;
            rdoArabic.Location = new Point(214, 18);
            rdoArabic.Name = "rdoArabic";
            rdoArabic.Size = new Size(62, 18);
            rdoArabic.TabIndex = 3;
            rdoArabic.Text = "Arabic";
            rdoArabic.UseVisualStyleBackColor = true;
            rdoArabic.CheckedChanged += rdoLanguage_CheckedChanged;
            // 
            // btnKeyboard
            // 
            btnKeyboard.FlatStyle = FlatStyle.Flat;
            btnKeyboard.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnKeyboard.ForeColor = SystemColors.ControlDarkDark;
            btnKeyboard.Location = new Point(12, 58);
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new Size(134, 29);
            btnKeyboard.TabIndex = 4;
            btnKeyboard.Text = "Keyboard";
            btnKeyboard.UseVisualStyleBackColor = true;
            btnKeyboard.Click += btnKeyboard_Click;
            // 
            // btnFeedback
            // 
            btnFeedback.FlatStyle = FlatStyle.Flat;
            btnFeedback.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFeedback.ForeColor = SystemColors.ControlDarkDark;
            btnFeedback.Location = new Point(154, 58);
            btnFeedback.Name = "btnFeedback";
            btnFeedback.Size = new Size(134, 29);
            btnFeedback.TabIndex = 5;
            btnFeedback.Text = "Feedback";
            btnFeedback.UseVisualStyleBackColor = true;
            btnFeedback.Click += btnFeedback_Click;
            // 
            // Startup
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(300, 101);
            Controls.Add(btnFeedback);
            Controls.Add(btnKeyboard);
            Controls.Add(rdoArabic);
            Controls.Add(rdoBengali);
            Controls.Add(rdoEnglish);
            Controls.Add(picLogo);
            MaximizeBox = false;
            Name = "Startup";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "BrareVex";
            ((System.ComponentModel.ISupportInitialize)picLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
