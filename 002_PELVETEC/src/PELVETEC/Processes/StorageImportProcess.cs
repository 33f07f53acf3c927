/*
 * Creates or runs the StorageImportProcess with the archive byte arrays as subject and the file
 * names, stored procedure list and object type as named parameters.
 */
using System.Collections.Generic;
using VCLib.Common;

namespace PELVETEC.Processes
{
    public static class StorageImportProcess
    {
        /// <summary>
        /// Процесс импорта выгрузки в ОХ
        /// </summary>
        public const string Name = "StorageImportProcess";
        public const string FileNameParam = "FileNameParam";
        public const string ListProcParam = "ListProcParam";
        public const string ObjTypeParam = "ObjTypeParam";

        /// <summary>
        /// Runs the created process and discards its output.
        /// </summary>
        public static void Run(byte[][] archive, string []fileNames, List<string> storProc, string typeObj)
        {
            StorageImportProcess.Create(archive, fileNames, storProc, typeObj).Run();
        }

        /// <summary>
        /// Returns the process unstarted, so the caller can run it or pass it on.
        /// </summary>
        public static Process Create(byte[][] archive, string[] fileNames, List<string> storProc, string typeObj)
        {
            Process p = new Process(StorageImportProcess.Name, archive);
            p.SetParameterValue(StorageImportProcess.FileNameParam, fileNames);
            p.SetParameterValue(StorageImportProcess.ListProcParam, storProc);
            p.SetParameterValue(StorageImportProcess.ObjTypeParam, typeObj);
            return p;
        }
    }
}
