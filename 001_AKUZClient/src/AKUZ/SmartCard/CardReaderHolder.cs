using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using AKUZ.SmartCard.Apdu;

namespace AKUZ.SmartCard
{
    /// <summary>
    /// Owns the PC/SC context and one CardReader per reader name, keyed by the name.
    /// </summary>
    public class CardReaderHolder : IEnumerable
    {
        #region Свойства и индексаторы

        /// <summary>
        /// Количество параллельных устройств чтения смарт-карт
        /// </summary>
        public int ReadersCount
        {
            get { return readers.Count; }
        }

        /// <summary>
        /// Индексатор смарт-карты
        /// </summary>
        /// <param name="readerName">Название устройства чтения карточки</param>
        /// <returns>Экземпляр устройства чтения карточки</returns>
        public ICardReader this[string readerName]
        {
            get
            {
                ICardReader cardReader;
                // An unknown name throws instead of returning null.
                if (!this.readers.TryGetValue(readerName, out cardReader))
                {
                    throw new Exception("Устройство чтения смарт-карт " + readerName + " не найдено");
                }
                return cardReader;
            }
        }

        #endregion

        #region Методы
        /// <summary>
        /// Устанавливает связь с PCSC-сервисом
        /// </summary>
        /// <returns>true = метод выполнен без ошибок</returns>
        public bool Setup()
        {
            // Any previous context and readers are released first, so Setup can be called again to
            // rescan the readers.
            this.Close();

            IntPtr context = IntPtr.Zero;
            if (!CheckResult(SCardAPI.SCardEstablishContext(
                (uint)SCOPE.SCARD_SCOPE_USER,
                      IntPtr.Zero,
                      IntPtr.Zero,
                      out context))) return false;

            this.readerContext = new CardReaderSafeContext(context, true);
            return this.CreateReaders();
        }


        /// <summary>
        /// Закрывает связь с PCSC-сервисом
        /// </summary>
        public void Close()
        {
            // Readers are dropped before their shared context is cancelled and disposed, so none
            // of them keep the released context.
            this.readers.Clear();
            if (this.readerContext != null && !this.readerContext.IsClosed)
            {
                // Cancel makes blocking calls on this context return, such as GetState waiting for
                // a change, before the context is disposed.
                SCardAPI.SCardCancel(this.readerContext);
                this.readerContext.Dispose();
            }
        }


        #endregion

        #region IEnumerable Members
        /// <summary>
        /// Возвращает IEnumerator для перехода между устройствами чтения смарт-карт
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            return this.readers.Values.GetEnumerator();
        }
        #endregion

        #region SCardAPI
        bool CheckResult(UInt32 result, bool exceptionOnError = false)
        {
            if (result != SCardAPI.SCARD_S_SUCCESS)
            {
                Win32Exception ex = new Win32Exception((int)result);
                this.LastErrorCode = result;
                this.LastErrorMessage = ex.Message;
                if (exceptionOnError)
                {
                    throw new Exception(string.Format("0x{0:X8}: {1}", result, ex.Message), ex);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Сообщение последней ошибки при вызове SCardAPI
        /// </summary>
        public string LastErrorMessage { get; private set; }

        /// <summary>
        /// Код последней ошибки при вызове SCardAPI
        /// </summary>
        public uint LastErrorCode { get; private set; }
        #endregion

        #region Поля

        /// <summary>
        /// Словарь устройств чтения смарт-карт
        /// </summary>
        Dictionary<string, ICardReader> readers = new Dictionary<string, ICardReader>();

        #endregion

        #region Приватные вспомогательные методы

        /// <summary>
        /// Создает словарь readers из списка доступных устройств чтения смарт-карт
        /// </summary>
        /// <returns>true = метод выполнен без ошибок</returns>
        bool CreateReaders()
        {
            //определяем размер буфера под список доступных устройств чтения
            UInt32 readersListSize = 0;
            // First call only asks for the size, in characters, of the multi-string reader list.
            if (!CheckResult(SCardAPI.SCardListReaders(this.readerContext, null, null, ref readersListSize))) return false;

            //создаем буфер и считываем в него список доступных устройств чтения
            char[] readersList = new char[(int)readersListSize];
            if (!CheckResult(SCardAPI.SCardListReaders(this.readerContext, null, readersList, ref readersListSize))) return false;

            //преобразуем считанный список в словарь и создаем объекты для доступных устройств чтения
            string[] names = new string(readersList, 0, readersList.Length - 2).Split(new char[] { '\x00' });
            foreach (string name in names)
            {
                this.readers.Add(name, new CardReader(this.readerContext, name));
            }
            return true;
        }
        #endregion

        #region SCardAPI
        CardReaderSafeContext readerContext;
        #endregion
    }
}
