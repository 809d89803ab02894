/*
 * Manages the sixteen program slots of the parameter form, numbered 0 to 15, all stored in the
 * shared DeviceSettings object. A click on a slot button runs ProgrammDialogAnzeigen. That method
 * may first read the slot from the device, then lets the user edit it in a modal frmProgram, and
 * on OK writes the result back and shows the slot's checkbox. With the left mouse button down over
 * a slot whose checkbox is visible, a drag starts that carries the slot number as text. Dropping
 * it on another slot button parses the number and, after a Yes, copies the source program and its
 * name onto the target. Both paths then refresh the slot names; the copy path also marks the form
 * as changed through EinstellungenGeaendert.
 */
using System;
using System.IO.Ports;
using System.Net.Mail;
using Microsoft.Win32;

using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace _BASIC
{
    public partial class frmParameterize : System.Windows.Forms.Form
    {
        #region ######################  Programme #########################
        /// <summary>
        /// Opens the editor for slot bytProgram (0 to 15 from the handlers below). bolChecked is
        /// that slot's checkbox state. When it is false and the parameter source is the device, the
        /// slot is read from the device before the editor opens. A slot confirmed with OK gets its
        /// checkbox set, so while that checkbox stays checked, reopening it keeps the edited values
        /// instead of reading the device again. Any exception is swallowed by the catch at the end.
        /// </summary>
        private void ProgrammDialogAnzeigen(Byte bytProgram, bool bolChecked)
        {
            try
            {
                // The wait cursor covers only the local preparation, LeseParameterVonDialog and
                // initProgramSettings. It is reset before the device is contacted.
                Cursor.Current = Cursors.WaitCursor;
                // Runs before initProgramSettings and before any device read, so whatever it takes
                // from the form is in place before the slot is prepared and possibly overwritten
                // by device values.
                LeseParameterVonDialog();
                DeviceSettings.initProgramSettings(false, bytProgram);

                // The cursor is reset here rather than after the device read; the communication
                // object shows its own process dialog, which is brought to the front further down.
                Cursor.Current = Cursors.Default;

                Communication.CCommunication objCommunication;
                // Both conditions must hold: the global source must be the device and the slot
                // must not yet be checked. With a file or other source, or a checked slot, the
                // editor opens on the values already held in DeviceSettings. The single &
                // evaluates both sides, which has no side effect here.
                if (CGlobal.E_ParameterSource == CGlobal.ParaSource.Device & (bolChecked == false))
                {
                    // A new communication object is created for each read. SetDeviceSettings hands
                    // it the current settings before the read, and GetDeviceSettings returns the
                    // settings after the read, from which only one slot is taken.
                    objCommunication = new Communication.CCommunication();
                    objCommunication.SetDeviceSettings(DeviceSettings);
                    // Maps the slot number to the matching ParVonGeraet member and program field.
                    // For a number outside 0 to 15 no case matches, so nothing is read, but
                    // SetProcessDialogToFront below still runs.
                    switch (bytProgram)
                    {
                        case 0:
                            // For example, a click on slot 0 reads ParVonGeraet.P0 from the device
                            // and then replaces only DeviceSettings.program0. The other fifteen
                            // slots and the basic and info blocks keep the values they had before
                            // the read.
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P0);
                            // This assignment happens before the editor opens. The device values
                            // stay in the slot even if the user later cancels the editor.
                            DeviceSettings.program0 = objCommunication.GetDeviceSettings().program0;
                            break;
                        case 1:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P1);
                            DeviceSettings.program1 = objCommunication.GetDeviceSettings().program1;
                            break;
                        case 2:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P2);
                            DeviceSettings.program2 = objCommunication.GetDeviceSettings().program2;
                            break;
                        case 3:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P3);
                            DeviceSettings.program3 = objCommunication.GetDeviceSettings().program3;
                            break;
                        case 4:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P4);
                            DeviceSettings.program4 = objCommunication.GetDeviceSettings().program4;
                            break;
                        case 5:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P5);
                            DeviceSettings.program5 = objCommunication.GetDeviceSettings().program5;
                            break;
                        case 6:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P6);
                            DeviceSettings.program6 = objCommunication.GetDeviceSettings().program6;
                            break;
                        case 7:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P7);
                            DeviceSettings.program7 = objCommunication.GetDeviceSettings().program7;
                            break;
                        case 8:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P8);
                            DeviceSettings.program8 = objCommunication.GetDeviceSettings().program8;
                            break;
                        case 9:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P9);
                            DeviceSettings.program9 = objCommunication.GetDeviceSettings().program9;
                            break;
                        case 10:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P10);
                            DeviceSettings.program10 = objCommunication.GetDeviceSettings().program10;
                            break;
                        case 11:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P11);
                            DeviceSettings.program11 = objCommunication.GetDeviceSettings().program11;
                            break;
                        case 12:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P12);
                            DeviceSettings.program12 = objCommunication.GetDeviceSettings().program12;
                            break;
                        case 13:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P13);
                            DeviceSettings.program13 = objCommunication.GetDeviceSettings().program13;
                            break;
                        case 14:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P14);
                            DeviceSettings.program14 = objCommunication.GetDeviceSettings().program14;
                            break;
                        case 15:
                            objCommunication.ParameterVonGeraet(Communication.CCommunication.ParVonGeraet.P15);
                            DeviceSettings.program15 = objCommunication.GetDeviceSettings().program15;
                            break;
                    }

                    // Runs after the read, or after no read when the slot number matched no case.
                    // It is only reached inside the device branch.
                    objCommunication.SetProcessDialogToFront();
                }

                // A fresh editor form is built on each call. It receives the slot's program
                // settings through ProgRef, plus the info and basic blocks, which are shared by
                // all slots.
                var _with1 = new frmProgram();
                _with1.ProgramSettings = DeviceSettings.ProgRef(bytProgram);
                _with1.InfoSettings = DeviceSettings.info;
                _with1.BasicSettings = DeviceSettings.basic;

                // ShowDialog is modal and blocks until the editor is closed, so the result below
                // is read only after the user has finished.
                _with1.ShowDialog();
                // Only OK writes the editor's settings back. On any other result the slot keeps
                // what it held before the editor opened, including values from a device read
                // above.
                if (_with1.DialogResult == DialogResult.OK)
                {
                    switch (bytProgram)
                    {
                        case 0:
                            DeviceSettings.program0 = _with1.ProgramSettings;
                            // Setting Checked makes later clicks on this slot skip the device
                            // read. Setting Visible enables dragging from it, because
                            // cmdProgram0_MouseMove starts a drag only while this checkbox is
                            // visible.
                            chkProgram0.Checked = true;
                            chkProgram0.Visible = true;
                            break;
                        case 1:
                            DeviceSettings.program1 = _with1.ProgramSettings;
                            chkProgram1.Checked = true;
                            chkProgram1.Visible = true;
                            break;
                        case 2:
                            DeviceSettings.program2 = _with1.ProgramSettings;
                            chkProgram2.Checked = true;
                            chkProgram2.Visible = true;
                            break;
                        case 3:
                            DeviceSettings.program3 = _with1.ProgramSettings;
                            chkProgram3.Checked = true;
                            chkProgram3.Visible = true;
                            break;
                        case 4:
                            DeviceSettings.program4 = _with1.ProgramSettings;
                            chkProgram4.Checked = true;
                            chkProgram4.Visible = true;
                            break;
                        case 5:
                            DeviceSettings.program5 = _with1.ProgramSettings;
                            chkProgram5.Checked = true;
                            chkProgram5.Visible = true;
                            break;
                        case 6:
                            DeviceSettings.program6 = _with1.ProgramSettings;
                            chkProgram6.Checked = true;
                            chkProgram6.Visible = true;
                            break;
                        case 7:
                            DeviceSettings.program7 = _with1.ProgramSettings;
                            chkProgram7.Checked = true;
                            chkProgram7.Visible = true;
                            break;
                        case 8:
                            DeviceSettings.program8 = _with1.ProgramSettings;
                            chkProgram8.Checked = true;
                            chkProgram8.Visible = true;
                            break;
                        case 9:
                            DeviceSettings.program9 = _with1.ProgramSettings;
                            chkProgram9.Checked = true;
                            chkProgram9.Visible = true;
                            break;
                        case 10:
                            DeviceSettings.program10 = _with1.ProgramSettings;
                            chkProgram10.Checked = true;
                            chkProgram10.Visible = true;
                            break;
                        case 11:
                            DeviceSettings.program11 = _with1.ProgramSettings;
                            chkProgram11.Checked = true;
                            chkProgram11.Visible = true;
                            break;
                        case 12:
                            DeviceSettings.program12 = _with1.ProgramSettings;
                            chkProgram12.Checked = true;
                            chkProgram12.Visible = true;
                            break;
                        case 13:
                            DeviceSettings.program13 = _with1.ProgramSettings;
                            chkProgram13.Checked = true;
                            chkProgram13.Visible = true;
                            break;
                        case 14:
                            DeviceSettings.program14 = _with1.ProgramSettings;
                            chkProgram14.Checked = true;
                            chkProgram14.Visible = true;
                            break;
                        case 15:
                            DeviceSettings.program15 = _with1.ProgramSettings;
                            chkProgram15.Checked = true;
                            chkProgram15.Visible = true;
                            break;
                    }
                    // The basic block is shared by all slots. Taking it back from the editor
                    // therefore replaces data for every slot held there, such as the names read
                    // through Get_MEM_STAT_NAME when a slot is copied.
                    DeviceSettings.basic = _with1.BasicSettings;
                    // The label is shown once any slot has been confirmed with OK. It is not
                    // hidden again in this code.
                    labProgramsCopyDragInfo.Visible = true;
                }
                // Runs after OK and after cancel, so the button captions match the names now in
                // DeviceSettings. It is skipped when an exception jumps to the catch.
                ZeigeProgrammNamen();
            }
            catch
            {
                // Any exception from the reading, the device communication or the editor ends
                // here. No message is shown, only the cursor is restored, and ZeigeProgrammNamen
                // is not called on this path.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gives Copy feedback for any text payload, including text from other applications, and
        /// None otherwise. Windows Forms raises DragDrop on the button only when the effect is not
        /// None. Whether the text is a valid slot number is checked later, in ProgrammAblegen.
        /// </summary>
        private void cmdProgram0_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram1_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram2_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram3_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram4_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram5_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram6_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram7_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram8_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram9_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram10_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram11_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram12_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram13_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cmdProgram14_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Last of the sixteen DragEnter handlers. They all use the same text check, so a change to
        /// the drag format must be made in every one of them and matched by the parsing in
        /// ProgrammAblegen.
        /// </summary>
        private void cmdProgram15_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Opens the editor for slot 1 when a mouse button is released over it. It passes the same
        /// arguments as cmdProgram1_Click and does not check which button was released.
        /// </summary>
        private void cmdProgram1_MouseUp(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(1, chkProgram1.Checked);
        }

        /// <summary>
        /// Each click handler passes its own slot number and the current state of that slot's
        /// checkbox, which ProgrammDialogAnzeigen uses to decide whether to read the slot from the
        /// device first.
        /// </summary>
        private void cmdProgram0_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(0, chkProgram0.Checked);
        }

        private void cmdProgram1_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(1, chkProgram1.Checked);
        }

        private void cmdProgram2_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(2, chkProgram2.Checked);
        }

        private void cmdProgram3_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(3, chkProgram3.Checked);
        }

        private void cmdProgram4_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(4, chkProgram4.Checked);
        }

        private void cmdProgram5_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(5, chkProgram5.Checked);
        }

        private void cmdProgram6_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(6, chkProgram6.Checked);
        }

        private void cmdProgram7_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(7, chkProgram7.Checked);
        }

        private void cmdProgram8_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(8, chkProgram8.Checked);
        }

        private void cmdProgram9_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(9, chkProgram9.Checked);
        }

        private void cmdProgram10_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(10, chkProgram10.Checked);
        }

        private void cmdProgram11_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(11, chkProgram11.Checked);
        }

        private void cmdProgram12_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(12, chkProgram12.Checked);
        }

        private void cmdProgram13_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(13, chkProgram13.Checked);
        }

        private void cmdProgram14_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ProgrammDialogAnzeigen(14, chkProgram14.Checked);
        }

        private void cmdProgram15_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Slot 15 is the highest slot number any click handler passes, matching the last case
            // in both switches of ProgrammDialogAnzeigen.
            ProgrammDialogAnzeigen(15, chkProgram15.Checked);
        }

        private void cmdProgram0_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // DragEnter accepts any text, including text dragged in from other applications.
            // Only an integer string from 0 to 255 is accepted. Anything else is ignored, and
            // MouseMoveErfassen is not reached. The second argument is always this
            // button's own slot.
            ProgrammAblegen(e, 0);
        }

        private void cmdProgram1_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 1);
        }

        private void cmdProgram2_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 2);
        }

        private void cmdProgram3_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 3);
        }

        private void cmdProgram4_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 4);
        }

        private void cmdProgram5_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 5);
        }

        private void cmdProgram6_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 6);
        }

        private void cmdProgram7_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 7);
        }

        private void cmdProgram8_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 8);
        }

        private void cmdProgram9_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 9);
        }

        private void cmdProgram10_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 10);
        }

        private void cmdProgram11_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 11);
        }

        private void cmdProgram12_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 12);
        }

        private void cmdProgram13_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 13);
        }

        private void cmdProgram14_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 14);
        }

        private void cmdProgram15_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            ProgrammAblegen(e, 15);
        }

        /// <summary>
        /// Shared drop logic for all sixteen buttons. bytNach is the slot of the button that was
        /// dropped on, and the source slot comes from the dragged text.
        /// </summary>
        private void ProgrammAblegen(System.Windows.Forms.DragEventArgs e, byte bytNach)
        {
            byte bytVon;
            // Convert.ToString turns a null payload into an empty string, which fails to parse, as
            // do "abc", "-1" and "256". A failed parse ends the drop silently. "16" to "255" parse
            // and are passed on as source slots even though no button sends them.
            if (byte.TryParse(Convert.ToString(e.Data.GetData(DataFormats.Text)), out bytVon))
                MouseMoveErfassen(bytVon, bytNach);
        }

        /// <summary>
        /// Starts a drag from slot 0 while the left button is held during a mouse move.
        /// </summary>
        private void cmdProgram0_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            // bolEnabled is always true here, so the test only asks whether the slot's checkbox is
            // visible.
            var bolEnabled = true;
            // MouseButtons is a flag set compared with ==, so the drag starts only when the left
            // button is held alone. Left together with Right fails the test.
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram0.Visible == bolEnabled)
            {
                // The payload is the slot number as text, and the DragDrop handlers parse it back
                // into a byte. For example, dragging slot 3 onto slot 10 sends "3" and
                // ends in MouseMoveErfassen(3, 10). DoDragDrop does not return until the drag
                // operation has ended.
                cmdProgram0.DoDragDrop("0", DragDropEffects.Copy);
            }
        }

        private void cmdProgram1_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram1.Visible == bolEnabled)
            {
                cmdProgram1.DoDragDrop("1", DragDropEffects.Copy);
            }
        }

        private void cmdProgram2_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram2.Visible == bolEnabled)
            {
                cmdProgram2.DoDragDrop("2", DragDropEffects.Copy);
            }
        }

        private void cmdProgram3_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram3.Visible == bolEnabled)
            {
                cmdProgram3.DoDragDrop("3", DragDropEffects.Copy);
            }
        }

        private void cmdProgram4_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram4.Visible == bolEnabled)
            {
                cmdProgram4.DoDragDrop("4", DragDropEffects.Copy);
            }
        }

        private void cmdProgram5_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram5.Visible == bolEnabled)
            {
                cmdProgram5.DoDragDrop("5", DragDropEffects.Copy);
            }
        }

        private void cmdProgram6_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram6.Visible == bolEnabled)
            {
                cmdProgram6.DoDragDrop("6", DragDropEffects.Copy);
            }
        }

        private void cmdProgram7_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram7.Visible == bolEnabled)
            {
                cmdProgram7.DoDragDrop("7", DragDropEffects.Copy);
            }
        }

        private void cmdProgram8_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram8.Visible == bolEnabled)
            {
                cmdProgram8.DoDragDrop("8", DragDropEffects.Copy);
            }
        }

        private void cmdProgram9_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram9.Visible == bolEnabled)
            {
                cmdProgram9.DoDragDrop("9", DragDropEffects.Copy);
            }
        }

        private void cmdProgram10_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram10.Visible == bolEnabled)
            {
                // From slot 10 on, the payload has two digits. ProgrammAblegen parses "10" back to
                // the byte 10.
                cmdProgram10.DoDragDrop("10", DragDropEffects.Copy);
            }
        }

        private void cmdProgram11_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram11.Visible == bolEnabled)
            {
                cmdProgram11.DoDragDrop("11", DragDropEffects.Copy);
            }
        }

        private void cmdProgram12_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram12.Visible == bolEnabled)
            {
                cmdProgram12.DoDragDrop("12", DragDropEffects.Copy);
            }
        }

        private void cmdProgram13_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram13.Visible == bolEnabled)
            {
                cmdProgram13.DoDragDrop("13", DragDropEffects.Copy);
            }
        }

        private void cmdProgram14_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram14.Visible == bolEnabled)
            {
                cmdProgram14.DoDragDrop("14", DragDropEffects.Copy);
            }
        }

        private void cmdProgram15_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            var bolEnabled = true;
            if ((int)eventArgs.Button == (int)MouseButtons.Left & chkProgram15.Visible == bolEnabled)
            {
                cmdProgram15.DoDragDrop("15", DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Copies program bytVon onto slot bytNach after asking the user. The drop handlers always
        /// pass a target from 0 to 15. The method assigns only the target slot and the target's
        /// name; the source slot is not assigned. Unlike ProgrammDialogAnzeigen it has no catch, so
        /// an exception from ProgRef or Copy leaves this method.
        /// </summary>
        private void MouseMoveErfassen(byte bytVon, byte bytNach)
        {
            // Dropping a slot on itself ends here without a prompt and without any change.
            if (bytVon == bytNach)
                return;

            // Language entry 2605 is formatted with the source as {0} and the target as {1}, and
            // 2607 is the caption. Only Yes continues; No or closing the box leaves all settings
            // unchanged.
            DialogResult rc = MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2605), bytVon, bytNach), CGlobal.Lang.Get(2607), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rc == DialogResult.Yes)
            {
                // The target slot chooses which program field is replaced. A value outside 0 to 15
                // matches no case, but the refresh, change marking and success message below still
                // run.
                switch (bytNach)
                {
                    case 0:
                        // For example, dragging slot 3 onto slot 10 runs program10 =
                        // ProgRef(3).Copy(10) and then gives name 10 the text of name 3. Copy
                        // receives the target slot number, not the source.
                        DeviceSettings.program0 = DeviceSettings.ProgRef(bytVon).Copy(0);
                        // The slot name lives in the shared basic block, not in the program
                        // object, so it is copied separately after the program. Leaving out this
                        // call would give the target the source's program under its old name.
                        DeviceSettings.basic.Set_MEM_STAT_NAME(0, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 1:
                        DeviceSettings.program1 = DeviceSettings.ProgRef(bytVon).Copy(1);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(1, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 2:
                        DeviceSettings.program2 = DeviceSettings.ProgRef(bytVon).Copy(2);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(2, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 3:
                        DeviceSettings.program3 = DeviceSettings.ProgRef(bytVon).Copy(3);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(3, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 4:
                        DeviceSettings.program4 = DeviceSettings.ProgRef(bytVon).Copy(4);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(4, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 5:
                        DeviceSettings.program5 = DeviceSettings.ProgRef(bytVon).Copy(5);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(5, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 6:
                        DeviceSettings.program6 = DeviceSettings.ProgRef(bytVon).Copy(6);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(6, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 7:
                        DeviceSettings.program7 = DeviceSettings.ProgRef(bytVon).Copy(7);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(7, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 8:
                        DeviceSettings.program8 = DeviceSettings.ProgRef(bytVon).Copy(8);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(8, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 9:
                        DeviceSettings.program9 = DeviceSettings.ProgRef(bytVon).Copy(9);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(9, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 10:
                        DeviceSettings.program10 = DeviceSettings.ProgRef(bytVon).Copy(10);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(10, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 11:
                        DeviceSettings.program11 = DeviceSettings.ProgRef(bytVon).Copy(11);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(11, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 12:
                        DeviceSettings.program12 = DeviceSettings.ProgRef(bytVon).Copy(12);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(12, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 13:
                        DeviceSettings.program13 = DeviceSettings.ProgRef(bytVon).Copy(13);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(13, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 14:
                        DeviceSettings.program14 = DeviceSettings.ProgRef(bytVon).Copy(14);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(14, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                    case 15:
                        DeviceSettings.program15 = DeviceSettings.ProgRef(bytVon).Copy(15);
                        DeviceSettings.basic.Set_MEM_STAT_NAME(15, DeviceSettings.basic.Get_MEM_STAT_NAME(bytVon));
                        break;
                }
                // The refreshes follow all assignments. ZeigeProgrammNamen shows the copied name,
                // and ZeigeProgrammChecked updates the checkboxes for the new slot contents.
                ZeigeProgrammNamen();
                ZeigeProgrammChecked();
                // A copy counts as a user change. The editor path in ProgrammDialogAnzeigen does
                // not call this method.
                EinstellungenGeaendert();
                // The success message is shown only after the settings and display are updated. It
                // uses language entry 2608 with the same source and target arguments as the
                // question.
                MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2608), bytVon, bytNach), CGlobal.Lang.Get(2607), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Marks the form's settings as changed and shows language entry 2628 in the first status
        /// bar panel. Calls made while bolFormGeladen is false change neither the flag nor the
        /// status text, so control events raised during that time are not counted as user edits.
        /// This code only sets the flag and never clears it.
        /// </summary>
        private void EinstellungenGeaendert()
        {
            // bolEinstellungenGeaendert stays true after the first counted change. Repeated calls
            // only set the same flag and text again.
            if (bolFormGeladen == true)
            {
                bolEinstellungenGeaendert = true;
                // Panels[0] must exist in stbStatusBar, or this line throws.
                stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2628);
            }
        }

        /// <summary>
        /// The value change of the numeric field marks the settings as changed, subject to the
        /// loading guard in EinstellungenGeaendert.
        /// </summary>
        private void numSettingsPt100R0_ValueChanged(System.Object sender, System.EventArgs e)
        {
            EinstellungenGeaendert();
        }

        /// <summary>
        /// KeyUp also marks a change, because text typed into a NumericUpDown updates Value only
        /// when it is committed. Any released key counts, including arrow keys and Tab, so the flag
        /// can be set even when the value stays the same.
        /// </summary>
        private void numSettingsPt100R0_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            EinstellungenGeaendert();
        }
        #endregion
    }
}
