// Stand-in for NHapiTools (not served by any registry here): the MLLP client that PortavitaHolder sends its HL7
// messages with. It does the real work: a TCP connection to the receiver, each message framed as MLLP (0x0B, the
// message, 0x1C 0x0D) and the receiver's answer (its acknowledgement) read back in the same framing.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace NHapiTools.Base.Net
{
	/// <summary>
	/// A client of an HL7 receiver over MLLP: connects at construction, sends a message and returns the answer.
	/// </summary>
	public class SimpleMLLPClient : IDisposable
	{
		private const byte StartBlock = 0x0B;
		private const byte EndBlock = 0x1C;
		private const byte CarriageReturn = 0x0D;

		private readonly TcpClient tcpClient;
		private readonly NetworkStream stream;
		private readonly Encoding encoding = Encoding.UTF8;

		/// <summary>
		/// Connects to the receiver at hostname:port; timeout (milliseconds) bounds the connection, sending and reading.
		/// </summary>
		public SimpleMLLPClient(string hostname, int port, int timeout)
		{
			tcpClient = new TcpClient();
			if (!tcpClient.ConnectAsync(hostname, port).Wait(timeout))
			{
				tcpClient.Close();
				throw new TimeoutException("No connection to " + hostname + ":" + port + " within " + timeout + " ms.");
			}
			tcpClient.SendTimeout = timeout;
			tcpClient.ReceiveTimeout = timeout;
			stream = tcpClient.GetStream();
		}

		/// <summary>
		/// Sends the message (framed as MLLP) and returns the receiver's answer, waiting for it up to timeout
		/// milliseconds.
		/// </summary>
		public string SendHL7Message(string message, int timeout)
		{
			byte[] body = encoding.GetBytes(message);
			var frame = new byte[body.Length + 3];
			frame[0] = StartBlock;
			Buffer.BlockCopy(body, 0, frame, 1, body.Length);
			frame[frame.Length - 2] = EndBlock;
			frame[frame.Length - 1] = CarriageReturn;
			stream.WriteTimeout = timeout;
			stream.Write(frame, 0, frame.Length);
			stream.Flush();

			stream.ReadTimeout = timeout;
			var answer = new MemoryStream();
			bool started = false;
			int previous = -1;
			while (true)
			{
				int b = stream.ReadByte();
				if (b < 0)
					throw new IOException("The receiver closed the connection before its answer ended.");
				if (!started)
				{
					started = b == StartBlock;
					continue;
				}
				if (previous == EndBlock && b == CarriageReturn)
					break;
				if (previous >= 0)
					answer.WriteByte((byte)previous);
				previous = b;
			}
			return encoding.GetString(answer.ToArray());
		}

		public void Dispose()
		{
			stream?.Dispose();
			tcpClient.Close();
		}
	}
}
