namespace _BASIC
{
    using System.Windows.Forms;

    // SKELETON: its issue writes the form.
    public class frmPicture : System.Windows.Forms.Form
    {
        public System.Windows.Forms.PictureBox picPicture = new PictureBox();
    }
}
