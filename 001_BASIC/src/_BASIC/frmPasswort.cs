namespace _BASIC
{
    using System.Windows.Forms;

    // SKELETON: its issue writes the form.
    public class frmPasswort : System.Windows.Forms.Form
    {
        public System.Windows.Forms.Label labQuestion = new Label();
        public System.Windows.Forms.Label labBeschreibung = new Label();
    }
}
