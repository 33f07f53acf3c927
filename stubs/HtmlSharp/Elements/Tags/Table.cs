// Stand-in for HtmlSharp.Elements.Tags.Table: the <table> tag.
namespace HtmlSharp.Elements.Tags
{
    public class Table : Tag
    {
        public Table() : base("table")
        {
        }
    }
}
