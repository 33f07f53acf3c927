/*
 * Wraps a column name so that joining a list of them gives the plain names.
 */
namespace AKUZ.Server.Services.Datamart
{
    public sealed class DatamartObjectColumnName
    {
        public DatamartObjectColumnName(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }
}
