/*
 * An abstract data contract that adds nothing to IndicatorPanelBase.
 */
using System.Runtime.Serialization;

namespace IPC.Server.Service
{
    [DataContract]
    public abstract class GroupPanelBase : IndicatorPanelBase
    {
    }
}
