using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

namespace BinEditor
{
    /// <summary>
    /// Edits CUTTER.PRJ and the .BIN files under &lt;drive&gt;\BIN\. CUTTER.PRJ is a 118-byte
    /// header, then one 32-byte bin name slot per bin, then one 32-byte slot per clip entry.
    /// </summary>
    public class BinManipulation
    {
        //Stuff to make sure the user doesn't remove OUTTAKES.BIN and CLIPS.BIN as well as keep track of where stuff is in the prj.

        //User adds a bin, just rewrites the CUTTER.PRJ with the new .BIN file in.
        public void createUserBin(string DriveLetter, string userBinName)
        {
            //Get the BIN Directory
            DirectoryInfo binDirectory = new DirectoryInfo(DriveLetter + @"\BIN\");

            //Get the .PRJ:
            string prjFileName = "CUTTER.PRJ";
            string prjFilePath = binDirectory.ToString() + prjFileName;

            //Go get the original PRJ file
            FileStream prjReadStream = File.OpenRead(prjFilePath);
            BinaryReader prjReader = new BinaryReader(prjReadStream);

            // Byte 117 of the header holds the bin count and byte 115 the clip count, each one
            // byte, so at most 255 of each.
            byte[] prjFileHeader = new byte[118];
            prjReader.Read(prjFileHeader, 0, 118);

            //Find out how many file names are present still.
            byte howmanyBinsRemain = prjFileHeader[117];
            byte howMuchClipsRemain = prjFileHeader[115];
            // With 3 clip entries the clip block is 3 * 32 = 96 bytes.
            int clipFileNamesLength = howMuchClipsRemain * 32;
            int binFileNamesLength = howmanyBinsRemain * 32;

            //Read in the file names:
            byte[] clipFileNames = new byte[clipFileNamesLength];
            byte[] BinFileNames = new byte[binFileNamesLength];
            // The bin name slots come straight after the header, before the clip slots, so they
            // must be read in this order.
            prjReader.Read(BinFileNames, 0, binFileNamesLength);
            prjReader.Read(clipFileNames, 0, clipFileNamesLength);

            //Make a list of all of the names of the bins.
            int howmanyBinstoRead = howmanyBinsRemain;
            int thisBinIncrement = 0;
            char[] binName = new char[32];
            int numberofbinsread = 0;
            string[] binNameList = new string[howmanyBinsRemain];


            while (howmanyBinstoRead > 0)
            {
                int count1;
                // Each slot is 32 bytes of ASCII padded with zero bytes; the padding is trimmed
                // below.
                for (count1 = 0; count1 < 32; count1++)
                {
                    binName[count1] = (char)BinFileNames[thisBinIncrement + count1];
                }

                string convertedBinName = new string(binName);

                //See if the Selected Bin is the same as any of the Bins that are being read.
                string fullBinName = convertedBinName.TrimEnd('\0'); //If we think we found it, then we gotta cut it off correctly.
                binNameList[numberofbinsread] = fullBinName;

                //Add one to the number of bins read in.
                numberofbinsread++;
                //Bin read is done.
                howmanyBinstoRead--;
                // count1 is 32 here, so this steps to the next slot.
                thisBinIncrement = thisBinIncrement + count1;

            }
            // The reader is closed before the file is deleted and rewritten below.
            prjReader.Close();
            prjReadStream.Close();

            //Now that we have the select name, lets make sure a bin with this name doesn't already exist, in any letter case!.
            if (!binNameList.Contains(userBinName + ".BIN", StringComparer.OrdinalIgnoreCase))
            {
                // Adding a bin when the count is already 255 wraps the byte back to 0.
                prjFileHeader[117] = (byte)(howmanyBinsRemain + 1);

                //Convert the new string to a byte array:
                ASCIIEncoding binNameASCII = new ASCIIEncoding();
                // A name longer than 32 bytes including ".BIN" makes CopyTo throw, after the count
                // has already been raised in the header.
                byte[] byteArrayBin = new byte[32];
                byte[] binNameBytes = binNameASCII.GetBytes(userBinName + ".BIN");
                binNameBytes.CopyTo(byteArrayBin, 0);

                //Delete the prj file
                File.Delete(prjFilePath);
                //Create the stream and write the file.
                FileStream prjStream = File.Create(prjFilePath);
                BinaryWriter prjWriter = new BinaryWriter(prjStream);
                // The new slot goes after the existing bin slots and before the clip slots,
                // keeping the layout the header counts describe.
                prjWriter.Write(prjFileHeader);
                prjWriter.Write(BinFileNames);
                prjWriter.Write(byteArrayBin);
                prjWriter.Write(clipFileNames);
                prjStream.Close();
                prjWriter.Close();

                //Now make the .BIN file too!
                //Write new bin name to BIN folder
                string binFilePath = binDirectory.ToString() + @"\" + userBinName + ".BIN";



                FileStream newBinStream = File.Create(binFilePath);
                BinaryWriter newBinWriter = new BinaryWriter(newBinStream);

                //Write all the bits of the .BIN file here

                //File magic number.
                newBinWriter.Write(System.Net.IPAddress.HostToNetworkOrder(NLTFileConstructor.PRJOptions.BINFile.MagicNumber));

                //Header Size in bytes
                newBinWriter.Write(System.Net.IPAddress.HostToNetworkOrder(NLTFileConstructor.PRJOptions.BINFile.sizeOfHeader));

                //Version of .BIN File
                newBinWriter.Write(System.Net.IPAddress.HostToNetworkOrder(NLTFileConstructor.PRJOptions.BINFile.versionNumber));

                //File Name of the associated PRJ
                newBinWriter.Write(NLTFileConstructor.PRJOptions.BINFile.prjFileName);

                //Bin Name
                char[] thisFileName = new char[32];
                // The name is padded into a fixed 32-char array; BinaryWriter writes chars as
                // UTF-8, so ASCII names give 32 bytes.
                NLTFileConstructor.PRJOptions.BINFile.thisFileName = (userBinName + ".BIN").ToCharArray();
                NLTFileConstructor.PRJOptions.BINFile.thisFileName.CopyTo(thisFileName, 0);
                newBinWriter.Write(thisFileName);

                //User Name
                char[] userName = new char[32];
                NLTFileConstructor.PRJOptions.BINFile.userName = userBinName.ToCharArray();
                NLTFileConstructor.PRJOptions.BINFile.userName.CopyTo(userName, 0);
                newBinWriter.Write(userName);

                //Bin Active
                newBinWriter.Write(System.Net.IPAddress.HostToNetworkOrder(NLTFileConstructor.PRJOptions.BINFile.isBinActive));

                //Clip Sort Method
                newBinWriter.Write(System.Net.IPAddress.HostToNetworkOrder(NLTFileConstructor.PRJOptions.BINFile.clipSortMethod));

                //Number of entries
                newBinWriter.Write(System.Net.IPAddress.HostToNetworkOrder(NLTFileConstructor.PRJOptions.BINFile.numberOfClips));



                //Close the .BIN file.
                newBinWriter.Close();
                newBinStream.Close();
            }
            else
            {
                MessageBox.Show("There is already a .BIN file with this name, please try again.", "File already exists!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The existing name is refused without touching any file.
            return;
        }

        //Remove the User Bin from the PRJ.
        public void removeUserBin(string DriveLetter, string selectedBinName)
        {
            /////Stuff that doesn't remove the reserved bins
            if (selectedBinName != "OUTTAKES.BIN")
            {
                // The two reserved bins are refused by exact name before any file is opened.
                if (selectedBinName != "CLIPS.BIN")
                {
                    //Get the BIN Directory
                    DirectoryInfo binDirectory = new DirectoryInfo(DriveLetter + @"\BIN\");

                    //Get the .PRJ:
                    string prjFileName = "CUTTER.PRJ";
                    string prjFilePath = binDirectory.ToString() + prjFileName;
                    // The bin file lives beside CUTTER.PRJ and is named exactly as its slot.
                    string binFilePath = binDirectory.ToString() + selectedBinName;



                    //Go get the original PRJ file
                    FileStream prjReadStream = File.OpenRead(prjFilePath);
                    BinaryReader prjReader = new BinaryReader(prjReadStream);

                    byte[] prjFileHeader = new byte[118];
                    prjReader.Read(prjFileHeader, 0, 118);

                    //Find out how many file names are present still.
                    byte howmanyBinsRemain = prjFileHeader[117];
                    byte howMuchClipsRemain = prjFileHeader[115];
                    int clipFileNamesLength = howMuchClipsRemain * 32;
                    int binFileNamesLength = howmanyBinsRemain * 32;

                    //Read in the file names:
                    byte[] clipFileNames = new byte[clipFileNamesLength];
                    byte[] BinFileNames = new byte[binFileNamesLength];
                    prjReader.Read(BinFileNames, 0, binFileNamesLength);
                    prjReader.Read(clipFileNames, 0, clipFileNamesLength);

                    prjReader.Close();
                    prjReadStream.Close();

                    char[] binName = new char[32];
                    // Sized for one fewer bin, so this assumes the selected name is present
                    // exactly once.
                    string[] binNamesList = new string[howmanyBinsRemain - 1];
                    int keptBinIndex = 0;
                    int thisBinIncrement = 0;
                    byte NumberBinRemains = howmanyBinsRemain;

                    //Go search through the files and remove the one selected
                    while (howmanyBinsRemain > 0)
                    {
                        int count1;
                        for (count1 = 0; count1 < 32; count1++)
                        {
                            binName[count1] = (char)BinFileNames[thisBinIncrement + count1];
                        }

                        //Convert the name characters to a string.
                        string convertedBinName = new string(binName);

                        //See if the Selected Bin is the same as any of the Bins that are being read.
                        string fullBinName = convertedBinName.TrimEnd('\0'); //If we think we found it, then we gotta cut it off correctly.

                        // Every slot that does not match is kept, in its original order.
                        if (fullBinName != selectedBinName)
                        {
                            binNamesList[keptBinIndex] = fullBinName;
                            keptBinIndex++;
                        }
                        else
                        {
                            // Only the count written back drops; the slots themselves come from
                            // binNamesList.
                            NumberBinRemains--;
                        }

                        thisBinIncrement = thisBinIncrement + count1;
                        howmanyBinsRemain--;
                    }

                    ////BinFiles New Array
                    byte[] NewBinFileNames = new byte[32 * NumberBinRemains];
                    int writeby = 0;
                    ASCIIEncoding binNameASCII = new ASCIIEncoding();
                    foreach (string keptBinName in binNamesList)
                    {
                        byte[] keptBinNameBytes = binNameASCII.GetBytes(keptBinName);
                        keptBinNameBytes.CopyTo(NewBinFileNames, writeby);
                        writeby = writeby + 32;
                    }


                    // Written into the header copy before the PRJ is rewritten.
                    prjFileHeader[117] = NumberBinRemains;

                    //Delete the prj file
                    File.Delete(prjFilePath);
                    //Create the stream and write the file.
                    using (FileStream prjStream = File.Create(prjFilePath))
                    {
                        using (BinaryWriter prjWriter = new BinaryWriter(prjStream))
                        {
                            prjWriter.Write(prjFileHeader);
                            prjWriter.Write(NewBinFileNames);
                            prjWriter.Write(clipFileNames);
                            prjStream.Close();
                            prjWriter.Close();
                            /////Delete the User Bin!////////:
                            File.Delete(binFilePath);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("CLIPS.BIN is reserved, and cannot be removed.", "Reserved Bin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("OUTTAKES.BIN is reserved, and cannot be removed.", "Reserved Bin", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return;
        }




        public void renameUserBin(string DriveLetter, string selectedBinName, string userBinName)
        {
            /////Stuff that doesn't rename the reserved bins
            if (selectedBinName != "OUTTAKES.BIN")
            {
                if (selectedBinName != "CLIPS.BIN")
                {


                    //Get the BIN Directory
                    DirectoryInfo binDirectory = new DirectoryInfo(DriveLetter + @"\BIN\");

                    //Get the .PRJ:
                    string prjFileName = "CUTTER.PRJ";
                    string binFolder = binDirectory.ToString();
                    string prjFilePath = binFolder + prjFileName;



                    //Go get the original PRJ file
                    FileStream prjReadStream = File.OpenRead(prjFilePath);
                    BinaryReader prjReader = new BinaryReader(prjReadStream);

                    byte[] prjFileHeader = new byte[118];
                    prjReader.Read(prjFileHeader, 0, 118);

                    //Find out how many file names are present still.
                    byte howmanyBinsRemain = prjFileHeader[117];
                    byte howMuchClipsRemain = prjFileHeader[115];
                    int clipFileNamesLength = howMuchClipsRemain * 32;
                    int binFileNamesLength = howmanyBinsRemain * 32;

                    //Read in the file names:
                    byte[] clipFileNames = new byte[clipFileNamesLength];
                    byte[] BinFileNames = new byte[binFileNamesLength];
                    prjReader.Read(BinFileNames, 0, binFileNamesLength);
                    prjReader.Read(clipFileNames, 0, clipFileNamesLength);
                    prjReader.Close();
                    prjReadStream.Close();

                    //Convert the new string to a byte array:
                    ASCIIEncoding binNameASCII = new ASCIIEncoding();
                    // The new name plus ".BIN" must fit in 32 bytes or CopyTo throws before any
                    // file is changed.
                    byte[] byteArrayBin = new byte[32];
                    byte[] binNameBytes = binNameASCII.GetBytes(userBinName + ".BIN");
                    binNameBytes.CopyTo(byteArrayBin, 0);

                    // A name another bin already has, in any letter case, is refused before any file is changed.
                    for (int slot = 0; slot < binFileNamesLength; slot += 32)
                    {
                        string slotName = binNameASCII.GetString(BinFileNames, slot, 32).TrimEnd('\0');
                        if (slotName != selectedBinName && string.Equals(slotName, userBinName + ".BIN", StringComparison.OrdinalIgnoreCase))
                        {
                            MessageBox.Show("There is already a .BIN file with this name, please try again.", "File already exists!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    char[] binName = new char[32];
                    int thisBinIncrement = 0;
                    int writeby;
                    int slotEnd;

                    //////////////////////////Go Search Through Bin File Names for the one we want to rename
                    while (howmanyBinsRemain > 0)
                    {
                        int count1;
                        for (count1 = 0; count1 < 32; count1++)
                        {
                            binName[count1] = (char)BinFileNames[thisBinIncrement + count1];
                        }

                        //Convert the name characters to a string.
                        string convertedBinName = new string(binName);

                        //See if the Selected Bin is the same as any of the Bins that are being read.
                        string fullBinName = convertedBinName.TrimEnd('\0'); //If we think we found it, then we gotta cut it off correctly.
                        // On a match the loop stops, and thisBinIncrement still points at the
                        // start of the matching slot.
                        if (selectedBinName == fullBinName)
                        {
                            //Selected Name is the same as this bin, break the loop.
                            howmanyBinsRemain = 0;

                            //OK, break the loop, and then overwrite the array at this point with the new bin name.
                            writeby = 0;
                            // The bound is start + 32, so the whole slot takes the new name.
                            slotEnd = thisBinIncrement + count1;
                            while (thisBinIncrement < slotEnd)
                            {
                                BinFileNames[thisBinIncrement] = byteArrayBin[writeby];
                                thisBinIncrement = thisBinIncrement + 1;
                                writeby = writeby + 1;
                            }

                        }
                        else
                        {
                            // Without a match no slot changes, but the PRJ is still rewritten as
                            // it was.
                            howmanyBinsRemain--;
                            thisBinIncrement = thisBinIncrement + count1;
                        }

                    }

                    //Delete the prj file
                    File.Delete(prjFilePath);
                    //Create the stream and write the file.
                    using (FileStream prjStream = File.Create(prjFilePath))
                    {
                        using (BinaryWriter prjWriter = new BinaryWriter(prjStream))
                        {
                            prjWriter.Write(prjFileHeader);
                            prjWriter.Write(BinFileNames);
                            prjWriter.Write(clipFileNames);
                            prjStream.Close();
                            prjWriter.Close();
                        }
                    }

                    ///Now Rename the previous user .BIN.

                    string newNamePath = binFolder + userBinName + ".BIN";

                    //Get the Old Bin name and stuff.
                    string oldBinFile = binFolder + selectedBinName;

                    FileStream oldBinStream = File.OpenRead(oldBinFile);
                    BinaryReader oldBinReader = new BinaryReader(oldBinStream);

                    //Read in the Bin File header
                    byte[] oldBinHeader = new byte[NLTFileConstructor.PRJOptions.BINFile.sizeOfHeader];
                    oldBinReader.Read(oldBinHeader, 0, NLTFileConstructor.PRJOptions.BINFile.sizeOfHeader);

                    byte numberofoldClipsinBin = oldBinHeader[110];
                    // With 2 clips the clip block is 2 * 394 = 788 bytes.
                    int oldClipfilesLength = numberofoldClipsinBin * 394;

                    //Read in the file names:
                    byte[] binOldClips = new byte[oldClipfilesLength];

                    oldBinReader.Read(binOldClips, 0, oldClipfilesLength);
                    oldBinReader.Close();

                    //Convert the new string to a byte array:
                    byte[] userBinNameToSet = new byte[32];
                    byte[] userNameToSet = binNameASCII.GetBytes(userBinName);
                    userNameToSet.CopyTo(userBinNameToSet, 0);

                    //Convert the new string to a byte array:
                    byte[] binFileNameToSet = new byte[32];
                    byte[] binFileNameBytes = binNameASCII.GetBytes(userBinName + ".BIN");
                    binFileNameBytes.CopyTo(binFileNameToSet, 0);


                    //Write the file name
                    int headerOffset = 38;
                    int nameIndex = 0;
                    while (headerOffset < 70)
                    {
                        oldBinHeader[headerOffset] = binFileNameToSet[nameIndex];
                        headerOffset += 1;
                        nameIndex += 1;
                    }
                    nameIndex = 0;

                    //Write the user name
                    while (headerOffset < 102)
                    {
                        oldBinHeader[headerOffset] = userBinNameToSet[nameIndex];
                        headerOffset += 1;
                        nameIndex += 1;
                    }

                    //Delete the old bin file
                    File.Delete(oldBinFile);
                    //Create the stream and write the file.
                    using (FileStream newBinStream = File.Create(newNamePath))
                    {
                        using (BinaryWriter newBinWriter = new BinaryWriter(newBinStream))
                        {
                            newBinWriter.Write(oldBinHeader);
                            newBinWriter.Write(binOldClips);
                            newBinStream.Close();
                            newBinWriter.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("CLIPS.BIN is reserved, and cannot be renamed.", "Reserved Bin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("OUTTAKES.BIN is reserved, and cannot be renamed.", "Reserved Bin", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
