/*
 * Collects a name, email, free-text feedback and a 1–5 rating in a WinForms dialog, then stores
 * them in a SQL Server users table keyed by the machine's MAC address. Clicking Submit runs the
 * three static validators, asks for confirmation, probes the database with a throwaway connection,
 * and then counts the rows for this MAC. A nonzero count updates that row's contact details,
 * feedback and rating. Otherwise a new row is inserted with the machine name, local and public IP,
 * and location data gathered through UserInfo. The connection string is fetched from
 * MSSQL.GetConnectionString on each use, and failures while opening or writing are shown in
 * message boxes.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BrareVex
{
    public class Rate : Form
    {
        private System.ComponentModel.IContainer? components = null;
        private Label label1;
        private RadioButton rdoOne;
        private RadioButton rdoTwo;
        private RadioButton rdoThree;
        private RadioButton rdoFour;
        private RadioButton rdoFive;
        private Label label2;
        private TextBox txtFeedback;
        private Button btnSubmit;
        private Label label3;
        private TextBox txtEmail;
        private TextBox txtName;
        private Label label4;
        public Rate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens and disposes a connection purely as a reachability probe. On any exception it
        /// shows the error text itself and returns false, and the caller then adds its own
        /// "Connection Failed" box after this one.
        /// </summary>
        bool IsSqlConnectionValid(string connectionString)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open(); // Try opening the connection
                    return true; // Connection successful
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Connection failed:\n" + ex.Message, "SQL Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false; // Connection failed
            }
        }
        public static bool IsValidEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;

            // Regex for standard email format
            string emailPattern = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";

            return Regex.IsMatch(email, emailPattern, RegexOptions.IgnoreCase);
        }
        /// <summary>
        /// Trims the text, then requires at least two space-separated words made only of letters
        /// from any script, whitespace and dots. For example, "A. Rahman" splits into "A." and
        /// "Rahman" and passes; "Rahman" fails the word count; "John3 Doe" fails the pattern on the
        /// digit.
        /// </summary>
        public static bool IsValidUnicodeFullNameWithDot(string fullName)
        {
            if (string.IsNullOrWhiteSpace(fullName))
                return false;

            fullName = fullName.Trim();

            // Ensure at least two words (first name + last name)
            string[] parts = fullName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2)
                return false; // Not a full name

            // Regex allows Unicode letters (\p{L}), spaces, and single dot
            string unicodeNamePattern = @"^[\p{L}\s\.]+$";

            return Regex.IsMatch(fullName, unicodeNamePattern);
        }
        /// <summary>
        /// Rejects blank text and lengths outside 2–1000, where the length is counted on the
        /// untrimmed string. It also rejects any text that contains a blocked fragment anywhere,
        /// for example "Nice app -- thanks" because of "--".
        /// </summary>
        public static bool IsValidFeedback(string feedback)
        {
            if (string.IsNullOrWhiteSpace(feedback))
                return false;

            // Length check (min 2 chars, max 1000 chars)
            if (feedback.Length < 2 || feedback.Length > 1000)
                return false;

            // Check for SQL injection and code patterns
            string[] blockedPatterns = new string[]
            {
        "<script", "</script", "SELECT ", "INSERT ", "UPDATE ", "DELETE ", "DROP ", "--",
        "<?php", "console.log", "System.", "eval(", "alert(", "#include", "exec(", "function(", "public static", "class ", "window."
            };

            string lowerFeedback = feedback.ToLowerInvariant();
            foreach (var pattern in blockedPatterns)
            {
                // Both sides are lowered, so "Select " typed in any case matches the "SELECT "
                // entry.
                if (lowerFeedback.Contains(pattern.ToLower()))
                    return false;
            }

            return true; // Passed all validations
        }

        /// <summary>
        /// All three validators run before any decision, so a user with several bad fields sees one
        /// message box per failure, in feedback, email, name order. Nothing is written unless every
        /// check passes and the user answers Yes.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            bool valid = true;


            if (!IsValidFeedback(txtFeedback.Text))
            {
                valid = false;
                MessageBox.Show("Feedback length between 3 and 300 characters.");
            }
            if (!IsValidEmail(txtEmail.Text))
            {
                valid = false;
                MessageBox.Show("Invalid email.");
            }
            if (!IsValidUnicodeFullNameWithDot(txtName.Text))
            {
                valid= false;
                MessageBox.Show("কমপক্ষে দুটি শব্দ থাকা উচিত");
            }
            if (valid)
            {
                if (MessageBox.Show("Are you sure?", "Confirm Dialog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (IsSqlConnectionValid(MSSQL.GetConnectionString()))
                    {
                        // The row's Count column tells whether this MAC already has a record, and
                        // that decides between the update and insert branches below.
                        DataRow row = MSSQL.Row("select count(*) Count from users where mac='" + UserInfo.GetMacAddress() + "'", true);
                        // The value 5 is the fallback. It applies when rdoFive is checked and also
                        // when no button is checked at all, since rdoFive itself is never tested.
                        int rate=5;
                        if (rdoOne.Checked) rate = 1;
                        else if (rdoTwo.Checked) rate = 2;
                        else if (rdoThree.Checked) rate = 3;
                        else if (rdoFour.Checked) rate = 4;
                        // For an existing record, email, name, feedback and rating are overwritten
                        // in place, while the location columns keep whatever the insert stored.
                        if (row.Field<int>("Count") > 0)
                        {
                            using (SqlConnection connection = new SqlConnection(MSSQL.GetConnectionString()))
                            {
                                try
                                {
                                    connection.Open();
                                    using (SqlCommand command = new SqlCommand())
                                    {
                                        command.Connection = connection;
                                        command.CommandText = "update users set email=@email, username=@username, feedback=@feedback,rate=@rate where mac=@mac";
                                        // SqlClient binds parameters by name, so the order of
                                        // these AddWithValue calls need not follow the SQL text.
                                        // Email and name are trimmed, but feedback is stored as
                                        // typed.
                                        command.Parameters.AddWithValue("@rate", rate);
                                        command.Parameters.AddWithValue("@email", txtEmail.Text.Trim());
                                        command.Parameters.AddWithValue("@username", txtName.Text.Trim());
                                        command.Parameters.AddWithValue("@feedback", txtFeedback.Text);
                                        command.Parameters.AddWithValue("@mac", UserInfo.GetMacAddress());
                                        command.ExecuteNonQuery();
                                        MessageBox.Show("Successfully Submitted");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                finally
                                {
                                    connection.Close();
                                }
                            }
                        }
                        else
                        {
                            // Machine identity and location are requested only on this new-record
                            // path.
                            string pc_name = Environment.MachineName;
                            string ip = UserInfo.GetLocalIPAddress();
                            string mac = UserInfo.GetMacAddress();
                            var (country, city, region, zip, lat, lon, isp, publicIp) = UserInfo.GetLocationInfo(); // Get location Info

                            using (SqlConnection connection = new SqlConnection(MSSQL.GetConnectionString()))
                            {
                                try
                                {
                                    connection.Open();
                                    using (SqlCommand command = new SqlCommand())
                                    {
                                        command.Connection = connection;
                                        command.CommandText = "insert into users(email,username,pc_name,ip,mac,city,country,region,zip,lat,lon,isp,rate,feedback)values(@email,@username,@pc_name,@ip,@mac,@city,@country,@region,@zip,@lat,@lon,@isp,@rate,@feedback)";
                                        command.Parameters.AddWithValue("@email", txtEmail.Text.Trim());
                                        command.Parameters.AddWithValue("@username", txtName.Text.Trim());
                                        command.Parameters.AddWithValue("@mac", mac);
                                        command.Parameters.AddWithValue("@ip", ip+ " , "+ publicIp);
                                        command.Parameters.AddWithValue("@pc_name", pc_name);
                                        command.Parameters.AddWithValue("@city", city);
                                        command.Parameters.AddWithValue("@country", country);
                                        command.Parameters.AddWithValue("@region", region);
                                        command.Parameters.AddWithValue("@zip", zip);
                                        command.Parameters.AddWithValue("@lat", lat);
                                        command.Parameters.AddWithValue("@lon", lon);
                                        command.Parameters.AddWithValue("@isp", isp);
                                        command.Parameters.AddWithValue("@rate", rate);
                                        command.Parameters.AddWithValue("@feedback", txtFeedback.Text);
                                        command.ExecuteNonQuery();
                                        MessageBox.Show("Successfully Submitted");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                finally
                                {
                                    connection.Close();
                                }
                            }
                        }
                    }
                    else MessageBox.Show("Connection Failed");
                }
            }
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
        /// Lays out the Name, Email, Rate and Feedback rows top to bottom and wires Submit's Click
        /// to btnSubmit_Click. The five radio buttons share the form as their container, so
        /// WinForms lets only one be checked, and none starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            rdoOne = new RadioButton();
            rdoTwo = new RadioButton();
            rdoThree = new RadioButton();
            rdoFour = new RadioButton();
            rdoFive = new RadioButton();
            label2 = new Label();
            txtFeedback = new TextBox();
            btnSubmit = new Button();
            label3 = new Label();
            txtEmail = new TextBox();
            txtName = new TextBox();
            label4 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label1.Location = new System.Drawing.Point(84, 96);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 23);
            label1.TabIndex = 2;
            label1.Text = "Rate";
            // 
            // rdoOne
            // 
            rdoOne.AutoSize = true;
            rdoOne.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            rdoOne.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            rdoOne.Location = new System.Drawing.Point(153, 96);
            rdoOne.Name = "rdoOne";
            rdoOne.Size = new System.Drawing.Size(43, 29);
            rdoOne.TabIndex = 6;
            rdoOne.TabStop = true;
            rdoOne.Text = "1";
            rdoOne.UseVisualStyleBackColor = true;
            // 
            // rdoTwo
            // 
            rdoTwo.AutoSize = true;
            rdoTwo.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            rdoTwo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            rdoTwo.Location = new System.Drawing.Point(207, 96);
            rdoTwo.Name = "rdoTwo";
            rdoTwo.Size = new System.Drawing.Size(43, 29);
            rdoTwo.TabIndex = 7;
            rdoTwo.TabStop = true;
            rdoTwo.Text = "2";
            rdoTwo.UseVisualStyleBackColor = true;
            // 
            // rdoThree
            // 
            rdoThree.AutoSize = true;
            rdoThree.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            rdoThree.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            rdoThree.Location = new System.Drawing.Point(261, 96);
            rdoThree.Name = "rdoThree";
            rdoThree.Size = new System.Drawing.Size(43, 29);
            rdoThree.TabIndex = 8;
            rdoThree.TabStop = true;
            rdoThree.Text = "3";
            rdoThree.UseVisualStyleBackColor = true;
            // 
            // rdoFour
            // 
            rdoFour.AutoSize = true;
            rdoFour.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            rdoFour.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            rdoFour.Location = new System.Drawing.Point(315, 96);
            rdoFour.Name = "rdoFour";
            rdoFour.Size = new System.Drawing.Size(43, 29);
            rdoFour.TabIndex = 9;
            rdoFour.TabStop = true;
            rdoFour.Text = "4";
            rdoFour.UseVisualStyleBackColor = true;
            // 
            // rdoFive
            // 
            rdoFive.AutoSize = true;
            rdoFive.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            rdoFive.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            rdoFive.Location = new System.Drawing.Point(369, 96);
            rdoFive.Name = "rdoFive";
            rdoFive.Size = new System.Drawing.Size(43, 29);
            rdoFive.TabIndex = 10;
            rdoFive.TabStop = true;
            rdoFive.Text = "5";
            rdoFive.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label2.Location = new System.Drawing.Point(39, 142);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(99, 23);
            label2.TabIndex = 3;
            label2.Text = "Feedback";
            // 
            // txtFeedback
            // 
            txtFeedback.Location = new System.Drawing.Point(152, 146);
            txtFeedback.Multiline = true;
            txtFeedback.Name = "txtFeedback";
            txtFeedback.Size = new System.Drawing.Size(274, 113);
            txtFeedback.TabIndex = 11;
            // 
            // btnSubmit
            // 
            btnSubmit.FlatStyle = FlatStyle.Flat;
            btnSubmit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSubmit.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            btnSubmit.Location = new System.Drawing.Point(152, 274);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new System.Drawing.Size(111, 29);
            btnSubmit.TabIndex = 12;
            btnSubmit.Text = "Submit";
            btnSubmit.UseVisualStyleBackColor = true;
            btnSubmit.Click += btnSubmit_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label3.Location = new System.Drawing.Point(75, 52);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(63, 23);
            label3.TabIndex = 1;
            label3.Text = "Email";
            // 
            // txtEmail
            // 
            txtEmail.Location = new System.Drawing.Point(153, 52);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(259, 23);
            txtEmail.TabIndex = 5;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(152, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(260, 23);
            txtName.TabIndex = 4;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label4.Location = new System.Drawing.Point(73, 12);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 23);
            label4.TabIndex = 0;
            label4.Text = "Name";
            // 
            // Rate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(453, 328);
            Controls.Add(txtName);
            Controls.Add(txtEmail);
            Controls.Add(btnSubmit);
            Controls.Add(txtFeedback);
            Controls.Add(rdoFive);
            Controls.Add(rdoFour);
            Controls.Add(rdoThree);
            Controls.Add(rdoTwo);
            Controls.Add(rdoOne);
            Controls.Add(label2);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Rate";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Feedback";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
