namespace VCLib.Tools
{
	/// <summary>
	/// Loads the files of its ConverterParam into their tables (Start).
	/// </summary>
	public abstract class Converter
	{
		protected Converter(ConverterParam param)
		{
			Param = param;
		}

		public ConverterParam Param { get; private set; }

		public abstract void Start();
	}
}
