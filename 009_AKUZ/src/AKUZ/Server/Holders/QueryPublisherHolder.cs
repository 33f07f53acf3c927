/*
 * Publishes queries to a RabbitMQ queue as they are processed. Notify is registered for DATA,
 * QM_DATA and QMR_DATA processes. In the Before stage it packs any QueryBase process object into a
 * binary buffer and sends it, to the queue named by the Queue parameter, through the
 * RabbitMQPublishHolder found during Initialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Threading;
using VCLib.Common;
// ReSharper disable PossibleInvalidOperationException

namespace AKUZ.Server.Holders;

internal class QueryPublisherHolder : HolderBase
{
    public static readonly ComponentKey Key = new("AKUZ", "QueryPublisherHolder");
    private ComponentInfo? _rabbitMQPublishHolder;

    /// <summary>
    /// Evaluated on every access rather than stored.
    /// </summary>
    private string nameQueue => GetParameterValue("Queue");

    public QueryPublisherHolder()
    {
        Description = "Холдер публикации Query в AMQP.";
    }

    public override void Initialize(ComponentInfo info)
    {
        base.Initialize(info);
        // Resolved once here; GetReferences lists the same key as a dependency.
        _rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
    }

    public override IList<ComponentKey> GetReferences()
    {
        var r = base.GetReferences();
        r.Add(RabbitMQPublishHolder.Key);
        return r;
    }

    public override List<ProcessKey> GetNotifyKeys()
    {
        var rv = base.GetNotifyKeys();
        rv.Add(new ProcessKey("DATA", null));
        rv.Add(new ProcessKey("QM_DATA", null));
        rv.Add(new ProcessKey("QMR_DATA", null));
        return rv;
    }

    public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
    {
        // Only the Before stage publishes, so each query is sent once, before the process runs.
        if (stage != NotifyStage.Before)
            return;

        if (process.Object is QueryBase query)
        {
            using var writer = BinarySerializer.GetBinaryWriter();
            query.Pack(writer);
            // GetBuffer returns the underlying array, which can be longer than the written data,
            // so the memory slice is bounded by Length.
            var sBuf = (MemoryStream)writer.BaseStream;
            _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>()
                .Publish(String.Empty, nameQueue, new ReadOnlyMemory<byte>(sBuf.GetBuffer(), 0, (int)sBuf.Length),
                    query.TypeId);
        }
    }
}
