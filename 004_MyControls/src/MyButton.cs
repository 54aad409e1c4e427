/*
 * A Button subclass whose only addition is Enable, a method form of setting Enabled.
 */
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 普通按钮；Enable(bool) 供界面按状态开关按钮。
    /// </summary>
    public class MyButton : Button
    {
        /// <summary>启用或停用按钮（停用时灰显且不响应点击）。</summary>
        public void Enable(bool value)
        {
            Enabled = value;
        }
    }
}
