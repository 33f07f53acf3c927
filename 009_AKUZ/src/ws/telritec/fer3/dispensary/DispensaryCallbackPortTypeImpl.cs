/*
 * One part of the partial class implementing the dispensary callback contract; it holds a
 * ServiceName constant.
 */
using EHR.Entities;
using VCLib.Entities;

namespace ws.telritec.fer3.dispensary
{
    public partial class DispensaryCallbackPortTypeImpl : DispensaryCallbackPortType
    {
        public new const string ServiceName = "ws.telritec.fer3.dispensary.DispensaryCallbackPortTypeImpl";
    }
}
