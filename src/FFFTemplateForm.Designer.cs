namespace FFFilterGUI {
    partial class FFFTemplateForm {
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.gboxFFmpeg = new System.Windows.Forms.GroupBox();
            this.lblStreamMapping = new System.Windows.Forms.Label();
            this.lblSwitches = new System.Windows.Forms.Label();
            this.txtStreamMapping = new System.Windows.Forms.TextBox();
            this.txtSwitches = new System.Windows.Forms.TextBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnUndoChanges = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gboxFilter = new System.Windows.Forms.GroupBox();
            this.txtFilterTemplate = new System.Windows.Forms.TextBox();
            this.gboxFFmpeg.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.gboxFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gboxFFmpeg
            // 
            this.gboxFFmpeg.Controls.Add(this.lblStreamMapping);
            this.gboxFFmpeg.Controls.Add(this.lblSwitches);
            this.gboxFFmpeg.Controls.Add(this.txtStreamMapping);
            this.gboxFFmpeg.Controls.Add(this.txtSwitches);
            this.gboxFFmpeg.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxFFmpeg.Location = new System.Drawing.Point(4, 4);
            this.gboxFFmpeg.Name = "gboxFFmpeg";
            this.gboxFFmpeg.Padding = new System.Windows.Forms.Padding(8);
            this.gboxFFmpeg.Size = new System.Drawing.Size(679, 100);
            this.gboxFFmpeg.TabIndex = 3;
            this.gboxFFmpeg.TabStop = false;
            this.gboxFFmpeg.Text = "General configuration";
            // 
            // lblStreamMapping
            // 
            this.lblStreamMapping.AutoSize = true;
            this.lblStreamMapping.Location = new System.Drawing.Point(11, 61);
            this.lblStreamMapping.Name = "lblStreamMapping";
            this.lblStreamMapping.Size = new System.Drawing.Size(86, 13);
            this.lblStreamMapping.TabIndex = 3;
            this.lblStreamMapping.Text = "Stream mapping:";
            // 
            // lblSwitches
            // 
            this.lblSwitches.AutoSize = true;
            this.lblSwitches.Location = new System.Drawing.Point(11, 33);
            this.lblSwitches.Name = "lblSwitches";
            this.lblSwitches.Size = new System.Drawing.Size(53, 13);
            this.lblSwitches.TabIndex = 2;
            this.lblSwitches.Text = "Switches:";
            // 
            // txtStreamMapping
            // 
            this.txtStreamMapping.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStreamMapping.Location = new System.Drawing.Point(103, 58);
            this.txtStreamMapping.Name = "txtStreamMapping";
            this.txtStreamMapping.Size = new System.Drawing.Size(562, 20);
            this.txtStreamMapping.TabIndex = 1;
            this.txtStreamMapping.Text = "-map \"[v]\" -map \"[a]\"";
            this.txtStreamMapping.TextChanged += new System.EventHandler(this.textControl_TextChanged);
            // 
            // txtSwitches
            // 
            this.txtSwitches.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSwitches.Location = new System.Drawing.Point(103, 30);
            this.txtSwitches.Name = "txtSwitches";
            this.txtSwitches.Size = new System.Drawing.Size(562, 20);
            this.txtSwitches.TabIndex = 0;
            this.txtSwitches.Text = "-y -filter_complex_script \"{FILTER}\" {MAPPING} -c:a libfdk_aac -c:v libx264 -prese" +
                "t slow -crf 19 -pix_fmt yuv420p {OUTPUT}";
            this.txtSwitches.TextChanged += new System.EventHandler(this.textControl_TextChanged);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnUndoChanges);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(4, 373);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(679, 35);
            this.panelButtons.TabIndex = 5;
            // 
            // btnUndoChanges
            // 
            this.btnUndoChanges.Location = new System.Drawing.Point(11, 6);
            this.btnUndoChanges.Name = "btnUndoChanges";
            this.btnUndoChanges.Size = new System.Drawing.Size(109, 23);
            this.btnUndoChanges.TabIndex = 2;
            this.btnUndoChanges.Text = "&Undo Changes";
            this.btnUndoChanges.UseVisualStyleBackColor = true;
            this.btnUndoChanges.Click += new System.EventHandler(this.btnUndoChanges_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(592, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(494, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // gboxFilter
            // 
            this.gboxFilter.Controls.Add(this.txtFilterTemplate);
            this.gboxFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxFilter.Location = new System.Drawing.Point(4, 104);
            this.gboxFilter.Name = "gboxFilter";
            this.gboxFilter.Padding = new System.Windows.Forms.Padding(8);
            this.gboxFilter.Size = new System.Drawing.Size(679, 269);
            this.gboxFilter.TabIndex = 6;
            this.gboxFilter.TabStop = false;
            this.gboxFilter.Text = "Complex Filter configuration";
            // 
            // txtFilterTemplate
            // 
            this.txtFilterTemplate.AcceptsReturn = true;
            this.txtFilterTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilterTemplate.Location = new System.Drawing.Point(8, 21);
            this.txtFilterTemplate.Multiline = true;
            this.txtFilterTemplate.Name = "txtFilterTemplate";
            this.txtFilterTemplate.Size = new System.Drawing.Size(663, 240);
            this.txtFilterTemplate.TabIndex = 0;
            this.txtFilterTemplate.TextChanged += new System.EventHandler(this.textControl_TextChanged);
            // 
            // FFFTemplateForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(687, 412);
            this.Controls.Add(this.gboxFilter);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.gboxFFmpeg);
            this.Name = "FFFTemplateForm";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "FFFTemplateForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FFFTemplateForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FFFTemplateForm_FormClosed);
            this.Load += new System.EventHandler(this.FFFTemplateForm_Load);
            this.gboxFFmpeg.ResumeLayout(false);
            this.gboxFFmpeg.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.gboxFilter.ResumeLayout(false);
            this.gboxFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gboxFFmpeg;
        private System.Windows.Forms.Label lblStreamMapping;
        private System.Windows.Forms.Label lblSwitches;
        private System.Windows.Forms.TextBox txtStreamMapping;
        private System.Windows.Forms.TextBox txtSwitches;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnUndoChanges;
        private System.Windows.Forms.GroupBox gboxFilter;
        private System.Windows.Forms.TextBox txtFilterTemplate;
    }
}
