/*
 * Drives a GSM modem over a serial port with AT commands to send and read SMS as hex PDU strings.
 * IniDrv must run first: it opens the port into the public sp field, checks that the modem
 * answers, switches to PDU mode, sets message indication and reads the service-centre number.
 * Every other method uses sp. Sending builds the PDU through smsDecodedsms, which joins
 * smsDecodedNumber and smsPDUEncoded, and writes it after AT+CMGS. Reading sends AT+CMGR or
 * AT+CMGL, cuts the PDU out of the reply and decodes sender and text at fixed offsets. Replies are
 * gathered by sleeping and then draining the buffer, so timing decides how much of a reply is
 * seen.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Text;
using SMSPDULib;
namespace AKUZ.Server
{
    public class SMSCom2
    {
        public SerialPort sp;

        private const string CSCACode = "00";
        private const string FO = "11";
        private const string TPMR = "00";
        private const string MBLenth = "0D";
        private const string TAddress = "91";
        private const string QH = "68";
        private const string PID = "00";
        private const string CodeMode = "08";
        private const string Msg_Time = "01";
        /// <summary>
        /// Set by GetMsgCenterNumber during IniDrv; stays null when the modem's reply contains
        /// ERROR.
        /// </summary>
        private string sMsgCenterNumber;
        public SMSCom2()
        {
            SMSPDULib.SMS sms = new SMSPDULib.SMS();
        }
        public void IniDrv(string sPort, int nBaud)
        {
            string sReturn = "";
            try
            {
                // InitCom either returns true or throws, so this test never skips the setup.
                if (InitCom(sPort, nBaud))
                {
                    sReturn = WriteAtCommand("AT+CGMI\r");
                    // A reply longer than 17 characters without ERROR is taken as proof that the
                    // modem answered.
                    if (sReturn.IndexOf("ERROR") < 0 && sReturn.Length > 17)
                    {
                        // Up to 61 attempts, i from 0 to 60, each failure costing the 1 s wait
                        // inside WriteAtCommand plus 1 s here; the exception comes only after the
                        // 61st failure.
                        for (int i = 0; i <= 60; i++)
                        {
                            sReturn = WriteAtCommand("AT+CMGF=0\r");
                            if (sReturn.IndexOf("ERROR") < 0)
                            {
                                break;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(1000);
                                if (i == 60)
                                {
                                    throw new Exception("Initialize SMS Modem Fail!");
                                }
                            }
                        }
                        WriteAtCommand("AT+CNMI=0,1,0,0,0\r");
                        GetMsgCenterNumber();
                    }
                    else
                    {
                        throw new Exception("Initialize SMS Modem Fail!");
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure releases the port before rethrowing, so sp cannot be used until
                // IniDrv runs again.
                FreeDrv();
                throw e;
            }
        }
        /// <summary>
        /// PortNum receives the baud rate. Each call puts a new SerialPort into sp, and any failure
        /// while opening surfaces as one exception with a fixed message.
        /// </summary>
        private bool InitCom(string PortName, int PortNum)
        {
            try
            {
                sp = new SerialPort(PortName, PortNum, Parity.None, 8);
                sp.ReceivedBytesThreshold = 10;
                sp.Handshake = Handshake.RequestToSend;
                sp.Parity = Parity.None;
                sp.ReadTimeout = 600;
                sp.WriteTimeout = 600;
                if (!sp.IsOpen)
                {
                    sp.Open();
                }
                return true;
            }
            catch
            {
                throw new Exception("Serial Port Can't Open!");
            }
        }
        public void FreeDrv()
        {
            if (sp != null)
            {
                sp.Dispose();
                sp.Close();
            }
        }
        /// <summary>
        /// Waits a fixed second, then reads as ASCII only the bytes buffered at that moment; a
        /// reply arriving later stays buffered for the next read, and no reply yields an empty
        /// string.
        /// </summary>
        private string WriteAtCommand(string sAtCommand)
        {
            sp.Write(sAtCommand + "\r");
            System.Threading.Thread.Sleep(1000);
            byte[] buffer = new byte[sp.BytesToRead];
            sp.Read(buffer, 0, buffer.Length);
            return (System.Text.Encoding.ASCII.GetString(buffer));
        }
        public string GetMsgCenterNumber()
        {
            string sAtReturn = WriteAtCommand("AT+CSCA?\r");
            if (sAtReturn.IndexOf("ERROR") < 0)
            {
                // The number is the 14 characters from index 20 of the raw reply, so the reply
                // must keep that exact layout; a reply shorter than 34 characters makes Substring
                // throw.
                sMsgCenterNumber = sAtReturn.Substring(20, 14);
                sAtReturn = WriteAtCommand("AT+CSCA=" + sMsgCenterNumber + ";&W");
            }
            return (sMsgCenterNumber);
        }
        public bool SendMessage(string sReceieveNo, string sMsgContent)
        {
            string sSend = smsDecodedsms(sReceieveNo, sMsgContent);
            // Earlier buffered data is dropped so it cannot mix with the answers to this send.
            sp.DiscardInBuffer();
            sp.DiscardOutBuffer();

            SMS sms = new SMS();
            sms.Direction = SMSDirection.Submited;
            sms.PhoneNumber = sReceieveNo;  // Phone number (destination)
            sms.ValidityPeriod = new TimeSpan(4, 0, 0, 0); // Validity Period (4 days)
            sms.Message = sMsgContent;      // SMS Message data value
            // The length sent with AT+CMGS is half the hex length minus one, the service-centre
            // octet.
            int t;
            t = sSend.Length;
            t /= 2;
            t--;
            // For the 40-character PDU traced in smsDecodedsms, t is 40 / 2 - 1 = 19.
            sp.Write("AT+CMGS=" + t.ToString() + "\r");
            // The modem's prompt is not read; a fixed 200 ms pause comes before the PDU.
            System.Threading.Thread.Sleep(200);
            // Ctrl-Z (0x1A) after the hex PDU ends the message input opened by AT+CMGS.
            sp.Write(sSend + "\u001A\r");
            // No modem reply is read, so true only means the bytes were written.
            return true;
        }
        public string ReadCom()
        {
            try
            {
                byte[] buffer = new byte[sp.BytesToRead];
                sp.Read(buffer, 0, buffer.Length);
                return (System.Text.Encoding.ASCII.GetString(buffer));
            }
            catch
            {
                // Failures come back as this text instead of an exception, so callers must compare
                // the string.
                return ("Read SMS Fail!");
            }
        }
        /// <summary>
        /// Encodes the text as UTF-16 big-endian bytes, two hex digits per byte, after the byte
        /// count in two hex digits: Hi gives bytes 00 48 00 69, so 0400480069. Text over 127 UTF-16
        /// units gives a count above FF, written with three digits; empty text leaves outString
        /// null, and its Length throws.
        /// </summary>
        private string smsPDUEncoded(string srvContent)
        {
            Encoding utF8 = Encoding.BigEndianUnicode;
            string outString = null;
            byte[] utf8Byte = utF8.GetBytes(srvContent);
            for (int i = 0; i < utf8Byte.Length; i++)
            {
                outString += BitConverter.ToString(utf8Byte, i, 1);
            }
            outString = string.Format("{0:X2}{1}", (int)(outString.Length / 2), outString);
            return outString;
        }
        /// <summary>
        /// Prefixes 86 unless the number starts with 106 or 86, then swaps each digit pair and, for
        /// an odd length, puts F before the last digit: 12345678901 becomes 8612345678901 and then
        /// 682143658709F1. Numbers under three characters make Substring throw.
        /// </summary>
        private string smsDecodedNumber(string srvNumber)
        {
            string outNumber = null;
            if ((srvNumber.Substring(0, 3) != "106") && (srvNumber.Substring(0, 2) != "86"))
            {
                srvNumber = string.Format("86{0}", srvNumber);
            }
            int length = srvNumber.Length;
            for (int i = 1; i < length; i += 2)
            {
                outNumber += srvNumber[i].ToString();
                outNumber += srvNumber[i - 1].ToString();
            }
            if ((length % 2) != 0)
            {
                outNumber += "F";
                outNumber += srvNumber[length - 1].ToString();
            }
            return outNumber;
        }
        private string smsDecodedsms(string strNumber, string strSMScontent)
        {
            string sNumber = smsDecodedNumber(strNumber);
            string sSMScontent = smsPDUEncoded(strSMScontent);
            if (strNumber.Substring(0, 3) == "106")
            {
                string HM;
                // For numbers starting 106 no 86 is added, so HM is their digit count in hex (13
                // gives 0D); other lengths leave HM empty.
                switch (strNumber.Length)
                {
                    case 13:
                        HM = MBLenth;
                        break;
                    case 14:
                        HM = "0E";
                        break;
                    case 15:
                        HM = "0F";
                        break;
                    default:
                        HM = "";
                        break;
                }
                return "001100" + HM + "81" + sNumber + "000801" + sSMScontent;
            }
            else
            {
                // The fixed 0D equals 13, the digit count of an 11-digit number with its 86
                // prefix. Example: 12345678901 with Hi gives 0011000D91 + 682143658709F1 + 000801
                // + 0400480069, 40 hex characters.
                return "0011000D91" + sNumber + "000801" + sSMScontent;
            }
        }
        public void DeleteSms(string sMsgIndes)
        {
            // The modem's reply is read and discarded.
            WriteAtCommand("AT+CMGD=" + sMsgIndes);
        }
        public string ReadAllMsg()
        {
            StringBuilder sAllMsgs = new StringBuilder();
            sp.Write("AT+CMGL=4\r");
            System.Threading.Thread.Sleep(300);
            bool b = true;
            // Drains the buffer every 300 ms and stops at the first read that finds nothing, so a
            // pause over 300 ms in the modem's output, or a slow first answer, ends collection
            // early.
            while (b)
            {
                byte[] buffer = new byte[sp.BytesToRead];
                sp.Read(buffer, 0, buffer.Length);
                sAllMsgs.Append(System.Text.Encoding.ASCII.GetString(buffer));
                System.Threading.Thread.Sleep(300);
                if (buffer.Length == 0)
                {
                    b = false;
                }
            }
            return sAllMsgs.ToString();
        }
        public string DecodeSMS(string str, bool bDelete)
        {
            // Expects one listing entry: the index is the text between the first colon and the
            // first comma, and the PDU is everything after the first CRLF.
            int nFirst = str.IndexOf("\r\n");
            int nIndex1 = str.IndexOf(":");
            int nIndex2 = str.IndexOf(",");
            string nIndex;
            nIndex = str.Substring(nIndex1 + 1, nIndex2 - nIndex1 - 1);
            // Deletion comes before decoding, so the message is removed even when decoding fails
            // or returns empty.
            if (bDelete)
            {
                DeleteSms(nIndex);
            }
            string sPdu = str.Substring(nFirst + 2);
            // The two hex digits at offset 40 select the decoder: CodeMode means UCS2, 00 means
            // 7-bit, anything else yields an empty string. The offsets are fixed, so they only
            // line up for PDUs with one header length. The result is the text, " ¦", then the
            // sender number.
            if (sPdu.Substring(40, 2) == CodeMode)//编码格式
            {
                return (GetTextFromPdu_UCS2(sPdu) + " ¦" + GetTeleFromPdu(sPdu));
            }
            else if (sPdu.Substring(40, 2) == "00")
            {
                return (GetTextFromPdu_7Bit(sPdu).Replace("\0", "") + " ¦" + GetTeleFromPdu(sPdu));
            }
            else
            {
                return "";
            }
        }
        public string ReadMsg(string msgIndex)
        {
            try
            {
                string sAtReturn = WriteAtCommand("AT+CMGR=" + msgIndex);
                if (sAtReturn.Contains("OK"))
                {
                    int nFirst = sAtReturn.IndexOf("\r\n");
                    int nSecond = sAtReturn.IndexOf("\r\n", nFirst + 2);
                    int nThird = sAtReturn.IndexOf("\r\n", nSecond + 2);
                    // The PDU is the line between the second and third CRLF of the reply.
                    string sPdu = sAtReturn.Substring(nSecond + 2, nThird - nSecond - 2);
                    if (sPdu.Substring(40, 2) == CodeMode)//编码格式
                    {
                        return (GetTextFromPdu_UCS2(sPdu) + " ¦" + GetTeleFromPdu(sPdu));
                    }
                    else if (sPdu.Substring(40, 2) == "00")
                    {
                        return (GetTextFromPdu_7Bit(sPdu).Replace("\0", "") + " ¦" + GetTeleFromPdu(sPdu));
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                // Any exception, such as a reply too short for the fixed offsets, comes back as an
                // empty string, the same as a reply without OK.
                return "";
            }
        }
        /// <summary>
        /// User data starts at character 58 and is padded with 0 to a multiple of 14 hex digits, 56
        /// bits, so each block unpacks into eight 7-bit characters. Example: 48 pads to 4800...,
        /// bits 01001000; temp2[0..6] takes bits 1 to 7, 1001000, which is 72, H. The other seven
        /// characters are 0, which callers strip with Replace.
        /// </summary>
        private string GetTextFromPdu_7Bit(string pdu)
        {
            string sSmsRcvPduContent = pdu.Substring(58);
            string sRcvMsg = "";
            while ((sSmsRcvPduContent.Length % 14) != 0)
            {
                sSmsRcvPduContent += "0";
            }
            char[] _Pdu = sSmsRcvPduContent.ToCharArray();
            string strValues = "";
            for (int i = 0; i < _Pdu.Length; i++)
            {
                strValues += GetBinary(_Pdu[i]);
            }
            char[] valArray = strValues.ToCharArray();
            for (int i = 0; i < valArray.Length; i += 56)
            {
                char[] temp1 = new char[56];
                for (int j = 0; j < 56; j++)
                {
                    temp1[j] = valArray[j + i];
                }
                char[] temp2 = new char[56];
                // These loops rebuild each 7-bit group from the bit runs it spans in two
                // neighbouring octets; the last group, 49 to 55, comes from bits 48 to 54.
                for (int j = 0; j < 7; j++)
                {
                    temp2[j] = temp1[j + 1];
                }
                for (int j = 1; j <= 6; j++)
                {
                    for (int k = j * 7; k < (j + 1) * 7 - j; k++)
                    {
                        temp2[k] = temp1[k + (j * 2 + 1)];
                    }
                    for (int k = (j + 1) * 7 - j; k < (j + 1) * 7; k++)
                    {
                        temp2[k] = temp1[k - ((7 - j) * 2 + 1)];
                    }
                }
                for (int j = 49; j < 56; j++)
                {
                    temp2[j] = temp1[j - 1];
                }
                for (int j = 0; j < 56; j += 7)
                {
                    int sum = 0;
                    for (int k = 0; k < 7; k++)
                    {
                        sum += Convert.ToInt16(temp2[j + k].ToString()) * (1 << (6 - k));
                    }
                    sRcvMsg += ((char)sum).ToString();
                }
            }
            return sRcvMsg;
        }
        /// <summary>
        /// Turns one upper-case hex digit into four bits by testing mask 8 against a value shifted
        /// left each step: C, 12, gives 1100.
        /// </summary>
        private string GetBinary(char Hex)
        {
            int intHex;
            if (Hex >= '0' && Hex <= '9')
            {
                intHex = Convert.ToInt16(Hex - '0');
            }
            else
            {
                intHex = Convert.ToInt16(Hex - 'A') + 10;
            }
            int i = 8;
            StringBuilder sBinary = new StringBuilder();
            for (int j = 0; j < 4; j++)
            {
                sBinary.Append(((intHex & i) == 0) ? "0" : "1");
                intHex <<= 1;
            }
            return sBinary.ToString();
        }
        /// <summary>
        /// Every four hex digits from character 58 form one UTF-16 code unit: 00480069 gives Hi; a
        /// length not a multiple of four runs past the array and throws.
        /// </summary>
        private string GetTextFromPdu_UCS2(string pdu)
        {
            string sTextContent = pdu.Substring(58);
            string sRcvMsg = "";
            char[] _Pdu = sTextContent.ToCharArray();
            for (int i = 0; i < _Pdu.Length; i += 4)
            {
                int sum = 0;
                for (int j = 0; j < 4; j++)
                {
                    sum += HexToDec(_Pdu[i + j]) * (1 << ((3 - j) * 4));
                }
                sRcvMsg += ((char)sum).ToString();
            }
            return sRcvMsg;
        }
        private int HexToDec(char Hex)
        {
            int intHex;
            if (Hex >= '0' && Hex <= '9')
            {
                intHex = Convert.ToInt16(Hex - '0');
            }
            else
            {
                intHex = Convert.ToInt16(Hex - 'A') + 10;
            }
            return (intHex);
        }
        /// <summary>
        /// Takes 12 hex digits at offset 26, swaps each pair and keeps the first 11 digits:
        /// 2143658709F1 gives 12345678901.
        /// </summary>
        private string GetTeleFromPdu(string pdu)
        {
            string sTeleCon = pdu.Substring(26, 12);//get Sender'sPhoneNumber
            string sRcvTele = "";
            char[] _Pdu = sTeleCon.ToCharArray();
            for (int i = 0; i < _Pdu.Length; i += 2)
            {
                sRcvTele += _Pdu[i + 1].ToString();
                sRcvTele += _Pdu[i].ToString();
            }
            sRcvTele = sRcvTele.Substring(0, 11);//get SenderPhoneNumber
            return (sRcvTele);
        }
        /// <summary>
        /// Takes 14 digits at offset 42, swaps each pair, prefixes 20 and formats the first 14
        /// digits as yyyy-MM-dd HH:mm:ss; the last swapped pair is dropped.
        /// </summary>
        private string GetTimeFromPdu(string pdu)
        {
            string sTimeCon = pdu.Substring(42, 14);//get sendtime
            string sRcvTime = "";
            char[] _Pdu = sTimeCon.ToCharArray();
            for (int i = 0; i < _Pdu.Length; i += 2)
            {
                sRcvTime += _Pdu[i + 1].ToString();
                sRcvTime += _Pdu[i].ToString();
            }
            sRcvTime = "20" + sRcvTime;
            sRcvTime = sRcvTime.Substring(0, 4) + "-" + sRcvTime.Substring(4, 2) + "-" + sRcvTime.Substring(6, 2) + " " + sRcvTime.Substring(8, 2) + ":" + sRcvTime.Substring(10, 2) + ":" + sRcvTime.Substring(12, 2);
            return (sRcvTime);
        }
    }
}
