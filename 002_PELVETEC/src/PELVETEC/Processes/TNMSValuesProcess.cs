using VCLib.Common;

namespace PELVETEC.Processes
{
    /// <summary>
    /// Process names and classifier tree names. Only GetFromMKB has builders here.
    /// </summary>
    public static class TNMSValuesProcess
    {
        /// <summary>
        /// Процесс получения значений
        /// </summary>
        public const string GetFromMKB = "GetTNMSValuesFromMKB";
        /// <summary>
        /// Процесс получения базовых объектов
        /// </summary>
        public const string GetDicObj = "GetDictionariesBaseObjects";
        /// <summary>
        /// Стадия развития злокачественной опухоли Название дерева классификаторов
        /// </summary>
        public const string Tumor = "TumorValues";
        /// <summary>
        /// Регионарные лимфатические узлы
        /// </summary>
        public const string Nodus = "NodusValues";
         /// <summary>
        /// Отдаленные метастазы
        /// </summary>
        public const string Metastasis = "MetastasisValues";
        /// <summary>
        /// Стадия
        /// </summary>
        public const string Stage = "StageValues";

        public static Process CreateGetFromMKBProcess(string mkb)
        {
            // The MKB code string itself is the process object.
            return new Process(GetFromMKB, mkb);
        }

        public static ProcessOutput RunGetFromMKBProcess(string mkb)
        {
            // Runs synchronously and returns the raw output for the caller to read.
            return CreateGetFromMKBProcess(mkb).Run();
        }

    }
}
