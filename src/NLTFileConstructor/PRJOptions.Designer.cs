namespace NLTFileConstructor
{
    partial class PRJOptions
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.audioFormatLabel = new System.Windows.Forms.Label();
            this.audioFormatComboBox = new System.Windows.Forms.ComboBox();
            this.audioRateLabel = new System.Windows.Forms.Label();
            this.audioRateComboBox = new System.Windows.Forms.ComboBox();
            this.mediaTypeLabel = new System.Windows.Forms.Label();
            this.mediaTypeComboBox = new System.Windows.Forms.ComboBox();
            this.videoFormatLabel = new System.Windows.Forms.Label();
            this.videoFormatComboBox = new System.Windows.Forms.ComboBox();
            this.createButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // audioFormatLabel
            // 
            this.audioFormatLabel.AutoSize = true;
            this.audioFormatLabel.Location = new System.Drawing.Point(12, 15);
            this.audioFormatLabel.Name = "audioFormatLabel";
            this.audioFormatLabel.Text = "Audio Format:";
            // 
            // audioFormatComboBox
            // 
            this.audioFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.audioFormatComboBox.Items.AddRange(new object[] {
            ".AIF",
            ".WAV"});
            this.audioFormatComboBox.Location = new System.Drawing.Point(110, 12);
            this.audioFormatComboBox.Name = "audioFormatComboBox";
            this.audioFormatComboBox.Size = new System.Drawing.Size(150, 21);
            this.audioFormatComboBox.TabIndex = 0;
            // 
            // audioRateLabel
            // 
            this.audioRateLabel.AutoSize = true;
            this.audioRateLabel.Location = new System.Drawing.Point(12, 42);
            this.audioRateLabel.Name = "audioRateLabel";
            this.audioRateLabel.Text = "Audio Rate:";
            // 
            // audioRateComboBox
            // 
            this.audioRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.audioRateComboBox.Items.AddRange(new object[] {
            "48 KHz",
            "44.1 KHz"});
            this.audioRateComboBox.Location = new System.Drawing.Point(110, 39);
            this.audioRateComboBox.Name = "audioRateComboBox";
            this.audioRateComboBox.Size = new System.Drawing.Size(150, 21);
            this.audioRateComboBox.TabIndex = 1;
            // 
            // mediaTypeLabel
            // 
            this.mediaTypeLabel.AutoSize = true;
            this.mediaTypeLabel.Location = new System.Drawing.Point(12, 69);
            this.mediaTypeLabel.Name = "mediaTypeLabel";
            this.mediaTypeLabel.Text = "Media Type:";
            // 
            // mediaTypeComboBox
            // 
            this.mediaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mediaTypeComboBox.Items.AddRange(new object[] {
            "OMF",
            "MXF"});
            this.mediaTypeComboBox.Location = new System.Drawing.Point(110, 66);
            this.mediaTypeComboBox.Name = "mediaTypeComboBox";
            this.mediaTypeComboBox.Size = new System.Drawing.Size(150, 21);
            this.mediaTypeComboBox.TabIndex = 2;
            // 
            // videoFormatLabel
            // 
            this.videoFormatLabel.AutoSize = true;
            this.videoFormatLabel.Location = new System.Drawing.Point(12, 96);
            this.videoFormatLabel.Name = "videoFormatLabel";
            this.videoFormatLabel.Text = "Video Format:";
            // 
            // videoFormatComboBox
            // 
            this.videoFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.videoFormatComboBox.Items.AddRange(new object[] {
            "NTSC",
            "PAL",
            "SECAM",
            "HD 720 60P",
            "HD 720 50P",
            "HD 1080 60i",
            "HD 1080 50i",
            "HD 1080 24P"});
            this.videoFormatComboBox.Location = new System.Drawing.Point(110, 93);
            this.videoFormatComboBox.Name = "videoFormatComboBox";
            this.videoFormatComboBox.Size = new System.Drawing.Size(150, 21);
            this.videoFormatComboBox.TabIndex = 3;
            // 
            // createButton
            // 
            this.createButton.Location = new System.Drawing.Point(104, 128);
            this.createButton.Name = "createButton";
            this.createButton.Size = new System.Drawing.Size(75, 25);
            this.createButton.TabIndex = 4;
            this.createButton.Text = "Create";
            this.createButton.UseVisualStyleBackColor = true;
            this.createButton.Click += new System.EventHandler(this.createButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(185, 128);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // PRJOptions
            // 
            this.AcceptButton = this.createButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(272, 165);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.createButton);
            this.Controls.Add(this.videoFormatLabel);
            this.Controls.Add(this.videoFormatComboBox);
            this.Controls.Add(this.mediaTypeLabel);
            this.Controls.Add(this.mediaTypeComboBox);
            this.Controls.Add(this.audioRateLabel);
            this.Controls.Add(this.audioRateComboBox);
            this.Controls.Add(this.audioFormatLabel);
            this.Controls.Add(this.audioFormatComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PRJOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Project";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label audioFormatLabel;
        private System.Windows.Forms.ComboBox audioFormatComboBox;
        private System.Windows.Forms.Label audioRateLabel;
        private System.Windows.Forms.ComboBox audioRateComboBox;
        private System.Windows.Forms.Label mediaTypeLabel;
        private System.Windows.Forms.ComboBox mediaTypeComboBox;
        private System.Windows.Forms.Label videoFormatLabel;
        private System.Windows.Forms.ComboBox videoFormatComboBox;
        private System.Windows.Forms.Button createButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
