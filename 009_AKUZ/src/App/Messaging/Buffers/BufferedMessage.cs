using Messages;
using RabbitMQ.Client;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace App.Messaging.Buffers;

///<summary>Provides objects to manged Rabbit MQ deliver arguments (subscriber side).</summary>
public partial class BufferedMessage : IMessageBuilder
  {
  /// <summary>
  /// The default buffer size to be used (1024)
  /// </summary>
  public const int BufferSize = 1024;

  /// <summary>
  /// Kept alongside Body and Payload as the delivery's basic properties; Headers is exposed for
  /// callers on the subscriber side.
  /// </summary>
  private IBasicProperties properties;
  /// <summary>
  /// The manged stream presentation of the deliver arguments.
  /// </summary>
  protected MemoryStream Body;
  /// <summary>
  /// The data buffer.
  /// </summary>
  protected px.f05c92faa3124ed89b98e90ef912aa6a Payload;

  /// <summary>
  /// Gets a <see cref="Stream"/> of the deliver argument data.
  /// </summary>
  public Stream BodyStream
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }

  /// <summary>
  /// Gets a collection of headers associated with the data message.
  /// </summary>
  /// <returns>A dictionary of header values.</returns>
  public IDictionary<string, object> Headers
    { [MethodImpl(MethodImplOptions.NoInlining)] get; }
  }
