using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Web;

namespace customs.customsmanage
{
    /// <summary>定义代理（委托责任）关系
    /// 
    /// </summary>
    public partial class FrmAgent : FrmBase
    {
        //声明代理的代入事件
        /// <summary>
        /// 功能：代理与备案相关的数据回传事件的委托定义
        /// </summary>
        /// <param name="arg_customsno"></param>
        /// <param name="arg_type"></param>
        public delegate void DeleSaveas(string arg_customsno,string arg_type);
      
    }
}
