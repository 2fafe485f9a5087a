using System.Drawing;
using System.Windows.Forms;


namespace JXC.Controls
{
    /// <summary>
    /// Values are numbered by position; inserting one mid-list renumbers every later button.
    /// </summary>
    public enum BTNType
    {
        Bold,       //黑体
        Italic,     //斜体
        UnderLine,  //下划线
        Font,       //字体
        BGColor,    //背景色
        ForeColor,  //前景色
        Left,       //向左对齐
        Center,     //居中
        Right,      //右对齐
        Indent,     //增加缩进
        OutIndent,  //减少缩进
        Ul,         //项目符号
        StrikeLine, //删除线
        SubScript,  //下标
        SuperScript,    //上标
        Pic,        //插入图片
        Print,      //打印
        Search,     //搜索
        Del,        //清空
        FontSize,   //字体大小
        SelectAll,  //全选
    }

    public interface IRichFormat
    {
        /// <summary>
        /// The target box is passed in, so one format object can serve several boxes.
        /// </summary>
        void SetFormat(RichTextBox rtbInfo);
    }
}
