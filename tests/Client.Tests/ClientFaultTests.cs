using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.UI;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// Faults seen running the client as a user (issue 7): the patient form opened for a patient found, and a dialog
	/// with two date boxes.
	/// </summary>
	public class ClientFaultTests
	{
		private class DesignContext : LicenseContext
		{
			public override LicenseUsageMode UsageMode
			{
				get { return LicenseUsageMode.Designtime; }
			}
		}

		/// <summary>Finds the calendar of a date box's drop-down among the windows the message loop serves.</summary>
		private class CalendarFinder : IMessageFilter
		{
			public MonthCalendar Calendar;

			public bool PreFilterMessage(ref Message m)
			{
				if (Calendar == null)
					Calendar = Control.FromHandle(m.HWnd) as MonthCalendar;
				return false;
			}
		}

		/// <summary>
		/// A day chosen in the first box's calendar, then a click on the second box's button (a mouse-down posted to the
		/// window queue, as X gives it): the dialog stays open until it is closed.
		/// </summary>
		[Fact]
		public void ADialogWithTwoDateBoxesStaysOpenAfterTheFirstCalendarChoseADay()
		{
			var dialog = new Form { Size = new Size(300, 200) };
			var first = new VCLibDateBox { Location = new Point(10, 10) };
			var second = new VCLibDateBox { Location = new Point(10, 60) };
			dialog.Controls.Add(first);
			dialog.Controls.Add(second);
			var finder = new CalendarFinder();
			var winForms = typeof(Control).Assembly;
			var msg = winForms.GetType("System.Windows.Forms.Msg");
			var post = winForms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
			var day = new DateTime(2026, 12, 10);
			var steps = new Action[]
			{
				() => first.Controls.OfType<Button>().Single().PerformClick(),
				() => typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finder.Calendar, new object[] { new DateRangeEventArgs(day, day) }),
				// WM_LBUTTONDOWN at (5, 5)
				() => post.Invoke(null, new object[] { second.Controls.OfType<Button>().Single().Handle, Enum.ToObject(msg, 0x201), new IntPtr(1), new IntPtr(5 | 5 << 16) }),
				() => dialog.Close()
			};
			var done = 0;
			var timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) => { if (done < steps.Length) steps[done++](); };
			dialog.Shown += (s, e) => timer.Start();
			Application.AddMessageFilter(finder);
			try
			{
				dialog.ShowDialog();
			}
			finally
			{
				timer.Dispose();
				Application.RemoveMessageFilter(finder);
				dialog.Dispose();
			}

			Assert.Equal(steps.Length, done);
		}

		/// <summary>
		/// The registry's patient search opens the patient found in PatientForm (PatientClientModule): the form shows the
		/// patient's name and birthday.
		/// </summary>
		[Fact]
		public void ThePatientFormShowsThePatientItIsOpenedFor()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var patient = (PATIENT)new Apartment().GetInstance(PATIENT._Entity, Guid.NewGuid());
			patient.LastName.Value = "Петров";
			patient.FirstName.Value = "Пётр";
			patient.Birthday.Value = new DateTime(1980, 5, 17);
			// the constructor reads the region of the institution's settings unless in design
			var context = LicenseManager.CurrentContext;
			LicenseManager.CurrentContext = new DesignContext();
			PatientForm form;
			try
			{
				form = new PatientForm();
			}
			finally
			{
				LicenseManager.CurrentContext = context;
			}
			using (var window = new Form())
			{
				form.Data = patient;
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				Func<string, string> text = name => form.Controls.Find(name, true).Single().Text;

				Assert.Equal("Петров", text("LastNameTextBox"));
				Assert.Equal("Пётр", text("FirstNameTextBox"));
				Assert.Equal("17.05.1980", text("BirthDayDateBox"));
				window.Close();
			}
		}
	}
}
