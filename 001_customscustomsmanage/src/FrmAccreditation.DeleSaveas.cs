/*
 * Adds to the partial FrmAccreditation form a nested delegate, DeleSaveas, taking two strings and
 * returning nothing.
 */
using System.Windows.Forms;
using customs;

namespace customs.customsmanage
{
    public partial class FrmAccreditation : FrmBase
    {
        public delegate void DeleSaveas(string arg_customsno, string arg_type);
    }
}
