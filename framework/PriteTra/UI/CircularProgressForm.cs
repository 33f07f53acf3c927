using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// The wait indicator a process runs behind (AKUZ.Client's RunProcessWithIndication: process.RunAsync(form), then
	/// form.ShowDialog(owner)): a small window with a running bar that closes itself when the process has finished,
	/// keeping its output (FormProcessOutput) or the exception that stopped it (FormProcessException).
	/// </summary>
	public class CircularProgressForm : Form, IHandleAsyncProcessOutput
	{
		private readonly object sync = new object();
		private bool finished;

		public CircularProgressForm()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(260, 70);
			Text = "Подождите...";
			var bar = new ProgressBar
			{
				Style = ProgressBarStyle.Marquee,
				MarqueeAnimationSpeed = 30,
				Location = new Point(15, 22),
				Size = new Size(230, 24)
			};
			Controls.Add(bar);
		}

		/// <summary>The output of the process (null until it has finished, and when it failed).</summary>
		public ProcessOutput FormProcessOutput { get; private set; }

		/// <summary>The exception that stopped the process; null when it ran through.</summary>
		public Exception FormProcessException { get; private set; }

		void IHandleAsyncProcessOutput.HandleProcessOutput(Process process, ProcessOutput output)
		{
			FormProcessOutput = output;
			Finish();
		}

		void IHandleAsyncProcessOutput.HandleProcessException(Process process, Exception exception)
		{
			FormProcessException = exception;
			Finish();
		}

		/// <summary>
		/// Closes the window on its own thread; a process that finished before the window was shown closes it when it
		/// shows (OnShown).
		/// </summary>
		private void Finish()
		{
			lock (sync)
			{
				finished = true;
				if (!IsHandleCreated)
					return;
			}
			BeginInvoke((Action)Close);
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			lock (sync)
			{
				if (finished)
					BeginInvoke((Action)Close);
			}
		}
	}
}
