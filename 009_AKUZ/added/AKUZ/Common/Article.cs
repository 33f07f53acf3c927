namespace AKUZ.Common
{
	/// <summary>
	/// Added: an article of the medical knowledge base as LanletiaHolder reads it from the service's JSON answer
	/// (process GetLanletiaArticle): the article itself is in item.
	/// </summary>
	public class Article
	{
		public ArticleItem item { get; set; }
	}
}
