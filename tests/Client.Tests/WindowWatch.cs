using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Client.Tests.WindowWatch]

namespace Client.Tests
{
	/// <summary>
	/// Keeps a test that waits on a window nobody answers from stopping the whole run: two minutes into a test (the
	/// longest takes under one), each window still open is named on the output with its texts and closed, so the test
	/// goes on and fails where it needed the window's answer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class WindowWatch : Xunit.Sdk.BeforeAfterTestAttribute
	{
		private static readonly System.Threading.Timer watch = new System.Threading.Timer(Look, null, 10000, 10000);
		private static string test;
		private static DateTime started;
		private static bool told;

		public override void Before(MethodInfo methodUnderTest)
		{
			started = DateTime.Now;
			told = false;
			test = methodUnderTest.DeclaringType.Name + "." + methodUnderTest.Name;
		}

		public override void After(MethodInfo methodUnderTest)
		{
			test = null;
		}

		private static void Look(object state)
		{
			var name = test;
			if (name == null || DateTime.Now - started < TimeSpan.FromMinutes(2))
				return;
			try
			{
				var windows = Application.OpenForms.Cast<Form>().ToList();
				if (!told || windows.Count > 0)
					Console.WriteLine(name + " still runs after two minutes; open windows: " + windows.Count);
				told = true;
				foreach (var window in windows)
				{
					Console.WriteLine("  " + window.GetType().FullName + " «" + window.Text + "»" + AkuzModuleTests.DialogWatch.MessageText(window) + " " + string.Join(" ", window.Controls.Cast<Control>().Select(c => c.GetType().Name + ":" + c.Text)));
					window.BeginInvoke(new Action(window.Close));
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(name + ": " + e.Message);
			}
		}
	}
}
