/*
 * Represents a card command as a main code and a minor code, and frames it for sending as '<',
 * main, minor, optional parameter bytes, '>'.
 */
namespace UDPServer
{
    public class QYCardCmd
    {
        public QYCardCmdMain Main { get; set; }
        public int Minor { get; set; }
        public int Cmd
        {
            get
            {
                // Main goes into the high bits: main 0x12 with minor 0x34 gives 0x1234, and
                // setting 0x1234 splits it back the same way.
                return ((int)Main << 8)| Minor;
            }
            set
            {
                Main = (QYCardCmdMain)(value >> 8);
                Minor = value & 0xFF;
            }
        }
        private byte[] cmdParam=null;
        public byte[] GetBytes()
        {
            // The base 4 bytes hold the two delimiters and the two codes. With a 2-byte parameter
            // the frame is 6 bytes, with the parameters at indexes 3–4 and '>' at 5.
            int len = 4;
            if (cmdParam != null)
            {
                len += cmdParam.Length;
            }
            byte[] data = new byte[len];
            data[0] = (byte)'<';
            data[1] = (byte)Main;
            data[2] = (byte)Minor;
            if (cmdParam != null)
            {
                for (int i = 0; i < cmdParam.Length; i++)
                {
                    data[3 + i] = cmdParam[i];
                }
            }
            data[len - 1] = (byte)'>';
            return data;
        }
        public QYCardCmd() { }
        public QYCardCmd(QYCardCmdMain main, QYCardCmdMinorCtrl minor)
        {
            Main = main;
            Minor = (int)minor;
        }
        public QYCardCmd(QYCardCmdMain main, QYCardCmdMinorFile minor)
        {
            Main = main;
            Minor = (int)minor;
        }
        public QYCardCmd(int main, int minor)
        {
            Main = (QYCardCmdMain)main;
            Minor = minor;
        }
        public void AppendParam(byte[] param)
        {
            // Replaces any earlier parameter and keeps a reference to the caller's array.
            cmdParam = param;
        }

        public bool IsCmd(QYCardCmdMain main, int minor)
        {
            return (Main == main && Minor == minor);
        }
        public bool IsCmd(byte main, byte minor)
        {
            return IsCmd((QYCardCmdMain)main, minor);
        }
    }
}
