using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AKUZ.Server.Services.Asulon;

/// <summary>
/// The base of the Asulon integration requests (RegistrTypeRequestType): it tells listeners of a changed property.
/// </summary>
[Serializable]
[XmlType(Namespace = "http://ws.hostco.ru/types")]
public class IntegrationRequestType : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChangedEventHandler handler = this.PropertyChanged;
        if (handler != null)
            handler(this, new PropertyChangedEventArgs(propertyName));
    }
}
