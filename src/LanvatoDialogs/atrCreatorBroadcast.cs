using System;
using System.IO;
using System.Windows.Forms;
using PakTools;

namespace LanvatoDialogs
{
    /// <summary>
    /// Attribute Tool: attribute lines kept in .Atr files on the hard drive, and one of them put
    /// at the root of the selected FieldPak.
    /// </summary>
    public partial class atrCreatorBroadcast : Form
    {
        // The .Atr file last opened or saved; its name is the one used on the FieldPak.
        private string atrFileName;

        public atrCreatorBroadcast()
        {
            InitializeComponent();
        }

        public void OpenAtr(string fileName)
        {
            attributeTextBox.Text = File.ReadAllText(fileName);
            atrFileName = fileName;
        }

        public void SaveAtr(string fileName)
        {
            File.WriteAllText(fileName, attributeTextBox.Text);
            atrFileName = fileName;
        }

        public void LoadToFieldPak()
        {
            string fieldPakFile = PakToolsForm.variables.DriveLetter + Path.GetFileName(atrFileName);
            File.WriteAllText(fieldPakFile, attributeTextBox.Text);
            MessageBox.Show(Path.GetFileName(atrFileName) + " has been placed on the FieldPak.", "Complete",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            if (openAtrFileDialog.ShowDialog() == DialogResult.OK)
                OpenAtr(openAtrFileDialog.FileName);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (saveAtrFileDialog.ShowDialog() == DialogResult.OK)
                SaveAtr(saveAtrFileDialog.FileName);
        }

        /// <summary>
        /// Lines not yet kept in a file are saved first, so the FieldPak copy has a name.
        /// </summary>
        private void loadButton_Click(object sender, EventArgs e)
        {
            if (atrFileName == null)
                saveButton_Click(sender, e);
            if (atrFileName != null)
                LoadToFieldPak();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
