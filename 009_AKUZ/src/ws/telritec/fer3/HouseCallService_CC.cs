/*
 * Derives from the house-call service implementation, inheriting all of its behaviour, and adds
 * only a ServiceName constant set to this subclass's full name.
 */
using AKUZ.Entities;
using VCLib.Server;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Common;
using System.Xml.Serialization;
using VCLib.Tools;
using VCLib.SDProcessing;
using PELVETEC.Common;
using VCLib.Diagnostics.Configuration;

namespace ws.telritec.fer3
{
    public class HouseCallService_CC : HouseCallServiceImpl
    {
        public new const string ServiceName = "ws.telritec.fer3.HouseCallService_CC";
    }
}
