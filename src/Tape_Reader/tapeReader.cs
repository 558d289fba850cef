using System;
using System.IO;

namespace Tape_Reader
{
    /// <summary>
    /// Reads the compression kind of a project from CUTTER.PRJ.
    /// </summary>
    public class tapeReader
    {
        public static void tapeProgram(string DriveLetter, string bin)
        {
            DirectoryInfo dInfo = new DirectoryInfo(DriveLetter + bin);
            string fullfilePath = dInfo.ToString() + "CUTTER.PRJ";
            FileStream prjStreamFile = File.OpenRead(fullfilePath);
            BinaryReader prjBinReader = new BinaryReader(prjStreamFile);

            byte[] prjConstantArray = new byte[118];
            prjBinReader.Read(prjConstantArray, 0, 118);

            // set compression kind - offset 0x72: 0 SD, 17 to 21 HD
            TapeRecord.compression_kind = prjConstantArray[114];

            prjBinReader.Close();
            prjStreamFile.Close();
        }

        public struct TapeRecord
        {
            public static byte compression_kind;      // = 114 0x72
        }
    }
}
