namespace WordHost
{
    partial class FrmWord
    {
        private System.ComponentModel.IContainer components = null;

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
            this.ribbon = new System.Windows.Forms.TabControl();
            this.tabPage = new System.Windows.Forms.TabPage();
            this.document = new System.Windows.Forms.RichTextBox();
            this.ribbon.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Controls.Add(this.tabPage);
            this.ribbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbon.Name = "ribbon";
            this.ribbon.Size = new System.Drawing.Size(1200, 190);
            // 
            // tabPage
            // 
            this.tabPage.AutoScroll = true;
            this.tabPage.Name = "tabPage";
            // 
            // document
            // 
            this.document.Dock = System.Windows.Forms.DockStyle.Fill;
            this.document.Font = new System.Drawing.Font("Arial", 12F);
            this.document.HideSelection = false;
            this.document.Name = "document";
            // 
            // FrmWord
            // 
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.document);
            this.Controls.Add(this.ribbon);
            this.Name = "FrmWord";
            this.Text = "Document1 - Word";
            this.Load += new System.EventHandler(this.FrmWord_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWord_FormClosing);
            this.ribbon.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl ribbon;
        private System.Windows.Forms.TabPage tabPage;
        internal System.Windows.Forms.RichTextBox document;
    }
}
