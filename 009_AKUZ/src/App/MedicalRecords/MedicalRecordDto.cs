using System.CodeDom.Compiler;
using System.Net.Security;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace App.MedicalRecords
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MedRecord", Namespace="http://schemas.datacontract.org/2004/07/N3.EMK.Dto.MedRec")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.e62bca7bb46441f997f19d8d52d75547.amw))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.aan.amx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.b45f693c0c9f4a36a4a9d63e4f3629f4.b64b5e33f20d421aaa874064d0042785))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.ld.f1cb51634023441c8a64a9272d1e2482))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.a6cf6c4dba094ef9842411330f6ddc0e.amk))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.c47bc8afaac449c8b1a4b0afebe1445c.c9f4e9c11b1d4e36be1ab3b24d80f944))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.vo.aml))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.lo.amm))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.b219bf22cc99413ea0183ee02ebf7b46.amn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.aaw.amo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.acr.a305995acceb4fd091f99085738bc07c))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.b340b45ea5e04807897be7e70a4e21c3.amp))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.ac797bd7583d44f58e5e4ce54199d9c9.amq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.ap.amr))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.dh.ams))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.b4608c8e994345a786353c9812198c51.amt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.yw.d008d163e7c04337834062cd0c25eda9))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.d28ee8b1690244d9a74e0610ae23212d.amc))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.lt.bcf35dba45d74a6dab49099b022cabaf))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.ul.e8eb7636fcdc4cd2ba06fa38fd425133))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.fh.ff0d2cb2243848fe8e35e55123782d34))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.f4988a3d0d444e6cac35785b1cfd8150.d0047e3722dd455482e673ec89b5fa8d))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.agr.b1237ebd3e214c0bb371227138d231f5))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.d1b20d6af4214ecfb2bbe6ab18746724.d6044527c1834f6f92648544f0881b33))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.b21ca3578c0b44f892a0e0d5bd65d70a.acd43096a8244b6281070ee14887c97c))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.e17cb9504789475f99279179f03bb912.ame))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.ou.amf))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.ahu.amg))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.rh.amh))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(App.MedicalRecords.ym.c5a14ef4d0b24b4d9f84a202141bc04b))]
    public class MedicalRecordDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.extensionDataField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.extensionDataField = value;
            }
        }
    }
}
