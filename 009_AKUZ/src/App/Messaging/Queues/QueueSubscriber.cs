using RabbitMQ.Client;
using System;

namespace App.Messaging.Queues;

///<summary>Generic reply queue for RabbitMQ</summary>
public partial class QueueSubscriber :
    IDisposable
  {
  /// <summary>
  /// Handlers kept so they can be attached to and later detached from the underlying consumer or
  /// connection on dispose.
  /// </summary>
  private EventHandler disconnectedHandler;
  private EventHandler timedOutHandler;
  private PublicationAddress replyAddress;
  /// <summary>
  /// The channel is shared with the enumerator that reads replies, so its lifetime must outlast
  /// enumeration.
  /// </summary>
  private IModel channel;
  private App.Messaging.Consumers.ConsumerEnumerator enumerator;
  /// <summary>
  /// Request timeout; when it expires, TimedOut is raised and the subscriber drops.
  /// </summary>
  private int timeout;

  /// <summary>
  /// Raised when the Rabbit MQ connection is dropped.
  /// </summary>
  public event EventHandler Disconnected;

  /// <summary>
  /// Raised when the utility drops as a result of a queue request timeout.
  /// </summary>
  public event EventHandler TimedOut;
  }
