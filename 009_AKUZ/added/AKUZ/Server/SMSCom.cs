using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: the GSM modem on a serial port that SMSProcessHandler sends a message through (appSettings GSMModemPort,
	/// e.g. "COM3" or "/dev/ttyUSB0"): Open, SendSMS(number, text), Close. The message goes in text mode with the UCS2
	/// character set, so Cyrillic text arrives as written; the modem's answer to each command must end in OK (after
	/// the message, in +CMGS), else SendSMS throws with the answer.
	/// </summary>
	public class SMSCom : IDisposable
	{
		private const int BaudRate = 115200;
		private const int ReplyTimeoutMs = 10000;
		private const int SendTimeoutMs = 60000;

		private readonly SerialPort port;

		public SMSCom(string portName)
		{
			if (string.IsNullOrEmpty(portName))
				throw new ArgumentNullException(nameof(portName));
			port = new SerialPort(portName, BaudRate, Parity.None, 8, StopBits.One)
			{
				Handshake = Handshake.RequestToSend,
				DtrEnable = true,
				RtsEnable = true,
				NewLine = "\r",
				Encoding = Encoding.ASCII,
				ReadTimeout = ReplyTimeoutMs,
				WriteTimeout = ReplyTimeoutMs
			};
		}

		/// <summary>
		/// Opens the port and puts the modem into text mode with the UCS2 character set.
		/// </summary>
		public void Open()
		{
			if (!port.IsOpen)
				port.Open();
			Command("AT", ReplyTimeoutMs);
			Command("ATE0", ReplyTimeoutMs);
			Command("AT+CMGF=1", ReplyTimeoutMs);
			Command("AT+CSCS=\"UCS2\"", ReplyTimeoutMs);
			// First octet 17 (SMS-SUBMIT with a validity period), validity 167 (one day), PID 0, DCS 8 (UCS2).
			Command("AT+CSMP=17,167,0,8", ReplyTimeoutMs);
		}

		/// <summary>
		/// Sends one message to the number (as the patient's card holds it, e.g. +79161234567).
		/// </summary>
		public void SendSMS(string number, string message)
		{
			if (string.IsNullOrEmpty(number))
				throw new ArgumentNullException(nameof(number));
			if (!port.IsOpen)
				throw new InvalidOperationException("Порт GSM-модема не открыт");
			port.DiscardInBuffer();
			port.Write("AT+CMGS=\"" + ToUcs2Hex(number) + "\"\r");
			WaitFor(">", ReplyTimeoutMs);
			port.Write(ToUcs2Hex(message ?? string.Empty) + "\x1A");
			string answer = WaitFor("OK", SendTimeoutMs);
			if (answer.IndexOf("+CMGS", StringComparison.Ordinal) < 0)
				throw new InvalidOperationException("GSM-модем не отправил сообщение: " + answer.Trim());
		}

		public void Close()
		{
			if (port.IsOpen)
				port.Close();
		}

		public void Dispose()
		{
			Close();
			port.Dispose();
		}

		private void Command(string command, int timeoutMs)
		{
			port.DiscardInBuffer();
			port.Write(command + "\r");
			WaitFor("OK", timeoutMs);
		}

		/// <summary>
		/// Reads the modem's answer until it holds the expected text; an ERROR answer or the timeout throws.
		/// </summary>
		private string WaitFor(string expected, int timeoutMs)
		{
			var answer = new StringBuilder();
			DateTime until = DateTime.Now.AddMilliseconds(timeoutMs);
			while (DateTime.Now < until)
			{
				if (port.BytesToRead > 0)
					answer.Append(port.ReadExisting());
				string text = answer.ToString();
				if (text.IndexOf(expected, StringComparison.Ordinal) >= 0)
					return text;
				if (text.IndexOf("ERROR", StringComparison.Ordinal) >= 0)
					throw new InvalidOperationException("GSM-модем ответил ошибкой: " + text.Trim());
				Thread.Sleep(50);
			}
			throw new TimeoutException("GSM-модем не ответил: " + answer.ToString().Trim());
		}

		private static string ToUcs2Hex(string text)
		{
			var sb = new StringBuilder(text.Length * 4);
			foreach (char c in text)
				sb.Append(((int)c).ToString("X4"));
			return sb.ToString();
		}
	}
}
