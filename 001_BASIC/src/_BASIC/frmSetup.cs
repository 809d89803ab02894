namespace _BASIC
{
    using System.Windows.Forms;

    // SKELETON: its issue writes the form.
    public class frmSetup : System.Windows.Forms.Form
    {
    }
}
