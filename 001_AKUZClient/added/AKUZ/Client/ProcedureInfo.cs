using System.Text;

// Added (no file of 001 declares it): one procedure row of the procedures table that AppointmentList builds: the
// procedure, when and by whom it was ordered, and the cells of its executions gathered in StringBuilder.
namespace AKUZ.Client
{
	/// <summary>A procedure of the appointment list with the HTML cells of its executions.</summary>
	internal class ProcedureInfo
	{
		private readonly StringBuilder stringBuilder = new StringBuilder();

		/// <summary>The key of the procedure's component.</summary>
		public string Id { get; set; }

		public string Name { get; set; }

		/// <summary>The order date as dd.MM.yyyy.</summary>
		public string DestinationDate { get; set; }

		/// <summary>The full name of the worker who ordered it.</summary>
		public string WorkerFIO { get; set; }

		/// <summary>The table cells of the procedure's executions.</summary>
		public StringBuilder StringBuilder
		{
			get { return stringBuilder; }
		}
	}
}
