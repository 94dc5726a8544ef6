/*
 * Numbers four labels A to D consecutively from 0 to 3.
 */
namespace Galmemex.Motion
{
    /// <summary>
    /// 枚举结构体
    /// </summary>

    public enum GalmemexMotionLaserLabQY
    {
        A = 0,

        B = 1,

        C = 2,

        D = 3,

    }
}
