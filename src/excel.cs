/*
 * Declares an excel class whose only constructor does nothing.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GenTree
{
    class excel
    {
        public excel()
        {

        }
    }
}
