using System;
using System.Globalization;
using System.Linq;

namespace AKUZ.Server.Services.Datamart
{
    /// <summary>
    /// The key of a record: its entity and the values of its key columns. Two ids are equal when both are.
    /// </summary>
    public class BaseDatamartObjectId : IDatamartObjectId
    {
        private readonly string _entityName;

        public BaseDatamartObjectId(DatamartObjectInfo info, params object[] parts)
        {
            _entityName = info?.EntityName;
            IsComposite = parts.Length > 1;
            Value = string.Join("|", parts.Select(p => p is DateTime d ? d.ToString("s", CultureInfo.InvariantCulture) : Convert.ToString(p, CultureInfo.InvariantCulture)));
        }

        public bool IsComposite { get; }

        public string Value { get; }

        public string ValueWrappedInQuotes => "'" + Value.Replace("'", "''") + "'";

        public override bool Equals(object obj) => obj is BaseDatamartObjectId other && other._entityName == _entityName && other.Value == Value;

        public override int GetHashCode() => (_entityName ?? string.Empty).GetHashCode() ^ Value.GetHashCode();

        public override string ToString() => Value;
    }
}
