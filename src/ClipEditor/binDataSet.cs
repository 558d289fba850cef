using System;
using System.Data;
using System.IO;

namespace ClipEditor
{
    /// <summary>
    /// The "Bin" table of the bin grid: one row per .BIN file in the pack's bin folder.
    /// </summary>
    public class binDataSet
    {
        public DataSet _dsInfo = new DataSet();

        public binDataSet(string DriveLetter, string BinLocation)
        {
            DataTable binTable = _dsInfo.Tables.Add("Bin");
            binTable.Columns.Add("Bin", typeof(int));
            binTable.Columns.Add("Bin Name", typeof(string));
            binTable.Columns.Add("Date Modified", typeof(DateTime));

            DirectoryInfo binDirectory = new DirectoryInfo(DriveLetter + BinLocation);
            if (binDirectory.Exists)
            {
                foreach (FileInfo binFile in binDirectory.GetFiles("*.BIN"))
                {
                    binTable.Rows.Add(binTable.Rows.Count + 1, binFile.Name, binFile.LastWriteTime);
                }
            }
        }
    }
}
