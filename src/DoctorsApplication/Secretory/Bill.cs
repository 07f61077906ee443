/*
 * Adds one fixed color to the partial Bill form class.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DoctorsApplication
{
    public partial class Bill : Form
    {
        /// <summary>
        /// Being static readonly, it is built once for the class, not per form.
        /// </summary>
        private static readonly Color Teal = Color.FromArgb(15, 118, 110);
    }
}
