/*
 * Declares a delegate type inside the partial FrmWms form, taking a customs number and a type
 * string.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using customs;
using customs_bll;
using System.Data.OleDb;

using System.Web;



namespace customs.customsmanage
{
    public partial class FrmWms : FrmBase
    {
        /// <summary>
        /// Any void method with two string parameters can be bound to it.
        /// </summary>
        public delegate void DeleSaveas(string arg_customsno, string arg_type);
    }
}
