namespace AKUZ.SmartCard
{
    /// <summary>
    /// Класс, возвращаемый CardReaderHolder и служащий для управления смарт-картой
    /// </summary>
    public interface ICardReader
    {
        /// <summary>
        /// The name of the reader the card is in (CardReaderHolder's key; FindAmbulanceCardFormBase picks a reader by it).
        /// </summary>
        string ReaderName { get; }

        /// <summary>
        /// Устанавливает связь со смарт-картой
        /// </summary>
        /// <param name="shareMode">Тип взаимодействия (Исключительное использование, Общее использование, Прямое управление карточкой)</param>
        /// <param name="protocol">Тип протокола обмена (Сырой, Т0 или Т1)</param>
        /// <returns>true = метод выполнен без ошибок</returns>
        bool Connect(SCARDSHAREMODE shareMode, SCARDPROTOCOL protocol);

        /// <summary>
        /// Закрывает связь со смарт-картой
        /// </summary>
        /// <param name="disposition">Действие, выполняемое со смарт-картой (Ничего не делать, удалить параметры, сбросить, вынуть)</param>
        void Disconnect(SCARDDISPOSITION disposition);

        /// <summary>
        /// Переподключается к карте с текущими параметрами
        /// </summary>
        /// <param name="disposition">Действие, выполняемое над картой перед переподключением (Ничего не делать, удалить параметры, сбросить, вынуть)</param>
        void Reconnect(SCARDDISPOSITION disposition);

        /// <summary>
        /// Посылает APDU-команду расширенного формата и получает результат в расширенном формате.
        /// Спецификация: http://www.cardwerk.com/smartcards/iso_standards.aspx#part3
        /// </summary>
        /// <param name="command">Параметры APDU-команды</param>
        /// <returns>Структура, содержащая данные и коды возврата</returns>
        AKUZ.SmartCard.Apdu.IAPDUAnswer TransmitExtended(AKUZ.SmartCard.Apdu.IAPDUCommandExtended command);

        /// <summary>
        /// Посылает APDU-команду и получает результат
        /// Спецификация: http://www.cardwerk.com/smartcards/iso_standards.aspx#part3
        /// </summary>
        /// <param name="command">Параметры APDU-команды</param>
        /// <returns>Структура, содержащая данные и коды возврата</returns>
        AKUZ.SmartCard.Apdu.IAPDUAnswer Transmit(AKUZ.SmartCard.Apdu.IAPDUCommand command);

        /// <summary>
        /// Передает смарт-карте произвольную команду
        /// </summary>
        /// <param name="nControlCode">Код команды IOCTL_CCID_ESCAPE = SCARD_CTL_CODE (3500)</param>
        /// <param name="pInput">Входные данные</param>
        /// <param name="pOutput">Выходные данные</param>
        void Control(int nControlCode, byte[] pInput, out byte[] pOutput);

        /// <summary>
        /// Посылает APDU-команду и получает результат.
        /// Спецификация: http://www.cardwerk.com/smartcards/iso_standards.aspx#part3
        /// </summary>
        /// <param name="CLA">Байт класса сообщения</param>
        /// <param name="INS">Код команды</param>
        /// <param name="byte_0">Параметры команд</param>
        /// <param name="byte_1">Параметры команд</param>
        /// <param name="byte_2">Размер посылаемых данных (2-й байт)</param>
        /// <param name="short_0">Размер возвращаемых данных (последние два байта)</param>
        /// <param name="Data">Данные для отправки</param>
        /// <returns>Структура, содержащая данные и коды возврата</returns>
        AKUZ.SmartCard.Apdu.IAPDUAnswer RunCommand(byte CLA, byte INS, byte byte_0, byte byte_1, byte byte_2, short short_0, byte[] Data);

        /// <summary>
        /// Посылает APDU-команду расширенного формата и получает результат в расширенном формате.
        /// Спецификация: http://www.cardwerk.com/smartcards/iso_standards.aspx#part3
        /// </summary>
        /// <param name="CLA">Байт класса сообщения</param>
        /// <param name="INS">Код команды</param>
        /// <param name="byte_0">Параметры команд</param>
        /// <param name="byte_1">Параметры команд</param>
        /// <param name="short_0">Размер посылаемых данных (2-й и 3-й байты)</param>
        /// <param name="short_1">Размер возвращаемых данных (последние два байта)</param>
        /// <param name="Data">Данные для отправки</param>
        /// <returns>Структура, содержащая данные и коды возврата</returns>
        AKUZ.SmartCard.Apdu.IAPDUAnswer RunCommandExtended(byte CLA, byte INS, byte byte_0, byte byte_1, short short_0, short short_1, byte[] Data);

        /// <summary>
        /// Ожидает ответа от считывателя и блокирует работу других приложений с этим считывателем до наступления события EndTransaction
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// Освобождает считыватель, что позволяет другим приложениям с ним работать
        /// </summary>
        /// <param name="disposition">Действие, выполняемое над картой</param>
        void EndTransaction(SCARDDISPOSITION disposition);

        /// <summary>
        /// Проверяет текущий статус карты и (если нужно) ожидает его изменения
        /// </summary>
        /// <param name="waitUntilChange">true = ожидать изменения статуса карты, false = анализировать статус и выход</param>
        /// <returns>статус карты</returns>
        uint GetState(bool waitUntilChange);
    }
}
