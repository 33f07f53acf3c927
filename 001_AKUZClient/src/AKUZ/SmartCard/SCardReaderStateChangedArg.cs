using System;


namespace AKUZ.SmartCard
{
    /// <summary>
    /// Имитация события изменения статуса считывателя. 
    /// В WinForms для обработки этого параметра вызывается Invoke, т.е. событие обрабатывается обработчиком главного потока
    /// </summary>

    public class SCardReaderStateChangedArg : EventArgs
    {
        public SCARDREADERSTATE State
        { get { return state; } }

        public SCardReaderStateChangedArg(SCARDREADERSTATE state)
        {
            this.state = state;
        }

        SCARDREADERSTATE state;
    }
}
