/*
 * Contract for a set of datamart records of one type; the set can be enumerated, turned into SQL
 * and published as a message, and it exposes shared entity metadata, lookup by id and two ways of
 * adding items.
 */
using Avro.AvroObjectServices.Schemas.Abstract;
using System.Collections.Generic;

namespace AKUZ.Server.Services.Datamart
{
    public interface IDatamartObjectCollection : IEnumerable<IDatamartObject>, IDatamartSqlConvertible, IRabbitSendObject
    {
        System.Type Type { get; }
        string EntityName { get; }
        int Count { get; }

        TypeSchema AvroSchema { get; }
        
        DatamartObjectInfo DatamartObjectInfo { get; }

        IEnumerable<IDatamartObject> Items { get; }

        IEnumerable<IDatamartObjectId> Ids { get; }

        void Add(IDatamartObject obj);

        /// <summary>
        /// Takes a non-generic IEnumerable, so the compiler does not check the item type.
        /// </summary>
        void AddRange(System.Collections.IEnumerable items);

        void AddWithReplace(IDatamartObject obj);

        void AddRangeWithReplace(System.Collections.IEnumerable items);

        bool ContainsObjectWithId(IDatamartObjectId id);

        bool ContainsObject(IDatamartObject obj);

        bool TryGetObject(IDatamartObjectId id, out IDatamartObject obj);

        bool ContainsObjectForUpsert { get; }
        bool ContainsObjectForDelete { get; }
    }
}
