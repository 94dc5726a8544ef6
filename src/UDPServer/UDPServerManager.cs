namespace UDPServer
{
    /// <summary>
    /// Without marshaling attributes, data is only an array reference rather than inline bytes,
    /// unlike HeadInfo's fixed array.
    /// </summary>
    public struct Random_Struct
    {
        /// <summary>
        /// Counts the bytes of data in use, at most 32.
        /// </summary>
        public byte len;                //随机数 子节长度
        public byte[] data;            //随机数内容,最多32字节
    }


    /// <summary>
    /// TCP服务器控制接口
    /// </summary>
    public interface XMotionTcpServer
    {
        /// <summary>
        /// 获取MC当前状态
        /// </summary>
        QYMC_STATUS_INFO McState { get; }

        /// <summary>
        /// 获取连接状态
        /// </summary>
        bool IsConnected { set; get; }

        bool IsFileError { get; }

        /// <summary>
        /// 获取下载数据包
        /// </summary>
        /// <returns></returns>
        QYUploadFilePakage UploadPakage { get; }

        /// <summary>
        /// 查找控制卡IP
        /// </summary>
        /// <returns></returns>
        int FindMC();

        /// <summary>
        /// 发送命令并等待完成
        /// </summary>
        /// <param name="qyCmd"></param>
        /// <returns></returns>
        int SendWaitFinished(QYCardCmd qyCmd);

     
        /// <summary>
        /// 获取返回值_int
        /// </summary>
        /// <returns></returns>
        int GetReturnValueInt();
        int GetReturnValueInt2();

        int GetReturnValueInt(int idx);

        /// <summary>
        /// 获取返回值_string
        /// </summary>
        /// <returns></returns>
        string GetReturnValueString();

        /// <summary>
        /// 开始一次新的下载
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        int BeginDownloadFile(string strFileName);
    }
}
