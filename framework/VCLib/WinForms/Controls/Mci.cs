using System;
using System.Runtime.InteropServices;
using System.Text;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// The sound recorder and player of the client (memo form, chat voice notes, diary): records from the default input into a wave device,
	/// saves the take to a file and plays a file, through the Windows multimedia command interface (winmm
	/// mciSendString). Like mciSendString, a command that fails (also where there is no winmm: not Windows) does nothing
	/// and throws nothing.
	/// </summary>
	public static class Mci
	{
		private const string RecordAlias = "recsound";
		private const string PlayAlias = "playsound";

		[DllImport("winmm.dll", CharSet = CharSet.Unicode, EntryPoint = "mciSendStringW")]
		private static extern int mciSendString(string command, StringBuilder returnValue, int returnLength, IntPtr callback);

		/// <summary>The command's result code (0 on success); -1 where there is no winmm (not Windows): no device.</summary>
		private static int Send(string command)
		{
			try
			{
				return mciSendString(command, null, 0, IntPtr.Zero);
			}
			catch (DllNotFoundException)
			{
				return -1;
			}
		}

		/// <summary>Opens a new wave device for a recording.</summary>
		public static void Open()
		{
			Send("open new type waveaudio alias " + RecordAlias);
		}

		/// <summary>Starts recording on the opened device.</summary>
		public static void Record()
		{
			Send("record " + RecordAlias);
		}

		/// <summary>Stops recording or playing.</summary>
		public static void Stop()
		{
			Send("stop " + RecordAlias);
			Send("stop " + PlayAlias);
		}

		/// <summary>Saves the recorded take to the file.</summary>
		public static void SaveRecording(string fileName)
		{
			Send("save " + RecordAlias + " \"" + fileName + "\"");
		}

		/// <summary>Plays the wave file.</summary>
		public static void Play(string fileName)
		{
			Send("close " + PlayAlias);
			Send("open \"" + fileName + "\" type waveaudio alias " + PlayAlias);
			Send("play " + PlayAlias);
		}

		/// <summary>Releases the devices.</summary>
		public static void Close()
		{
			Send("close " + RecordAlias);
			Send("close " + PlayAlias);
		}
	}
}
