namespace _BASIC
{
    // SKELETON: the designer part of frmParameterize; its issue writes InitializeComponent.
    public partial class frmParameterize
    {
        private void InitializeComponent()
        {
        }
    }
}
