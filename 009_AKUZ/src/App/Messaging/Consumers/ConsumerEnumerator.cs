using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace App.Messaging.Consumers;

/// <summary>Utility to access a Rabbit MQ queue using a simple IEnumerble pattern.</summary>
/// <remarks>
/// Provides a convinence to receive messages from a queue using an object that provides
/// an <see cref="IEnumerator"/> typed get-Next pattern.
/// </remarks>
public partial class ConsumerEnumerator :
    IEnumerable,
    IEnumerator,
    IDisposable
  {
  /// <summary>
  /// Queue the consumer reads from; consumerTag identifies the registration so it can be cancelled
  /// later.
  /// </summary>
  private string queueName;
  private BasicDeliverEventArgs current;
  private IModel channel;
  /// <summary>
  /// Guards against double disposal of the channel registration and the blocking collection.
  /// </summary>
  private bool disposed;
  private string consumerTag;
  /// <summary>
  /// Synchronisation root object.
  /// </summary>
  protected readonly object syncRoot = new Object();
  /// <summary>
  /// Rabbit message consumer.
  /// </summary>
  protected volatile EventingBasicConsumer consumer;
  /// <summary>
  /// Deliveries arrive on the client's thread and are queued here until the enumerator pulls them,
  /// one per MoveNext.
  /// </summary>
  private BlockingCollection<BasicDeliverEventArgs> deliveries = new BlockingCollection<BasicDeliverEventArgs>();
  /// <summary>
  /// Cancels a blocked take from deliveries so enumeration can end on dispose.
  /// </summary>
  private CancellationTokenSource cancellation;
  }
