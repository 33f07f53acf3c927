/*
 * Holds the shared constants and static state of MsgService: command-name and parameter-name
 * strings, a configuration-driven logging switch, cached Infomat version values with their check
 * times, and private record types that pair resources with dates and schedule entries. The record
 * types form two levels. WS_ResInfo and WS_WSInfo extend the PS_ types with display and capacity
 * fields, so a WS_ResInfo carries its PS data plus a per-Guid map of schedule entries.
 * CheckCommands collects a subset of the Cmd names.
 */
using AKUZ.Common;
using AKUZ.Server.Model;
using EHR.Common.Contracts;
using EHR.CustomProcessing.Models;
using EHR.Entities;
using EHR.Recipe.Common.CustomizationSetting;
using EHR.Recipe.Misc;
using ICSharpCode.SharpZipLib.Zip;
using NHapi.Base.Parser;
using NHapi.Base.Util;
using NHapi.Model.V25.Message;
using NHapi.Model.V25.Segment;
using PHARM.Entities.RemoteEntities;
using PHARM.Server.DS;
using PHARM.Server.Tools;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers.Xml;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using VCLib.Communication;
using VCLib.Communication.Settings;
using VCLib.Diagnostics;
using VCLib.Entities;
using VCLib.Interfaces;
using VCLib.L10N;
using VCLib.Server.Exceptions;
using Microsoft.VisualBasic.FileIO;
using System.Xml.Schema;
using VCLib.Tools;


namespace AKUZ.Server.Services
{
    internal partial class MsgService : IMsgService
    {
        /// <summary>
        /// Reads its on/off state from the application's diagnostics configuration under the name
        /// "InfomatAnswersLogging"; with no such entry, Enabled is false.
        /// </summary>
        public static BooleanSwitch InfomatAnswersLogging = new BooleanSwitch("InfomatAnswersLogging", "Switch of InfomatAnswersLogging");

        /// <summary>
        /// Command identifiers are plain strings, so changing a value changes the exact text any
        /// comparison against it must match.
        /// </summary>
        public static class Cmd
        {
            public const String csr_d16 = "csr_d16";
            public const String DoctorRU = "doctor.ru";
            public const String DirectRemoteLPU = "direct_remote_lpu";
            public const String ProcessRemoteLPU = "process_remote_lpu";
            public const String ProcessCentralServer = "process_central_server";
            public const String QueryAccessControl = "query_access_control";
            public const String ProcessSPK = "process_spk";
            public const String ProcessKVD = "process_kvd";
            public const String WebTerminalProcess = "process_terminal";
            public const String EVVEVIK = "EVVEVIK_process";
            public const String MRDS = "MRDS_process";
            public const String InfoPanel = "InfoPanel";
            public const String ProcessInsuredsPack = "process_insureds_pack";
        };

        /// <summary>
        /// Parameter keys keep their exact spelling and case, with lowercase "error" beside
        /// capitalised "Code" and "Description".
        /// </summary>
        public static class Param
        {
            public const String Error = "error";
            public const String Code = "Code";
            public const String Description = "Description";
            public const String FullDescription = "FullDescription";
        };

        public const String ServiceName = "AKUZ.Server.Services.MsgService";

        /// <summary>
        /// Starts as null and can be set only inside MsgService; NoInlining keeps each accessor a
        /// real method call.
        /// </summary>
        public static String InfomatVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; } = null;
        /// <summary>
        /// DateTime.MinValue is earlier than any real timestamp, so it marks that no check time has
        /// been recorded yet.
        /// </summary>
        public static DateTime LastInfomatVersionCheckTime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; } = DateTime.MinValue;

        /// <summary>
        /// A private pair kept apart from the public InfomatVersion pair, starting from the same
        /// null and MinValue values.
        /// </summary>
        private static String cachedVersion = null;
        private static DateTime cachedVersionCheckTime = DateTime.MinValue;

        /// <summary>
        /// Dates maps each date to a list of Guids for this resource.
        /// </summary>
        private class PS_ResInfo
        {
            public Guid ResID;
            public int ResIDInt;
            public Int32 Permission;
            public Guid SpecID;
            public String SpecName;
            public Guid LpuID;
            public Guid BranchID;
            public Int32 BranchType;
            public Dictionary<DateTime, List<Guid>> Dates;
        };
        private class PS_WSInfo
        {
            public Guid WSID;
            public DateTime Date;
            public List<Guid> Ids;
        };
        /// <summary>
        /// WSInfos holds PS_WSInfo values keyed by Guid; because WS_WSInfo derives from PS_WSInfo,
        /// entries may be WS_WSInfo instances that carry timing and capacity fields.
        /// </summary>
        private class WS_ResInfo : PS_ResInfo
        {
            public String Profile;
            public String ResName;
            public String DivName;
            public Dictionary<Guid, PS_WSInfo> WSInfos;
        };
        private class WS_WSInfo : PS_WSInfo
        {
            public DateTime Begin;
            public DateTime End;
            public String Place;
            public int Total;
            public int TotalAbs;
            public int Free;
            /// <summary>
            /// Available is a decimal, while Total, TotalAbs and Free are ints.
            /// </summary>
            public decimal Available;
        };

        /// <summary>
        /// Holds only Cmd.csr_d16; being a mutable List, it can still gain entries at runtime.
        /// </summary>
        private static readonly List<String> CheckCommands = new List<string>()
        {
            Cmd.csr_d16
        };
    }
}
