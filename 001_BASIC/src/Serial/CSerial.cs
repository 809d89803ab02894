/*
 * Runs a request-and-poll exchange with a device over an MSComm serial port. SendReceiveCommand
 * clears the error flags, SendMessage sends a framed request and waits for ACK or NAK, and
 * GetMessage polls for the reply and checks its block check. The caller then acknowledges, waits
 * for EOT and strips control characters from the reply. Each wait is a busy loop that restarts its
 * timer whenever input arrives and pumps Windows messages. Failures accumulate as bit flags in
 * intErrorCode, which GetErrorString turns into localized text; OpenMyPort reads port settings
 * from the current user's registry.
 */
using System;
using System.Windows.Forms;
using symeTia;
using _BASIC;

namespace Serial
{
    public class CSerial
    {
        /// <summary>
        /// Control characters used to frame requests and replies; the receive path strips several
        /// of them from the final response.
        /// </summary>
        private const byte STX = 0x2;
        private const byte ETX = 0x3;
        private const byte ENQ = 0x5;
        private const byte ACK = 0x6;
        private const byte NAK = 0x15;
        private const byte CR = 0xD;
        private const byte LF = 0xA;
        private const byte EOT = 0x4;
        private const byte NUL = 0x0;

        /// <summary>
        /// Bit flags OR-ed into intErrorCode, so one exchange can set several; GetErrorString
        /// reports only the first match in its own order.
        /// </summary>
        private const int DEVICE_SENDS_NAK = 4;
        private const int DEVICE_SENDS_EOT = 8;
        private const int DEVICE_BCC_ERROR = 16;
        private const int REQUEST_TIMEOUT_OCCURED = 32;
        private const int RESPONSE_TIMEOUT_OCCURED = 64;
        private const int PORT_NOT_AVAILABLE = 512;
        private const int PORT_ALREADY_OPEN = 1024;
        private const int PORT_SETTINGS_INCORRECT = 2048;

        /// <summary>
        /// Replaced by each OpenPort call that gets past the data-format check; null before that.
        /// </summary>
        private MSCommLib.MSComm RsPort;
        private symeTia.symeTia burster = new symeTia.symeTia();

        private bool bolPortOpen = false;
        /// <summary>
        /// Set only after a successful OpenPort; CheckIsPortOpen uses it to choose between a full
        /// registry-driven open and simply reopening RsPort.
        /// </summary>
        private bool bolPortSettingsInit = false;
        private int intErrorCode = 0;
        /// <summary>
        /// Milliseconds of input silence allowed while waiting for ACK or NAK (request) and for the
        /// reply or EOT (response).
        /// </summary>
        private long lngRequestTimeout = 500;
        private long lngResponseTimeout = 1000;

        private byte bytCommPortId = 1;
        private int intBaudrate = 9600;
        /// <summary>
        /// 1 turns on the block check character; any other value sends and accepts frames without
        /// it.
        /// </summary>
        private byte bytBlockcheck = 0;
        /// <summary>
        /// Group and address are sent as "D2" prefixes, so group 1 and address 5 become "0105".
        /// </summary>
        private byte bytGroup = 0;
        private byte bytAddress = 0;
        /// <summary>
        /// Last message passed to SendMessage, kept so the error texts can name the failing
        /// command.
        /// </summary>
        private string strCurrentCommand = "";

        /// <summary>
        /// Checks the flags in a fixed priority order and formats only the first one found, so
        /// intErrorCode 68 (NAK 4 plus response timeout 64) gives only the NAK text;
        /// bolDetailDescription picks between two localized texts for the same flag.
        /// </summary>
        public string GetErrorString(bool bolDetailDescription)
        {
            var strError = "";
            if ((intErrorCode & DEVICE_SENDS_NAK) == DEVICE_SENDS_NAK)
            {
                if (bolDetailDescription)
                    strError += string.Format(CGlobal.Lang.Get(8001), strCurrentCommand);
                else
                    strError += string.Format(CGlobal.Lang.Get(8002), strCurrentCommand);
            }
            else if ((intErrorCode & DEVICE_SENDS_EOT) == DEVICE_SENDS_EOT)
            {
                if (bolDetailDescription)
                    strError += string.Format(CGlobal.Lang.Get(8003), strCurrentCommand);
                else
                    strError += string.Format(CGlobal.Lang.Get(8004), strCurrentCommand);
            }
            else if ((intErrorCode & DEVICE_BCC_ERROR) == DEVICE_BCC_ERROR)
            {
                if (bolDetailDescription)
                    strError += string.Format(CGlobal.Lang.Get(8015), strCurrentCommand);
                else
                    strError += string.Format(CGlobal.Lang.Get(8016), strCurrentCommand);
            }
            else if ((intErrorCode & REQUEST_TIMEOUT_OCCURED) == REQUEST_TIMEOUT_OCCURED)
            {
                if (bolDetailDescription)
                    strError += string.Format(CGlobal.Lang.Get(8005), strCurrentCommand);
                else
                    strError += string.Format(CGlobal.Lang.Get(8006), strCurrentCommand);
            }
            else if ((intErrorCode & RESPONSE_TIMEOUT_OCCURED) == RESPONSE_TIMEOUT_OCCURED)
            {
                if (bolDetailDescription)
                    strError += string.Format(CGlobal.Lang.Get(8007), strCurrentCommand);
                else
                    strError += string.Format(CGlobal.Lang.Get(8008), strCurrentCommand);
            }
            else if ((intErrorCode & PORT_NOT_AVAILABLE) == PORT_NOT_AVAILABLE)
            {
                // Port errors format the port number instead of the command.
                if (bolDetailDescription)
                    strError += string.Format(CGlobal.Lang.Get(8009), bytCommPortId);
                else
                    strError += string.Format(CGlobal.Lang.Get(8010), bytCommPortId);
            }
            else if ((intErrorCode & PORT_ALREADY_OPEN) == PORT_ALREADY_OPEN)
            {
                if (bolDetailDescription)
                    strError += string.Format(CGlobal.Lang.Get(8011), bytCommPortId);
                else
                    strError += string.Format(CGlobal.Lang.Get(8012), bytCommPortId);
            }
            else if ((intErrorCode & PORT_SETTINGS_INCORRECT) == PORT_SETTINGS_INCORRECT)
            {
                if (bolDetailDescription)
                    strError += CGlobal.Lang.Get(8013);
                else
                    strError += CGlobal.Lang.Get(8014);
            }
            else
            {
                // Reached when no listed flag is set, including the zero state after
                // ResetSerialError.
                strError = CGlobal.Lang.Get(8017) + " '" + strCurrentCommand + "'";
            }
            return strError;
        }
        /// <summary>
        /// Returns at once if already open; otherwise reads port, baud rate, block check, data
        /// format, group and address from the HKCU Settings key and opens through the shared
        /// CGlobal.GlobalSerial instance. Any exception while reading or opening is swallowed and
        /// reported as false.
        /// </summary>
        public bool OpenMyPort()
        {
            var myReg = new MyRegistry.CRegistry();
            var bolRet = false;
            if (bolPortOpen)
                 return true;

            try
            {
                var bytDataformat = default(byte);
                bytCommPortId = (byte)myReg.GetSetupValueHKCU("Settings", "ComPort", 1);
                intBaudrate = myReg.GetSetupValueHKCU("Settings", "Baudrate", 9600);
                bytBlockcheck = (byte)myReg.GetSetupValueHKCU("Settings", "Blockcheck", 0);
                bytDataformat = (byte)myReg.GetSetupValueHKCU("Settings", "Dataformat", 0);
                bytGroup = (byte)myReg.GetSetupValueHKCU("Settings", "Group", 0);
                bytAddress = (byte)myReg.GetSetupValueHKCU("Settings", "Address", 0);
                bolRet = CGlobal.GlobalSerial.OpenPort(bytCommPortId, intBaudrate, bytDataformat);
            }
            catch
            {
            }
            return bolRet;
        }
        public bool OpenPort(byte bytCommPort, int intBaudrate, byte bytDataformat)
        {
            string strConfig;
            string strCommand = "";
            intErrorCode = 0;
            // Maps the data-format code to an MSComm parity, data bits and stop bits triple; codes
            // above 6 set PORT_SETTINGS_INCORRECT and leave the current port untouched.
            switch (bytDataformat)
            {
                case (byte)0:
                    strConfig = "n,8,1";

                    break;
                case (byte)1:
                    strConfig = "o,8,1";

                    break;
                case (byte)2:
                    strConfig = "e,8,1";

                    break;
                case (byte)3:
                    strConfig = "n,8,2";

                    break;
                case (byte)4:
                    strConfig = "o,7,1";

                    break;
                case (byte)5:
                    strConfig = "e,7,1";

                    break;
                case (byte)6:
                    strConfig = "n,7,2";

                    break;
                default:
                    intErrorCode |= PORT_SETTINGS_INCORRECT;
                    return false;
            }
            // The previous control is closed before it is replaced, so the physical port is
            // released.
            if (RsPort != null && RsPort.PortOpen)
                RsPort.PortOpen = false;
            RsPort = new MSCommLib.MSCommClass();
            try
            {
                bytCommPortId = bytCommPort;
                RsPort.CommPort = (short)bytCommPortId;
                // Gives an MSComm settings string such as "9600,e,7,1" for baud 9600 and format 5.
                strCommand = intBaudrate + "," + strConfig;
                RsPort.Settings = strCommand;
                if (RsPort.PortOpen)
                {
                    RsPort.PortOpen = false;
                }
                RsPort.PortOpen = true;
                bolPortOpen = true;
                bolPortSettingsInit = true;
            }
            catch
            {
                // If the control did not keep the requested settings string, the settings were
                // rejected; otherwise the settings took and opening the port itself failed.
                if (!strCommand.Equals(RsPort.Settings.ToString()))
                {
                    intErrorCode |= PORT_SETTINGS_INCORRECT;
                }
                else
                {
                    intErrorCode |= PORT_NOT_AVAILABLE;
                }
                bolPortOpen = false;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Timeouts are in milliseconds and take effect on the next wait loop.
        /// </summary>
        public void SetRequestTimeout(int intTimoMilliSeconds)
        {
            lngRequestTimeout = intTimoMilliSeconds;
        }
        public void SetResponseTimeout(int intTimoMilliSeconds)
        {
            lngResponseTimeout = intTimoMilliSeconds;
        }
        public long GetRequestTimeout()
        {
            return lngRequestTimeout;
        }
        public long GetResponseTimeout()
        {
            return lngResponseTimeout;
        }
        /// <summary>
        /// Always returns true; does nothing when the port is not marked open.
        /// </summary>
        public bool ClosePort()
        {
            if (bolPortOpen)
            {
                bolPortOpen = false;
                RsPort.PortOpen = false;
            }
            return true;
        }
        public bool IsPortOpen()
        {
            return bolPortOpen;
        }
        /// <summary>
        /// Before the first successful open, this delegates to OpenMyPort for a full
        /// registry-driven open. Afterwards it just reopens the existing control, and on failure it
        /// resyncs bolPortOpen from the control's real state.
        /// </summary>
        public bool CheckIsPortOpen()
        {
            if (!bolPortOpen)
            {
                if (!bolPortSettingsInit)
                {
                    CGlobal.GlobalSerial.OpenMyPort();
                    return bolPortOpen;
                }
                try
                {
                    RsPort.PortOpen = true;
                    bolPortOpen = true;
                }
                catch
                {
                    bolPortOpen = RsPort.PortOpen;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Matching is case-insensitive and can occur anywhere in the message; only the ACK wait in
        /// SendMessage uses this value, not the reply wait.
        /// </summary>
        private long GetSpecialTimeoutValue(long lngStandardRequestTimeout, string strMessage)
        {
            if (strMessage.ToUpper().IndexOf("CAL:FRES ", 0) >= 0)
            {
                return 180000L; // 3 minutes
            }
            if (strMessage.ToUpper().IndexOf("CAL:STAT", 0) >= 0)
            {
                return 180000L; // 3 minutes
            }
            return lngStandardRequestTimeout;
        }
        private bool SendMessage(string strMessage)
        {
            var lngLocalRequestTimeout = GetSpecialTimeoutValue(lngRequestTimeout, strMessage);
            var timer = new MyTimer.CTimer();
            var strResponse = "";
            bool bolAckReceived = false, bolNakReceived = false, bolRequestTimeoutElapsed = false;

            var strData = "";
            byte bytSign;
            byte[] abytBcc = null;
            System.Text.Encoding enc;

            // set Debug Value for Error Description
            strCurrentCommand = strMessage;

            // check port 
            if (!CheckIsPortOpen())
            {
                return false;
            }

            // clear the input buffer
            strResponse += RsPort.Input;
            strResponse = "";
            // send an eot
            RsPort.Output = Convert.ToString((char)EOT);

            // send the request
            strData = strMessage + Convert.ToString((char)LF) + Convert.ToString((char)ETX);

            // Calculate Blockcheck
            if (bytBlockcheck == 1)
            {
                // The block check covers the message, LF and ETX; its high bit is forced on and
                // the byte is appended as one Windows-1252 character, e.g. 0x21 becomes 0xA1.
                bytSign = 0;
                bytSign = (byte)burster.CalcBcc(strData);
                bytSign = (byte)(bytSign | 0x80);
                abytBcc = new byte[] { bytSign };
                enc = System.Text.Encoding.GetEncoding("Windows-1252");

                strData += enc.GetString(abytBcc);
            }

            // Prefixes are applied innermost first, giving group, address, "SR", STX, message, LF,
            // ETX and the optional check, e.g. "0105SR", STX, "CAL:STAT?", LF, ETX.
            strData = "SR" + Convert.ToString((char)STX) + strData;
            strData = bytGroup.ToString("D2") + bytAddress.ToString("D2") + strData;
            RsPort.Output = strData;

            // start the request timeout time
            timer.StartTimer();
            strResponse = "";
            // wait for an acknowledgement or for a timeout
            while (!(bolAckReceived || bolNakReceived || bolRequestTimeoutElapsed))
            {
                if (RsPort.InBufferCount > 0)
                {

                    // reset the request timeout
                    timer.StartTimer();
                    strResponse += RsPort.Input;
                }
                // Because the timer restarts on each chunk, the timeout measures silence rather
                // than total duration; an ACK or NAK anywhere in the accumulated input ends the
                // loop.
                bolRequestTimeoutElapsed = timer.GetElapsedMilliseconds() > lngLocalRequestTimeout;
                bolAckReceived = strResponse.LastIndexOf(Convert.ToString((char)ACK)) >= 0;
                bolNakReceived = strResponse.LastIndexOf(Convert.ToString((char)NAK)) >= 0;
                // Pumps Windows messages so the form stays responsive during the busy wait.
                Application.DoEvents();
            }

            if (bolNakReceived)
            {
                intErrorCode |= DEVICE_SENDS_NAK;
            }
            if (bolRequestTimeoutElapsed)
            {
                intErrorCode |= REQUEST_TIMEOUT_OCCURED;
            }

            // reset the status
            RsPort.Output = Convert.ToString((char)EOT);

            // check for command accepted and timeout elapsed
            if (bolRequestTimeoutElapsed == false)
            {
                // Success needs an ACK, no NAK and no timeout; if ACK and NAK arrive together, the
                // request counts as rejected.
                if (bolAckReceived && !bolNakReceived)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Writes one byte as a single character, first reopening the port if needed.
        /// </summary>
        private bool SendChar(byte bytSign)
        {
            // check port 
            if (!CheckIsPortOpen())
            {
                return false;
            }
            RsPort.Output = Convert.ToString((char)bytSign);
            return true;
        }
        /// <summary>
        /// Polls the device with group, address, "PO" and ENQ, then collects input until ETX (plus
        /// one trailing check character when enabled), EOT or the response timeout.
        /// </summary>
        private bool GetMessage(out string strResponse)
        {
            var timer = new MyTimer.CTimer();
            bool bolEtxReceived = false;
            var intEtxIndex = 0;
            var intStxIndex = 0;
            bool bolEotReceived = false, bolResponseTimeoutElapsed = false;
            var bolWrongBCC = false;

            strResponse = "";

            // check port 
            if (!CheckIsPortOpen())
            {
                return false;
            }

            // send the request bytes
            RsPort.Output = bytGroup.ToString("D2") + bytAddress.ToString("D2") + "PO" + Convert.ToString((char)ENQ);

            // start the response timeout time
            timer.StartTimer();

            // wait for the response or a timeout
            while (!(bolEtxReceived || bolEotReceived || bolResponseTimeoutElapsed))
            {
                if (RsPort.InBufferCount > 0)
                {

                    // reset the response timeout
                    timer.StartTimer();
                    strResponse += RsPort.Input;
                }
                bolResponseTimeoutElapsed = timer.GetElapsedMilliseconds() > lngResponseTimeout;
                intEtxIndex = strResponse.LastIndexOf(Convert.ToString((char)ETX));
                if (bytBlockcheck == 1)
                {
                    // With the block check on, the frame is complete only once one more character
                    // follows ETX: ETX at index 10 needs a length of at least 12.
                    bolEtxReceived = ((intEtxIndex >= 0) && (strResponse.Length >= (intEtxIndex + 2)));
                }
                else
                {
                    bolEtxReceived = intEtxIndex >= 0;
                }
                // EOT ends the wait and sets DEVICE_SENDS_EOT, which SendReceiveCommandI treats as
                // a reason to resend the request once.
                bolEotReceived = strResponse.LastIndexOf(Convert.ToString((char)EOT)) >= 0;
                Application.DoEvents();
            }

            if (bolEotReceived)
            {
                intErrorCode |= DEVICE_SENDS_EOT;
            }
            if (bolResponseTimeoutElapsed)
            {
                intErrorCode |= RESPONSE_TIMEOUT_OCCURED;
            }
            byte bytBcc;
            byte[] abytResult;
            System.Text.Encoding enc;

            if ((bytBlockcheck == 1) && (strResponse.Length > 1))
            {
                bytBcc = 0;
                // The check covers everything after the last STX through the last ETX inclusive:
                // STX at 4 and ETX at 10 give Substring(5, 6). Without both markers the expected
                // value stays 0.
                intEtxIndex = strResponse.LastIndexOf(Convert.ToString((char)ETX));
                intStxIndex = strResponse.LastIndexOf(Convert.ToString((char)STX));
                if ((intEtxIndex >= 0) && (intStxIndex >= 0))
                {
                    bytBcc = (byte)burster.CalcBcc(strResponse.Substring(intStxIndex + 1, intEtxIndex - intStxIndex));
                }
                abytResult = new byte[strResponse.Length];
                enc = System.Text.Encoding.GetEncoding("Windows-1252");
                enc.GetBytes(strResponse, 0, strResponse.Length, abytResult, 0);
                // Compared with the reply's final character encoded as Windows-1252.
                if (bytBcc != abytResult[abytResult.Length - 1])
                {
                    bolWrongBCC = true;
                    intErrorCode |= DEVICE_BCC_ERROR;
                }
            }
            // check for etx and timeout elapsed
            if (bolResponseTimeoutElapsed == false)
            {
                if (bolEtxReceived && !bolEotReceived && !bolWrongBCC)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Saves and restores the response timeout around the exchange, so the caller's setting is
        /// what remains afterwards.
        /// </summary>
        public bool SendReceiveCommand(string strRequest, out string strResponse)
        {
            var lngOldResponseTimeout = lngResponseTimeout;
            var bolRet = SendReceiveCommandI(strRequest, out strResponse);
            lngResponseTimeout = lngOldResponseTimeout;

            return bolRet;
        }

        /// <summary>
        /// Error flags are cleared first, so after a false return GetSerialError and GetErrorString
        /// describe this exchange only.
        /// </summary>
        private bool SendReceiveCommandI(string strRequest, out string strResponse)
        {
            strResponse = "";
            ResetSerialError();
            if (!SendMessage(strRequest))
            {
                return false;
            }
            if (!GetMessage(out strResponse))
            {
                // Retries the whole request once, but only when DEVICE_SENDS_EOT is the sole flag
                // set; a timeout or a bad block check returns false straight away.
                if (intErrorCode == DEVICE_SENDS_EOT)
                {
                    ResetSerialError();
                    if (!SendMessage(strRequest))
                    {
                        return false;
                    }
                    if (!GetMessage(out strResponse))
                    {
                        return false;
                    }
                }

                else
                {
                    return false;
                }
            }
            // Acknowledges the reply, then waits for the device's closing EOT; that wait's result
            // is not checked, and a timeout there sets RESPONSE_TIMEOUT_OCCURED while the method
            // still returns true.
            if (!SendChar(ACK))
            {
                return false;
            }

            WaitForEot();
            // Drops the last two characters, then removes the framing characters anywhere in the
            // text; with the block check on, STX, "12.5", LF, ETX, check ends as "12.5". Replies
            // of one character or none skip the trim.
            var intStrLen = strResponse.Length;
            if (intStrLen > 1)
                strResponse = strResponse.Substring(0, intStrLen - 2);
            strResponse = strResponse.Replace(Convert.ToString((char)ACK), "");
            strResponse = strResponse.Replace(Convert.ToString((char)STX), "");
            strResponse = strResponse.Replace(Convert.ToString((char)EOT), "");
            strResponse = strResponse.Replace(Convert.ToString((char)ENQ), "");
            strResponse = strResponse.Replace(Convert.ToString((char)LF), "");
            strResponse = strResponse.Replace(Convert.ToString((char)CR), "");
            return true;
        }
        /// <summary>
        /// Uses the response timeout and the same silence-based timer; returns true only when EOT
        /// arrives in time.
        /// </summary>
        private bool WaitForEot()
        {
            var timer = new MyTimer.CTimer();
            string strTemp = "";
            bool bolEotReceived = false, bolResponseTimeoutElapsed = false;

            timer.StartTimer();
            while (!(bolResponseTimeoutElapsed || bolEotReceived))
            {
                if (RsPort.InBufferCount > 0)
                {
                    timer.StartTimer();
                    strTemp += RsPort.Input;
                }
                bolResponseTimeoutElapsed = timer.GetElapsedMilliseconds() > lngResponseTimeout;
                bolEotReceived = strTemp.LastIndexOf(Convert.ToString((char)EOT)) >= 0;
                Application.DoEvents();
            }
            if (bolResponseTimeoutElapsed)
            {
                intErrorCode |= RESPONSE_TIMEOUT_OCCURED;
            }
            if (bolResponseTimeoutElapsed == false)
            {
                if (bolEotReceived)
                {
                    return true;
                }
            }
            return false;


        }

        /// <summary>
        /// Sends a request and waits for ACK only; no reply is polled.
        /// </summary>
        public bool SendCommand(string strMessage)
        {
            ResetSerialError();
            if (!SendMessage(strMessage))
            {
                return false;
            }
            return true;
        }

        public void ResetSerialError()
        {
            intErrorCode = 0;
        }

        public int GetSerialError()
        {
            return intErrorCode;
        }
        /// <summary>
        /// Finalizer releases the port if it is still marked open.
        /// </summary>
        ~CSerial()
        {
            ClosePort();
        }
    }

}
