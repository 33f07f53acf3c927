using VCLib.SDProcessing;
using VCLib.Common;

namespace PELVETEC.Processes
{
    /// <summary>
    /// Процесс получения списка ЛПУ для телемедицинских консультаций
    /// </summary>
    public static class RemoteLPUListProcess
    {
        /// <summary>
        /// Имя процесса
        /// </summary>
        public const string Name = "RemoteLPUListProcess";

        /// <summary>
        /// Параметр, определяющий выбирать только ЛПУ текущего сервера
        /// </summary>
        public const string ParamOnlyCurrentLPU = "ParamOnlyCurrentLPU";

        /// <summary>
        /// Параметр, определяющий выбирать ЛПУ на локальном сервере
        /// </summary>
        public const string ParamOnlyLocalServer = "ParamOnlyLocalServer";
        /// <summary>
        /// Запускает процесс
        /// </summary>
        /// <returns>Входящий XML</returns>
        public static DataObject Run()
        {
            // Neither restricting flag is set.
            return Run(false, false);
        }

        /// <summary>
        /// Запускает процесс
        /// </summary>
        /// <param name="onlyCurrentLPU">Признак выбора только ЛПУ текущего сервера</param>
        /// <param name="onlyLocalServer">Признак выбора ЛПУ на локальном сервере</param>
        /// <returns>Входящий XML</returns>
        public static DataObject Run(bool onlyCurrentLPU, bool onlyLocalServer = false)
        {
            // The process has no object; only the two flags are sent.
            VCLib.Common.Process p = new VCLib.Common.Process(Name);
            p.SetParameterValue(ParamOnlyCurrentLPU, onlyCurrentLPU);
            p.SetParameterValue(ParamOnlyLocalServer, onlyLocalServer);

            // A non-string reply throws InvalidCastException at this cast, and a null reply
            // reaches Deserialize as null.
            return DataObject.Deserialize((string)p.Run()[p], DataObject.XmlVersion.V1);
        }      
    }
}
