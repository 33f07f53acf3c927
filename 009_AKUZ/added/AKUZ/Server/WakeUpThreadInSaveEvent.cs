namespace AKUZ.Server
{
    /// <summary>
    /// Wakes the thread that sends the events a save has queued (SaveNotifyHandler.SetIXEvent).
    /// </summary>
    public delegate void WakeUpThreadInSaveEvent();
}
