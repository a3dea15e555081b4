namespace CM_Toolbox
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.txtRepo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgSCCFiles = new System.Windows.Forms.DataGridView();
            this.txtCurBranch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgDefects = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgSCCFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDefects)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRepo
            // 
            this.txtRepo.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRepo.Location = new System.Drawing.Point(314, 8);
            this.txtRepo.Name = "txtRepo";
            this.txtRepo.ReadOnly = true;
            this.txtRepo.Size = new System.Drawing.Size(206, 20);
            this.txtRepo.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Repository:";
            // 
            // dgSCCFiles
            // 
            this.dgSCCFiles.AllowUserToAddRows = false;
            this.dgSCCFiles.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgSCCFiles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSCCFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSCCFiles.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgSCCFiles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgSCCFiles.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgSCCFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgSCCFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSCCFiles.Location = new System.Drawing.Point(3, 299);
            this.dgSCCFiles.MultiSelect = false;
            this.dgSCCFiles.Name = "dgSCCFiles";
            this.dgSCCFiles.ReadOnly = true;
            this.dgSCCFiles.RowHeadersVisible = false;
            this.dgSCCFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSCCFiles.ShowEditingIcon = false;
            this.dgSCCFiles.Size = new System.Drawing.Size(784, 123);
            this.dgSCCFiles.TabIndex = 10;
            // 
            // txtCurBranch
            // 
            this.txtCurBranch.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtCurBranch.Location = new System.Drawing.Point(54, 8);
            this.txtCurBranch.Name = "txtCurBranch";
            this.txtCurBranch.ReadOnly = true;
            this.txtCurBranch.Size = new System.Drawing.Size(187, 20);
            this.txtCurBranch.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Branch:";
            // 
            // dgDefects
            // 
            this.dgDefects.AllowUserToAddRows = false;
            this.dgDefects.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dgDefects.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgDefects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDefects.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgDefects.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgDefects.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgDefects.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgDefects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDefects.Location = new System.Drawing.Point(3, 34);
            this.dgDefects.MultiSelect = false;
            this.dgDefects.Name = "dgDefects";
            this.dgDefects.ReadOnly = true;
            this.dgDefects.RowHeadersVisible = false;
            this.dgDefects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDefects.ShowEditingIcon = false;
            this.dgDefects.Size = new System.Drawing.Size(784, 257);
            this.dgDefects.TabIndex = 7;
            this.dgDefects.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDefects_RowEnter);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 430);
            this.Controls.Add(this.txtRepo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgSCCFiles);
            this.Controls.Add(this.txtCurBranch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgDefects);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "CM Toolbox";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSCCFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDefects)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtRepo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgSCCFiles;
        private System.Windows.Forms.TextBox txtCurBranch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgDefects;
    }
}
