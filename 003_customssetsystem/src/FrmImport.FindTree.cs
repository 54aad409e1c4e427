/*
 * Gives FrmImport a nested delegate type for callbacks.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace customs.setsystem
{
    public partial class FrmImport : FrmBase
    {
        /// <summary>
        /// Handlers take a long first, then a string.
        /// </summary>
        public delegate void delegateFindTree(long arg_csid, string arg_csname);
    }
}
