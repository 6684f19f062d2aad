using System.Windows.Forms;

namespace TallaVik
{
    public class FormMain : Form
    {
    }
}
