namespace _BASIC
{
    using System.Windows.Forms;

    // SKELETON: its issue writes the form.
    public class frmMeas : System.Windows.Forms.Form
    {
    }
}
