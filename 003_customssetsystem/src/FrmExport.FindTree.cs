using System.Windows.Forms;
using System.Drawing.Printing; //添加打印类命名空间
using GlobaVariable;
using customs_bll;

namespace customs.setsystem
{
    public partial class FrmExport :FrmBase
    {
        /// <summary>
        /// 选择报关企业时转到相应的组织机构代码
        /// </summary>
        /// <param name="arg_csid"></param>
        /// <param name="arg_csname"></param>
        public delegate void delegateFindTree(long arg_csid, string arg_csname);
    }
}
