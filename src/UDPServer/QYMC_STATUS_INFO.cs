/*
 * Holds one status packet from a board and reads values out of it. ReadFromArray fills the struct
 * from a byte array of exactly its marshalled size. The Get methods read the reserved temp slots
 * as water flow, temperature, level, alarm bits, laser current, wind state, air pressure and board
 * version. The alarm methods turn those readings into a level code plus message lines, and
 * GetStateMsg joins the messages of both alarm checks.
 */
namespace UDPServer
{
    using System;
    using System.Text;
    using System.Runtime.InteropServices;
    public struct QYMC_STATUS_INFO//与固件数据结构必须对应
    {
        public uint datanum;		 /* 数据包个数 */
        public uint sn;			     /* 数据包编号 */
        public byte limitStatus;     /* 限位状态 */
        public char WorkStatus;	     //0:初始化, 1:空闲等待命令，2：正在工作中，3:运动紧急停止错误
        public uint inIOStatus;	     /* 输入IO状态 */
        public uint outIOStatus;	 /* 输出IO状态 */
        public byte axisStatus;	     /* 轴状态信息, BIT为1时为运动结束状态, BIT为0是运动中状态, axisStatus_code */
        public byte ErrHomeOk;	     /* 0表示归零正常，0x44表示归零异常 */
        public byte chProgress;	     /* 烧录固件过程的进度，加载模式下有效 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fHardPos;   /* 轴硬件坐标 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public int[] nHardPosFpga;    /* fpga编码器坐标 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public uint[] temp;         /* 保留区域 */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] chSnStr;		/* 板卡SN编码, ascii编码 */
        public static bool ReadFromArray(ref QYMC_STATUS_INFO state, byte[] data)
        {
            // A length mismatch returns false and leaves state unchanged, so only an exact size
            // reaches Struct_Transform.BytesToStruct.
            if (Marshal.SizeOf(state) != data.Length)
            {
                return false;
            }
            state = (QYMC_STATUS_INFO)Struct_Transform.BytesToStruct(data, state.GetType());
            return true;
        }
        
        public string GetSnNumber()
        {
            if (chSnStr == null)
            {
                return "";
            }
            // The field is zero-padded, so the trailing zero bytes are dropped.
            return System.Text.Encoding.ASCII.GetString(chSnStr).TrimEnd('\0');
        }
        public string GetBoardVer()
        {
            Int32 ver = (int)temp[3];
            return (ver >> 24) + "." + (ver << 8 >> 24) + "." + ((ver & 0xFFFF) >> 8) + "." + (ver & 0xFF);
        }
        public int GetWaterFlow()
        {
            return (int)temp[0];
        }
        public int GetWaterLevel()
        {
            return (int)temp[2];
        }
        public int GetWaterTemperature()
        {
            return (int)temp[1];
        }
        public int GetWaterLevelAlarm()
        {
            // Only bits 0 and 1 are tested. Neither set gives 0, only bit 1 gives 1, only bit 0
            // gives 2, and both return the raw word, which is then at least 3 (a word of 7 returns
            // 7).
            uint data = temp[4];
            int warningH = (int)data & 0x01;
            int warningL = (int)data & 0x02;
            if (warningL == 0 && warningH == 0)
            {
                return 0;
            }
            else if (warningH == 0)
            {
                return 1;
            }
            else if (warningL == 0)
            {
                return 2;
            }
            else
            {
                return (int)temp[4];
            }
        }
        public int GetAirPressure()
        {
            return (int)temp[7];
        }
        public int GetWindState()
        {
            return (int)temp[6];
        }
        public int GetLaserCurrent()
        {
            return (int)temp[5];
        }
        public string GetStateMsg()
        {
            StringBuilder str = new StringBuilder();
            // The return codes are dropped and only the appended lines are kept, general alarms
            // first.
            this.IsGeneralAlarm(ref str);
            this.IsWorkingAlarm(ref str);
            return str.ToString();
        }
        public int IsGeneralAlarm()
        {
            StringBuilder str = new StringBuilder();
            return this.IsGeneralAlarm(ref str);
        }
        public int IsGeneralAlarm(ref StringBuilder strBuilder)
        {
            int rst = 0;
            rst = this.GetWaterLevelAlarm();
            // Code 1 appends the low-water line, and codes 2 and above share the other line.
            if (rst != 0)
            {
                if (rst == 1)
                {
                    strBuilder.AppendLine("水位低报警！");
                }
                else
                {
                    strBuilder.AppendLine("缺少报警！");
                }
            }
            int windState = GetWindState();
            if (windState == 0)
            {
                // A missing purifier connection raises a zero code to 1 but keeps any higher level
                // code.
                if (rst == 0) rst = 1;
                strBuilder.AppendLine("净化器无连接报警！");
            }
            return rst;
        }
        public int IsWorkingAlarm()
        {
            StringBuilder str = new StringBuilder();
            return this.IsWorkingAlarm(ref str);
        }
        //报警大于等于2，表示停机报警
        public int IsWorkingAlarm(ref StringBuilder strBuilder)
        {
            int rst = 0;
            // The level code seeds the result, but its message line is added only by
            // IsGeneralAlarm.
            rst = this.GetWaterLevelAlarm();
            if (this.GetWaterFlow() == 0)
            {
                // No flow, or air pressure under 10, sets the code to exactly 2, replacing any
                // level code, including raw values of 3 or more.
                rst = 2;
                strBuilder.AppendLine("无水流报警！");
            }
            if (this.GetAirPressure() < 10)
            {
                rst = 2;
                strBuilder.AppendLine("无气压报警！");
            }
            if (this.GetWaterTemperature() > 40)
            {
                // High temperature counts as a non-stop alarm: it never raises a code that is
                // already set.
                if (rst == 0) rst = 1;
                strBuilder.AppendLine("水温高报警！");
            }
            return rst;
        }
    }
}
