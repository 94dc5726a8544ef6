namespace Galmemex.CustomEditor
{
    /// <summary>
    /// 词特性对于代码编辑器没有
    /// </summary>
    public enum MyEditorBrowsableState
    {
        /// <summary>
        /// 始终让访问权限
        /// </summary>
        Always, 

        /// <summary>
        /// 从不
        /// </summary>
        Never, 

        /// <summary>
        /// 先进的
        /// </summary>
        Advanced, 

        /// <summary>
        /// 隐藏
        /// </summary>
        Hide
    }
}
