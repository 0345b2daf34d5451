/*
 * Builds fixture files in the binary layouts that the program reads: a serial config, a book
 * header, a study log, a class table and an encoded text file. Each writer creates or overwrites
 * its file through BinaryWriter, so numbers go out little-endian. Fixed pads or cuts each string
 * to its width. The masks come from ConstCommon, so the files match the tables that the program
 * itself decodes with. NewFolder gives the unique temp folder that the other writers fill.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using TestPersonalCenter.MachineSn;

namespace TestPersonalCenter.Tests
{
    /// <summary>
    /// Writes device files as a device keeps them, with the project's ConstCommon tables.
    /// </summary>
    static class DeviceFiles
    {
        public static string NewFolder()
        {
            // GetRandomFileName gives a fresh name each time, so every test gets a folder of its
            // own under the temp path.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>garranix_sn.cfg: the four words XORed with EncodeData[0], [3], [12] and [2].</summary>
        public static void Sn(string folder, uint machineId)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(folder, "garranix_sn.cfg"))))
            {
                // Each word is XORed before it is written, so the file holds only masked values;
                // the test expects the program to unmask the machine id back to its decimal text.
                w.Write(0x434F4C54 ^ ConstCommon.EncodeData[0]);
                w.Write(0x1u ^ ConstCommon.EncodeData[3]);
                w.Write(machineId ^ ConstCommon.EncodeData[12]);
                // Sixteen unmasked zero bytes separate the machine id from the final masked word.
                w.Write(new byte[16]);
                w.Write(0xFFFFFFFE ^ ConstCommon.EncodeData[2]);
            }
        }

        /// <summary>A 136-byte .bda header: company and version XORed with XOR_VALUE.</summary>
        public static void Bda(string file, string company, ushort version, string title, string date)
        {
            Encoding gb = Encoding.GetEncoding("GB2312");
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                // Only the first four GB2312 bytes of the company name are used, so a name shorter
                // than four bytes makes ToInt32 throw. "学习" is exactly four bytes.
                w.Write(BitConverter.ToInt32(gb.GetBytes(company), 0) ^ ConstCommon.XOR_VALUE);
                w.Write(0u);
                // The version is masked and then cut to two bytes; the test expects 0x0300 to show
                // as V3.0.
                w.Write((ushort)(version ^ ConstCommon.XOR_VALUE));
                w.Write(new byte[2 + 2 + 2 + 7 * 4]);
                // The GB2312 title is zero-padded or cut to 16 bytes, and the ASCII date to 20
                // bytes.
                w.Write(Fixed(gb.GetBytes(title), 16));
                w.Write(Fixed(Encoding.ASCII.GetBytes(date), 20));
                // Fifty-six zero bytes close the header after the date.
                w.Write(new byte[32 + 20 + 4]);
            }
        }

        /// <summary>studyRecord.cfg: a 32-byte header, then a 32-byte record per session.</summary>
        public static void StudyRecord(string folder, params Tuple<string, DateTime, DateTime>[] sessions)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(folder, "studyRecord.cfg"))))
            {
                w.Write(Encoding.ASCII.GetBytes("LLDS"));
                w.Write(1);
                // The total length counts the 32-byte header plus 32 bytes per session: three
                // sessions give 32 + 96 = 128.
                w.Write((uint)(32 + 32 * sessions.Length));
                w.Write((uint)sessions.Length);
                // These sixteen zero bytes bring the header to 4+4+4+4+16 = 32 bytes.
                w.Write(new byte[12 + 4]);
                foreach (Tuple<string, DateTime, DateTime> s in sessions)
                {
                    // The subject is written in the platform default encoding and cut or padded to
                    // 16 bytes. With the two six-byte times and four zero bytes, each record comes
                    // to 32 bytes.
                    w.Write(Fixed(Encoding.Default.GetBytes(s.Item1), 16));
                    Time(w, s.Item2);
                    Time(w, s.Item3);
                    w.Write(new byte[4]);
                }
            }
        }

        /// <summary>
        /// Both times are parsed under the current culture; any seconds are dropped later, by Time.
        /// </summary>
        public static Tuple<string, DateTime, DateTime> Session(string subject, string enter, string exit)
        {
            return Tuple.Create(subject, DateTime.Parse(enter), DateTime.Parse(exit));
        }

        /// <summary>
        /// Writes the six-byte layout that LLDS_TimeStruct.Read takes back, dropping the seconds.
        /// </summary>
        static void Time(BinaryWriter w, DateTime t)
        {
            w.Write((ushort)t.Year);
            w.Write(new[] { (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute });
        }

        /// <summary>
        /// A class file: a 50-byte header padded to 52, then 76 bytes a class. Each class gives
        /// nBlmStudySum, nBlmCurPlayTag, nBlmTagSum, nRctStudySum, nRctCurClassWordSum and
        /// nRctCurBrowseWordIndex.
        /// </summary>
        public static void Classes(string file, params int[][] classes)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write(new byte[4 + 4 + 4 + 16 + 4]);
                // The class count is a two-byte value at offset 32. The 18 zero bytes after it
                // take the header to 52 bytes.
                w.Write((short)classes.Length);
                w.Write(new byte[16 + 2]);
                foreach (int[] c in classes)
                {
                    // Nine zero ints lead, then the six given values in their slots with zeros
                    // between. That makes 19 ints, or 76 bytes, per class. Each array must hold at
                    // least six values, or the indexing throws.
                    foreach (int v in new int[9].Concat(new[] { c[0], c[1], c[2], 0, 0, c[3], 0, c[4], c[5], 0 }))
                    {
                        w.Write(v);
                    }
                }
            }
        }

        /// <summary>BBKT900SysInfo.edn: the text, each byte XORed with ucExclusiveTable.</summary>
        public static void Edn(string folder, string text)
        {
            byte[] data = Encoding.Default.GetBytes(text);
            for (int i = 0; i < data.Length; i++)
            {
                // The table repeats across text longer than itself, because the index wraps at the
                // table length.
                data[i] ^= ConstCommon.ucExclusiveTable[i % ConstCommon.ucExclusiveTable.Length];
            }
            File.WriteAllBytes(Path.Combine(folder, "BBKT900SysInfo.edn"), data);
        }

        static byte[] Fixed(byte[] bytes, int size)
        {
            // Array.Resize pads with zero bytes or drops the tail, so a multi-byte character can
            // be cut in half at the size limit.
            Array.Resize(ref bytes, size);
            return bytes;
        }
    }
}
