namespace PriteTra.UI
{
	/// <summary>
	/// The text of a DbcWordProcessor as an HTML document: its Body.
	/// </summary>
	public class WordProcessorDocument
	{
		private readonly DbcWordProcessor processor;

		internal WordProcessorDocument(DbcWordProcessor processor)
		{
			this.processor = processor;
		}

		/// <summary>The body of the document.</summary>
		public WordProcessorBody Body
		{
			get { return new WordProcessorBody(processor); }
		}
	}
}
