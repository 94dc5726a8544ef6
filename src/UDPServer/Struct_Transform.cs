/*
 * Converts between marshalled structures and byte arrays by going through an unmanaged buffer of
 * Marshal.SizeOf bytes. That buffer is freed in finally even when a step throws.
 */
namespace UDPServer
{
    using System;
    using System.Runtime.InteropServices;
    public class Struct_Transform
    {
        ///<summary>
        /// 将一个结构体对象类型转换为字节数组
        ///</summary>
        ///<param name="structObj">要转换的结构体对象</param>
        ///<returns>转换后的字节数组</returns>
        public static byte[] StructToBytes(object structObj)
        {
            //得到结构体的大小
            int size = Marshal.SizeOf(structObj);
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            // The buffer is freshly allocated, so StructureToPtr is told not to release old
            // contents.
            try
            {
                //将结构体拷到分配好的内存空间
                Marshal.StructureToPtr(structObj, structPtr, false);
                //创建byte数组
                byte[] bytes = new byte[size];
                //从内存空间拷到byte数组
                Marshal.Copy(structPtr, bytes, 0, size);
                //返回byte数组
                return bytes;
            }
            finally
            {
                //释放内存空间
                Marshal.FreeHGlobal(structPtr);
            }
        }
        ///<summary>
        /// 将一个byte数组转换成结构体
        ///</summary>
        ///<param name="bytes">要转换的byte数组</param>
        ///<param name="strcutType">结构体的类型</param>
        ///<returns>转换后的结构体</returns>
        public static object BytesToStruct(byte[] bytes, Type strcutType)
        {
            //得到结构体的大小
            int size = Marshal.SizeOf(strcutType);
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            // Exactly SizeOf(type) bytes are copied from the start of the array, so extra bytes
            // are ignored and a shorter array makes Marshal.Copy throw.
            try
            {
                //将byte数组拷到分配好的内存空间
                Marshal.Copy(bytes, 0, structPtr, size);
                //将内存空间转换为目标结构体
                return Marshal.PtrToStructure(structPtr, strcutType);
            }
            finally
            {
                //释放内存空间
                Marshal.FreeHGlobal(structPtr);
            }
        }
    }
}
