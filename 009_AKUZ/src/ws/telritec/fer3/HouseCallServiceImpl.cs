using PELVETEC.Common;
using AKUZ.Entities;
using RabbitMQ.Client;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Server;
using VCLib.SDProcessing;
using VCLib.Tools;

namespace ws.telritec.fer3
{
    public partial class HouseCallServiceImpl : HouseCallWebService
    {
        /// <summary>
        /// Hides the inherited ServiceName, so code naming this type gets this value.
        /// </summary>
        new public const string ServiceName = "ws.telritec.fer3.HouseCallServiceImpl";
        protected int EntryPlace;

        /// <summary>
        /// Result codes with explicit numeric values, so reordering the members leaves each code's
        /// number unchanged.
        /// </summary>
        public enum ErrorCode
        {
            OK = 0,
            NotFound = 1,
            InternalError = 2,
            Timeout = 3,
            MorePatientsFound = 4,
        }
        /// <summary>
        /// Static, so all instances share one en-US culture object built when the class is first
        /// used.
        /// </summary>
        private static CultureInfo enUS = new CultureInfo("en-us");
    }
}
