using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace UDPServer
{
    //建议一定指出pack为1，否则不能转换
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HeadInfo
    {
        /// <summary>
        /// With Pack = 1 the header is exactly 34 bytes (2 + 4 + 4 + 16 + 4 + 4). Default packing
        /// would pad after SN and shift every later field. Multi-byte fields use the host's byte
        /// order.
        /// </summary>
        [MarshalAs(UnmanagedType.U2)]
        public ushort SN;                 //固定值
        [MarshalAs(UnmanagedType.U4)]
        public UInt32 BootVersion;        //bootloader版本
        [MarshalAs(UnmanagedType.U4)]
        public UInt32 Version;            //当前工程版本
        /// <summary>
        /// When marshaled, this array must be exactly 16 bytes long; any other length makes the
        /// conversion throw.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] SignaTure;          //序列号,容易泄露，拆分带到数据中
        [MarshalAs(UnmanagedType.U4)]
        public UInt32 HeadLen;            //数据体长,command的大小
        [MarshalAs(UnmanagedType.U4)]
        public UInt32 ParkLen;            //此次报文中总长度,整个数据包的大小
    };

    /// <summary>
    /// QYCard 命令类别
    /// </summary>
    public enum QYCardCmdFileType : int
    {
        WorkFile = 0,            //工控文件
        ConfigFile = 1,            //配置文件
        PlcFile = 2,            //plc运行文件
        PlcCfgFile = 3,            //PLC配置文件
        BmpFile = 4,            //位图文件
        OtherFile = 5,

        AppFile = 6,        //APP文件
    }

    /// <summary>
    /// 命令枚举_Main
    /// </summary>
    public enum QYCardCmdMain : int
    {
        /// <summary>
        /// Minor codes reuse numbers across categories: 7 is BackHome under Ctrl but DeleteFile
        /// under File. A minor code only means something together with its main code.
        /// </summary>
        None = 0,
        Ctrl = 1,                //控制命令
        File = 2,                //文件操作
        Setting = 3,            //设置
        ReadState = 4,            //读取状态
    }

    /// <summary>
    /// 控制小命令
    /// </summary>
    public enum QYCardCmdMinorCtrl : int
    {
        None = 0,
        /// <summary>
        /// These numbers are the command values, so keep each one fixed. The gaps and the
        /// out-of-order entries don't matter; only the assigned numbers count.
        /// </summary>
        Start = 1,
        Stop = 2,                //结束加工
        Pause = 3,                //暂停加工
        Resume = 4,                //恢复加工
        WalkFrame = 5,            //走边框

        CutFrame = 6,                //空跑
        BackHome = 7,                //复位

        YJogPositive = 8,            //y+
        YJogNegetive = 9,

        XJogPositive = 10,
        XJogNegetive = 11,

        JogStop = 12,

        ZJogPositive = 13,
        ZJogNegetive = 14,

        ZBackHome = 15,        //z原点复位

        LaserOn = 16,                //开激光
        LaserOff = 17,                //关激光

        SetAnchorPoint = 18,            //设置锚点
        CancelAnchorPoint = 19,            //取消锚点设置

        WJogPositive = 20,            //w+
        WJogNegetive = 21,

        AJogPositive = 22,            //a+
        AJogNegetive = 23,

        SetHome = 25,                //设置当前位置为原点

        //set 命令
        AxisStepMove = 43,            //指定某一轴的一段移动
        /// <summary>
        /// This is declared after 43 but valued 42; lookups go by number, not by position.
        /// </summary>
        AxisPositionMove = 42,            //指定某一轴的目标位置移动

        SetPLCMState = 37,            //设置PLCM状态

        GetPLCMState = 39,            //读取PLCM状态

        SetSn = 47,

        Restart = 48,                //重启

        ReadIOIn = 38,
        ReadIOOuter = 40,
        WriteIOOuter = 36,

        SetIp = 49,                //设置IP

        GetVerNum = 50,          //获取版本信息
        ChangeAxisOuter = 51,      //外轴变化
        ChangeAxisInner = 52,      //内轴变化

        GetFpgaPos = 53,           //获取当前plc的坐标
        GetSCMPos = 54,         //获取Control的坐标

        CancelJump = 80,          //强制取消跳转动作
    }

    /// <summary>
    /// 文件操作小命令
    /// </summary>
    public enum QYCardCmdMinorFile : int
    {
        None = 0,
        DeleteFile = 7,            //删除指定 文件[及属性文件]
        ClearAllFile = 8,            //清除所有文件

        ReadFileCount = 9,
        ReadFilesName = 10,

        DownloadFile = 13,            //下载文件
        UpdaloadFile = 14,            //上传文件
        BackupParam = 15,            //备份参数
        RestoryParam = 16,            //恢复参数

        SaveParam = 17,            //保存参数

        OpenFile = 18,            //运行该文件

        UpgradeBoard = 22,            //升级TF-V2
        StartCheckFile = 25,            //检查镭雕板子文件是否正常
        CancelFile = 26,             //取消本次事件
        FormatNand = 27,          //格式化FLASH
    }
}
