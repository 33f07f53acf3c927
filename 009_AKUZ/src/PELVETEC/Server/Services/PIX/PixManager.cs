/*
 * Wraps one PIX listener device: the private constructor connects it to the configured host and
 * port and starts listening, and the send methods use that same device. Because InitializeManager
 * always runs startListener, the device exists before any send or Debug access, even when the
 * connection fails.
 */
using System.Net.Sockets;
using ws.telritec.iemk2.pix;
using PELVETEC.Common;
using Newtonsoft.Json;
using ws.telritec.iemk2.Person;

namespace PELVETEC.Server.Services.PIX;

public class PixManager
{
    public bool Debug { get => device.Debug; set => device.Debug = value; }

    private PixConfig config;
    /// <summary>
    /// Yields null when the device is not a PixListener.
    /// </summary>
    private PixListener? ListenerDevice { get => device as PixListener; }
    private PixDevice device;
    private CancellationToken? listenerCancellation;

    private PixManager(PixConfig config)
    {
        this.config = config;

        startListener();
    }
    public static PixManager InitializeManager(PixConfig config)
    {
        return new PixManager(config);
    }

    private void startListener()
    {
        device = new PixListener();

        bool connect = device.ConnectTo(config.Host, config.Port);

        // On a failed connect the device stays assigned, but Listen and the log line are skipped.
        if (connect)
        {
            listenerCancellation = new CancellationToken();
            ListenerDevice?.Listen(config.IdleTime, (CancellationToken)listenerCancellation, config.TimeLimit);

            PixLogger.WriteToConsole($"[LISTENER] Type: Listener Started {device.Type} Availability:  {device.Availability} Connection-Status: {device.IsConnected} Socket is waiting for incoming connection on {config.Port} ...", this);
        }
    }

    public PRPA_IN201309UV02? SendApplicationMessage(PRPA_IN201307UV02 message)
    {
        string recieveMessage = (device.SendAndRecieve(message.SerializeMessage(), true));

        // The reply text is deserialized as the response type.
        return Utilities.DeserializeMessage<PRPA_IN201309UV02>(recieveMessage);
    }
    public bool SendAcknowledgeMessage(MCCI_IN000002UV01 message)
    {
        device.Send(message.SerializeMessage(), true);

        // Success means only that LastError is not SocketError.SocketError.
        return device.LastError != SocketError.SocketError;
    }
}
