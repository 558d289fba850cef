using System;
using System.IO;
using System.Globalization;

namespace ProxyBin
{
    public class Program
    {        
        public void prjProgram(string DriveLetter, string bin, out string[] binNameStringArray, out int[] prjArrayInfo)
        {
            DirectoryInfo dInfo = new DirectoryInfo(DriveLetter + bin);
            string prjFileName = "CUTTER.PRJ";
            // The path is joined as plain text, so DriveLetter + bin must end with a directory
            // separator.
            string fullfilePath = dInfo.ToString() + prjFileName;
            FileInfo fInfo = new FileInfo(fullfilePath);
            // Sized to the whole file, so the header plus every 32-byte bin record fits.
            byte[] binInfoByteArray = new byte[fInfo.Length];
            FileStream prjStreamFile = File.OpenRead(fullfilePath);
            BinaryReader prjBinReader = new BinaryReader(prjStreamFile);
            try
            {
                // Only indexes 0 to 4 are filled, so index 5 stays 0.
                prjArrayInfo = new int[6];

                int prjConstantsBytesToRead = 118;  // 0x76
                byte[] prjConstantArray = new byte[prjConstantsBytesToRead];
                int prjBytesToRead;
                int LocalBinByteArrayOffset = 0;

                prjBinReader.Read(prjConstantArray, 0, prjConstantsBytesToRead);

                // set audio file format
                PrjRecord.audio_file_format = prjConstantArray[110];

                // set audio format rate
                PrjRecord.audio_format_rate = prjConstantArray[111];

                // set type of media file used
                PrjRecord.media_file_type = prjConstantArray[112];

                // set video format used
                PrjRecord.video_format = prjConstantArray[113];

                // set number of bins in project - offset 0x75
                PrjRecord.number_of_bins = prjConstantArray[117];

                // PrjRecord fields are static, so each call overwrites the values from the
                // previous one.
                prjArrayInfo[0] = PrjRecord.audio_file_format;
                prjArrayInfo[1] = PrjRecord.audio_format_rate;
                prjArrayInfo[2] = PrjRecord.media_file_type;
                prjArrayInfo[3] = PrjRecord.video_format;
                prjArrayInfo[4] = PrjRecord.number_of_bins;

                // set number of bytes to read, 32 bytes per bin
                prjBytesToRead = prjArrayInfo[4] * 32;

                // read number of bytes specified above
                prjBinReader.Read(binInfoByteArray, 0, prjBytesToRead);

                char[] binNameChars = new char[32];
                binNameStringArray = new string[prjArrayInfo[4]];

                int loop = 0;
                int binsRemaining = prjArrayInfo[4];

                // process the bin names
                while (binsRemaining > 0)
                {
                    int j = 0;

                    // loop through 32 characters to get each bin name
                    for (; j < 32; j++)
                    {
                        // set a bin name spot in the buffer by adding current offset position
                        PrjRecord.bin_name = binInfoByteArray.GetValue(LocalBinByteArrayOffset + j).ToString();

                        // create binary char array to string..
                        binNameChars[j] = (char)byte.Parse(PrjRecord.bin_name, System.Globalization.NumberStyles.Number);
                    }

                    // construct string
                    string binName = new string(binNameChars);

                    // truncate off remaining values
                    char[] padding = new char[1];
                    // strip end characters
                    binNameStringArray[loop] = binName.TrimEnd(padding);

                    loop++;

                    // decrement here to drive loop
                    binsRemaining -= 1;

                    // set the new bin name position
                    LocalBinByteArrayOffset += j;
                }
            }
            finally
            {
                prjBinReader.Close();
                prjStreamFile.Close();
            }
        }


        public struct PrjRecord
        {
            public static byte audio_file_format;      // = 110 0x6E
            public static byte audio_format_rate;      // = 111 0x6F
            public static byte media_file_type;        // = 112 0x70
            public static byte video_format;           // = 113
            public static byte number_of_bins;         // = 117
            public static string bin_name;
        }
    }
}
