namespace _BASIC
{
    using System.Windows.Forms;

    /// <summary>
    /// A TextBox that refuses typed characters outside AllowedChars. Control keys (Backspace,
    /// Ctrl+C/V/X) pass, an empty AllowedChars restricts nothing, and text set by code is not
    /// filtered.
    /// </summary>
    public class CRestrictedTextBox : System.Windows.Forms.TextBox
    {
        public string AllowedChars = "";

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !string.IsNullOrEmpty(AllowedChars) && AllowedChars.IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
