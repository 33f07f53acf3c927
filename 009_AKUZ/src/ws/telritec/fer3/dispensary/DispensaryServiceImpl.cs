/*
 * One part of the partial class implementing the dispensary service contract, adding a single
 * member: a ServiceName constant set to this class's full name.
 */
using PELVETEC.Common;
using AKUZ.Entities;
using RabbitMQ.Client.Events;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Tools;
using ws.telritec.fer3.dispensary;

namespace ws.telritec.fer3.dispensary
{
    public partial class DispensaryServiceImpl : DispensaryPortType
    {
        public new const string ServiceName = "ws.telritec.fer3.dispensary.DispensaryServiceImpl";
    }
}
