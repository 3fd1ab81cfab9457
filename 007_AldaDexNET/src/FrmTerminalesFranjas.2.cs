using System.Security.Cryptography;
using System.Windows.Forms;

namespace AldaDex.NET
{
	public partial class frmTerminalesFranjas : ZBCommonControls.Template
	{
    }
}
