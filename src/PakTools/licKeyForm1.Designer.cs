namespace PakTools
{
  partial class licKeyForm1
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(licKeyForm1));
      this.licKeyResultGroupBox = new System.Windows.Forms.GroupBox();
      this.resultTextBox4 = new System.Windows.Forms.TextBox();
      this.resultTextBox3 = new System.Windows.Forms.TextBox();
      this.resultTextBox2 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.resultTextBox1 = new System.Windows.Forms.TextBox();
      this.licKeyPromptGroupBox = new System.Windows.Forms.GroupBox();
      this.promptTextBox4 = new System.Windows.Forms.TextBox();
      this.promptTextBox3 = new System.Windows.Forms.TextBox();
      this.promptTextBox2 = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.promptTextBox1 = new System.Windows.Forms.TextBox();
      this.registerButton = new System.Windows.Forms.Button();
      this.contactLANVATOGroupBox = new System.Windows.Forms.GroupBox();
      this.registrationLinkLabel = new System.Windows.Forms.LinkLabel();
      this.textBox3 = new System.Windows.Forms.TextBox();
      this.textBox2 = new System.Windows.Forms.TextBox();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.cancelButton = new System.Windows.Forms.Button();
      this.licKeyResultGroupBox.SuspendLayout();
      this.licKeyPromptGroupBox.SuspendLayout();
      this.contactLANVATOGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // licKeyResultGroupBox
      // 
      this.licKeyResultGroupBox.Controls.Add(this.resultTextBox4);
      this.licKeyResultGroupBox.Controls.Add(this.resultTextBox3);
      this.licKeyResultGroupBox.Controls.Add(this.resultTextBox2);
      this.licKeyResultGroupBox.Controls.Add(this.label1);
      this.licKeyResultGroupBox.Controls.Add(this.resultTextBox1);
      this.licKeyResultGroupBox.Location = new System.Drawing.Point(7, 197);
      this.licKeyResultGroupBox.Name = "licKeyResultGroupBox";
      this.licKeyResultGroupBox.Size = new System.Drawing.Size(381, 68);
      this.licKeyResultGroupBox.TabIndex = 12;
      this.licKeyResultGroupBox.TabStop = false;
      this.licKeyResultGroupBox.Text = "PakTools License Result";
      // 
      // resultTextBox4
      // 
      this.resultTextBox4.Location = new System.Drawing.Point(326, 25);
      this.resultTextBox4.MaxLength = 4;
      this.resultTextBox4.Name = "resultTextBox4";
      this.resultTextBox4.Size = new System.Drawing.Size(40, 20);
      this.resultTextBox4.TabIndex = 7;
      this.resultTextBox4.TextChanged += new System.EventHandler(this.resultTextBox4_TextChanged);
      // 
      // resultTextBox3
      // 
      this.resultTextBox3.Location = new System.Drawing.Point(269, 25);
      this.resultTextBox3.MaxLength = 4;
      this.resultTextBox3.Name = "resultTextBox3";
      this.resultTextBox3.Size = new System.Drawing.Size(40, 20);
      this.resultTextBox3.TabIndex = 6;
      this.resultTextBox3.TextChanged += new System.EventHandler(this.resultTextBox3_TextChanged);
      // 
      // resultTextBox2
      // 
      this.resultTextBox2.Location = new System.Drawing.Point(209, 25);
      this.resultTextBox2.MaxLength = 4;
      this.resultTextBox2.Name = "resultTextBox2";
      this.resultTextBox2.Size = new System.Drawing.Size(40, 20);
      this.resultTextBox2.TabIndex = 5;
      this.resultTextBox2.TextChanged += new System.EventHandler(this.resultTextBox2_TextChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(16, 28);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(113, 13);
      this.label1.TabIndex = 4;
      this.label1.Text = "PakTools License Key";
      // 
      // resultTextBox1
      // 
      this.resultTextBox1.Location = new System.Drawing.Point(152, 25);
      this.resultTextBox1.MaxLength = 4;
      this.resultTextBox1.Name = "resultTextBox1";
      this.resultTextBox1.Size = new System.Drawing.Size(40, 20);
      this.resultTextBox1.TabIndex = 0;
      this.resultTextBox1.TextChanged += new System.EventHandler(this.resultTextBox1_TextChanged);
      // 
      // licKeyPromptGroupBox
      // 
      this.licKeyPromptGroupBox.Controls.Add(this.promptTextBox4);
      this.licKeyPromptGroupBox.Controls.Add(this.promptTextBox3);
      this.licKeyPromptGroupBox.Controls.Add(this.promptTextBox2);
      this.licKeyPromptGroupBox.Controls.Add(this.label2);
      this.licKeyPromptGroupBox.Controls.Add(this.promptTextBox1);
      this.licKeyPromptGroupBox.Location = new System.Drawing.Point(7, 123);
      this.licKeyPromptGroupBox.Name = "licKeyPromptGroupBox";
      this.licKeyPromptGroupBox.Size = new System.Drawing.Size(381, 68);
      this.licKeyPromptGroupBox.TabIndex = 10;
      this.licKeyPromptGroupBox.TabStop = false;
      this.licKeyPromptGroupBox.Text = "PakTools License Prompt";
      // 
      // promptTextBox4
      // 
      this.promptTextBox4.Location = new System.Drawing.Point(326, 25);
      this.promptTextBox4.MaxLength = 4;
      this.promptTextBox4.Name = "promptTextBox4";
      this.promptTextBox4.ReadOnly = true;
      this.promptTextBox4.Size = new System.Drawing.Size(40, 20);
      this.promptTextBox4.TabIndex = 7;
      // 
      // promptTextBox3
      // 
      this.promptTextBox3.Location = new System.Drawing.Point(269, 25);
      this.promptTextBox3.MaxLength = 4;
      this.promptTextBox3.Name = "promptTextBox3";
      this.promptTextBox3.ReadOnly = true;
      this.promptTextBox3.Size = new System.Drawing.Size(40, 20);
      this.promptTextBox3.TabIndex = 6;
      // 
      // promptTextBox2
      // 
      this.promptTextBox2.Location = new System.Drawing.Point(209, 25);
      this.promptTextBox2.MaxLength = 4;
      this.promptTextBox2.Name = "promptTextBox2";
      this.promptTextBox2.ReadOnly = true;
      this.promptTextBox2.Size = new System.Drawing.Size(40, 20);
      this.promptTextBox2.TabIndex = 5;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(16, 28);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(109, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "PakTools Prompt Key";
      // 
      // promptTextBox1
      // 
      this.promptTextBox1.Location = new System.Drawing.Point(152, 25);
      this.promptTextBox1.MaxLength = 4;
      this.promptTextBox1.Name = "promptTextBox1";
      this.promptTextBox1.ReadOnly = true;
      this.promptTextBox1.Size = new System.Drawing.Size(40, 20);
      this.promptTextBox1.TabIndex = 0;
      // 
      // registerButton
      // 
      this.registerButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.registerButton.Location = new System.Drawing.Point(208, 271);
      this.registerButton.Name = "registerButton";
      this.registerButton.Size = new System.Drawing.Size(180, 36);
      this.registerButton.TabIndex = 13;
      this.registerButton.Text = "Continue      >>";
      this.registerButton.UseVisualStyleBackColor = true;
      this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
      // 
      // contactLANVATOGroupBox
      // 
      this.contactLANVATOGroupBox.Controls.Add(this.registrationLinkLabel);
      this.contactLANVATOGroupBox.Controls.Add(this.textBox3);
      this.contactLANVATOGroupBox.Controls.Add(this.textBox2);
      this.contactLANVATOGroupBox.Controls.Add(this.textBox1);
      this.contactLANVATOGroupBox.Location = new System.Drawing.Point(9, 4);
      this.contactLANVATOGroupBox.Name = "contactLANVATOGroupBox";
      this.contactLANVATOGroupBox.Size = new System.Drawing.Size(378, 113);
      this.contactLANVATOGroupBox.TabIndex = 14;
      this.contactLANVATOGroupBox.TabStop = false;
      this.contactLANVATOGroupBox.Text = "BeldeDor Contact Information";
      // 
      // registrationLinkLabel
      // 
      this.registrationLinkLabel.AutoSize = true;
      this.registrationLinkLabel.Location = new System.Drawing.Point(83, 88);
      this.registrationLinkLabel.Name = "registrationLinkLabel";
      this.registrationLinkLabel.Size = new System.Drawing.Size(200, 13);
      this.registrationLinkLabel.TabIndex = 6;
      this.registrationLinkLabel.TabStop = true;
      this.registrationLinkLabel.Text = "Print or E-Mail Registration Request Form";
      this.registrationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.registrationLinkLabel_LinkClicked);
      // 
      // textBox3
      // 
      this.textBox3.BackColor = System.Drawing.SystemColors.Control;
      this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox3.Location = new System.Drawing.Point(231, 67);
      this.textBox3.Multiline = true;
      this.textBox3.Name = "textBox3";
      this.textBox3.Size = new System.Drawing.Size(124, 18);
      this.textBox3.TabIndex = 3;
      this.textBox3.Text = "Phone:    (555) 555-0100\r\n\r\n";
      // 
      // textBox2
      // 
      this.textBox2.BackColor = System.Drawing.SystemColors.Control;
      this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox2.Location = new System.Drawing.Point(23, 67);
      this.textBox2.Multiline = true;
      this.textBox2.Name = "textBox2";
      this.textBox2.Size = new System.Drawing.Size(181, 18);
      this.textBox2.TabIndex = 2;
      this.textBox2.Text = "Office Hours:    Mon-Fri   9a - 5p EST\r\n";
      // 
      // textBox1
      // 
      this.textBox1.BackColor = System.Drawing.SystemColors.Control;
      this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox1.Location = new System.Drawing.Point(17, 18);
      this.textBox1.Multiline = true;
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(343, 43);
      this.textBox1.TabIndex = 1;
      this.textBox1.Text = resources.GetString("textBox1.Text");
      this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // cancelButton
      // 
      this.cancelButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cancelButton.Location = new System.Drawing.Point(7, 271);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(180, 36);
      this.cancelButton.TabIndex = 15;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // licKeyForm1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(393, 313);
      this.ControlBox = false;
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.contactLANVATOGroupBox);
      this.Controls.Add(this.registerButton);
      this.Controls.Add(this.licKeyResultGroupBox);
      this.Controls.Add(this.licKeyPromptGroupBox);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "licKeyForm1";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "PakTools License Entry";
      this.Load += new System.EventHandler(this.licKeyForm1_Load);
      this.licKeyResultGroupBox.ResumeLayout(false);
      this.licKeyResultGroupBox.PerformLayout();
      this.licKeyPromptGroupBox.ResumeLayout(false);
      this.licKeyPromptGroupBox.PerformLayout();
      this.contactLANVATOGroupBox.ResumeLayout(false);
      this.contactLANVATOGroupBox.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox licKeyResultGroupBox;
    private System.Windows.Forms.TextBox resultTextBox4;
    private System.Windows.Forms.TextBox resultTextBox3;
    private System.Windows.Forms.TextBox resultTextBox2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox resultTextBox1;
    private System.Windows.Forms.GroupBox licKeyPromptGroupBox;
    private System.Windows.Forms.TextBox promptTextBox4;
    private System.Windows.Forms.TextBox promptTextBox3;
    private System.Windows.Forms.TextBox promptTextBox2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox promptTextBox1;
    private System.Windows.Forms.Button registerButton;
    private System.Windows.Forms.GroupBox contactLANVATOGroupBox;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.TextBox textBox3;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.LinkLabel registrationLinkLabel;
  }
}
