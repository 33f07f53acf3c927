/*
 * Wraps one PC/SC reader: it connects to the card in that reader, sends short and extended APDUs,
 * passes driver control codes, runs exclusive transactions and polls reader state.
 * CardReaderHolder creates each instance with a context it already holds, so every call here goes
 * through that context. Connect must succeed before Transmit, Control or the transaction methods,
 * because they use the card handle that Connect stores. Connect also saves the share mode and
 * protocol that Reconnect and both transmit paths reuse. Every SCardAPI result passes through
 * CheckResult, which records the last error and either returns false or throws.
 */
using System;
using System.Text;
using System.ComponentModel;
using AKUZ.SmartCard.Apdu;

namespace AKUZ.SmartCard
{
    public class CardReader : ICardReader
    {
        private string readerName;

        /// <summary>
        /// Context received from CardReaderHolder; this class never closes it.
        /// </summary>
        private CardReaderSafeContext context;

        /// <summary>
        /// Null until the first successful Connect.
        /// </summary>
        private CardSafeHandle cardHandle;

        /// <summary>
        /// Protocol the card actually negotiated, not the requested mask; Transmit builds its
        /// SCARD_IO_REQUEST from it.
        /// </summary>
        private SCARDPROTOCOL protocol;

        public CardReaderSafeContext Context
        {
            get { return context; }
        }
        public SCARDPROTOCOL ActiveProtocol
        {
            get { return protocol; }
        }

        public string ReaderName
        {
            get { return readerName; }
        }

        /// <summary>
        /// Empty until Connect succeeds, and Disconnect resets it to empty.
        /// </summary>
        public string Atr
        {
            get { return atr; }
        }
        public CardSafeHandle CardHandle
        { get { return cardHandle; } }
        /// <summary>
        /// Режим доступа для текущего соединения. По умолчанию SCARDSHAREMODE.SHARE_SHARED
        /// </summary>
        private SCARDSHAREMODE shareMode = SCARDSHAREMODE.SHARE_SHARED;

        /// <summary>
        /// ATR, полученный при последнем успешном связывании со считывателем
        /// </summary>
        private string atr = string.Empty;

        /// <summary>
        /// Статус считывателя
        /// </summary>
        SCardAPI.LPSCARD_READERSTATE readerState = new SCardAPI.LPSCARD_READERSTATE();

        /// <summary>
        /// szReader is set here so SCardGetStatusChange in GetState watches this reader.
        /// </summary>
        internal CardReader(CardReaderSafeContext readerContext, string name)
        {
            this.context = readerContext;
            this.readerName = name;
            this.readerState.szReader = name;
        }

        #region ICardReader Members


        /// <summary>
        /// Связывает считыватель со смарт-картой
        /// </summary>
        /// <param name="shareMode">Режим доступа</param>
        /// <param name="protocol">Протокол Т0/Т1</param>
        /// <returns>true = метод выполнен без ошибок</returns>
        public bool Connect(SCARDSHAREMODE shareMode, SCARDPROTOCOL protocol)
        {
            IntPtr cardHandle = IntPtr.Zero;
            UInt32 activeProtocol = 0;

            if (!CheckResult(SCardAPI.SCardConnect(this.context,
                 this.readerName,
                 (uint)shareMode,
                 (uint)protocol,
                 out cardHandle,
                 out activeProtocol))) return false;

            // The handle is stored before the ATR is read, so a failure further down still leaves
            // a handle that Disconnect can release.
            this.cardHandle = new CardSafeHandle(cardHandle, true);

            //открытие карты прошло успешно, сохраняем параметры и сразу считываем ATR
            this.shareMode = shareMode;
            // activeProtocol is the protocol the card chose, which may be narrower than the
            // requested mask.
            this.protocol = (SCARDPROTOCOL)activeProtocol;

            UInt32 attrSize = 0;

            // Attribute id used by both SCardGetAttrib calls below.
            const UInt32 SCARD_ATTR_ATR_STRING = 0x00090303;


            // First call passes a null buffer only to learn the ATR length in attrSize; the second
            // call fills a buffer of that length.
            if (!CheckResult(SCardAPI.SCardGetAttrib(
                this.cardHandle,
                SCARD_ATTR_ATR_STRING,
                null, ref attrSize)))  return false;

            byte[] atr = new byte[(int)attrSize];

            if (!CheckResult(SCardAPI.SCardGetAttrib(
                this.cardHandle,
                SCARD_ATTR_ATR_STRING,
                atr, ref attrSize))) return false;

            // Each ATR byte becomes two uppercase hex digits, e.g. bytes 3B 8F give "3B8F".
            StringBuilder sb = new StringBuilder(atr.Length * 2);
            for (int i = 0; i < atr.Length; i++) sb.AppendFormat("{0:X2}", atr[i]);
            this.atr = sb.ToString();

            return true;
        }

        /// <summary>
        /// Отменяет текущее соединение со смарт-картой
        /// </summary>
        /// <param name="disposition">Дополнительный параметр, 
        /// влияющий на состояние смарт-карты (LEAVE_CARD = по умолчанию ничего не менять)</param>
        public void Disconnect(SCARDDISPOSITION disposition)
        {
            // The disposition is stored on the handle before it is disposed; cardHandle is not set
            // to null, so a repeated Disconnect reaches Dispose again.
            if (this.cardHandle != null)
            {
                this.cardHandle.Disposition = disposition;
                this.cardHandle.Dispose();
                this.atr = string.Empty;
            }
        }

        /// <summary>
        /// Переподключение к смарт-карте с текущими параметрами
        /// </summary>
        /// <param name="disposition">Дополнительный параметр, 
        /// влияющий на состояние смарт-карты (LEAVE_CARD = по умолчанию ничего не менять)</param>
        public void Reconnect(SCARDDISPOSITION disposition)
        {
            // Connect's result is not checked here; a failed reconnect shows only through
            // LastErrorCode and an empty Atr.
            this.Disconnect(disposition);
            this.Connect(this.shareMode, this.protocol);
        }

        /// <summary>
        /// Посылает APDU-команду расширенного формата и получает результат в расширенном формате
        /// </summary>
        public IAPDUAnswer TransmitExtended(IAPDUCommandExtended command)
        {
            // Returns an IAPDUAnswer in which SW1 and SW2 are split off from the response data.
            if (command == null) throw new ArgumentNullException("command");
            IAPDUAnswer ret;

            // Если размер данных больше предела
            if ((command.LcEx < 255) && (command.LcEx == 0) && (command.Le < 255))
            {
                command.Lc = (byte)command.LcEx;
                ret = this.Transmit(command);
            }
            else
            {
                if ((command.LcEx > 0) && (command.Data == null)) throw new ArgumentException("Lc > 0, but Data == null");
                // The extended path accepts at most 1400 data bytes and an Le of at most 1400.
                if ((command.Data != null) && (command.Data.Length > 1400)) throw new ArgumentException("command.Data");
                if (command.Le > 1400) throw new ArgumentException("command.Le");

                UInt32 sizeData = (uint)(command.Data == null ? 0 : command.Data.Length);
                sizeData = (command.Lc < sizeData) ? (uint)command.LcEx : sizeData;
                // Layout is 4 header bytes, a zero byte at index 4, two Lc bytes, the data and two
                // Le bytes; the zero at index 4 is never written and is the ISO 7816-4
                // extended-length marker.
                byte[] data = new byte[9 + sizeData];
                data[0] = command.CLA;
                data[1] = command.INS;
                data[2] = command.P1;
                data[3] = command.P2;
                UInt32 ptrInData = 5;

                if (command.LcEx > 0)
                {
                    data[ptrInData] = (byte)((command.LcEx & 0xFF00) >> 8); ptrInData++;
                    data[ptrInData] = (byte)((command.LcEx & 0xFF)); ptrInData++;
                    Array.Copy(command.Data, 0, data, ptrInData, sizeData);
                    ptrInData += sizeData;
                }

                // An Le of -1 means the Le field is omitted.
                if (command.Le > -1)
                {
                    data[ptrInData] = (byte)((command.Le & 0xFF00) >> 8); ptrInData++;
                    data[ptrInData] = (byte)((command.Le & 0xFF)); ptrInData++;
                }

                SCardAPI.SCARD_IO_REQUEST scIoReq = new SCardAPI.SCARD_IO_REQUEST(this.protocol);
                SCardAPI.SCARD_IO_REQUEST scIoReqRcv = new SCardAPI.SCARD_IO_REQUEST();
                // The receive buffer is Le plus 2 bytes for SW1 and SW2; Le 0 gives 257 and Le -1
                // gives 2, e.g. Le 1000 gives 1002.
                byte[] answer = new byte[2 + ((command.Le != 0) ? ((command.Le != -1) ? command.Le : 0) : 0xFF)];
                UInt32 sizeAnswer = (UInt32)answer.Length;
                this.CheckResult(SCardAPI.SCardTransmit(this.cardHandle, scIoReq, data, ptrInData, scIoReqRcv, answer, ref sizeAnswer), true);
                // Сразу отрезаем SW1 и SW2
                byte[] ansData;
                if (sizeAnswer > 2) { ansData = new byte[sizeAnswer - 2]; Array.Copy(answer, 0, ansData, 0, ansData.Length); }
                else ansData = new byte[0];
                // SCardTransmit sets sizeAnswer to the number of bytes received, so the status
                // words are read from the end of that count and not from the end of the buffer.
                ret = new ApduAnswer(answer[sizeAnswer - 2], answer[sizeAnswer - 1], ansData);
            }
            return ret;
        }

        /// <summary>
        /// Посылает APDU-команду и получает результат
        /// </summary>
        public IAPDUAnswer Transmit(IAPDUCommand command)
        {
            if (command == null) throw new ArgumentNullException("command");
            if ((command.Lc > 0) && (command.Data == null)) throw new ArgumentException("Lc > 0, but Data == null");
            if ((command.Data != null) && (command.Data.Length > 255)) throw new ArgumentException("command.Data");
            // Le is limited to 255 so that it fits in the single Le byte written below.
            if (command.Le > 255) throw new ArgumentException("command.Le");

            UInt32 sizeData = (uint)(command.Data == null ? 0 : command.Data.Length);
            // Only the first Lc bytes of Data are sent, e.g. Lc 3 with 5 data bytes sends 3.
            sizeData = (command.Lc < sizeData) ? command.Lc : sizeData;
            // Largest layout is 4 header bytes, one Lc byte, the data and one Le byte.
            byte[] data = new byte[6 + sizeData];
            data[0] = command.CLA;
            data[1] = command.INS;
            data[2] = command.P1;
            data[3] = command.P2;
            UInt32 ptrInData = 4;

            if (command.Lc > 0)
            {
                data[ptrInData] = command.Lc; ptrInData++;
                Array.Copy(command.Data, 0, data, ptrInData, sizeData);
                ptrInData += sizeData;
            }

            if (command.Le > -1)
            {
                data[ptrInData] = (byte)command.Le;
                ptrInData++;
            }

            SCardAPI.SCARD_IO_REQUEST scIoReq = new SCardAPI.SCARD_IO_REQUEST(this.protocol);
            SCardAPI.SCARD_IO_REQUEST scIoReqRcv = new SCardAPI.SCARD_IO_REQUEST();
            // In a short APDU, Le 0 asks for up to 256 bytes, so the buffer is 258; Le -1 leaves
            // room for only SW1 and SW2.
            byte[] answer = new byte[2 + ((command.Le != 0) ? ((command.Le != -1) ? command.Le : 0) : 256)];
            UInt32 sizeAnswer = (UInt32)answer.Length;
            this.CheckResult(SCardAPI.SCardTransmit(this.cardHandle, scIoReq, data, ptrInData, scIoReqRcv, answer, ref sizeAnswer), true);
            // Сразу отрезаем SW1 и SW2
            byte[] ansData;
            if (sizeAnswer > 2) { ansData = new byte[sizeAnswer - 2]; Array.Copy(answer, 0, ansData, 0, ansData.Length); }
            else ansData = new byte[0];
            return new ApduAnswer(answer[sizeAnswer - 2], answer[sizeAnswer - 1], ansData);
        }


        /// <summary>
        /// Передает смарт-карте произвольную команду
        /// </summary>
        /// <param name="nControlCode">Код команды IOCTL_CCID_ESCAPE = SCARD_CTL_CODE (3500)</param>
        /// <param name="input">Входные данные</param>
        /// <param name="output">Выходные данные</param>
        public void Control(int nControlCode, byte[] input, out byte[] output)
        {
            output = null;
            // The response buffer is fixed at 1024 bytes.
            byte[] sendData = new byte[1024];
            UInt32 sizeToSend = (uint)(input != null ? input.Length : 0);
            UInt32 sizeToRecv = 0;
            this.CheckResult(SCardAPI.SCardControl(this.cardHandle,
                (UInt32)nControlCode, input, sizeToSend,
                sendData, (UInt32)sendData.Length, out sizeToRecv), true);
            // output stays null when the driver returns no bytes.
            if (sizeToRecv > 0)
            {
                output = new byte[sizeToRecv];
                Buffer.BlockCopy(sendData, 0, output, 0, (int)sizeToRecv);
            }
            return;
        }

        /// <summary>
        /// Посылает APDU-команду и получает результат
        /// </summary>
        public IAPDUAnswer RunCommand(byte CLA, byte INS, byte byte_0, byte byte_1, byte byte_2, short short_0, byte[] Data)
        {
            // short_0 becomes Le, so -1 omits the Le byte in Transmit.
            return this.Transmit(new ApduCommand(CLA, INS, byte_0, byte_1, byte_2, short_0, Data));
        }
        /// <summary>
        /// Посылает APDU-команду расширенного формата и получает результат в расширенном формате
        /// </summary>
        public IAPDUAnswer RunCommandExtended(byte CLA, byte INS, byte byte_0, byte byte_1, short short_0, short short_1, byte[] Data)
        {
            return this.TransmitExtended(new ApduCommand(CLA, INS, byte_0, byte_1, short_0, short_1, Data));
        }

        /// <summary>
        /// Ожидает ответа от считывателя и блокирует работу других приложений с этим считывателем до наступления события EndTransaction
        /// </summary>
        public void BeginTransaction()
        {
            // Throws on failure instead of returning false, so the caller knows the transaction
            // never started.
            CheckResult(SCardAPI.SCardBeginTransaction(this.cardHandle), true);
        }

        /// <summary>
        /// Освобождает считыватель, что позволяет другим приложениям с ним работать
        /// </summary>
        /// <param name="disposition">Действие, выполняемое над картой</param>
        public void EndTransaction(SCARDDISPOSITION disposition)
        {
            CheckResult(SCardAPI.SCardEndTransaction(this.cardHandle, (UInt32)disposition), true);
        }

        /// <summary>
        /// Проверяет текущий статус карты и (если нужно) ожидает его изменения
        /// </summary>
        /// <param name="waitUntilChange">true = ожидать изменения статуса карты, false = анализировать статус и выход</param>
        /// <returns>статус карты</returns>
        public UInt32 GetState(bool waitUntilChange)
        {
            // A current state of 0 tells SCardGetStatusChange the caller knows nothing about the
            // reader, so it reports the present state at once.
            if (!waitUntilChange)
            {
                this.readerState.dwCurrentState = 0;
            }
            // (UInt32)(-1) is 0xFFFFFFFF, the PC/SC infinite timeout; 0 makes the call return
            // immediately.
            UInt32 timeout = (UInt32)(waitUntilChange ? -1 : 0);

            bool checkResult = CheckResult(SCardAPI.SCardGetStatusChange(
                this.context,
                timeout,
                readerState,
                1));

            if (checkResult)
            {
                // The reported state is saved as the known state, so the next waiting call blocks
                // until the state differs from this one.
                readerState.dwCurrentState = readerState.dwEventState;
                return readerState.dwEventState;
            }
            else return (UInt32)SCARDREADERSTATE.SCARD_STATE_UNAVAILABLE;

        }
        #endregion

        #region SCardAPI related stuff

        bool CheckResult(UInt32 result, bool exceptionOnError = false)
        {
            if (result != SCardAPI.SCARD_S_SUCCESS)
            {
                // Win32Exception is used only to turn the code into a system message.
                Win32Exception ex = new Win32Exception((int)result);
                // LastErrorCode and LastErrorMessage are never reset on success, so they keep the
                // most recent failure.
                this.LastErrorCode = result;
                this.LastErrorMessage = ex.Message;
                if (exceptionOnError)
                {
                    // The message starts with the code as eight hex digits, e.g. 0x0000001F
                    // becomes "0x0000001F: " followed by the text.
                    throw new Exception(string.Format("0x{0:X8}: {1}", result, ex.Message), ex);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Сообщение последней ошибки при вызове SCardAPI
        /// </summary>
        public string LastErrorMessage { get; private set; }

        /// <summary>
        /// Код последней ошибки при вызове SCardAPI
        /// </summary>
        public UInt32 LastErrorCode { get; private set; }

        #endregion
    }
}
