/*
 * Collects an uploaded file chunk by chunk into a buffer sized from the file length given to the
 * constructor. Add2Buffer appends each chunk and sets bGetBuffer, and ReadyBuffer clears that flag
 * before the next chunk is awaited. IsGetBuffer reports a new chunk or a finished upload.
 * FinishedUpload checks the total against fileLen, and SaveFile writes the buffer out. A length
 * mismatch sets iError to -4 with a message instead of throwing.
 */
namespace UDPServer
{
    using System.IO;

    /// <summary>
    /// 下载文件包数据结构
    /// </summary>
    public class QYUploadFilePakage
    {
        public string strErrorMsg = "";

        public const int pakageFileSize = 506;
        /// <summary>
        /// 开始进入拷贝文件状态
        /// </summary>
        public bool beginUpload;
        /// <summary>
        /// 完成拷贝文件状态
        /// </summary>
        public bool finishUpload;
        /// <summary>
        /// 由TCP返回，收到了一个文件包
        /// </summary>
        public bool bGetBuffer;
        /// <summary>
        /// 文件长度
        /// </summary>
        public int fileLen;
        /// <summary>
        /// 当前文件指针
        /// </summary>
        public int curLen;
        /// <summary>
        /// 接收到文件的长度
        /// </summary>
        public int allGetLen;
        /// <summary>
        /// 文件内容
        /// </summary>
        public byte[] buffer;
        /// <summary>
        /// 错误代码，<0发生错误,
        /// </summary>
        public int iError;

        public QYUploadFilePakage()
        {

        }
        public QYUploadFilePakage(bool beginUpload, int fileLen)
        {
            this.beginUpload = beginUpload;
            this.fileLen = fileLen;
            this.buffer = new byte[fileLen];
            this.allGetLen = 0;
            iError = 0;
            strErrorMsg = "";
            bGetBuffer = false;
        }
        /// <summary>
        /// Leaves finishUpload and curLen unchanged.
        /// </summary>
        public void Clear()
        {
            this.bGetBuffer = false;
            this.beginUpload = false;
            this.fileLen = 0;
            this.buffer = null;
            this.allGetLen = 0;
            this.iError = 0; //没有错误 
            this.strErrorMsg = "";
        }
        public void ReadyBuffer()
        {
            this.bGetBuffer = false;

        }
        public void Add2Buffer(byte[] bytes, int startIdx, int endIdx)
        {
            // endIdx is exclusive: a negative span is ignored, and an empty one still sets
            // bGetBuffer.
            int iLen = endIdx - startIdx;
            if (iLen < 0)
            {
                return;
            }
            // On overflow the copy is cut to fill the buffer exactly, and the error is set.
            if (allGetLen + iLen > buffer.Length)  //收到的文件长度，比文件头的长度还要大 
            {
                // With a 1000-byte buffer, 900 bytes held and a 200-byte chunk, getAllLen is 1100
                // and canAdd is 100, so only the first 100 bytes are copied, filling the buffer.
                int getAllLen = allGetLen + iLen;
                int canAdd = buffer.Length - allGetLen;
                endIdx = startIdx + canAdd;
                this.iError = -4; //文件字节数不对
                this.strErrorMsg = "收到的文件长度, 和文件头的长度不一致." +
                    "实际长度：" + getAllLen.ToString();
            }
            for (int i = startIdx; i < endIdx; i++)
            {
                this.buffer[allGetLen++] = bytes[i];
            }
            bGetBuffer = true;
        }
        public bool IsGetBuffer()
        {
            return (bGetBuffer || finishUpload);
        }
        public void FinishedUpload()
        {
            this.finishUpload = true;
            // The upload stays marked finished even when the count differs.
            if (this.allGetLen != this.fileLen)
            {
                this.iError = -4; //文件字节数不对
                this.strErrorMsg = "收到的文件长度, 和文件头的长度不一致";

            }
        }
        public int SaveFile(string strFileName)
        {
            // Writes the whole buffer and replaces any existing file, so on a short upload the
            // unfilled tail is zeros. The return value is always 0.
            File.WriteAllBytes(strFileName, this.buffer);
            return 0;
        }
    }
}
