using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms;
using md;
using System.Security.Cryptography.X509Certificates;

namespace renritia
{
    public partial class b_pdfa : Form
    {
    }
}
