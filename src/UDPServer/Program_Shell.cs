/*
 * Builds a packaged copy of a binary file. Read_BinFile loads the file into the static bin_Buff
 * and records how many bytes it read. create_Shell then lays out three parts in Shell_Buff: a
 * marshalled HeadInfo header that carries the file's MD5 digest, a block of random padding, and
 * the file bytes. WriterBin writes Shell_Buff to disk. The three calls share the static fields, so
 * they must run in that order, or a later step works on null buffers.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
namespace UDPServer
{
    public class Program_Shell
    {
        /// <summary>
        /// One MD5 instance is reused for every digest, and ComputeHash yields 16 bytes, which
        /// create_Shell copies into the header.
        /// </summary>
        static private MD5 md5 = MD5.Create();
        private static byte[] bin_Buff = null;
        private static byte[] Shell_Buff = null;
        private static int fs_Len;
        private static System.IO.FileStream fs;
        private static System.IO.BinaryReader br;
        static private byte[] ComputeMD5(byte[] buff)
        {
            return md5.ComputeHash(buff);  //计算文件的MD5值
        }
        static Random_Struct create_Random()
        {
            Random_Struct shell_bin_Random = new Random_Struct();
            System.Random random = new Random();
            // Next() % 200 is in 0–199, which fits in a byte, and the clamp below raises anything
            // under 20, so len ends up in 20–199.
            shell_bin_Random.len = (byte)(random.Next() % 200);
            if (shell_bin_Random.len < 20) shell_bin_Random.len = 20; //20~200
            shell_bin_Random.data = new byte[shell_bin_Random.len];
            for (int i = 0; i < shell_bin_Random.len; i++)
            {
                // These random bytes are the padding that create_Shell writes after the header.
                shell_bin_Random.data[i] = (byte)(random.Next() % 200);
            }
            return shell_bin_Random;
        }
        public static void WriterBin(string str)
        {
            System.IO.FileStream fs;
            System.IO.BinaryWriter bw;   //写文件会自动创建文件
            if (System.IO.File.Exists(str))
            {
                System.IO.File.Delete(str); //要先删除文件，不然数据会重叠
            }
            fs = new System.IO.FileStream(str, FileMode.OpenOrCreate);
            bw = new System.IO.BinaryWriter(fs);
            try
            {
                bw.Write(Shell_Buff, 0, Shell_Buff.Length);
            }
            finally
            {
                bw.Close();
                fs.Close();
            }
        }
        public static void create_Shell(HeadInfo head_info) //创建 head + shell   + bin_file 整体
        {
            byte[] md5_data = Program_Shell.ComputeMD5(bin_Buff);
            head_info.SignaTure = new byte[16];
            Array.Copy(md5_data, head_info.SignaTure, 16);
            byte[] byteArray;
            Random_Struct random_Struct = create_Random();
            head_info.HeadLen = random_Struct.len;
            // ParkLen is the count Read_BinFile actually read, and Program_Sub uses it to find the
            // payload at the end of the buffer.
            head_info.ParkLen = (uint)fs_Len;//立刻赋值
            int size = Marshal.SizeOf(head_info);
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            byteArray = new byte[size];
            Marshal.StructureToPtr(head_info, structPtr, true);
            Marshal.Copy(structPtr, byteArray, 0, size);
            Marshal.FreeHGlobal(structPtr);//释放内存

            // The layout is header, padding, file: with a header of size bytes, HeadLen 57 and a
            // 1000-byte file, the buffer is size + 1057 bytes and the file starts at offset size +
            // 57.
            Shell_Buff = new byte[fs_Len + size + random_Struct.len];
            Array.Copy(byteArray, Shell_Buff, size);
            Array.Copy(random_Struct.data, 0, Shell_Buff, size, (int)head_info.HeadLen);
            Array.Copy(bin_Buff, 0, Shell_Buff, size + head_info.HeadLen, fs_Len);
        }
        public static void Read_BinFile(string filename) //读取待加壳 的bin文件
        {
            if (System.IO.File.Exists(filename))
            {
                System.IO.FileInfo fi = new FileInfo(filename);
                fs_Len = (int)fi.Length;  //只读4G以内
                fs = new System.IO.FileStream(filename, System.IO.FileMode.Open);
                br = new System.IO.BinaryReader(fs);
                bin_Buff = new byte[fs_Len];
                // Read may return fewer bytes than asked, so fs_Len is replaced by the count read,
                // and create_Shell copies only that many.
                fs_Len = br.Read(bin_Buff, 0, fs_Len);
                br.Close();
                fs.Close();
            }
        }
    }
}
