/*
 * Builds a temporary distribution with a new file at the top, a new file in a subfolder and a
 * third file that also exists in the target. It then runs the utility's window and pumps messages
 * until the status label reports a count or 20 seconds pass. The count must be 2 and the target
 * must hold the copied texts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The client's update utility (008, AKUZ.UpdateUtility.exe): its window copies the distribution's new and
	/// changed files into the client's folder.
	/// </summary>
	public class UpdateUtilityTests
	{
		[Fact]
		public void UtilityCopiesTheNewAndChangedFilesOfTheDistribution()
		{
			var root = Path.Combine(Path.GetTempPath(), "akuz-update-" + Guid.NewGuid().ToString("N"));
			var source = Path.Combine(root, "source");
			var target = Path.Combine(root, "target");
			Directory.CreateDirectory(Path.Combine(source, "Reports"));
			Directory.CreateDirectory(target);
			try
			{
				File.WriteAllText(Path.Combine(source, "AKUZ.Client.dll"), "new build");
				File.WriteAllText(Path.Combine(source, "Reports", "form.frx"), "report");
				// the same size and older there than here: kept as it is here
				File.WriteAllText(Path.Combine(source, "settings.xml"), "source");
				File.WriteAllText(Path.Combine(target, "settings.xml"), "target");
				// The file on each side has six characters, so only the write time differs, one
				// day older at the source.
				File.SetLastWriteTimeUtc(Path.Combine(source, "settings.xml"), DateTime.UtcNow.AddDays(-1));

				using (var window = new PELVETEC.UpdateUtility.MainForm("PELVETEC", new[] { "Source=" + source, "Target=" + target, "Start=false" }))
				{
					window.Show();
					var status = window.Controls["statusLabel"];
					var clock = Stopwatch.StartNew();
					while (!status.Text.StartsWith("Обновлено файлов") && clock.Elapsed < TimeSpan.FromSeconds(20))
						Application.DoEvents();
					// The count is 2: the client library and the report in Reports, whose folder
					// the utility creates in the target; settings.xml is not counted.
					Assert.Equal("Обновлено файлов: 2.", status.Text);
				}

				Assert.Equal("new build", File.ReadAllText(Path.Combine(target, "AKUZ.Client.dll")));
				Assert.Equal("report", File.ReadAllText(Path.Combine(target, "Reports", "form.frx")));
				// The target's settings.xml keeps its own text, so a file older at the source is
				// never copied over it.
				Assert.Equal("target", File.ReadAllText(Path.Combine(target, "settings.xml")));
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}
	}
}
