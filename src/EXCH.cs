/*
 * Asks for a file path on the device. The text box starts with the folder passed in, and the user
 * may type a path or browse to one. The caller reads FileName after the dialog closes, and the
 * DialogResult set by OK or Cancel tells it which button was pressed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SDConfig_Builder
{
    public class EXCH : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox tbFileName;
        private Button bnBrowse;
        private Button bnOK;
        private Button bnCancel;
        private OpenFileDialog ofdMain;
        private string deviceFolder;

        public EXCH(string folder)
        {
            InitializeComponent();
            deviceFolder = folder;
            tbFileName.Text = folder;
        }

        /// <summary>
        /// Returns the text exactly as typed or browsed, without checking it.
        /// </summary>
        public string FileName
        {
            get { return tbFileName.Text; }
        }

        /// <summary>
        /// Keeps only the picked file's name and appends it directly to deviceFolder. For example,
        /// folder \Storage Card\Cabs\ and a picked setup.exe give \Storage Card\Cabs\setup.exe, so
        /// the folder needs its trailing separator.
        /// </summary>
        private void bnBrowse_Click(object sender, EventArgs e)
        {
            if (ofdMain.ShowDialog() == DialogResult.OK)
                tbFileName.Text = deviceFolder + Path.GetFileName(ofdMain.FileName);
        }

        #region Windows Form Designer generated code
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
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.bnBrowse = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.ofdMain = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(12, 14);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(265, 20);
            this.tbFileName.TabIndex = 0;
            // 
            // bnBrowse
            // 
            this.bnBrowse.Location = new System.Drawing.Point(283, 12);
            this.bnBrowse.Name = "bnBrowse";
            this.bnBrowse.Size = new System.Drawing.Size(29, 23);
            this.bnBrowse.TabIndex = 1;
            this.bnBrowse.Text = "...";
            this.bnBrowse.UseVisualStyleBackColor = true;
            this.bnBrowse.Click += new System.EventHandler(this.bnBrowse_Click);
            // 
            // bnOK
            // 
            this.bnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bnOK.Location = new System.Drawing.Point(156, 45);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(75, 23);
            this.bnOK.TabIndex = 2;
            this.bnOK.Text = "OK";
            this.bnOK.UseVisualStyleBackColor = true;
            // 
            // bnCancel
            // 
            this.bnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnCancel.Location = new System.Drawing.Point(237, 45);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(75, 23);
            this.bnCancel.TabIndex = 3;
            this.bnCancel.Text = "Cancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            // 
            // EXCH
            // 
            this.AcceptButton = this.bnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bnCancel;
            this.ClientSize = new System.Drawing.Size(324, 80);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.bnBrowse);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.bnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EXCH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Execute";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
