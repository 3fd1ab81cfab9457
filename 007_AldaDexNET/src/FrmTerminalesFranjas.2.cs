using System.Security.Cryptography;
using ZBUtilities;
using System.Windows.Forms;

namespace AldaDex.NET
{
	public partial class frmTerminalesFranjas : ZBCommonControls.Template
	{
    }
}
