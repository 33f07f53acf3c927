using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace AKUZ.Server.Services.Datamart
{
    public abstract partial class BaseDatamartObject
    {
        protected BaseDatamartObject()
        {
        }

        /// <summary>
        /// A record whose key is given (the key is not made from its columns then).
        /// </summary>
        protected BaseDatamartObject(IDatamartObjectId objectId)
        {
            _objectId = objectId;
        }

        public bool IsMarkedForDelete() => sys_op == DatamartOperation.Delete;

        public bool IsMarkedForUpsert() => sys_op == DatamartOperation.InsertOrUpdate;

        /// <summary>
        /// Made from the key columns when first asked for.
        /// </summary>
        public IDatamartObjectId GetObjectId() => _objectId ?? (_objectId = CreateObjectId());

        /// <summary>
        /// The record's column values as one SQL row, "(v1, v2, ...)", text quoted.
        /// </summary>
        public string GetSqlValuesForInsertString()
        {
            var info = GetDatamartObjectInfo();
            return "(" + string.Join(", ", info.Columns.Select(c => ToSqlLiteral(info.GetColumnProperty(c.Name).GetValue(this)))) + ")";
        }

        public string GetSqlInsertString() => GetDatamartObjectInfo().SqlInsertString;

        public string GetSqlInsertWithValuesString() => GetSqlInsertString() + GetSqlValuesForInsertString();

        public string GetSqlDeleteString() => GetDatamartObjectInfo().SqlDeleteString;

        public string GetSqlDeleteWithValuesString() => GetSqlDeleteString() + "(" + GetObjectId().ValueWrappedInQuotes + ")";

        /// <summary>
        /// A record goes to the queue under its entity's name, with no headers (a collection has them).
        /// </summary>
        public string GetRoutingKey() => GetEntityName();

        public Dictionary<string, object> GetHeaders() => null;

        public string GetRabbitSendObjectInfo() => GetEntityName() + " " + GetObjectId().Value + " sys_op=" + sys_op;

        internal static string ToSqlLiteral(object value)
        {
            switch (value)
            {
                case null:
                    return "NULL";
                case bool b:
                    return b ? "TRUE" : "FALSE";
                case DateTime d:
                    return "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                case string s:
                    return "'" + s.Replace("'", "''") + "'";
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
