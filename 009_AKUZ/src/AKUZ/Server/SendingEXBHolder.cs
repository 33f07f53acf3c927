/*
 * Exchanges medical examination packages as files through folders, using three named processes
 * that Prepare dispatches by name. MakeEXBPackage groups items that have no package by their LPU
 * and attaches them to new packages with status 0. SendEXBPackage takes status-0 packages in
 * batches and has a stored procedure build each package's XML. It writes that XML as a zip into
 * OutPath and marks the package 1 on success or 4 on error. TakeEXBPackage passes each file in
 * LoadPath to another stored procedure and then moves the file to BackupPath. Status 0 is the
 * hand-off, so a package is written by SendEXBPackage only after MakeEXBPackage has created it.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Parsing;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
    class SendingEXBHolder : CachedDataHolder<object, object>
    {
        public SendingEXBHolder()
        {
            Description = "Холдер взаимодействия по мед.осмотрам с ТФОМС";
        }

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "SendingEXBHolder");

        /// <summary>
        /// One encoder instance is shared by every package SendEXBPackage writes.
        /// </summary>
        static System.Text.UTF8Encoding UTF8Encoding = new System.Text.UTF8Encoding(false);  //Пока TFOMS не пофиксили,Убрали BOM (Код: 700, Текст ошибки: Ошибка разбора файла (nested exception is: org.xml.sax.SAXParseException: Premature end of file.))


        /// <summary>
        /// These three names must match the strings tested in Prepare, or the process is registered
        /// but does nothing.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("SendEXBPackage", null));
            keys.Add(new ProcessKey("MakeEXBPackage", null));
            keys.Add(new ProcessKey("TakeEXBPackage", null));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // A process name not listed here falls through all branches and does nothing.
            if (process.Name == "SendEXBPackage")
                SendEXBPackage(process, processOutput);
            else if (process.Name == "MakeEXBPackage")
                MakeEXBPackage(process, processOutput);
            else if (process.Name == "TakeEXBPackage")
                TakeEXBPackage(process, processOutput);
        }

        private void SendEXBPackage(Process process, ProcessOutput processOutput)
        {
            string path = GetParameterValue("OutPath");
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
            {
                TraceWrapper.WriteLine("Путь к папке выгрузки не указан или не существует(параметр OutPath).", "SendingEXBHolder", LogLevel.Error);
                process.Abort("Путь к папке выгрузки не указан или не существует(параметр OutPath).");
            }

            // QueueSize, 100 by default, both caps each query and ends the loop below: a batch
            // shorter than this means no more pending packages.
            int queueSize = GetParameterValueInt("QueueSize", 100);
            QueryResult packages = null;
            // Each pass re-queries status-0 packages, oldest CreateDate first. Every handled
            // package leaves status 0 (it becomes 1 or 4), so the next pass gets the following
            // ones. For example, with 250 pending and size 100 the passes return 100, 100 and 50,
            // and the loop stops after the third.
            do
            {
                //формирование пакета 
                var pQuery = new Query(SENDING_EXB_PACKAGE._Entity);
                pQuery.Top = queueSize;
                // Package date and LPU code are loaded here because both feed the procedure
                // parameters and the file name. PackageDate.Value is read without a null check.
                pQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(SENDING_EXB_PACKAGE.siaPackageDate));
                pQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(SENDING_EXB_PACKAGE.sipLpuMain, LPU_MAIN.siaLpuCode));

                pQuery.Condition = new Criteria { new Criterion(SENDING_EXB_PACKAGE.sichSendStatus, new ConstOperand(0)) };
                pQuery.AddLexemToOrderBy(SENDING_EXB_PACKAGE.siaCreateDate);
                packages = pQuery.Run();

                foreach (SENDING_EXB_PACKAGE newPackage in packages)
                {
                    DateTime packageDate = newPackage.PackageDate.Value;
                    //формирование пакета

                    IDbDataParameter outParam = null;
                    try
                    {
                        Hashtable pars = new Hashtable();

                        // Package key, date and LPU code go in as inputs, and the code is sized to
                        // 10 characters.
                        IDbDataParameter par = Parser.Current.CreateParameter("@packageID", newPackage.PrimaryKey);
                        pars.Add("@packageID", par);

                        par = Parser.Current.CreateParameter("@date", packageDate);
                        pars.Add("@date", par);

                        par = Parser.Current.CreateParameter("@lpuCode", newPackage.LpuMain.LpuCode.Value, VCDBType.NVarChar);
                        par.Size = 10;
                        pars.Add("@lpuCode", par);

                        // The procedure returns the whole XML through this output parameter, which
                        // is read after Run succeeds.
                        outParam = Parser.Current.CreateParameter("@result", null, VCDBType.NVarChar);
                        outParam.Direction = ParameterDirection.Output;
                        outParam.Size = 8000;  //Если будет больше 8000, конвертация в varchar(max) не произойдет!
                        pars.Add("@result", outParam);

                        ExecStoredProcedureProcess spProc = ExecStoredProcedureProcess.Create("dbo.sp_MakeSendingEXBPackage", pars);
                        spProc.Run();
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine(string.Format("Пакет {0}, ошибка скрипта: {1}", newPackage.PrimaryKey, ex), "SendingEXBHolder", LogLevel.Error);
                        //Помечаем проблемный пакет как ошибочный и переходим к следующему.
                        SENDING_EXB_PACKAGE errorPackage = newPackage.GetTheSame<SENDING_EXB_PACKAGE>(null);
                        errorPackage.SendStatus.Value = 4;
                        errorPackage.ErrorStr.Value = "Ошибка скрипта: " + ex.Message;
                        KernelUpdateProcess update = KernelUpdateProcess.Create(errorPackage);
                        update.Run();
                        continue;
                    }

                    string result = outParam.Value as string;
                    // A null output means the procedure produced nothing for this package, which
                    // is also recorded as status 4.
                    if (result == null)
                    {
                        SENDING_EXB_PACKAGE errorPackage = newPackage.GetTheSame<SENDING_EXB_PACKAGE>(null);
                        errorPackage.SendStatus.Value = 4;
                        errorPackage.ErrorStr.Value = "Нет данных для выгрузки";
                        KernelUpdateProcess update = KernelUpdateProcess.Create(errorPackage);
                        update.Run();
                        continue;
                    }

                    //результат - будем сохранять в файл xml в папке
                    string filename = null;

                    try
                    {
                        // The sequence name holds the LPU code and the day, with month and day
                        // unpadded, so numbering restarts for each LPU and each package date.
                        string seqName = string.Format("4filename_{0}_{1}_{2}_{3}", newPackage.LpuMain.LpuCode.Value, packageDate.Year, packageDate.Month, packageDate.Day);
                        int seqVal = AKUZ.Entities.GEN_NUMBERS.GenerateNumber(newPackage.Description.Index, seqName);
                        // The sequence value is appended right after the date with no separator or
                        // padding. For LPU code 123 and value 3 the name is "PP123_" + yyyyMMdd +
                        // "3", giving both the .zip name and the .xml entry name.
                        string fn = string.Format("PP{0}_{1:yyyyMMdd}{2}", newPackage.LpuMain.LpuCode.Value, packageDate, seqVal);
                        filename = fn + ".zip";
                        FileZip fileZip = new FileZip();
                        fileZip.Name = filename;
                        AKUZ.MessageObjects.File file = new AKUZ.MessageObjects.File();
                        file.Name = fn + ".xml";
                        // The XML string becomes bytes through the shared encoder and is stored as
                        // the only entry of the archive.
                        file.Content = UTF8Encoding.GetBytes(result);
                        fileZip.Files.Add(file);
                        // WriteAllBytes replaces any file of the same name already in OutPath.
                        System.IO.File.WriteAllBytes(System.IO.Path.Combine(path, fileZip.Name), fileZip.GetContent());

                        //если передали без ошибок, ставим статус 1: Отправлен
                        SENDING_EXB_PACKAGE sentPackage = newPackage.GetTheSame<SENDING_EXB_PACKAGE>(null);
                        // Only the base name, without extension, is stored on the package.
                        sentPackage.FileName.Value = fn;
                        sentPackage.SendStatus.Value = 1;
                        KernelUpdateProcess update = KernelUpdateProcess.Create(sentPackage);
                        update.Run();
                    }
                    catch (Exception ex)
                    {
                        //пытались передать - не получилось, ставим статус 4: Ошибка
                        TraceWrapper.WriteLine(string.Format("Пакет {0}, ошибка отправки файла {1}: {2}", newPackage.PrimaryKey, filename, ex), "SendingEXBHolder", LogLevel.Error);
                        // Any failure in numbering, zipping, writing or the status-1 update lands
                        // here and marks the package as status 4 with the file name, which may
                        // still be null if numbering failed.
                        SENDING_EXB_PACKAGE errorPackage = newPackage.GetTheSame<SENDING_EXB_PACKAGE>(null);
                        errorPackage.SendStatus.Value = 4;
                        errorPackage.ErrorStr.Value = "Ошибка отправки файла " + filename + ": " + ex.Message;
                        KernelUpdateProcess update = KernelUpdateProcess.Create(errorPackage);
                        update.Run();
                        continue;

                    }
                }
            } while (CI.State == ExecutionState.Running && packages.Count == queueSize);
        }

        private void MakeEXBPackage(Process process, ProcessOutput processOutput)
        {
            //взять пакеты ДН, которым не присвоен пакет, найти к какому ЛПУ они принадлежат, если к этому ЛПУ уже подготавлиается пакет, то привязать к нему, иначе создать новый и привязать
            QueryResult examinations = null;
            Query pQuery = new Query(SENDING_EXB_ITEM._Entity);
            // Only items with no package are taken, so items already linked are never regrouped.
            pQuery.Condition = new Criteria { new Criterion(SENDING_EXB_ITEM.sipSendingExbPackage, new ConstOperand(null)) };  //только одна проверка! остальные не нужны!
            pQuery.ReturnAttributes = new PathsCollection {
                new PriteTra.Expression.Path(SENDING_EXB_ITEM.sipExaminationBase, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu) };
            examinations = pQuery.Run();

            // Sorting by LPU ID puts items of one LPU next to each other. The loop then opens a
            // package each time the LPU changes: LPUs A, A, B give two packages. Unsorted, A, B, A
            // would give three.
            examinations.Sort(new LexemList { new PriteTra.Expression.Path(SENDING_EXB_ITEM.sipExaminationBase, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID) });
            LPU_MAIN lastLpu = null;
            SENDING_EXB_PACKAGE package = null;
            // Every insert and update is collected into this one process and runs together at the
            // end. A new package is therefore inserted in the same run as the items that reference
            // it.
            Process updateProc = new Process("BLANK_PROCESS");
            // One timestamp is taken for all packages in the run, and PackageDate keeps only its
            // date part.
            DateTime now = LocalConfiguration.GetDateTime();
            foreach (SENDING_EXB_ITEM examination in examinations)
            {
                // The static Equals compares the previous LPU with the current one; lastLpu starts
                // null, so the first item with an LPU always opens a package.
                if (LPU_MAIN.Equals(lastLpu, examination.ExaminationBase.AmbulanceCard.CardLpu) == false)
                {
                    lastLpu = examination.ExaminationBase.AmbulanceCard.CardLpu;
                    package = (SENDING_EXB_PACKAGE) examination.Apartment.GetInstance(SENDING_EXB_PACKAGE._Entity, true);
                    //заполняем атрибуты
                    package.CreateDate.Value = now;
                    package.PackageDate.Value = now.Date;
                    package.SendStatus.Value = 0;  //- Не отправлен
                    package.LpuMain = examination.ExaminationBase.AmbulanceCard.CardLpu;
                    updateProc.Add(KernelInsertProcess.Create(package));
                }
                examination.SendingExbPackage = package;
                updateProc.Add(KernelUpdateProcess.Create(examination));
            }
            updateProc.Run();
        }

        private void TakeEXBPackage(Process process, ProcessOutput processOutput)
        {
            string path = GetParameterValue("LoadPath");
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
            {
                TraceWrapper.WriteLine("Путь к папке загрузки не указан или не существует(параметр LoadPath).", "SendingEXBHolder", LogLevel.Error);
                process.Abort("Путь к папке загрузки не указан или не существует(параметр LoadPath).");
            }

            string backPath = GetParameterValue("BackupPath");
            if (string.IsNullOrEmpty(backPath) || !Directory.Exists(backPath))
            {
                TraceWrapper.WriteLine("Путь к папке бэкапа не указан или не существует(параметр BackupPath).", "SendingEXBHolder", LogLevel.Error);
                process.Abort("Путь к папке бэкапа не указан или не существует(параметр BackupPath).");
            }

            int queueSize = GetParameterValueInt("QueueSize", 100);

            //загоняем файлы в бд, если что-то не так, генерим исключения, файл переносим в backPath
            string[] files = Directory.GetFiles(path);
            foreach (string fileName in files)
            {
                // Cancellation is checked between files, never in the middle of one.
                if (CI.State != ExecutionState.Running)
                    break;

                try
                {
                    //читаем файл
                    string xml = null;
                    // StreamReader detects a byte order mark if one is present and otherwise reads
                    // as UTF-8.
                    using (FileStream fsSource = System.IO.File.OpenRead(fileName))
                    {
                        using (StreamReader reader = new StreamReader(fsSource))
                            xml = reader.ReadToEnd();
                    }
                    string onlyName = System.IO.Path.GetFileName(fileName);

                    // An empty file skips the database call but is still archived below.
                    if (!string.IsNullOrEmpty(xml))
                    {
                        // Only the first occurrence is removed, and only this exact spelling. So
                        // `<?xml version="1.0" encoding="UTF-8"?>` becomes `<?xml version="1.0"
                        // ?>`, while a lowercase or single-quoted declaration is left as it is.
                        int ind = xml.IndexOf("encoding=\"UTF-8\"");
                        if (ind > 0)
                            xml = xml.Remove(ind, "encoding=\"UTF-8\"".Length);

                        //если содержимое есть, то формируем запись в очереди
                        var pars = new Hashtable();

                        // The bare file name, up to 255 characters, and the full XML text as NText
                        // are the procedure inputs.
                        IDbDataParameter par = Parser.Current.CreateParameter("FileName", onlyName, VCDBType.NVarChar);
                        par.Size = 255;
                        pars.Add("FileName", par);
                        par = Parser.Current.CreateParameter("Xml", xml, VCDBType.NText);
                        pars.Add("Xml", par);

                        ExecStoredProcedureProcess proc = ExecStoredProcedureProcess.Create("dbo.sp_TakeEXBPackage", pars);
                        // NonQuery mode runs the procedure without reading a result set.
                        proc.SetParameterValue("CommandType", SqlCommandType.NonQuery);
                        proc.Run();
                    }

                    //переносим файл в архив
                    string arhfileName = System.IO.Path.Combine(backPath, onlyName);
                    try
                    {
                        // An archived file of the same name is deleted first, because File.Move
                        // throws if the destination exists.
                        if (System.IO.File.Exists(arhfileName))
                        {
                            System.IO.File.Delete(arhfileName);
                        }
                        System.IO.File.Move(fileName, arhfileName);
                        System.IO.File.Delete(fileName);
                    }
                    catch (Exception innerEx)
                    {
                        // If the move fails, the source is deleted so it is not loaded again on
                        // the next run.
                        TraceWrapper.WriteLine(string.Format("Ошибка при перемещении файла {0} в {1}, {2}", fileName, arhfileName, innerEx), "SendingEXBHolder", LogLevel.Error);

                        //в случае проблемы с функциональностью - удалим проблемный файл, если проблемы с диском, то в этом случае проблемы уже будут во внешней функциональности, так как внутренний функционал не сможет переместить файл
                        try
                        {
                            if (System.IO.File.Exists(fileName))
                                System.IO.File.Delete(fileName);
                        }
                        catch { }
                    }

                }
                catch (Exception ex)
                {
                    // A read or procedure failure skips the archive step, so the file stays in
                    // LoadPath and is tried again on the next run.
                    TraceWrapper.WriteLine(string.Format("Ошибка при загрузке файла ДН {0}, {1}", fileName, ex), "SendingEXBHolder", LogLevel.Error);
                }
            }
        }
    }

    /// <summary>
    /// результат ответа от веб-сервиса ИЭМК
    /// </summary>
    class Iemk2CallbackResult
    {
        /// <summary>
        /// Holds whatever object the callback supplies, typed as object.
        /// </summary>
        public object ResultObject;
        /// <summary>
        /// The event starts non-signaled, so a thread waiting on it blocks until Set is called.
        /// </summary>
        public System.Threading.ManualResetEvent ResetEvent = new System.Threading.ManualResetEvent(false);
    }
}
