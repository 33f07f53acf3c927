// Added: the values of ORP_CHILD_REQUEST's lists as OrphanedChildrenHolder names them; the codes (the entity's
// _State, _RequestType, _MainActionType give only numbers) are ours unless marked: no file gives them.
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// Type of a request to the register (ORP_CHILD_REQUEST.RequestType, 0..6). The codes follow the order of the
    /// holder's switch, in which CreatePatient is 3 as its comment says (ours otherwise: no file gives them).
    /// </summary>
    public enum RequestType
    {
        SynchronizationPatientDocum = 0,
        EditPatient = 1,
        EditPatientDocum = 2,
        CreatePatient = 3,
        SynchronizationCard = 4,
        CreateCard = 5,
        EditCard = 6,
    }
}
