/*
 * Supplies a routing key, headers and a descriptive string for sending an object.
 */
using System.Collections.Generic;

namespace AKUZ.Server.Services.Datamart
{
    public interface IRabbitSendObject
    {
        string GetRoutingKey();
        Dictionary<string, object> GetHeaders();
        string GetRabbitSendObjectInfo();
    }
}
