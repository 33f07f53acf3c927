namespace AKUZ.Server.Services
{
    /// <summary>
    /// The columns of a row of InquiryService.GetAmbCardAndEvent that callers name: Event is "EventID|entity index" of
    /// the open event the entry may join (null when none).
    /// </summary>
    internal enum AmbRetrieveAttr
    {
        Event = 4
    }
}
