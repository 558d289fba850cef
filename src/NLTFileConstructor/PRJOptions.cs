using System;
using System.IO;
using System.Windows.Forms;
using BinEditor;
using PakTools;

namespace NLTFileConstructor
{
    /// <summary>
    /// Create Project: writes CUTTER.PRJ with the chosen formats under the pack's BIN folder, then
    /// adds the two reserved bins, CLIPS.BIN and OUTTAKES.BIN.
    /// </summary>
    public partial class PRJOptions : Form
    {
        public PRJOptions()
        {
            InitializeComponent();
            audioFormatComboBox.SelectedIndex = 0;
            audioRateComboBox.SelectedIndex = 0;
            mediaTypeComboBox.SelectedIndex = 0;
            videoFormatComboBox.SelectedIndex = 0;
        }

        private void createButton_Click(object sender, EventArgs e)
        {
            string binFolder = PakToolsForm.variables.DriveLetter + "BIN\\";
            Directory.CreateDirectory(binFolder);

            // The header is zero but for the formats; no bins (117) and no clip slots (115) yet.
            byte[] prjFileHeader = new byte[118];
            prjFileHeader[110] = (byte)audioFormatComboBox.SelectedIndex;
            prjFileHeader[111] = (byte)audioRateComboBox.SelectedIndex;
            prjFileHeader[112] = (byte)mediaTypeComboBox.SelectedIndex;
            // NTSC, PAL and SECAM are video formats 0 to 2; the HD ones are compression kinds 17 to 21.
            if (videoFormatComboBox.SelectedIndex < 3)
                prjFileHeader[113] = (byte)videoFormatComboBox.SelectedIndex;
            else
                prjFileHeader[114] = (byte)(videoFormatComboBox.SelectedIndex + 14);
            File.WriteAllBytes(binFolder + "CUTTER.PRJ", prjFileHeader);

            BinManipulation binManipulation = new BinManipulation();
            binManipulation.createUserBin(PakToolsForm.variables.DriveLetter, "CLIPS");
            binManipulation.createUserBin(PakToolsForm.variables.DriveLetter, "OUTTAKES");
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The fixed fields of a .BIN file header, as BinManipulation.createUserBin writes them.
        /// </summary>
        public class BINFile
        {
            public static int MagicNumber = 0x42494E46;    // "BINF"
            public static int sizeOfHeader = 114;
            public static int versionNumber = 1;
            public static char[] prjFileName = "CUTTER.PRJ".PadRight(26, '\0').ToCharArray();
            public static char[] thisFileName;
            public static char[] userName;
            public static int isBinActive = 1;
            public static int clipSortMethod = 0;
            public static int numberOfClips = 0;
        }
    }
}
