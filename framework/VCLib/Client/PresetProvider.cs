using System.Collections.Generic;
using System.ComponentModel;

namespace VCLib.Client
{
	/// <summary>
	/// The values a data form offers as presets for its fields, by the name of the attribute (the designer
	/// initialises it with the form, BeginInit/EndInit).
	/// </summary>
	public class PresetProvider : Component, ISupportInitialize
	{
		private readonly Dictionary<string, object> presets = new Dictionary<string, object>();

		public bool Initializing { get; private set; }

		public void SetPreset(string attribute, object value)
		{
			presets[attribute] = value;
		}

		public bool TryGetPreset(string attribute, out object value)
		{
			return presets.TryGetValue(attribute, out value);
		}

		public void BeginInit()
		{
			Initializing = true;
		}

		public void EndInit()
		{
			Initializing = false;
		}
	}
}
