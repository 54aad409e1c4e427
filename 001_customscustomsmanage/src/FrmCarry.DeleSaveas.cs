/*
 * Declares a delegate type, nested in FrmCarry, that takes two strings and returns nothing.
 */
using System.Windows.Forms;
namespace customs.customsmanage
{
    public partial class FrmCarry : FrmBase
    {
        #region 委托
        public delegate void DeleSaveas(string arg_customsno, string arg_type);
        #endregion
    }
}
