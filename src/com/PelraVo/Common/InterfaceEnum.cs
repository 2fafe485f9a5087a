namespace com.PelraVo.Common
{
    /// <summary>
    /// 吸附位置
    /// </summary>
    public enum MagneticLocation
    {
        Left,
        Right,
        Top,
        Bottom,

    }
    /// <summary>
    /// 吸附状态
    /// </summary>
    public enum MagneticState
    {
        /// <summary>
        /// Adsorbent goes with a MagneticLocation side; Separation uses none.
        /// </summary>
        Adsorbent,
        Separation
    }

    /// <summary>
    /// 图片设置类型
    /// </summary>
    public enum PicSetType
    {
        Origin,
        Define,
        Self
    }
}
