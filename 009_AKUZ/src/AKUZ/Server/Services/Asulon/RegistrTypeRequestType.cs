/*
 * Carries one integer, registrType, as an integration request serialized by XmlSerializer into the
 * types namespace, where it is written as the first child element; each assignment notifies
 * property-change listeners through the inherited RaisePropertyChanged.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AKUZ.Server.Services.Asulon;

[Serializable]
[ 
    GeneratedCodeAttribute("svcutil", "4.0.30319.18020"), 
    DebuggerStepThroughAttribute(), 
    DesignerCategoryAttribute("code"), 
    XmlType(Namespace = "http://ws.hostco.ru/types")
]
public class RegistrTypeRequestType : IntegrationRequestType
{
    private int registrTypeField;

    /// <remarks/>
    [XmlElement(Order = 0)]
    public int registrType
    {
        get
        {
            return this.registrTypeField;
        }
        set
        {
            this.registrTypeField = value;
            // The name passed must match the property name exactly, or bound listeners will not
            // recognise which property changed.
            this.RaisePropertyChanged("registrType");
        }
    }
}
