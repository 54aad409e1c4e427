/*
 * Part of FrmSeaExit that only declares a nested delegate type.
 */
using System.Windows.Forms;
using System.Web;
using customs_bll;
using GlobaVariable;

namespace customs.customsmanage
{
    public partial class FrmSeaExit : FrmBase
    {
        #region 委托
        /// <summary>
        /// Any method taking two strings and returning void fits this delegate.
        /// </summary>
        public delegate void DeleSaveas(string arg_customsno, string arg_type);
        #endregion
    }
}
