/*
 * Contract for one datamart record that combines SQL statement generation and message publishing
 * with its id, schema, metadata and delete-or-upsert marking.
 */
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart
{
    public interface IDatamartObject : IDatamartSqlConvertible, IRabbitSendObject
    {
        bool IsMarkedForDelete();
        bool IsMarkedForUpsert();
        string GetEntityName();
        IDatamartObjectId GetObjectId();

        TypeSchema GetAvroSchema();

        DatamartObjectInfo GetDatamartObjectInfo();

        string GetSqlValuesForInsertString();
    }
}
