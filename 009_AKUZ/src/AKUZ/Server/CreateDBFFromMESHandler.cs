/*
 * Builds a zip of eight DBF files of MES records for the CreateDBFFromMES process. Prepare calls
 * GetQueryResult_ForMES four times, once for each combination of its daily and activeMes flags.
 * Each result is sorted by code and passed to Collect_MES_MKB, which writes a main file and a file
 * of linked MKB codes. All files go into a fresh temp folder. The 7za.exe beside the executing
 * assembly packs them into one archive, whose bytes become the process output before the folder is
 * deleted.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.DBF;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Server
{
    /// <summary>
    /// Registered under the CreateDBFFromMES key by GetProcessKeys; Prepare acts only on a process
    /// with that name.
    /// </summary>
    class CreateDBFFromMESHandler : BaseHandler
    {
        /// <summary>
        /// Each member's numeric value is used as an index into a record array. The member order
        /// must stay in step with FieldsOfLMES, because inserting a member without a matching field
        /// shifts every later column.
        /// </summary>
        enum FieldsLMES
        {
            KOD,
            NAIM,
            MKB1,
            RM,
            SROK,
            DDEY,
            LIST,
            DOTM,
            PROT,
            NVKU,
            TJAG,
            SLOG,
            TARIF1,
            DTAR,
            VIBOR,
            M
        }

        /// <summary>
        /// Indexes into FieldsOfLMKB records, with the same ordering rule as FieldsLMES.
        /// </summary>
        enum FieldsLMKB
        {
            KOD,
            MKB
        }

        /// <summary>
        /// Column layout of every main file; positions must match FieldsLMES.
        /// </summary>
        private static DBFField[] FieldsOfLMES = new DBFField[]
		{
            new DBFField("KOD", NativeDbType.Char, 6),
            new DBFField("NAIM", NativeDbType.Char, 120),
            new DBFField("MKB1", NativeDbType.Char, 5),
            new DBFField("RM", NativeDbType.Logical, 1),
            new DBFField("SROK", NativeDbType.Numeric, 3),
            new DBFField("DDEY", NativeDbType.Date),
            new DBFField("LIST", NativeDbType.Char, 20),
            new DBFField("DOTM", NativeDbType.Date),
            new DBFField("PROT", NativeDbType.Char, 20),
            new DBFField("NVKU", NativeDbType.Numeric, 2),
            new DBFField("TJAG", NativeDbType.Char, 1),
            new DBFField("SLOG", NativeDbType.Char, 1),
            new DBFField("TARIF1", NativeDbType.Numeric, 8, 2),
            new DBFField("DTAR", NativeDbType.Date),
            new DBFField("VIBOR", NativeDbType.Logical, 1),
            new DBFField("M", NativeDbType.Logical, 1)
		};

        /// <summary>
        /// Layout of the link file: one row per pair of MES code and MKB code.
        /// </summary>
        private static DBFField[] FieldsOfLMKB = new DBFField[]
		{
            new DBFField("KOD", NativeDbType.Char, 6),
            new DBFField("MKB", NativeDbType.Char, 5)
		};

        /// <summary>
        /// Adds this handler's own key to whatever keys the base class reports.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> pks = base.GetProcessKeys();
            pks.Add(new ProcessKey("CreateDBFFromMES", null));
            return pks;
        }

        /// <summary>
        /// Limits loading to the attributes Collect_MES_MKB reads. The last path loads the MKB code
        /// through the back-link, so the links can be sorted and written.
        /// </summary>
        private static PathsCollection GetRequiredAttributes_MES()
        {
            PathsCollection pc = new PathsCollection();

            pc.Add(new Path(MES.siaCode)); //Путь до атрибута "Код"
            pc.Add(new Path(MES.siaName)); //Путь до атрибута "Наименование"
            pc.Add(new Path(MES.siaPeriod)); //Путь до атрибута "Период"
            pc.Add(new Path(MES.siaDateAdd)); //Путь до атрибута "Дата добавления"
            pc.Add(new Path(MES.siaValidDate)); //Путь до атрибута "Дата окончания действия"
            pc.Add(new Path(MES.siaTariff)); //Путь до атрибута "Тариф"
            pc.Add(new Path(MES.sichHospitalType)); //Путь до атрибута "Тип лечения"
            pc.Add(new Path(MES.sicMesMkbLinks)); //Путь до возвратной связи с таблицей связей МЭС - МКБ10
            pc.Add(new Path(MES.sicMesMkbLinks, MES_MKB_LINK.siaMkbCode));
            return pc;
        }

        private Query GetQueryResult_ForMES(bool daily, bool activeMes)
        {
            Query query = new Query("AKUZ.MES");
            query.TempTableMode = true;
            // Reads without waiting on open transactions, so the export may include changes that
            // are not yet committed.
            query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
            query.ReturnAttributes = GetRequiredAttributes_MES();// ограничение, возвращаемых атрибутов
            
            // добавление критерия
            Criteria cr = new Criteria();
            // When activeMes is set, it picks records with no end-of-validity date; otherwise it
            // picks records whose validity ended within the current calendar year.
            if (activeMes)
            {
                cr.Add(new Criterion(MES.siaValidDate, new ConstOperand(null)));
            }
            else
            {
                // Example: with a local date in year Y, the range is after the last day of Y-1 and
                // up to the last day of Y, which is any date in Y.
                DateTime dt = LocalConfiguration.GetDateTime().Date;
                cr.Add(new Criterion(MES.siaValidDate, new ConstOperand(new DateTime(dt.Year - 1, 12, 31)), CriterionOperator.Greater));
                cr.Add(new Criterion(MES.siaValidDate, new ConstOperand(new DateTime(dt.Year, 12, 31)), CriterionOperator.LessOrEqual));

            }
            // Compares hospital type with 0, with !daily as the third argument, so the daily flag
            // changes only this criterion.
            cr.Add(new Criterion(MES.sichHospitalType, new ConstOperand(0), !daily));
            query.Condition = cr;
            return query;
        }

        /// <summary>
        /// Переносит результаты запроса в два файла dbf
        /// </summary>
        /// <param name="qr">Результат запроса</param>
        /// <param name="filename_mes">Основной файл</param>
        /// <param name="filename_mkb">Файл привязок МКБ</param>
        private static void Collect_MES_MKB(QueryResult qr, String filename_mes, String filename_mkb)
        {
            // Both writers are disposed even if a record fails, and the MKB writer is closed
            // before the main one.
            using (DBFWriter wrMes = new DBFWriter(filename_mes))
            {
                using (DBFWriter wrMkb = new DBFWriter(filename_mkb))
                {
                    wrMes.Fields = FieldsOfLMES;
                    wrMkb.Fields = FieldsOfLMKB;

                    DateTime tArhiv;
                    // DTAR gets this same value on every row; if the string doesn't parse under
                    // the current culture, the current time is used instead.
                    if (!DateTime.TryParse("01.01.2013", out tArhiv))
                        tArhiv = DateTime.Now;

                    foreach (MES mes in qr)
                    {
                        // Утсанавливаем сортировку у связей
                        mes.MesMkbLinks.Sort(new PathsList(new Path(MES_MKB_LINK.siaMkbCode)));

                        object[] data = new object[FieldsOfLMES.Length];
                        data[(int)FieldsLMES.KOD] = !mes.Code.IsNull ? mes.Code.Value : null;
                        data[(int)FieldsLMES.NAIM] = !mes.Name.IsNull ? mes.Name.Value : null;
                        // Because the links were sorted by MKB code, MKB1 is the lowest code:
                        // links coded J1 and A0 give A0. It is an empty string when that first
                        // link's code is null, and null when the MES has no links.
                        data[(int)FieldsLMES.MKB1] = (mes.MesMkbLinks.Count > 0) ? (((MES_MKB_LINK)mes.MesMkbLinks[0]).MkbCode.IsNull ? "" : ((MES_MKB_LINK)mes.MesMkbLinks[0]).MkbCode.Value) : null;
                        // RM is true only when there are two or more links.
                        data[(int)FieldsLMES.RM] = mes.MesMkbLinks.Count > 1;
                        data[(int)FieldsLMES.SROK] = !mes.Period.IsNull ? (object)mes.Period.Value : null;

                        if (!mes.DateAdd.IsNull)
                        {
                            data[(int)FieldsLMES.DDEY] = mes.DateAdd.Value;
                            // LIST is filled only in these add-date cases; any other date leaves
                            // it null from the fresh array.
                            if (mes.DateAdd.Value <= new DateTime(2012, 6, 1))
                                data[(int)FieldsLMES.LIST] = "Пр.МЗРТ 787 31.05.12";
                            else if (mes.DateAdd.Value == new DateTime(2012, 7, 1))
                                data[(int)FieldsLMES.LIST] = "П.МЗРТ 1129 26.07.12";
                            else if (mes.DateAdd.Value == new DateTime(2013, 1, 1))
                                data[(int)FieldsLMES.LIST] = "Пр.МЗРТ 859 27.05.13";
                            else if (mes.DateAdd.Value == new DateTime(2014, 1, 1) || mes.DateAdd.Value == new DateTime(2014, 3, 1))
                                data[(int)FieldsLMES.LIST] = "Пр.МЗРТ 568 04.04.14";
                        }
                        else
                        {
                            data[(int)FieldsLMES.DDEY] = null;
                            data[(int)FieldsLMES.LIST] = null;
                        }

                        if (!mes.ValidDate.IsNull)
                        {
                            data[(int)FieldsLMES.DOTM] = mes.ValidDate.Value;
                            // PROT is set only for these four end dates; otherwise it stays null.
                            if (mes.ValidDate.Value == new DateTime(2014, 1, 1) || mes.ValidDate.Value == new DateTime(2014, 3, 1)
                                || mes.ValidDate.Value == new DateTime(2013, 12, 31) || mes.ValidDate.Value == new DateTime(2014, 2, 28))
                                data[(int)FieldsLMES.PROT] = "Пр.МЗРТ 568 04.04.14";
                        }
                        else
                        {
                            data[(int)FieldsLMES.DOTM] = null;
                            data[(int)FieldsLMES.PROT] = null;                            
                        }


                        // These three columns have no source attribute and are always written
                        // empty, just as VIBOR and M are always false.
                        data[(int)FieldsLMES.NVKU] = null;
                        data[(int)FieldsLMES.TJAG] = null;
                        data[(int)FieldsLMES.SLOG] = null;
                        data[(int)FieldsLMES.TARIF1] = !mes.Tariff.IsNull ? (object)mes.Tariff.Value : null;
                        data[(int)FieldsLMES.DTAR] = tArhiv;
                        data[(int)FieldsLMES.VIBOR] = false;
                        data[(int)FieldsLMES.M] = false;

                        wrMes.WriteRecord(data);

                        // Each link gives one row keyed by the MES code. A MES with no links
                        // writes nothing to the link file, and one with three links writes three
                        // rows.
                        foreach (MES_MKB_LINK link in mes.MesMkbLinks)
                        {
                            object[] data2 = new object[FieldsOfLMKB.Length];

                            data2[(int)FieldsLMKB.KOD] = !mes.Code.IsNull ? mes.Code.Value : null;
                            data2[(int)FieldsLMKB.MKB] = !link.MkbCode.IsNull ? link.MkbCode.Value : null;

                            wrMkb.WriteRecord(data2);
                        }
                    }
                }
            }
        }

        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // Any other process name is ignored, leaving processOutput untouched.
            if (process.Name == "CreateDBFFromMES")
            {
                String path7z = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "7za.exe");

                // A GUID-named folder keeps each run's files apart from other runs.
                String tempDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
                System.IO.Directory.CreateDirectory(tempDir);
                try
                {
                
                String mes = System.IO.Path.Combine(tempDir, "mes.dbf");
                String mesd = System.IO.Path.Combine(tempDir, "mesd.dbf");
                String mes_kb = System.IO.Path.Combine(tempDir, "mes_kb.dbf");
                String mes_kbd = System.IO.Path.Combine(tempDir, "mes_kbd.dbf");
                String mes_close = System.IO.Path.Combine(tempDir, "mes_close.dbf");
                String mesd_close = System.IO.Path.Combine(tempDir, "mesd_close.dbf");
                String mes_kb_close = System.IO.Path.Combine(tempDir, "mes_kb_close.dbf");
                String mes_kbd_close = System.IO.Path.Combine(tempDir, "mes_kbd_close.dbf");

                // The four calls map as follows: (true, true) to mes and mes_kb, (false, true) to
                // mesd and mes_kbd, (true, false) to mes_close and mes_kb_close, and (false,
                // false) to mesd_close and mes_kbd_close.
                QueryResult qr_mes = GetQueryResult_ForMES(true, true).Run();

                // Sorting by code before collecting puts the rows of the main file in code order.
                LexemList ll_mes = new LexemList();
                ll_mes.Add(MES.siaCode);
                qr_mes.Sort(ll_mes);
                // If any query or write throws, the finally block still removes the temp
                // folder.
                Collect_MES_MKB(qr_mes, mes, mes_kb);

                QueryResult qr_mesd = GetQueryResult_ForMES(false, true).Run();

                ll_mes = new LexemList();
                ll_mes.Add(MES.siaCode);
                qr_mesd.Sort(ll_mes);
                Collect_MES_MKB(qr_mesd, mesd, mes_kbd);

                QueryResult qr_mes_close = GetQueryResult_ForMES(true, false).Run();

                ll_mes = new LexemList();
                ll_mes.Add(MES.siaCode);
                qr_mes_close.Sort(ll_mes);
                Collect_MES_MKB(qr_mes_close, mes_close, mes_kb_close);

                QueryResult qr_mesd_close = GetQueryResult_ForMES(false, false).Run();

                ll_mes = new LexemList();
                ll_mes.Add(MES.siaCode);
                qr_mesd_close.Sort(ll_mes);
                Collect_MES_MKB(qr_mesd_close, mesd_close, mes_kbd_close);

                String outMfz = null;
                    outMfz = System.IO.Path.Combine(tempDir, "mes2013.zip");
                    
                    // The "a" command adds all eight files to the archive; every path is quoted so
                    // spaces in the temp path survive.
                    String pargs = String.Format("a \"{0}\" \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\" \"{6}\" \"{7}\" \"{8}\" ",
                        outMfz, mes, mes_kb, mesd, mes_kbd, mes_close, mes_kb_close, mesd_close, mes_kbd_close);
                    
                    using (System.Diagnostics.Process proc = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path7z, pargs)))
                    {
                        // Waits for 7za to finish so the archive is complete before it is read.
                        proc.WaitForExit();
                    }

                    Byte[] data = System.IO.File.ReadAllBytes(outMfz);
                    // The whole zip is kept as bytes, so the folder can be removed right after.
                    processOutput[process] = data;
                }
                finally
                {
                    // Files are removed first because Directory.Delete without the recursive flag
                    // throws on a folder that is not empty.
                    foreach (String f in System.IO.Directory.GetFiles(tempDir, "*.*"))
                        System.IO.File.Delete(f);
                    System.IO.Directory.Delete(tempDir);
                }
            }
        }
    }
}
