/*
 * Reads connection settings from the AMPQ parameter, opens one RabbitMQ consumer per queue
 * definition, and runs each received message as a query. OnStart builds a ConnectionFactory for
 * each definition and starts a QueryConsumer1 on it, and OnStop stops every consumer kept in the
 * list. Each consumer's Process hands the message to the holder's GetQuery. GetQuery decodes the
 * body according to the message Type, runs it, and logs the elapsed time or the error. The nested
 * QueryConsumer class instead pushes work onto the thread pool, limited by a stack of tokens whose
 * count can be grown or shrunk while messages are in flight.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Common.Logging;
// ReSharper disable StringIndexOfIsCultureSpecific.1

namespace AKUZ.Server.Holders;

/// <summary>
///     Холдер выполнения полученнных запросов из RabbitMQ
/// </summary>
internal class QueryConsumerHolder : HolderBase
{
    public static readonly ComponentKey Key = new("AKUZ", "QueryConsumerHolder");

    private QueryConsumer1? _consumer;
    private readonly List<QueryConsumer1> _consumers = new();

    public QueryConsumerHolder()
    {
        Description = "Холдер выполнения полученнных запросов из RabbitMQ";
    }

    protected override void OnStart(Dictionary<string, object?>? data)
    {
        base.OnStart(data);

        // When the parameter is missing or empty, no consumer is created and the holder starts
        // with nothing to consume.
        string? config = CI.GetParameterValue("AMPQ");
        if (!string.IsNullOrEmpty(config))
        {
            // Each value describes one queue together with its host, credentials and tuning
            // settings, some of which are strings parsed below.
            var dictionary = RabbitMQHolder.GetQueueFactoryDefs(config);

            foreach (QueueFactoryDef factoryDef in dictionary.Values)
            {

                var factory = new RabbitMQ.Client.ConnectionFactory
                {
                    HostName = factoryDef.hostName,
                    UserName = factoryDef.userName,
                    Password = factoryDef.password,
                };

                // VirtualHost keeps the client default unless the definition sets one.
                if (factoryDef.virtualHost != null)
                {
                    factory.VirtualHost = factoryDef.virtualHost;
                }

                // Heartbeat and socket timeouts are strings in seconds, and one that fails to
                // parse, such as an empty string, leaves the client default. The heartbeat must
                // fit in ushort, so a value of 70000 is ignored.
                if (ushort.TryParse(factoryDef.requestedHeartbeat, out ushort requestedHeartbeat))
                {
                    // ReSharper disable once BadControlBracesLineBreaks
                    factory.RequestedHeartbeat = TimeSpan.FromSeconds(requestedHeartbeat);
                }
                if (int.TryParse(factoryDef.socketReadTimeout, out var socketReadTimeout))
                {
                    factory.SocketReadTimeout = TimeSpan.FromSeconds(socketReadTimeout);
                }
                if (int.TryParse(factoryDef.socketWriteTimeout, out var socketWriteTimeout))
                {
                    factory.SocketWriteTimeout = TimeSpan.FromSeconds(socketWriteTimeout);
                }

                // The client dispatches up to consumerCount deliveries at once, so GetQuery can
                // run on several threads at the same time.
                factory.ConsumerDispatchConcurrency = (int)factoryDef.consumerCount; // Обработка сообщения в отдельном потоке

                // Each queue definition overwrites _consumer; every consumer is also kept in
                // _consumers so OnStop stops them all.
                _consumer = new QueryConsumer1(this, factoryDef.queueName, factory);
                _consumers.Add(_consumer);
                _consumer.Start(factoryDef.prefetchCount, factoryDef.consumerCount);
            }
        }

    }

    protected override void OnStop()
    {
        // Stops every consumer created by OnStart, then empties the list so that a later OnStart
        // starts from an empty list.
        foreach (var consumer in _consumers)
        {
            consumer.Stop();
        }
        _consumers.Clear();
        _consumer = null;
        base.OnStop();
    }

    /// <summary>
    /// Every path returns true, so Process never asks for a message to be returned, and failures
    /// show only in the log. A Type other than Query or QueryValue is accepted without any work.
    /// </summary>
    private bool GetQuery(RabbitMQ.Client.BasicGetResult e)
    {
        if (e.BasicProperties.Type == "Query" || e.BasicProperties.Type == "QueryValue")
        {
            // The body is copied into an array so BinaryReader can read it from a stream, and the
            // stream is disposed when the method exits.
            using var squery = new MemoryStream(e.Body.ToArray());
            var reader = new BinaryReader(squery);

            if (e.BasicProperties.Type == "Query")
            {
                // The constructor consumes the body from the reader, and Run(true) executes the
                // query here; its results are used only for the log line.
                var q = new Query(reader);
                var stopwatch = Stopwatch.StartNew();
                try
                {
                    var r = q.Run(true);
                    stopwatch.Stop();
                    // With results, logs the count and the Apartment count of the first result.
                    // With none, r[0] does not exist, so the count (zero) is logged twice.
                    if (r.Count > 0)
                    {
                        TraceWrapper.WriteLine($"Выполнено {stopwatch.Elapsed}. {r.Count}/{r[0].Apartment.Count}", nameof(QueryConsumer), LogLevel.Info);
                    }
                    else
                    {
                        TraceWrapper.WriteLine($"Выполнено {stopwatch.Elapsed}. {r.Count}/{r.Count}", nameof(QueryConsumer), LogLevel.Info);
                    }
                }
                catch (Exception ex)
                {
                    stopwatch.Stop();
                    TraceWrapper.WriteLine($"Ошибка {stopwatch.Elapsed}, {ex.Message}", nameof(QueryConsumer), LogLevel.Info);
                    return true;
                }
            }

            // The Type cannot equal both strings, so at most one of the two branches runs.
            if (e.BasicProperties.Type == "QueryValue")
            {
                // Same pattern as above for QueryValue, but only the result count is logged.
                var qv = new QueryValue(reader);
                var stopwatch = Stopwatch.StartNew();
                try
                {
                    var r = qv.Run(true);
                    stopwatch.Stop();
                    TraceWrapper.WriteLine($"Выполнено {stopwatch.Elapsed}. {r.Count}", nameof(QueryConsumer), LogLevel.Info);
                }
                catch (Exception ex)
                {
                    stopwatch.Stop();
                    TraceWrapper.WriteLine($"Ошибка {stopwatch.Elapsed}, {ex.Message}", nameof(QueryConsumer), LogLevel.Info);
                    return true;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Consumer created by OnStart; it hands each message straight to the owning holder.
    /// </summary>
    private sealed class QueryConsumer1 : VCLib.Server.RabbitMQ.BaseBasicConsumer<QueryConsumerHolder>
    {
        public QueryConsumer1(QueryConsumerHolder component, string queueName, RabbitMQ.Client.ConnectionFactory? connectionFactory)
            : base(component, queueName, connectionFactory)
        {
        }

        /// <summary>
        /// Метод обработки полученного сообщения из AMQP канала
        /// </summary>
        /// <remarks>
        /// Вызывается из потока получения сообщения. Task обертку добавлять не нужно. Это сделано в базовом классе.
        /// </remarks>
        /// <returns>true - сообщение успешно обработано; false - сообщение обработать не удалось. Его нужно вернуть.</returns>
        public override bool Process(RabbitMQ.Client.BasicGetResult e)
        {
            try
            {
                // SchemaComponent is typed as QueryConsumerHolder, which lets this nested class
                // call the private GetQuery. An exception escaping it, for example from a body
                // that fails to decode, is logged and the message still counts as processed.
                return SchemaComponent.GetQuery(e);
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), nameof(QueryConsumer), LogLevel.Info);
                return true;
            }
        }
    }

    /// <summary>
    /// Consumer that limits parallel work with a token pool: each message waits for a free token,
    /// runs on the thread pool and gives the token back when done.
    /// </summary>
    private sealed class QueryConsumer : VCLib.Server.RabbitMQ.BaseBasicConsumer<QueryConsumerHolder>
    {
        /// <summary>
        /// Free tokens; a message can start only after popping one.
        /// </summary>
        private readonly ConcurrentStack<int> pool = new();
        private int poolSize;
        /// <summary>
        /// Next token id to issue; ids are labels, and the number of tokens is what limits
        /// concurrency.
        /// </summary>
        private int ids;
        /// <summary>
        /// Removals still owed because Decrement found no free token; each returning token pays off
        /// one instead of rejoining the pool.
        /// </summary>
        private int whenExitToBeRemove;
        private int nowWorking;

        public QueryConsumer(QueryConsumerHolder component, string queueName, int initPoolSize, RabbitMQ.Client.ConnectionFactory? connectionFactory)
            : base(component, queueName, connectionFactory)
        {
            // Example: initPoolSize 3 pushes ids 0, 1 and 2, so three messages can run at once.
            for (int i = 0; i < initPoolSize; i++)
            {
                pool.Push(ids++);
            }
            poolSize = initPoolSize;
        }

        /// <summary>
        /// Grows the pool by one. If a removal is still owed, the growth cancels it instead of
        /// adding a token: with one removal owed, Increment only brings the debt to zero.
        /// </summary>
        public void Increment()
        {
            Interlocked.Increment(ref poolSize);
            lock (this)
            {
                if (whenExitToBeRemove > 0)
                {
                    whenExitToBeRemove--;
                    return;
                }
            }

            pool.Push(ids++);
        }

        /// <summary>
        /// Shrinks the pool by one. A free token is discarded at once, and if all are in use the
        /// removal is recorded and applied when the next item returns its token. Example: with two
        /// tokens, both busy, Decrement sets whenExitToBeRemove to 1, the first item to finish
        /// drops its token, and one token remains.
        /// </summary>
        public void Decrement()
        {
            Interlocked.Decrement(ref poolSize);
            if (!pool.TryPop(out _))
            {
                lock (this)
                {
                    whenExitToBeRemove++;
                    return;
                }
            }
        }

        /// <summary>
        /// Метод обработки полученного сообщения из AMQP канала
        /// </summary>
        /// <remarks>
        /// Вызывается из потока получения сообщения. Task обертку добавлять не нужно. Это сделано в базовом классе.
        /// </remarks>
        /// <returns>true - сообщение успешно обработано; false - сообщение обработать не удалось. Его нужно вернуть.</returns>
        public override bool Process(RabbitMQ.Client.BasicGetResult e)
        {
            // Spins until a token is free, so no more messages run at once than there are tokens;
            // the delivery thread is held here in the meantime.
            int token;
            do
            {
                // ждем свободный поток из заранее созданных. Если нет, то ждем...
            } while (!pool.TryPop(out token));
            Interlocked.Increment(ref nowWorking);
            // ставим на обработку.
            ThreadPool.QueueUserWorkItem(RunMethod, new Param { item=e, id = token});
            return true;
        }

        private struct Param
        {
            public RabbitMQ.Client.BasicGetResult item;
            public int id;
        }

        /// <summary>
        /// Runs on a thread pool thread. The finally block gives the token back, or uses it to pay
        /// a pending removal, even when GetQuery throws.
        /// </summary>
        private void RunMethod(Object? state)
        {
            var tag = (Param) state!;
            try
            {
                SchemaComponent.GetQuery(tag.item);
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine(e.ToString(), nameof(QueryConsumer), LogLevel.Info);
            }
            finally
            {
                Interlocked.Decrement(ref nowWorking);
                Return(tag.id);
            }
        }

        private void Return(int id)
        {
            var push = true;
            // The lock makes the check and decrement of whenExitToBeRemove atomic with respect to
            // Increment and Decrement.
            lock (this)
            {
                if (whenExitToBeRemove > 0)
                {
                    whenExitToBeRemove--;
                    push = false;
                }
            }

            if (push)
            {
                pool.Push(id);
            }
        }
    }
}
