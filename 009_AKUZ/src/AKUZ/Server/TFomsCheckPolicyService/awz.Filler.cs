namespace NativeLibraries
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    internal static class NativeInitializer
    {
        [DllImport("DeCryptDll", EntryPoint = "Initialize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern void Initialize32();

        [DllImport("DeCryptDll64", EntryPoint = "Initialize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern void Initialize64();

        internal static void Initialize2()
        {
            if (IntPtr.Size == 4)
                CallInitialize32();
            else
                CallInitialize64();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CallInitialize32()
        {
            Initialize32();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CallInitialize64()
        {
            Initialize64();
        }
    }
}
namespace SmevTypes
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.0.30319.1")]
    [SerializableAttribute]
    [XmlTypeAttribute(Namespace="http://dev.cyrizo.example/ws/smev/rec3/rev120917")]
    public enum SmevFlag
    {
        Absent = 0,
        Present = 1,
    }
}
namespace Charting
{
    using System;
    using System.Text.RegularExpressions;


    public class ChartParser
    {
        public const string TagPattern = @"\<.*?>";
        public const string ImageBeginPattern = @"\<ImageBegin( )*Type( )*=( )*(?<TypeName>[#a-zA-Z0-9]*)>";
        public const string ImageEndPattern = @"\<ImageEnd( )*Type( )*=( )*(?<TypeName>[#a-zA-Z0-9]*)>";
        public const string ChartPropertiesPattern = @"<Properties>.*AxisXLabel( )*=( )*(?<XName>[#a-z( )A-Zа-яА-Я0-9]*).*AxisYLabel( )*=( )*(?<YName>[#a-zA-Z( )а-яА-Я0-9]*).*ChartTitle( )*=( )*(?<ChartName>[#a-zA-Z( )а-яА-Я0-9]*).*</Properties>";
        public const string DataRowPattern = @"<tr>(?<DataY>[#0-9]*)</tr>";
        protected static Regex TagRegex;
        protected static Regex ImageBeginRegex;
        protected static Regex ImageEndRegex;
        protected static Regex ChartPropertiesRegex;
        protected static Regex DataRowRegex;
    }
}
namespace NilServices
{
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [ServiceContract(Namespace="http://ffoms.ru/services/24.3.3/nilService", ConfigurationName="MO_PortType")]
    public interface IMoNilService
    {
        [OperationContract(Action="http://ffoms.ru/services/mo/createUpdateNil", ReplyAction="*")]
        [FaultContract(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/createUpdateNil", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.3.3/faults")]
        [FaultContract(typeof(HasherFaults.OipHasherFault), Action="http://ffoms.ru/services/mo/createUpdateNil", Name="OipHasherFault", Namespace="http://ffoms.ru/types/24.3.3/faults")]
        [XmlSerializerFormat]
        [ServiceKnownType(typeof(global::FfomsCommonTypes.ResultBase))]
        [ServiceKnownType(typeof(global::CommonTypeBase))]
        CreateUpdateNilResponse createUpdateNil(CreateUpdateNilRequest p0);
        
        [OperationContract(Action="http://ffoms.ru/services/mo/findNils", ReplyAction="*")]
        [FaultContract(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/findNils", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.3.3/faults")]
        [FaultContract(typeof(HasherFaults.OipHasherFault), Action="http://ffoms.ru/services/mo/findNils", Name="OipHasherFault", Namespace="http://ffoms.ru/types/24.3.3/faults")]
        [XmlSerializerFormat]
        [ServiceKnownType(typeof(global::FfomsCommonTypes.ResultBase))]
        [ServiceKnownType(typeof(global::CommonTypeBase))]
        FindNilsResponse findNils(FindNilsRequest p0);
        
        [OperationContract(Action="http://ffoms.ru/services/mo/getNilsData", ReplyAction="*")]
        [FaultContract(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/getNilsData", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.3.3/faults")]
        [FaultContract(typeof(HasherFaults.OipHasherFault), Action="http://ffoms.ru/services/mo/getNilsData", Name="OipHasherFault", Namespace="http://ffoms.ru/types/24.3.3/faults")]
        [XmlSerializerFormat]
        [ServiceKnownType(typeof(global::FfomsCommonTypes.ResultBase))]
        [ServiceKnownType(typeof(global::CommonTypeBase))]
        GetNilsDataResponse getNilsData(GetNilsDataRequest p0);
    }
}
namespace SmevMessages
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.0.30319.1")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://dev.cyrizo.example/ws/smev/rec3/rev120917")]
    [XmlRootAttribute(Namespace="http://dev.cyrizo.example/ws/smev/rec3/rev120917", IsNullable=false)]
    public class MessageRoot
    {
        [XmlElementAttribute(Order=0)]
        public SmevAckModels.SmevAckMessage Message;
    }
}
namespace ChartTextParsing
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    internal class ChartTextParser
    {
        private List<string> lines;
        
        internal struct ChartEntry
        {
            public bool IsHighlighted;
            public string Value;
        }
        
        private class ChartSeries
        {
            private String key;
            private String caption;
            private bool isVisible;
            private bool showLabels;
            private bool showValues;
            private String colorName;
            private String styleName;
            private SortedList<int, ChartTextParser.ChartEntry> entries;
            private List<string> tags;
        }
        
        private struct ChartPoint
        {
            public String Key;
            public String Text;
            public Boolean IsActive;
        }
        
        private class ChartLabels
        {
            private String chartTitle;
            private String axisXLabel;
            private String axisYLabel;
            private String imageTypeName;
            private String legendText;
            private String footerText;
        }
    }
}
namespace SmevRequests
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.0.30319.1")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://dev.cyrizo.example/ws/smev/rec3/rev120917")]
    [XmlRootAttribute(Namespace="http://dev.cyrizo.example/ws/smev/rec3/rev120917", IsNullable=false)]
    public class RequestRoot
    {
        [XmlElementAttribute(Order=0)]
        public SmevAckModels.SmevAckMessage Request;
    }
}
namespace SmevResponses
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.0.30319.1")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://dev.cyrizo.example/ws/smev/rec3/rev120917")]
    [XmlRootAttribute(Namespace="http://dev.cyrizo.example/ws/smev/rec3/rev120917", IsNullable=false)]
    public class ResponseRoot
    {
        [XmlElementAttribute(Order=0)]
        public SmevAckModels.SmevAckMessage Response;
    }
}
namespace SwitchSettings
{
    using System;
    using System.Diagnostics;

    internal class SwitchConfig
    {
        static BooleanSwitch enabledSwitch;
        static readonly BooleanSwitch traceSwitch;
        static readonly BooleanSwitch debugSwitch;
        internal static Version MinimumVersion;
        internal static Version CurrentVersion;
        static object syncRoot;
        object instanceLock;
    }
}
