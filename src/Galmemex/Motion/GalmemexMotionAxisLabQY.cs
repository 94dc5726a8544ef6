/*
 * Numbers seven axis labels consecutively from 0, X first and A last.
 */
namespace Galmemex.Motion
{
    /// <summary>
    /// 枚举结构体
    /// </summary>

    public enum GalmemexMotionAxisLabQY
    {
        X = 0,

        Y = 1,

        Z = 2,

        U = 3,

        V = 4,

        W = 5,

        A = 6,
    }
}
