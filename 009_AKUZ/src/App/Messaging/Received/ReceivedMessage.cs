using Buffers;
using RabbitMQ.Client;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace App.Messaging.Received;

public partial class ReceivedMessage : IBufferReader
  {
  /// <summary>
  /// Delivery properties held for the message; Headers may yield null when no headers are defined,
  /// so callers must check.
  /// </summary>
  private IBasicProperties properties;
  /// <summary>
  /// Raw delivered bytes; Body exposes the payload publicly, while the setter stays protected so
  /// only derived readers replace it.
  /// </summary>
  private byte[] payload;
  /// <summary>
  /// The memory allocated for the payLoad.
  /// </summary>
  protected MemoryStream BodyBuffer;

  /// <summary>
  /// Gets or sets the data payload for the message.
  /// </summary>
  public byte[] Body
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get;
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected set;
    }

  /// <summary>
  /// Gets a stream instance for the deliverd message body.
  /// </summary>
  public Stream BodyStream
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  /// <summary>
  /// Gets the collection of headers associated with the message.
  /// </summary>
  /// <returns>A dictionary of the header values; or <c>null</c> if no headers are defined.</returns>
  public IDictionary<string, object> Headers
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
