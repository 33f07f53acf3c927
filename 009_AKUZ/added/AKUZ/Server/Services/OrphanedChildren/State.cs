// Added: the values of ORP_CHILD_REQUEST's lists as OrphanedChildrenHolder names them; the codes (the entity's
// _State, _RequestType, _MainActionType give only numbers) are ours unless marked: no file gives them.
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// State of a request to the register (ORP_CHILD_REQUEST.State).
    /// </summary>
    public enum State
    {
        /// <summary>Queued; the holder's loop takes the requests in state 0 (its comment says so).</summary>
        ReadyForSending = 0,

        /// <summary>Sent (ours: no file gives the value).</summary>
        Sent = 1,

        /// <summary>Failed, the error in ErrorDescription (ours: no file gives the value).</summary>
        Error = 2,
    }
}
