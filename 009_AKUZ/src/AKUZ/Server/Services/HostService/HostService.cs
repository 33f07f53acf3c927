using AKUZ.Common;
using AKUZ.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ServiceModel.Description;
using VCLib.Server;
using VCLib.Tools;
using VCLib.Tools.UID;
using EHR.Entities;
using VCLib.Entities;
using VCLib.Types;
using VCLib.Common;
using PHARM.Server;
using AKUZ.Server.Services.FPUMP;
using System.ServiceModel;

namespace AKUZ.Server.Services.HostService
{
    /// <summary>
    /// класс реализует сервис Хоста
    /// </summary>
    public partial class HostService : IHostService 
    {

        /// <summary>
        ///  Название сервиса
        /// </summary>
        public const string ServiceName = "AKUZ.Server.Services.HostService.HostService";

        /// <summary>
        ///  Название процесса по проведению записи в Хост
        /// </summary>
        public const string HostRecordProcessName = "HostRecordProcessName";

        /// <summary>
        ///  Название процесса по проведению отмены записи в Хост
        /// </summary>
        public const string DeleteRecordProcessName = "DeleteRecordProcessName";

        /// <summary>
        ///  Название процесса по формированию протокола идентификации
        /// </summary>
        public const string ReceiptSnilsProcessSendName = "ReceiptSnilsProcessSendName";

        /// <summary>
        ///  Название процесса поиска ответа на запрос протокола идентификации
        /// </summary>
        public const string ReceiptSnilsProcessFindName = "ReceiptSnilsProcessFindName";

        /// <summary>
        /// список ошибок Хоста
        /// </summary>
        public enum Errors
        {
            /// <summary>
            ///  Внутренняя ошибка сервиса
            /// </summary>
            HOST_ERROR_1 = -1,
            /// <summary>
            ///  Слот не актуален
            /// </summary>
            HOST_ERROR_3 = -3,
            /// <summary>
            ///  Отсутствуют квотируемые/свободные слоты
            /// </summary>
            HOST_ERROR_5 = -5,
            /// <summary>
            ///  В указанном интервале
            /// </summary>
            HOST_ERROR_9 = -9,
            /// <summary>
            ///  Талон не найден
            /// </summary>
            HOST_ERROR_15 = -15,
            /// <summary>
            ///  Талон уже зарезервирован
            /// </summary>
            HOST_ERROR_20 = -20,
            /// <summary>
            ///  Резервирование талона невозможно
            /// </summary>
            HOST_ERROR_21 = -21,
            /// <summary>
            ///  Резервирование талона невозможно
            /// </summary>
            HOST_ERROR_30 = -30,
            /// <summary>
            ///  Неверные входные параметры метода
            /// </summary>
            HOST_ERROR_55 = -55,
            /// <summary>
            ///  Запись уже отменена
            /// </summary>
            HOST_ERROR_56 = -56,
            /// <summary>
            ///  Ошибка записи в расписании
            /// </summary>
            HOST_ERROR_60 = -60,
            /// <summary>
            ///  Ошибка резервирования талона в ЕГИСЗ
            /// </summary>
            HOST_ERROR_61 = -61,
            /// <summary>
            ///  Пациент с указанными параметрами не найден
            /// </summary>
            HOST_ERROR_100 = -100,
            /// <summary>
            ///  Ошибка в имени и фамилии пользователя
            /// </summary>
            HOST_ERROR_498 = -498,
            /// <summary>
            ///  Внутрення ошибка сервиса
            /// </summary>
            HOST_ERROR_500 = -500,
        }
    }
}
