/*
 * Configures the frmPasswort dialog and shows it modally over an owner form. The question and
 * description texts come from CGlobal.Lang at construction, unless callers override them through
 * the properties. The outcome is kept in bolPasswortOk: ShowDialog sets it when the dialog closes
 * with OK, and MasterPasswortOk reports it afterwards.
 */
namespace _BASIC
{
    using System.Runtime.CompilerServices;

    public class CfrmPasswort
    {
        private string strFragetext = CGlobal.Lang.Get(5500);
        private string strBeschreibungstext = CGlobal.Lang.Get(5501);
        private string strButton1 = CGlobal.Lang.Get(5502);
        private string strButton2 = CGlobal.Lang.Get(5503);
        /// <summary>
        /// Only ever set to true, so once a dialog has returned OK, later calls on the same
        /// instance keep reporting success.
        /// </summary>
        private bool bolPasswortOk = false;

        public string Beschreibungstext
        {
            get
            {
                return this.strBeschreibungstext;
            }
            set
            {
                this.strBeschreibungstext = value;
            }
        }

        public string Button1
        {
            get
            {
                return this.strButton1;
            }
            set
            {
                this.strButton1 = value;
            }
        }

        public string Button2
        {
            get
            {
                return this.strButton2;
            }
            set
            {
                this.strButton2 = value;
            }
        }

        public string Fragetext
        {
            get
            {
                return this.strFragetext;
            }
            set
            {
                this.strFragetext = value;
            }
        }

        public bool MasterPasswortOk()
        {
            return this.bolPasswortOk;
        }

        /// <summary>
        /// Returns true when the dialog closed with DialogResult.OK, or when an earlier call on
        /// this instance already did.
        /// </summary>
        public bool ShowDialog(System.Windows.Forms.Form form)
        {
            frmPasswort passwort1 = new frmPasswort();
            passwort1.labQuestion.Text = this.strFragetext;
            passwort1.labBeschreibung.Text = this.strBeschreibungstext;
            // Setting Owner keeps the dialog in front of the given form.
            passwort1.Owner = form;
            passwort1.ShowDialog();
            if (passwort1.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.bolPasswortOk = true;
            }
            return this.bolPasswortOk;
        }
    }
}
