/*
 * Writes a .lnk file that points at the running executable, laying out the binary format by hand:
 * the LinkInfo offsets are computed first from the encoded path lengths, then one BinaryWriter
 * writes the header, LinkInfo with its VolumeID and both path forms, the working directory, and a
 * terminating zero.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CommonUtil
{
    public class Util
    {
        /// <summary>
        /// 実行中のプログラムへのショートカット(.lnk)を作成します。
        /// COMを使わずに、Shell Link バイナリ形式([MS-SHLLINK])を直接書き込みます。
        /// </summary>
        public static void MakeShortcut(string folderPath, string fileName)
        {
            string sTarget = Application.ExecutablePath;
            string sWorkingDir = Path.GetDirectoryName(sTarget);
            byte[] bAnsiPath = Encoding.Default.GetBytes(sTarget);
            byte[] bUnicodePath = Encoding.Unicode.GetBytes(sTarget);

            //#### LinkInfo の各オフセット ####
            int iVolumeIDSize = 0x11;
            // VolumeID follows the 0x24-byte LinkInfo header and takes 0x11 bytes (four ints plus
            // one label byte), so the ANSI path starts at 0x35; for an 8-byte C:\a.exe, the later
            // offsets are 62, 63 and 81, and the size is 83.
            int iLocalBasePathOffset = 0x24 + iVolumeIDSize;
            int iCommonPathSuffixOffset = iLocalBasePathOffset + bAnsiPath.Length + 1;
            // The +1 skips the empty ANSI suffix string, which is written as a single zero byte.
            int iLocalBasePathOffsetUnicode = iCommonPathSuffixOffset + 1;
            int iCommonPathSuffixOffsetUnicode = iLocalBasePathOffsetUnicode + bUnicodePath.Length + 2;
            // The +2 covers the empty UTF-16 suffix; this total must equal the bytes written from
            // the LinkInfo size field through that suffix.
            int iLinkInfoSize = iCommonPathSuffixOffsetUnicode + 2;

            // FileMode.Create overwrites an existing shortcut, and the using block flushes and
            // closes the stream.
            using (BinaryWriter bw = new BinaryWriter(new FileStream(folderPath + "\\" + fileName, FileMode.Create, FileAccess.Write)))
            {
                //#### ShellLinkHeader ####
                bw.Write(0x4C);
                // Int literals go through Write(int) as four little-endian bytes; the GUID is
                // written as its 16-byte ToByteArray form.
                bw.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                bw.Write(0x02 | 0x10 | 0x80);   //HasLinkInfo | HasWorkingDir | IsUnicode
                bw.Write(0);                    //FileAttributes
                bw.Write(new byte[24]);         //CreationTime, AccessTime, WriteTime
                bw.Write(0);                    //FileSize
                bw.Write(0);                    //IconIndex
                bw.Write(1);                    //ShowCommand: SW_SHOWNORMAL
                bw.Write((short)0);             //HotKey
                bw.Write(new byte[10]);         //Reserved1, Reserved2, Reserved3

                //#### LinkInfo ####
                bw.Write(iLinkInfoSize);
                bw.Write(0x24);                 //LinkInfoHeaderSize
                bw.Write(0x01);                 //VolumeIDAndLocalBasePath
                bw.Write(0x24);                 //VolumeIDOffset
                bw.Write(iLocalBasePathOffset);
                bw.Write(0);                    //CommonNetworkRelativeLinkOffset
                bw.Write(iCommonPathSuffixOffset);
                bw.Write(iLocalBasePathOffsetUnicode);
                bw.Write(iCommonPathSuffixOffsetUnicode);

                //#### VolumeID ####
                bw.Write(iVolumeIDSize);
                bw.Write(3);                    //DriveType: DRIVE_FIXED
                bw.Write(0);                    //DriveSerialNumber
                bw.Write(0x10);                 //VolumeLabelOffset
                bw.Write((byte)0);              //VolumeLabel

                bw.Write(bAnsiPath);
                bw.Write((byte)0);
                bw.Write((byte)0);              //CommonPathSuffix
                bw.Write(bUnicodePath);
                bw.Write((short)0);
                bw.Write((short)0);             //CommonPathSuffixUnicode

                //#### WORKING_DIR ####
                bw.Write((short)sWorkingDir.Length);
                // The preceding length is a character count, not a byte count, and this string is
                // written without a terminator.
                bw.Write(Encoding.Unicode.GetBytes(sWorkingDir));

                //#### TerminalBlock ####
                bw.Write(0);
            }
        }
    }
}
