/*
 * Loads released-recipe and medicine-presence records from uploaded dBASE tables, one load at a
 * time. Prepare takes a name-to-bytes dictionary from process.Object and sends V_LS.dbf to
 * ProcessV_LS and V_RECEPT.dbf to ProcessV_RECEPT; it skips any other name. Each reads its table
 * from memory with DBFReader, builds one new entity per record, sets its LpuMain from the local
 * configuration and saves it. Because each record is saved on its own, records saved before a
 * failing one stay saved.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Threading;

using VCLib.Common;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.DBF;

using PriteTra.Processes;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Queries;
using VCLib.Extensions.BaseObject;
using VCLib.ValueTypes;

namespace AKUZ.Server
{
    internal class LoadReleasedRecipesProcessHandler : BaseHandler
    {
        /// <summary>
        /// Static and starting signalled, so WaitOne in Prepare lets a single load of this handler
        /// through and Set in finally lets the next one in. The indicator import has its own event,
        /// so the two handlers can run side by side.
        /// </summary>
        static AutoResetEvent autoResetEvent = new AutoResetEvent(true);

        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("LoadReleasedRecipesProcess", null));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            autoResetEvent.WaitOne();
            // GetTempPath returns an absolute path, so Path.Combine in finally returns
            // vlsDbfFilePath unchanged. File.Delete does not throw when no such file exists.
            var tempDirPath = System.IO.Path.GetTempPath();
            var randomVLSDbfFileName = System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetRandomFileName());
            var vlsDbfFilePath = System.IO.Path.Combine(tempDirPath, randomVLSDbfFileName + ".dbf");
            try
            {
                if (process.Name == "LoadReleasedRecipesProcess")
                {
                    var files = (Dictionary<string, byte[]>)process.Object;
                    // Files are handled in the dictionary's enumeration order, and an exception
                    // from one stops the rest.
                    foreach (var file in files)
                    {
                        if (file.Key == "V_LS.dbf")
                        {
                            ProcessV_LS(file.Key, file.Value);
                        }
                        else if (file.Key == "V_RECEPT.dbf")
                        {
                            ProcessV_RECEPT(file.Key, file.Value);
                        }
                    }
                    processOutput[process] = true;
                }
            }
            catch
            {
                processOutput[process] = false;
                throw;
            }
            finally
            {
                autoResetEvent.Set();
                File.Delete(System.IO.Path.Combine(tempDirPath, vlsDbfFilePath));
            }
        }

        private void ProcessV_RECEPT(string fileName, byte[] content)
        {
            var pharmacies = BaseObjectStorage<string, PHARMACY>.Create(PHARMACY.siaCode, null,
                ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.PHARMACY"));
            using (var reader = new DBFReader(new MemoryStream(content)))
            {
                if (reader.RecordCount > 0)
                {
                    while (reader.Read())
                    {
                        var instance = PriteTra.Common.BaseObject.GetInstance("AKUZ.RELEASED_RECIPE", true) as RELEASED_RECIPE;

                        // Each recipe's pharmacy comes from the storage keyed by pharmacy code,
                        // looked up by the trimmed KODAPT.
                        instance.Pharmacy = pharmacies[reader["KODAPT"].ToString().Trim()];
                        instance.VID.Value = reader["VID_O"].ToString().Trim();
                        instance.GR.Value = reader["GR_O"].ToString().Trim();
                        instance.V_SERIA.Value = reader["V_SERIA"].ToString().Trim();
                        instance.NOMER.Value = reader["NOMER"].ToString().Trim();
                        // DAT_VI and DAT_OB are cast directly, so an empty value there throws
                        // InvalidCastException and fails the load. The four optional dates below
                        // are set only when the field is not DBNull.
                        instance.DAT_VI.Value = (DateTime)reader["DAT_VI"];
                        instance.DAT_OB.Value = (DateTime)reader["DAT_OB"];
                        instance.VID_OBSL.Value = reader["VID_OBSL"].ToString().Trim();
                        var datGar = reader["DAT_GAR"];
                        if (datGar != DBNull.Value)
                        {
                            instance.DAT_GAR.Value = (DateTime)datGar;
                        }
                        var datRez = reader["DAT_REZ"];
                        if (datRez != DBNull.Value)
                        {
                            instance.DAT_REZ.Value = (DateTime)datRez;
                        }
                        var datOtm = reader["DAT_OTM"];
                        if (datOtm != DBNull.Value)
                        {
                            instance.DAT_OTM.Value = (DateTime)datOtm;
                        }
                        var datOtp = reader["DAT_OTP"];
                        if (datOtp != DBNull.Value)
                        {
                            instance.DAT_OTP.Value = (DateTime)datOtp;
                        }
                        instance.C_PFS.Value = reader["C_PFS"].ToString().Trim();
                        // These numeric fields are unboxed as decimal. Convert.ToInt32 rounds them
                        // to the nearest integer with ties to even, e.g. 2.5 gives 2 and 3.5 gives
                        // 4, and throws OverflowException outside the int range.
                        instance.KOL_OT.Value = Convert.ToInt32((decimal)reader["KOL_OT"]);
                        instance.VOSM.Value = reader["VOSM"].ToString().Trim();
                        instance.P_KEK.Value = Convert.ToInt32((decimal)reader["P_KEK_O"]);
                        instance.D_TYPE.Value = reader["D_TYPE"].ToString().Trim();
                        instance.UNIQECOD.Value = reader["UNIQECOD"].ToString().Trim();

                        var datInf = reader["DAT_INF"];
                        // DAT_INF is required: a null or DBNull value throws before Save, so
                        // neither this record nor any later record in the table is stored.
                        if (datInf != null && datInf != DBNull.Value)
                        {
                            instance.DAT_INF.Value = (DateTime)datInf;
                        }
                        else
                        {
                            throw new System.Exception("Неверный формат поля DAT_INF");
                        }
                        instance.LpuMain = LocalConfiguration.LpuMain.GetTheSame(instance.Apartment);
                        instance.Save();
                    }
                }
                reader.Close();
            }
        }

        private void ProcessV_LS(string fileName, byte[] content)
        {
            BaseObjectStorage<string, PHARMACY>.Create(PHARMACY.siaCode, null,
                ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.PHARMACY"));
            using (var reader = new DBFReader(new MemoryStream(content)))
            {
                if (reader.RecordCount > 0)
                {
                    while (reader.Read())
                    {
                        var instance = (MEDICINE_PRESENCE)PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICINE_PRESENCE", true);
                        // CODE, C_PFS and KOL are decimal fields converted to int with the same
                        // rounding as the recipe counts. DAT_INF is cast directly, so an empty
                        // date fails the record.
                        instance.CODE.Value = Convert.ToInt32((decimal)reader["CODE"]);
                        instance.C_PFS.Value = Convert.ToInt32((decimal)reader["C_PFS"]);
                        instance.KOL.Value = Convert.ToInt32((decimal)reader["KOL"]);
                        instance.DAT_INF.Value = (DateTime)reader["DAT_INF"];
                        instance.LpuMain = LocalConfiguration.LpuMain.GetTheSame(instance.Apartment);
                        instance.Save();
                    }
                }
                reader.Close();
            }
        }
    }
}
