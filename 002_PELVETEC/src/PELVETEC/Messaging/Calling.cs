using System;

namespace AKUZ.Messaging
{
    /// <summary>
    /// Реализует базовый функционал машинного вызова.
    /// </summary>
    [Serializable]
    public abstract class Calling : ICalling
    {
        /// <summary>
        /// Uses a new ID and the current local time.
        /// </summary>
        protected Calling()
            : this(Guid.NewGuid())
        { }

        protected Calling(Guid id) 
            : this(id, DateTime.Now)
        { }

        /// <summary>
        /// ClientTimeout starts at -1. State and the send, accept and process times keep their
        /// default values until set.
        /// </summary>
        protected Calling(Guid id, DateTime createTime)
        {
            ID = id;
            CreateTime = createTime;
            ClientTimeout = -1;
        }

        /// <summary>
        /// Идентификатор вызова.
        /// </summary>
        public Guid ID { get; private set; }

        /// <summary>
        /// Состояние вызова.
        /// </summary>
        public CallState State { get; set; }

        /// <summary>
        /// Таймаут выполнения вызова клиентской стороной.
        /// </summary>
        public int ClientTimeout { get; set; }

        /// <summary>
        /// Время создания вызова.
        /// </summary>
        public DateTime CreateTime { get; private set; }

        /// <summary>
        /// Время отправки вызова.
        /// </summary>
        public DateTime SendTime { get; set; }

        /// <summary>
        /// Время подтверждения приема вызова.
        /// </summary>
        public DateTime AcceptTime { get; set; }

        /// <summary>
        /// Время окончания обработки вызова.
        /// </summary>
        public DateTime ProcessTime { get; set; }

        /// <summary>
        /// Получатель.
        /// </summary>
        public IRecipient Recipient { get; set; }

        /// <summary>
        /// Конвертирует OLE дату в дату .NET.
        /// </summary>
        /// <param name="date">OLE дата.</param>
        /// <returns>.NET дата.</returns>
        public static DateTime ConvertToDate(double date)
        {
            // Adds two days after the OLE conversion, and ConvertToDouble removes them again. For
            // example, 2.0 gives the date that FromOADate gives for 4.0.
            return DateTime.FromOADate(date).AddDays(2);
        }

        /// <summary>
        /// Конвертирует дату .NET в OLE дату.
        /// </summary>
        /// <param name="date">.NET дата.</param>
        /// <returns>OLE дата.</returns>
        public static double ConvertToDouble(DateTime date)
        {
            // The reverse of ConvertToDate, so ConvertToDouble(ConvertToDate(x)) returns x within
            // OLE precision. AddDays(-2) throws ArgumentOutOfRangeException for dates within two
            // days of DateTime.MinValue.
            return date.AddDays(-2).ToOADate();
        }

        /// <summary>
        /// Попытаться конвертировать OLE дату в дату .NET.
        /// </summary>
        /// <param name="oaDate">OLE дата.</param>
        /// <param name="date">.NET дата.</param>
        /// <returns>.NET дата.</returns>
        public static bool TryConvertToDate(double oaDate, out DateTime date)
        {
            // FromOADate throws ArgumentException for values out of its range. Any exception gives
            // false with DateTime.MinValue.
            try
            {
                date = DateTime.FromOADate(oaDate).AddDays(2); 
            }
            catch 
            { 
                date = DateTime.MinValue;
                return false;
            }

            return true;
        }
    }
}
