namespace AKUZ.Common
{
	/// <summary>
	/// Added: the article part of Article: its title, the sections' title and the sections' HTML, each also in
	/// English (the _eng fields, used when the English title is given), and the publication date, which
	/// LanletiaHolder puts into its HTML template.
	/// </summary>
	public class ArticleItem
	{
		public string title { get; set; }

		public string title_eng { get; set; }

		public string sections_title { get; set; }

		public string sections_title_eng { get; set; }

		public string sections { get; set; }

		public string sections_eng { get; set; }

		public string published_at { get; set; }
	}
}
