using System.Collections.Generic;
using System.Reflection;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The answer file of the ICL exchange service (JSON): the time of the procedure, the files it wrote beside the
	/// answer, and the measured values (the data object of the procedure's answer type).
	/// </summary>
	public abstract class ProcedureResponse
	{
		/// <summary>Дата и время исследования.</summary>
		public string date;

		/// <summary>Имена файлов исследования (в каталоге ответа).</summary>
		public List<string> files = new List<string>();

		/// <summary>The measured values of the answer.</summary>
		protected abstract object Data { get; }

		/// <summary>
		/// The measured values keyed by their names in the answer (the codes of system "ICL" in the analysis
		/// templates); an absent value is null.
		/// </summary>
		public Dictionary<string, object> GetDictionary()
		{
			var values = new Dictionary<string, object>();
			object data = Data;
			if (data == null)
				return values;
			foreach (FieldInfo field in data.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				values[field.Name] = field.GetValue(data);
			return values;
		}
	}
}
