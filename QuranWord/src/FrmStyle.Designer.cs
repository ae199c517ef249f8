namespace QuranWord
{
    partial class FrmStyle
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
            this.tableStyles = new System.Windows.Forms.TableLayoutPanel();
            this.chkUseAyahStyleForAyahNumber = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tableStyles
            // 
            this.tableStyles.AutoSize = true;
            this.tableStyles.ColumnCount = 8;
            this.tableStyles.Location = new System.Drawing.Point(12, 12);
            this.tableStyles.Name = "tableStyles";
            this.tableStyles.Size = new System.Drawing.Size(600, 130);
            // 
            // chkUseAyahStyleForAyahNumber
            // 
            this.chkUseAyahStyleForAyahNumber.AutoSize = true;
            this.chkUseAyahStyleForAyahNumber.Location = new System.Drawing.Point(12, 160);
            this.chkUseAyahStyleForAyahNumber.Name = "chkUseAyahStyleForAyahNumber";
            this.chkUseAyahStyleForAyahNumber.Text = "Use the ayah's style for the ayah number";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(456, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(537, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmStyle
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 227);
            this.Controls.Add(this.tableStyles);
            this.Controls.Add(this.chkUseAyahStyleForAyahNumber);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmStyle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Style";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TableLayoutPanel tableStyles;
        internal System.Windows.Forms.CheckBox chkUseAyahStyleForAyahNumber;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.Button btnCancel;
    }
}
