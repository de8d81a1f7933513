using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace FFFilterGUI
{
    public partial class FFFMainForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.addFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.intertitleGroupBox = new System.Windows.Forms.GroupBox();
            this.insertIntertitleButton = new System.Windows.Forms.Button();
            this.createIntertitleButton = new System.Windows.Forms.Button();
            this.listPanel = new System.Windows.Forms.Panel();
            this.allowDuplicatesCheckBox = new System.Windows.Forms.CheckBox();
            this.keepSortedCheckBox = new System.Windows.Forms.CheckBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.moveUpButton = new System.Windows.Forms.Button();
            this.filesListBox = new System.Windows.Forms.ListBox();
            this.ffmpegGroupBox = new System.Windows.Forms.GroupBox();
            this.propertiesTemplateButton = new System.Windows.Forms.Button();
            this.deleteTemplateButton = new System.Windows.Forms.Button();
            this.duplicateTemplateButton = new System.Windows.Forms.Button();
            this.templateComboBox = new System.Windows.Forms.ComboBox();
            this.ffEncodeButton = new System.Windows.Forms.Button();
            this.ffBinariesPathLabel = new System.Windows.Forms.Label();
            this.ffBinariesPathTextBox = new System.Windows.Forms.TextBox();
            this.templateLabel = new System.Windows.Forms.Label();
            this.encodeFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.intertitleGroupBox.SuspendLayout();
            this.listPanel.SuspendLayout();
            this.ffmpegGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addFileDialog
            // 
            this.addFileDialog.Multiselect = true;
            // 
            // intertitleGroupBox
            // 
            this.intertitleGroupBox.Controls.Add(this.insertIntertitleButton);
            this.intertitleGroupBox.Controls.Add(this.createIntertitleButton);
            this.intertitleGroupBox.Location = new System.Drawing.Point(395, 35);
            this.intertitleGroupBox.Name = "intertitleGroupBox";
            this.intertitleGroupBox.Size = new System.Drawing.Size(106, 84);
            this.intertitleGroupBox.TabIndex = 10;
            this.intertitleGroupBox.TabStop = false;
            this.intertitleGroupBox.Text = "Intertitle";
            // 
            // insertIntertitleButton
            // 
            this.insertIntertitleButton.Location = new System.Drawing.Point(15, 48);
            this.insertIntertitleButton.Name = "insertIntertitleButton";
            this.insertIntertitleButton.Size = new System.Drawing.Size(75, 23);
            this.insertIntertitleButton.TabIndex = 7;
            this.insertIntertitleButton.Text = "&Insert Intertitle";
            this.insertIntertitleButton.UseVisualStyleBackColor = true;
            this.insertIntertitleButton.Click += new System.EventHandler(this.insertIntertitleButton_Click);
            // 
            // createIntertitleButton
            // 
            this.createIntertitleButton.Location = new System.Drawing.Point(15, 19);
            this.createIntertitleButton.Name = "createIntertitleButton";
            this.createIntertitleButton.Size = new System.Drawing.Size(75, 23);
            this.createIntertitleButton.TabIndex = 6;
            this.createIntertitleButton.Text = "&Create Intertitle";
            this.createIntertitleButton.UseVisualStyleBackColor = true;
            this.createIntertitleButton.Click += new System.EventHandler(this.createIntertitleButton_Click);
            // 
            // listPanel
            // 
            this.listPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listPanel.Controls.Add(this.allowDuplicatesCheckBox);
            this.listPanel.Controls.Add(this.keepSortedCheckBox);
            this.listPanel.Controls.Add(this.addButton);
            this.listPanel.Controls.Add(this.removeButton);
            this.listPanel.Controls.Add(this.moveDownButton);
            this.listPanel.Controls.Add(this.moveUpButton);
            this.listPanel.Controls.Add(this.filesListBox);
            this.listPanel.Location = new System.Drawing.Point(0, 163);
            this.listPanel.Margin = new System.Windows.Forms.Padding(0);
            this.listPanel.Name = "listPanel";
            this.listPanel.Size = new System.Drawing.Size(519, 217);
            this.listPanel.TabIndex = 11;
            // 
            // allowDuplicatesCheckBox
            // 
            this.allowDuplicatesCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.allowDuplicatesCheckBox.AutoSize = true;
            this.allowDuplicatesCheckBox.Location = new System.Drawing.Point(395, 165);
            this.allowDuplicatesCheckBox.Name = "allowDuplicatesCheckBox";
            this.allowDuplicatesCheckBox.Size = new System.Drawing.Size(102, 17);
            this.allowDuplicatesCheckBox.TabIndex = 16;
            this.allowDuplicatesCheckBox.Text = "A&llow duplicates";
            this.allowDuplicatesCheckBox.UseVisualStyleBackColor = true;
            // 
            // keepSortedCheckBox
            // 
            this.keepSortedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.keepSortedCheckBox.AutoSize = true;
            this.keepSortedCheckBox.Location = new System.Drawing.Point(395, 188);
            this.keepSortedCheckBox.Name = "keepSortedCheckBox";
            this.keepSortedCheckBox.Size = new System.Drawing.Size(98, 17);
            this.keepSortedCheckBox.TabIndex = 15;
            this.keepSortedCheckBox.Text = "Keep list &sorted";
            this.keepSortedCheckBox.UseVisualStyleBackColor = true;
            this.keepSortedCheckBox.CheckedChanged += new System.EventHandler(this.keepSortedCheckBox_CheckedChanged);
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addButton.Location = new System.Drawing.Point(395, 13);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 14;
            this.addButton.Text = "&Add...";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeButton.Location = new System.Drawing.Point(395, 42);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(75, 23);
            this.removeButton.TabIndex = 13;
            this.removeButton.Text = "&Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.moveDownButton.Location = new System.Drawing.Point(395, 112);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(75, 23);
            this.moveDownButton.TabIndex = 12;
            this.moveDownButton.Text = "Move &Down";
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // moveUpButton
            // 
            this.moveUpButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.moveUpButton.Location = new System.Drawing.Point(395, 83);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(75, 23);
            this.moveUpButton.TabIndex = 11;
            this.moveUpButton.Text = "Move &Up";
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // filesListBox
            // 
            this.filesListBox.AllowDrop = true;
            this.filesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filesListBox.FormattingEnabled = true;
            this.filesListBox.IntegralHeight = false;
            this.filesListBox.Location = new System.Drawing.Point(0, 0);
            this.filesListBox.Name = "filesListBox";
            this.filesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filesListBox.Size = new System.Drawing.Size(380, 217);
            this.filesListBox.TabIndex = 10;
            this.filesListBox.SelectedIndexChanged += new System.EventHandler(this.filesListBox_SelectedIndexChanged);
            this.filesListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FFFMainForm_DragDrop);
            this.filesListBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FFFMainForm_DragEnter);
            this.filesListBox.DoubleClick += new System.EventHandler(this.filesListBox_DoubleClick);
            this.filesListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filesListBox_KeyDown);
            // 
            // ffmpegGroupBox
            // 
            this.ffmpegGroupBox.Controls.Add(this.propertiesTemplateButton);
            this.ffmpegGroupBox.Controls.Add(this.deleteTemplateButton);
            this.ffmpegGroupBox.Controls.Add(this.duplicateTemplateButton);
            this.ffmpegGroupBox.Controls.Add(this.templateComboBox);
            this.ffmpegGroupBox.Controls.Add(this.ffEncodeButton);
            this.ffmpegGroupBox.Controls.Add(this.ffBinariesPathLabel);
            this.ffmpegGroupBox.Controls.Add(this.ffBinariesPathTextBox);
            this.ffmpegGroupBox.Controls.Add(this.templateLabel);
            this.ffmpegGroupBox.Location = new System.Drawing.Point(12, 12);
            this.ffmpegGroupBox.Name = "ffmpegGroupBox";
            this.ffmpegGroupBox.Size = new System.Drawing.Size(368, 145);
            this.ffmpegGroupBox.TabIndex = 16;
            this.ffmpegGroupBox.TabStop = false;
            this.ffmpegGroupBox.Text = "FFFilterGUI";
            // 
            // propertiesTemplateButton
            // 
            this.propertiesTemplateButton.Location = new System.Drawing.Point(270, 46);
            this.propertiesTemplateButton.Name = "propertiesTemplateButton";
            this.propertiesTemplateButton.Size = new System.Drawing.Size(75, 23);
            this.propertiesTemplateButton.TabIndex = 24;
            this.propertiesTemplateButton.Text = "Properties ...";
            this.propertiesTemplateButton.UseVisualStyleBackColor = true;
            this.propertiesTemplateButton.Click += new System.EventHandler(this.propertiesTemplateButton_Click);
            // 
            // deleteTemplateButton
            // 
            this.deleteTemplateButton.Location = new System.Drawing.Point(133, 46);
            this.deleteTemplateButton.Name = "deleteTemplateButton";
            this.deleteTemplateButton.Size = new System.Drawing.Size(75, 23);
            this.deleteTemplateButton.TabIndex = 23;
            this.deleteTemplateButton.Text = "Delete ...";
            this.deleteTemplateButton.UseVisualStyleBackColor = true;
            this.deleteTemplateButton.Click += new System.EventHandler(this.deleteTemplateButton_Click);
            // 
            // duplicateTemplateButton
            // 
            this.duplicateTemplateButton.Location = new System.Drawing.Point(9, 46);
            this.duplicateTemplateButton.Name = "duplicateTemplateButton";
            this.duplicateTemplateButton.Size = new System.Drawing.Size(75, 23);
            this.duplicateTemplateButton.TabIndex = 22;
            this.duplicateTemplateButton.Text = "New ...";
            this.duplicateTemplateButton.UseVisualStyleBackColor = true;
            this.duplicateTemplateButton.Click += new System.EventHandler(this.duplicateTemplateButton_Click);
            // 
            // templateComboBox
            // 
            this.templateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.templateComboBox.FormattingEnabled = true;
            this.templateComboBox.Location = new System.Drawing.Point(133, 20);
            this.templateComboBox.Name = "templateComboBox";
            this.templateComboBox.Size = new System.Drawing.Size(212, 21);
            this.templateComboBox.Sorted = true;
            this.templateComboBox.TabIndex = 21;
            // 
            // ffEncodeButton
            // 
            this.ffEncodeButton.Location = new System.Drawing.Point(9, 116);
            this.ffEncodeButton.Name = "ffEncodeButton";
            this.ffEncodeButton.Size = new System.Drawing.Size(75, 23);
            this.ffEncodeButton.TabIndex = 20;
            this.ffEncodeButton.Text = "Encode ...";
            this.ffEncodeButton.UseVisualStyleBackColor = true;
            this.ffEncodeButton.Click += new System.EventHandler(this.ffEncodeButton_Click);
            // 
            // ffBinariesPathLabel
            // 
            this.ffBinariesPathLabel.AutoSize = true;
            this.ffBinariesPathLabel.Location = new System.Drawing.Point(6, 91);
            this.ffBinariesPathLabel.Name = "ffBinariesPathLabel";
            this.ffBinariesPathLabel.Size = new System.Drawing.Size(124, 13);
            this.ffBinariesPathLabel.TabIndex = 19;
            this.ffBinariesPathLabel.Text = "Path to FFmpeg binaries:";
            // 
            // ffBinariesPathTextBox
            // 
            this.ffBinariesPathTextBox.Location = new System.Drawing.Point(133, 88);
            this.ffBinariesPathTextBox.Name = "ffBinariesPathTextBox";
            this.ffBinariesPathTextBox.Size = new System.Drawing.Size(212, 20);
            this.ffBinariesPathTextBox.TabIndex = 18;
            this.ffBinariesPathTextBox.TextChanged += new System.EventHandler(this.ffBinariesPathTextBox_TextChanged);
            // 
            // templateLabel
            // 
            this.templateLabel.AutoSize = true;
            this.templateLabel.Location = new System.Drawing.Point(6, 23);
            this.templateLabel.Name = "templateLabel";
            this.templateLabel.Size = new System.Drawing.Size(54, 13);
            this.templateLabel.TabIndex = 17;
            this.templateLabel.Text = "Template:";
            // 
            // FFFMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 380);
            this.Controls.Add(this.ffmpegGroupBox);
            this.Controls.Add(this.listPanel);
            this.Controls.Add(this.intertitleGroupBox);
            this.Name = "FFFMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FFFilterGUI v0.1, Codename [ItMetMyNeedsSoWhoNeedsPolish]";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FFFMainForm_FormClosed);
            this.Load += new System.EventHandler(this.FFFMainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FFFMainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FFFMainForm_DragEnter);
            this.intertitleGroupBox.ResumeLayout(false);
            this.listPanel.ResumeLayout(false);
            this.listPanel.PerformLayout();
            this.ffmpegGroupBox.ResumeLayout(false);
            this.ffmpegGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog addFileDialog;
        private System.Windows.Forms.GroupBox intertitleGroupBox;
        private System.Windows.Forms.Button insertIntertitleButton;
        private System.Windows.Forms.Button createIntertitleButton;
        private System.Windows.Forms.Panel listPanel;
        private System.Windows.Forms.CheckBox allowDuplicatesCheckBox;
        private System.Windows.Forms.CheckBox keepSortedCheckBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button moveDownButton;
        private System.Windows.Forms.Button moveUpButton;
        private System.Windows.Forms.ListBox filesListBox;
        private System.Windows.Forms.GroupBox ffmpegGroupBox;
        private System.Windows.Forms.Button ffEncodeButton;
        private System.Windows.Forms.Label ffBinariesPathLabel;
        private System.Windows.Forms.TextBox ffBinariesPathTextBox;
        private System.Windows.Forms.Label templateLabel;
        private System.Windows.Forms.ComboBox templateComboBox;
        private System.Windows.Forms.Button propertiesTemplateButton;
        private System.Windows.Forms.Button deleteTemplateButton;
        private System.Windows.Forms.Button duplicateTemplateButton;
        private System.Windows.Forms.SaveFileDialog encodeFileDialog;
    }
}
