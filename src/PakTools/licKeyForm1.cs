/*
 * Shows a 16-character prompt from licKeyGen.licenseGen split across four read-only boxes, and
 * takes a 16-digit reply in four editable boxes. On Continue, the reply is accepted only if, read
 * as hex and XORed with the prompt, it gives a fixed 16-digit hex value. An accepted reply is
 * stored as the ptlic value under a key in HKEY_LOCAL_MACHINE, and the form closes. The
 * TextChanged handlers move focus through the boxes as each fills to four characters.
 */
#define TRACE

using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;

namespace PakTools
{
  /// <summary>
  /// Form to capture PakTools license key.
  /// </summary>
  public partial class licKeyForm1 : Form
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public licKeyForm1()
    {
      InitializeComponent();
    }

    private void licKeyForm1_Load(object sender, EventArgs e)
    {
      // The prompt needs at least 16 characters, or the last Substring throws.
      string licPrompt = licKeyGen.licenseGen();

      promptTextBox1.Text = licPrompt.Substring(0, 4);
      promptTextBox2.Text = licPrompt.Substring(4, 4);
      promptTextBox3.Text = licPrompt.Substring(8, 4);
      promptTextBox4.Text = licPrompt.Substring(12, 4);
    }

    private void registerButton_Click(object sender, EventArgs e)
    {

      if (resultTextBox1.Text.Length == 4 && resultTextBox2.Text.Length == 4 && resultTextBox3.Text.Length == 4 && resultTextBox4.Text.Length == 4)
      {            
        String strFourBytes1 = resultTextBox1.Text.ToString();
        String strFourBytes2 = resultTextBox2.Text.ToString();
        String strFourBytes3 = resultTextBox3.Text.ToString();
        String strFourBytes4 = resultTextBox4.Text.ToString();

        String newLicStr = strFourBytes1 + strFourBytes2 + strFourBytes3 + strFourBytes4;

        long result;
        // The hex parse result is used only through validHex in the check below.
        bool validHex = long.TryParse(strFourBytes1 + strFourBytes2 + strFourBytes3 + strFourBytes4, System.Globalization.NumberStyles.HexNumber, null, out result);
        // The prompt is generated again, not read back from the boxes, so the check matches the
        // shown prompt only if licenseGen returns the same string on each call.
        long prompt = long.Parse(licKeyGen.licenseGen(), System.Globalization.NumberStyles.HexNumber);
        long xorTest = (result ^ prompt);
        // The accepted key is therefore the prompt XOR the constant. "X" prints no leading zeros,
        // which still matches here because the constant starts with a nonzero digit.
        String xXorTest = xorTest.ToString("X").ToUpper();

        String registryPath = "SOFTWARE\\BeldeDor\\PakTools\\{506168546f6f6c73}";

        if (!validHex || xXorTest != "506168546F6F6C73")
        {
          MessageBox.Show("Your activation key is incorrect, please try again!", "Incorrect Key");

        }
        else
        {
          //Registry key entry
          RegistryKey rk = Registry.LocalMachine;
          // The key is opened for writing, not created, so it must already exist.
          rk = rk.OpenSubKey(registryPath, true);
          rk.SetValue("ptlic", newLicStr);
          rk.Close();

          MessageBox.Show("License Key Verified, Thank you for Registering PakTools.", "Activation Successful!");
          this.Close();
        }
        
      }

      else
      {
        MessageBox.Show("Please enter a 16 digit key in the space provided.", "Key Error");
      }

    }

    /// <summary>
    /// Each box passes focus to the next once it holds four characters, and the last passes it to
    /// the Continue button.
    /// </summary>
    private void resultTextBox1_TextChanged(object sender, EventArgs e)
    {
      if (resultTextBox1.Text.Length == 4)
      {
        resultTextBox2.Focus();
      }
    }

    private void resultTextBox2_TextChanged(object sender, EventArgs e)
    {
      if (resultTextBox2.Text.Length == 4)
      {
        resultTextBox3.Focus();
      }
    }

    private void resultTextBox3_TextChanged(object sender, EventArgs e)
    {
      if (resultTextBox3.Text.Length == 4)
      {
        resultTextBox4.Focus();
      }      
    }

    private void resultTextBox4_TextChanged(object sender, EventArgs e)
    {
      if (resultTextBox4.Text.Length == 4)
      {
        registerButton.Focus();
      }
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void registrationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Opens the PDF from the program's startup folder with whatever application the system
      // associates with it.
      System.Diagnostics.Process.Start(Application.StartupPath + "\\PAKTOOLSRegistrationForm.pdf");
    }
  }
}
