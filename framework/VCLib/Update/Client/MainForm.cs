using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace VCLib.Update.Client
{
	/// <summary>
	/// The client's update utility: copies the files of the client's distribution (the setting Source, a folder)
	/// that are missing or older here into the program's folder (Target, the utility's own folder by default),
	/// then starts the client (Program) and closes. Settings come from the command line as Name=Value.
	/// </summary>
	public class MainForm : Form
	{
		private readonly Label statusLabel;
		private readonly ProgressBar progressBar;
		private readonly TextBox logBox;
		private readonly Button startButton;
		private readonly Button closeButton;

		public MainForm(string appName, string[] args)
		{
			AppName = appName;
			Settings = ParseArgs(args);
			Target = Setting("Target") ?? AppDomain.CurrentDomain.BaseDirectory;
			Source = Setting("Source");
			ProgramName = Setting("Program") ?? "AKUZ.UserArm.exe";

			Text = "Обновление " + appName;
			ClientSize = new Size(520, 300);
			StartPosition = FormStartPosition.CenterScreen;
			statusLabel = new Label { Location = new Point(12, 12), Size = new Size(496, 20), Name = "statusLabel" };
			progressBar = new ProgressBar { Location = new Point(12, 36), Size = new Size(496, 18) };
			logBox = new TextBox { Location = new Point(12, 62), Size = new Size(496, 190), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
			startButton = new Button { Text = "Запустить", Location = new Point(332, 262), Size = new Size(85, 26), Enabled = false };
			closeButton = new Button { Text = "Закрыть", Location = new Point(423, 262), Size = new Size(85, 26) };
			startButton.Click += (s, e) => StartProgram();
			closeButton.Click += (s, e) => Close();
			Controls.AddRange(new Control[] { statusLabel, progressBar, logBox, startButton, closeButton });
		}

		public string AppName { get; private set; }

		public IDictionary<string, string> Settings { get; private set; }

		/// <summary>
		/// The folder of the distribution.
		/// </summary>
		public string Source { get; set; }

		/// <summary>
		/// The folder of the installed client.
		/// </summary>
		public string Target { get; set; }

		/// <summary>
		/// The client's program file, started after the update.
		/// </summary>
		public string ProgramName { get; set; }

		protected string Setting(string name)
		{
			string value;
			return Settings.TryGetValue(name, out value) && !string.IsNullOrWhiteSpace(value) ? value : null;
		}

		private static IDictionary<string, string> ParseArgs(string[] args)
		{
			var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (var arg in args ?? new string[0])
			{
				var eq = arg.IndexOf('=');
				if (eq > 0)
					result[arg.Substring(0, eq).TrimStart('-', '/')] = arg.Substring(eq + 1);
			}
			return result;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (string.IsNullOrEmpty(Source))
			{
				statusLabel.Text = "Источник обновлений не задан (Source=<папка>).";
				startButton.Enabled = true;
				return;
			}
			var thread = new Thread(RunUpdate) { IsBackground = true, Name = "Update" };
			thread.Start();
		}

		/// <summary>
		/// The files of the distribution that are missing here or newer than ours, by relative path.
		/// </summary>
		public IList<string> FindChanged()
		{
			return Directory.GetFiles(Source, "*", SearchOption.AllDirectories)
				.Select(f => f.Substring(Source.TrimEnd(Path.DirectorySeparatorChar).Length + 1))
				.Where(relative =>
				{
					var here = Path.Combine(Target, relative);
					var there = Path.Combine(Source, relative);
					return !File.Exists(here) || File.GetLastWriteTimeUtc(there) > File.GetLastWriteTimeUtc(here);
				})
				.ToList();
		}

		private void RunUpdate()
		{
			try
			{
				Report("Проверка обновлений в " + Source + "...", 0, null);
				var changed = FindChanged();
				for (int i = 0; i < changed.Count; i++)
				{
					var relative = changed[i];
					var target = Path.Combine(Target, relative);
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					File.Copy(Path.Combine(Source, relative), target, true);
					Report("Обновление: " + relative, (i + 1) * 100 / changed.Count, relative);
				}
				// The start button first: a window may be closed as soon as it shows the closing status.
				Invoke(new MethodInvoker(() => startButton.Enabled = true));
				Report(changed.Count == 0 ? "Обновлений нет." : "Обновлено файлов: " + changed.Count + ".", 100, null);
				if (Setting("Start") != "false")
					Invoke(new MethodInvoker(StartProgram));
			}
			catch (Exception ex)
			{
				Invoke(new MethodInvoker(() => startButton.Enabled = true));
				Report("Ошибка: " + ex.Message, 0, ex.ToString());
			}
		}

		private void Report(string status, int percent, string line)
		{
			if (IsDisposed)
				return;
			BeginInvoke(new MethodInvoker(() =>
			{
				statusLabel.Text = status;
				progressBar.Value = Math.Max(0, Math.Min(100, percent));
				if (line != null)
					logBox.AppendText(line + Environment.NewLine);
			}));
		}

		private void StartProgram()
		{
			var path = Path.Combine(Target, ProgramName);
			if (!File.Exists(path))
			{
				statusLabel.Text = "Нет программы " + path + ".";
				return;
			}
			try
			{
				Process.Start(new ProcessStartInfo(path) { WorkingDirectory = Target, UseShellExecute = true });
				Close();
			}
			catch (Exception ex)
			{
				statusLabel.Text = "Не удалось запустить " + ProgramName + ": " + ex.Message;
			}
		}
	}
}
