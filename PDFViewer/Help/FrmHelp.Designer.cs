namespace Help
{
    partial class FrmHelp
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
            this.pdfViewer = new PDFViewer.PdfViewer();
            this.SuspendLayout();
            // 
            // pdfViewer
            // 
            this.pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer.Name = "pdfViewer";
            // 
            // FrmHelp
            // 
            this.ClientSize = new System.Drawing.Size(1205, 696);
            this.Controls.Add(this.pdfViewer);
            this.Name = "FrmHelp";
            this.Text = "Help";
            this.Load += new System.EventHandler(this.FrmHelp_Load);
            this.ResumeLayout(false);
        }

        public PDFViewer.PdfViewer pdfViewer;
    }
}
