using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 单选按钮，界面只用到 RadioButton 本身的成员。
    /// </summary>
    public class MyRadion : RadioButton
    {
    }
}
