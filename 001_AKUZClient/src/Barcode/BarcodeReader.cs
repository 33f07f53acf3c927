/*
 * Reads barcodes from a serial-port scanner and raises an event for each one. Start subscribes to
 * the port's DataReceived and opens the port, and Stop undoes both. Each arrival is appended to a
 * 2048-byte buffer at _offset and the buffer is searched for the suffix byte sequence. When the
 * suffix is found, the bytes before it are raised through EvBarcodeReceived and the bytes after it
 * are moved to the front for the next read. The static FindReaderPort probes every port name
 * without needing an instance.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace AKUZ.Client.Barcode
{
    public class BarcodeReader
    {
        private bool _portDirectlyOpened;
        /// <summary>
        /// Used whenever the suffix string or an assigned UserSuffix is null or empty.
        /// </summary>
        private readonly byte[] DefaultUserSuffix = new byte[] { 0x7A, 0x7B, 0x7C, 0x7D, 0x7E, 0x7F };
        private SerialPort _port = new SerialPort();
        /// <summary>
        /// Holds the bytes of the barcode currently being assembled; _offset is the count of bytes
        /// already stored in it.
        /// </summary>
        private byte[] _readBuffer = new byte[2048];
        private int _offset;
        private byte[] _userSuffix;
        private int BlockCounter;
        /// <summary>
        /// Works as a counter, so nested blocks stack: each true adds one, each false removes one,
        /// and the value stays true until every block is released. Setting false at zero throws an
        /// exception.
        /// </summary>
        public bool IsBlocked
        {
            get { return BlockCounter > 0; }
            set
            {
                if (value)
                {
                    Interlocked.Increment(ref BlockCounter);
                }
                else
                {
                    if (BlockCounter == 0) throw new Exception("Неверно вызвано уменьшение числа блокировок");
                    Interlocked.Decrement(ref BlockCounter);
                }
            }
        }
        private int _receivedBytesThreshold;
        /// <summary>
        /// Assigning null or an empty array falls back to DefaultUserSuffix, so the getter never
        /// returns an empty suffix after construction.
        /// </summary>
        public byte[] UserSuffix
        {
            get { return _userSuffix; }
            set
            {
                if (value == null || value.Length == 0)
                    _userSuffix = DefaultUserSuffix;
                else _userSuffix = value;
            }
        }
        /// <summary>
        /// Forwards with a received-bytes threshold of 1, so DataReceived can fire on every single
        /// byte.
        /// </summary>
        public BarcodeReader([Optional, DefaultParameterValue("COM1")] string portName,
            [Optional, DefaultParameterValue(9600)] int baudRate,
            [Optional, DefaultParameterValue(5000)] int timeout
            , string suffix
            ) : this(portName, baudRate, timeout, 1, suffix) { }

        public BarcodeReader([Optional, DefaultParameterValue("COM1")] string portName,
            [Optional, DefaultParameterValue(9600)] int baudRate,
            [Optional, DefaultParameterValue(5000)] int timeout,
            [Optional, DefaultParameterValue(1)] int receivedBytesThreshold
            , string suffix
            )
        {
            this._port.PortName = portName;
            this._port.BaudRate = baudRate;
            this._port.ReadBufferSize = 1024;
            this._port.ReadTimeout = this._port.WriteTimeout = timeout;
            // The threshold is how many bytes must wait in the driver buffer before DataReceived
            // is raised.
            this._port.ReceivedBytesThreshold = _receivedBytesThreshold = receivedBytesThreshold;
            var userSuffixByte = GetSuffixByString(suffix);
            if (userSuffixByte == null)
                UserSuffix = DefaultUserSuffix;
            else UserSuffix = userSuffixByte;
            this._portDirectlyOpened = false;
        }

        /// <summary>
        /// Parses hexadecimal text two characters per byte, padding an odd length with a leading
        /// zero: "D0A" becomes "0D0A" and then {0x0D, 0x0A}. Returns null for null or empty text,
        /// and Convert.ToByte throws on non-hex characters.
        /// </summary>
        private byte[] GetSuffixByString(string suffix)
        {
            if (!string.IsNullOrEmpty(suffix))
            {
                if (suffix.Length % 2 != 0)
                    suffix = string.Format("0{0}", suffix);
                List<byte> userSuffixBytes = new List<byte>();
                for (int i = 0; i < suffix.Length; i += 2)
                {
                    userSuffixBytes.Add(Convert.ToByte(suffix.Substring(i, 2), 16));
                }
                return userSuffixBytes.ToArray();

            }
            return null;
        }

        /// <summary>
        /// Opens each port in turn, writes two bytes and waits up to 200 ms for any reply byte. The
        /// first port that answers is closed and its name returned. Any exception (busy port,
        /// timeout) closes that port and moves on, and an empty string means no port answered.
        /// </summary>
        public static string FindReaderPort()
        {
            SerialPort port = new SerialPort();
            port.ReadTimeout = 100;
            port.WriteTimeout = 100;

            foreach (var portName in SerialPort.GetPortNames())
            {
                port.PortName = portName;

                try
                {
                    port.Open();

                    port.Write(new byte[] { 0x02, 0x03 }, 0, 2);
                    WaitForPortData(port, 200);

                    port.ReadByte();
                    
                    port.Close();
                    return portName;
                }

                catch (Exception)
                {
                    if (port.IsOpen)
                        port.Close();
                }
            }



            port.Dispose();

            return string.Empty;
        }

        /// <summary>
        /// Busy-polls BytesToRead and yields with Thread.Sleep(0) between checks. A timeout of -1
        /// waits up to int.MaxValue milliseconds, and any other elapsed limit throws an exception.
        /// </summary>
        private static void WaitForPortData(SerialPort port, int timeout)
        {
            if (timeout == -1)
                timeout = int.MaxValue;
            DateTime start = DateTime.Now;
            while (port.BytesToRead == 0)
            {
                if ((DateTime.Now - start).TotalMilliseconds > timeout)
                    throw new Exception("Время ожидания ответа от сканера штрих-кода истекло");

                Thread.Sleep(0);
            }
        }

        private EventHandler<BarcodeReceivedEventArgs> BarcodeReceived;
        /// <summary>
        /// Lock-free add and remove: the new combined delegate is stored only if the field still
        /// holds the value it was built from, otherwise the loop retries with the value another
        /// thread stored.
        /// </summary>
        public event EventHandler<BarcodeReceivedEventArgs> EvBarcodeReceived
        {
            add
            {
                EventHandler<BarcodeReceivedEventArgs> @new;
                EventHandler<BarcodeReceivedEventArgs> old = this.BarcodeReceived;
                EventHandler<BarcodeReceivedEventArgs> @ref;
                do
                {
                    @ref = old;
                    @new = (EventHandler<BarcodeReceivedEventArgs>)Delegate.Combine(@ref, value);
                    old = Interlocked.CompareExchange(ref this.BarcodeReceived, @new, @ref);
                }
                while ((object)old != (object)@ref);
            }
            remove
            {
                EventHandler<BarcodeReceivedEventArgs> @new;
                EventHandler<BarcodeReceivedEventArgs> old = this.BarcodeReceived;
                EventHandler<BarcodeReceivedEventArgs> @ref;
                do
                {
                    @ref = old;
                    @new = (EventHandler<BarcodeReceivedEventArgs>)Delegate.Remove(@ref, value);
                    old = Interlocked.CompareExchange(ref this.BarcodeReceived, @new, @ref);
                }
                while ((object)old != (object)@ref);
            }
        }

        /// <summary>
        /// Returns the index where the suffix starts, or -1. With suffix {1,2} and data {9,8,1,2},
        /// a match is found at index 2. A first-byte match too close to the end to hold the whole
        /// suffix stops the search with -1.
        /// </summary>
        private int FindUserSuffix(byte[] data)
        {
            if (data != null && data.Length > 0)
            {
                if (UserSuffix == null || UserSuffix.Length == 0)
                {
                    // Without a suffix, the last byte is treated as the terminator.
                    return data.Length - 1;
                }
                else
                {
                    for (int i = 0; i < data.Length; i++)
                    {
                        if (data[i] == _userSuffix[0])
                        {
                            if (i > data.Length - _userSuffix.Length)
                            {
                                return -1;
                            }
                            int j = 1;
                            for (j = 1; j < _userSuffix.Length; j++)
                            {
                                if (data[i + j] != _userSuffix[j])
                                    break;
                            }

                            if (j == _userSuffix.Length)
                            {
                                return i;
                            }
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Throws if the port is marked as directly opened. The handler is attached only while the
        /// port is closed, so repeated Start calls do not add duplicate handlers.
        /// </summary>
        public void Start()
        {
            if (this._portDirectlyOpened)
                throw new Exception("Порт сканера штрих кодов занят");
            if (!this._port.IsOpen)
            {
                this._port.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived); 
                this._port.Open();
            }

        }

        void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            // Eof notifications carry no data to read.
            if (e.EventType != SerialData.Eof)
            {
                int read = _port.BytesToRead;
                // New bytes are appended after whatever leftover bytes are already stored.
                _port.Read(_readBuffer, _offset, read);

                int userSuffixPosition = FindUserSuffix(_readBuffer);
                if (userSuffixPosition > -1)
                {
                    // The suffix itself is excluded from the barcode bytes.
                    byte[] res = new byte[userSuffixPosition];

                    Array.Copy(_readBuffer, 0, res, 0, res.Length);

                    OnBarcodeReceived(res);

                    // Counts the bytes received after the suffix. Example: _offset 3 and read 7
                    // give 10 bytes, and a 2-byte suffix at index 5 leaves 10 - 7 = 3 bytes
                    // (indexes 7 to 9), which move to indexes 0 to 2 while the rest is zeroed.
                    if (_offset + read - (userSuffixPosition + _userSuffix.Length) > 0)
                    {
                        byte[] second = new byte[_offset + read - (userSuffixPosition + _userSuffix.Length)];
                        Array.Copy(_readBuffer, userSuffixPosition + _userSuffix.Length, second, 0, second.Length);
                        second.CopyTo(_readBuffer, 0);
                        Array.Clear(_readBuffer, _offset + read - (userSuffixPosition + _userSuffix.Length), _readBuffer.Length - (_offset + read - (userSuffixPosition + _userSuffix.Length)));
                    }
                    else
                        Array.Clear(_readBuffer, 0, _readBuffer.Length);
                    // The next read is appended behind the moved leftover.
                    _offset = Math.Max(_offset + read - (userSuffixPosition + _userSuffix.Length), 0);
                }
                else
                    _offset += read;

            }
        }

        /// <summary>
        /// Handlers run on the serial port's event thread, not on the caller's thread.
        /// </summary>
        private void OnBarcodeReceived(byte[] barcode)
        {
            if (this.BarcodeReceived != null)
                this.BarcodeReceived(this, new BarcodeReceivedEventArgs(barcode));
        }

        /// <summary>
        /// The removed handler compares equal to the added one because both wrap the same method on
        /// the same instance.
        /// </summary>
        public void Stop()
        {
            if (this._port.IsOpen)
            {
                this._port.DataReceived -= new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                this._port.Close();
            }

        }
    }
}
