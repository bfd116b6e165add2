/*
 * Shows a small always-on-top window with one text box holding a word, which callers supply
 * through the constructor or SetWord and position with SetPosition.
 */
using System;
using System.Windows.Forms;

namespace BrareVex
{
    public class Search : Form
    {
        private System.ComponentModel.IContainer? components=null;
        private TextBox txtSearch;
        private string word = "";
        public Search()
        {
            InitializeComponent();
        }
        public Search(string word)
        {
            InitializeComponent();
            this.word = word;
        }
        public void SetPosition(int x,int y)
        {
            Location = new System.Drawing.Point(x, y);
        }
        /// <summary>
        /// Sets both the field and the box, so the word appears at once on a visible form and is
        /// also what the Load handler copies if this runs before the first show.
        /// </summary>
        public void SetWord(string word)
        {
            this.word = word;
            txtSearch.Text = word;
        }
        private void Search_Load(object sender, EventArgs e)
        {
            // Load runs on first show and copies the word of the constructor, or of a later
            // SetWord, into the box.
            txtSearch.Text = word;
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
            txtSearch = new TextBox();
            SuspendLayout();
            // 
            // txtSearch
            // 
            txtSearch.Location = new System.Drawing.Point(39, 12);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(188, 23);
            txtSearch.TabIndex = 0;
            // 
            // Search
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(255, 450);
            Controls.Add(txtSearch);
            Name = "Search";
            Text = "Search";
            TopMost = true;
            Load += Search_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
