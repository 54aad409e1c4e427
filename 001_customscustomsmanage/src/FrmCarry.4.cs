using System.Windows.Forms;
using Customs;
using Customs.Public;
using Spire.Pdf;
using FastReport;
using SunnyUI;
namespace customs.customsmanage
{
    public partial class FrmCarry : FrmBase
    {
        #region 委托
        /// <summary>
        /// Callback taking a declaration number and document type; invokers supply both strings.
        /// </summary>
        public delegate void DeleSaveas(string arg_customsno, string arg_type);
        #endregion
    }
}
