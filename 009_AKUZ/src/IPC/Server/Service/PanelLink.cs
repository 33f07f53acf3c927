using System.ServiceModel;

namespace IPC.Server.Service
{
    /// <summary>
    /// Ссылка на панель
    /// </summary>
    [MessageContract]
    public class PanelLink
    {
        /// <summary>
        /// Код панели
        /// </summary>
        [MessageBodyMember]
        public string Code;
    }
}
