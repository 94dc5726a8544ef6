/*
 * Reads a packaged file written by Program_Shell and takes it apart. Read_BinFile loads the whole
 * file into shell_Buff and unmarshals the HeadInfo header from its start. Get_Bin copies the last
 * ParkLen bytes out as the payload, and Get_MD5 hashes that payload so it can be compared with the
 * header's SignaTure. Get_MD5 hashes bin_Buff as Get_Bin left it, so Get_Bin must be read first.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
namespace UDPServer
{
    internal class Program_Sub
    {
        static private byte[] md5_Buff = new byte[16];
        private static System.IO.FileStream fs;
        private static System.IO.BinaryReader br;
        static byte[] shell_Buff;
        static byte[] bin_Buff;

	static private HeadInfo head_info = new HeadInfo();
        static int fs_Len;
        public static byte[] Get_Bin
        {
            get
            {
                uint start_Num = 0;
                // The payload sits at the end, so the padding length is not needed: a 1300-byte
                // shell with ParkLen 1000 yields a copy starting at offset 300.
                start_Num = (uint)(shell_Buff.Length - head_info.ParkLen);
                bin_Buff = new byte[head_info.ParkLen];
                Array.Copy(shell_Buff, start_Num, bin_Buff, 0, head_info.ParkLen);
                return bin_Buff;
            }
        }
        public static HeadInfo Get_Head
        {
            get
            {
                return head_info;
            }
        }
        public static byte[] Get_MD5
        {
            get
            {
                md5_Buff = System.Security.Cryptography.MD5.Create().ComputeHash(bin_Buff);
                return md5_Buff;
            }

	    }
	    public bool Check_OK
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

	    static private HeadInfo getHeadInfo()
        {
            HeadInfo headInfo = new HeadInfo();
            // The size is measured on an instance whose SignaTure holds 16 bytes, the same array
            // length create_Shell puts in the header before marshalling.
            int headSize = System.Runtime.InteropServices.Marshal.SizeOf(new HeadInfo { SignaTure = new byte[16] });
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(headSize);
            Marshal.Copy(shell_Buff, 0, ptr, headSize);
            headInfo = (HeadInfo)System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(HeadInfo));
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            return headInfo;
        }
        public static void Read_BinFile(string filename) //读取 壳文件 
        {
            // A missing file leaves shell_Buff and head_info as they were.
            if (System.IO.File.Exists(filename))
            {
                System.IO.FileInfo fi = new FileInfo(filename);
                fs_Len = (int)fi.Length;  //只读4G以内
                fs = new System.IO.FileStream(filename, System.IO.FileMode.Open);
                br = new System.IO.BinaryReader(fs);
                shell_Buff = new byte[fs_Len];
                fs_Len = br.Read(shell_Buff, 0, fs_Len);
                br.Close();
                fs.Close();
                head_info = getHeadInfo();
            }
        }
    }
}
