using System.ServiceModel;

namespace IPC.Server.Service
{
    /// <summary>
    /// Контракт веб сервиса
    /// </summary>
    [ServiceContract]
    internal interface IIPCService
    {
        /// <summary>
        /// Получить состояние
        /// </summary>
        [OperationContract]
        StatusResponse GetStatus();

        /// <summary>
        /// Инициализация объектов
        /// </summary>
        /// <param name="request">Запрос</param>
        [OperationContract]
        Response Initialize(InitializeRequest request);

        /// <summary>
        /// Скрыть/показать панель
        /// </summary>
        [OperationContract]
        Response SwitchPanel(SwitchRequest request);

        /// <summary>
        /// Вывести на панель информацию
        /// </summary>
        [OperationContract]
        Response SetPanel(SetRequest request);

        /// <summary>
        /// Установить расписание работы врачей для ОЭО
        /// </summary>
        [OperationContract]
        Response SetShedule(Shedule request);
    }
}
