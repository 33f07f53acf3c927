using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.Server.Services.Datamart
{
    public partial class DatamartObjectCollection
    {
        static DatamartObjectCollection()
        {
            // ours: no file gives the headers; they mark a message that carries a collection of records.
            RabbitHeaders = new Dictionary<string, object> { { "IsCollection", true } };
        }

        /// <summary>
        /// An empty collection of the records of one type.
        /// </summary>
        public DatamartObjectCollection(DatamartObjectInfo objectInfo, int capacity)
        {
            _objectInfo = objectInfo;
            _items = new Dictionary<IDatamartObjectId, IDatamartObject>(Math.Max(capacity, 0));
            DatamartObjectInfo = objectInfo;
            Type = objectInfo.Type;
            EntityName = objectInfo.EntityName;
            AvroSchema = objectInfo.AvroSchema;
            Items = _items.Values;
            Ids = _items.Keys;
        }

        /// <summary>
        /// A collection of the record's type; with add the record is its first item.
        /// </summary>
        public DatamartObjectCollection(IDatamartObject obj, bool add) : this(obj.GetDatamartObjectInfo(), 1)
        {
            if (add)
                Add(obj);
        }

        /// <summary>
        /// Adds a record; a record whose id is held already is refused (ArgumentException).
        /// </summary>
        public void Add(IDatamartObject obj)
        {
            _items.Add(obj.GetObjectId(), obj);
            Mark(obj);
        }

        public void AddRange(IEnumerable items)
        {
            foreach (IDatamartObject obj in items)
                Add(obj);
        }

        public void AddWithReplace(IDatamartObject obj)
        {
            bool replaced = _items.ContainsKey(obj.GetObjectId());
            _items[obj.GetObjectId()] = obj;
            if (replaced)
            {
                ContainsObjectForUpsert = _items.Values.Any(o => o.IsMarkedForUpsert());
                ContainsObjectForDelete = _items.Values.Any(o => o.IsMarkedForDelete());
            }
            else
            {
                Mark(obj);
            }
        }

        public void AddRangeWithReplace(IEnumerable items)
        {
            foreach (IDatamartObject obj in items)
                AddWithReplace(obj);
        }

        public bool ContainsObjectWithId(IDatamartObjectId id) => _items.ContainsKey(id);

        public bool ContainsObject(IDatamartObject obj) => _items.ContainsKey(obj.GetObjectId());

        public bool TryGetObject(IDatamartObjectId id, out IDatamartObject obj) => _items.TryGetValue(id, out obj);

        public IEnumerator<IDatamartObject> GetEnumerator() => _items.Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public string GetSqlInsertString() => _objectInfo.SqlInsertString;

        /// <summary>
        /// The insert of the records marked for insert or update, one row each.
        /// </summary>
        public string GetSqlInsertWithValuesString() =>
            GetSqlInsertString() + string.Join(", ", _items.Values.Where(o => o.IsMarkedForUpsert()).Select(o => o.GetSqlValuesForInsertString()));

        public string GetSqlDeleteString() => _objectInfo.SqlDeleteString;

        /// <summary>
        /// The delete of the records marked for delete, by their ids.
        /// </summary>
        public string GetSqlDeleteWithValuesString() =>
            GetSqlDeleteString() + "(" + string.Join(", ", _items.Values.Where(o => o.IsMarkedForDelete()).Select(o => o.GetObjectId().ValueWrappedInQuotes)) + ")";

        public string GetRoutingKey() => EntityName;

        public Dictionary<string, object> GetHeaders() => RabbitHeaders;

        public string GetRabbitSendObjectInfo() => EntityName + " Count=" + Count;

        private void Mark(IDatamartObject obj)
        {
            if (obj.IsMarkedForUpsert())
                ContainsObjectForUpsert = true;
            if (obj.IsMarkedForDelete())
                ContainsObjectForDelete = true;
        }
    }
}
