// Added: the values of ORP_CHILD_REQUEST's lists as OrphanedChildrenHolder names them; the codes (the entity's
// _State, _RequestType, _MainActionType give only numbers) are ours unless marked: no file gives them.
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// Main action of a request chain (ORP_CHILD_REQUEST.MainActionType, 0 or 1); the holder handles None, the value
    /// the client's examination form sets (0).
    /// </summary>
    public enum MainActionType
    {
        None = 0,
    }
}
