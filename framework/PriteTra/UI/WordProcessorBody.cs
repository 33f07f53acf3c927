namespace PriteTra.UI
{
	/// <summary>
	/// The body of a DbcWordProcessor's document: its HTML, read from the text and written back to it.
	/// </summary>
	public class WordProcessorBody
	{
		private readonly DbcWordProcessor processor;

		internal WordProcessorBody(DbcWordProcessor processor)
		{
			this.processor = processor;
		}

		/// <summary>The HTML of the text; set, the text becomes that of the HTML given.</summary>
		public string InnerHtml
		{
			get { return processor.BodyHtml; }
			set { processor.BodyHtml = value; }
		}
	}
}
