/*
 * Runs the update utility's window on a fresh temporary source and target, where the source's copy
 * of the one file has a different length and is two weeks older. It pumps window messages until
 * the status label starts with "Обнов" or 20 seconds pass. It then checks that the label reports
 * no updates and that the target file still holds its own text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The update utility (008) copies only the distribution's newer files: an older one of another size stays out.
	/// </summary>
	public class UpdateNewerFilesTests
	{
		[Fact]
		public void UtilityKeepsANewerInstalledFileOfAnotherSize()
		{
			var root = Path.Combine(Path.GetTempPath(), "akuz-update-" + Guid.NewGuid().ToString("N"));
			var source = Path.Combine(root, "source");
			var target = Path.Combine(root, "target");
			Directory.CreateDirectory(source);
			Directory.CreateDirectory(target);
			try
			{
				File.WriteAllText(Path.Combine(source, "AKUZ.Client.dll"), "an old build");
				File.WriteAllText(Path.Combine(target, "AKUZ.Client.dll"), "the installed newer build");
				// Only the source file is set back; the target file keeps its write time of now,
				// so the installed copy is the newer one.
				File.SetLastWriteTimeUtc(Path.Combine(source, "AKUZ.Client.dll"), DateTime.UtcNow.AddDays(-14));

				using (var window = new PELVETEC.UpdateUtility.MainForm("PELVETEC", new[] { "Source=" + source, "Target=" + target, "Start=false" }))
				{
					window.Show();
					var status = window.Controls["statusLabel"];
					var clock = Stopwatch.StartNew();
					while (!status.Text.StartsWith("Обнов") && clock.Elapsed < TimeSpan.FromSeconds(20))
						Application.DoEvents();
					Assert.Equal("Обновлений нет.", status.Text);
				}

				Assert.Equal("the installed newer build", File.ReadAllText(Path.Combine(target, "AKUZ.Client.dll")));
			}
			finally
			{
				// Runs even when an assertion fails, so the temporary folders never outlive the
				// test.
				Directory.Delete(root, true);
			}
		}
	}
}
