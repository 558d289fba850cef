using System;
using System.IO;
using System.Text;

namespace ProxyBin
{
    /// <summary>
    /// Reads the clips of one .BIN file: a 114-byte header, its clip count in the byte at 110,
    /// then one 394-byte entry per clip.
    /// </summary>
    public class Program_ClipName
    {
        public string[,] prjProgram(string DriveLetter, string bin, string binName, out int[] prjArrayInfo)
        {
            DirectoryInfo dInfo = new DirectoryInfo(DriveLetter + bin);
            string fullfilePath = dInfo.ToString() + binName;
            FileStream binStreamFile = File.OpenRead(fullfilePath);
            BinaryReader binReader = new BinaryReader(binStreamFile);
            prjArrayInfo = new int[6];

            byte[] binHeader = binReader.ReadBytes(NLTFileConstructor.PRJOptions.BINFile.sizeOfHeader);

            // set number of clips in bin - offset 0x6E
            prjArrayInfo[5] = binHeader[110];

            // clip name, then tape, start timecode, duration and date recorded: 32 bytes each
            string[] captions = { "", "Tape: ", "Start: ", "Duration: ", "Recorded: " };
            string[,] clipNames = new string[prjArrayInfo[5], 5];
            for (int clip = 0; clip < prjArrayInfo[5]; clip++)
            {
                byte[] clipEntry = binReader.ReadBytes(394);
                for (int field = 0; field < 5; field++)
                {
                    clipNames[clip, field] = captions[field] + Encoding.ASCII.GetString(clipEntry, field * 32, 32).TrimEnd('\0');
                }
            }

            binReader.Close();
            binStreamFile.Close();
            return clipNames;
        }
    }
}
