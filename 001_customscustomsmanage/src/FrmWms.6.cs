using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using VicForm;
using customs;
using Customs_Bll;
using System.Data.OleDb;

using System.Web;
using customs.customspublic;
using Spire.Pdf;
using Spire.Pdf.Graphics;



namespace customs.customsmanage
{
    public partial class FrmWms : FrmBase
    {
        /// <summary>
        /// Callback signature for saving a declaration: takes the declaration number and the save
        /// type.
        /// </summary>
        public delegate void DeleSaveas(string arg_customsno, string arg_type);
    }
}
