namespace NLTformatterCS
{
    partial class enumerate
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
            this.scanningLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // scanningLabel
            // 
            this.scanningLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scanningLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel.Name = "scanningLabel";
            this.scanningLabel.Text = "Scanning for FieldPaks...";
            this.scanningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // enumerate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 70);
            this.ControlBox = false;
            this.Controls.Add(this.scanningLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "enumerate";
            this.ShowInTaskbar = false;
            this.Text = "Scanning";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label scanningLabel;
    }
}
