/*
 * Writes the items of one indicator file into the K_POKAZ table over an OLE DB connection. Run
 * sets up an Export holding a single K_POKAZ table, queries INDICATOR_FILE_ITEM objects that
 * belong to the given file, and runs the export with that query. For each item, K_POKAZ lists the
 * attribute paths it needs, then builds one insert row of seven columns from those values.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using PriteTra.Expression;
using AKUZ.Common;
using PELVETEC.Common;
using AKUZ.Entities;
using INDICATOR = AKUZ.Entities.INDICATOR;
using Process = VCLib.Common.Process;

namespace AKUZ.Server
{
    /// <summary>
    /// Формирование файла показателей
    /// </summary>
    internal static class ExportIndicatorFile
    {
        internal static void Run(OleDbConnection conn, INDICATOR_FILE indicator)
        {
            Export export = new Export();

            export.AddTable(new K_POKAZ());

            // Selects only items whose sipIndicatorFile reference is the passed indicator file.
            Query query = new Query("AKUZ.INDICATOR_FILE_ITEM", new Criterion(INDICATOR_FILE_ITEM.sipIndicatorFile, new BaseObjectOperand(indicator, null)));

            export.Run(query, conn, null);
        }

        private class K_POKAZ: Table
        {
            public K_POKAZ(): base("K_POKAZ")
            {
            }

            public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
            {
                // Each path added here matches a value read in CollectCommands, so a new column
                // there needs its path added here too.
                PathsCollection paths = base.GetRequiredAttributes(context);
                paths.Add(new Path(INDICATOR_FILE_ITEM.sipPost, POST.siaMedicalWorkerCode));
                paths.Add(new Path(INDICATOR_FILE_ITEM.sipIndicator, DICTIONARY_BASE.siaCode));
                paths.Add(new Path(INDICATOR_FILE_ITEM.sipIndicator, INDICATOR.sichView));
                paths.Add(new Path(INDICATOR_FILE_ITEM.sipIndicatorFile, INDICATOR_FILE.siaYear));
                // The month reaches the row as the Code of the file's Months enum value, written
                // to MES.
                paths.Add(new Path(INDICATOR_FILE_ITEM.sipIndicatorFile, INDICATOR_FILE.sipMonths, VCLib.Entities.ENUMS.siaCode));

                // Single-step paths to the item's own attributes are built by casting the
                // attribute to Step.
                paths.Add(new Path((Step)INDICATOR_FILE_ITEM.siaElement1Value));
                paths.Add(new Path((Step)INDICATOR_FILE_ITEM.siaElement2Value));
                
                return paths;
            }

            public override void CollectCommands(PriteTra.Common.BaseObject obj, List<OleDbCommand> commandList, List<Process> processList, Hashtable objState)
            {
                INDICATOR_FILE_ITEM item = (INDICATOR_FILE_ITEM) obj;

                InsertCommandBuilder builder = GetBuilder();

                builder.Add("KOD_MD", item.Post.MedicalWorkerCode.Value);
                // Code is read through DICTIONARY_BASE, matching the DICTIONARY_BASE.siaCode path
                // requested above.
                builder.Add("KOD", ((DICTIONARY_BASE) item.Indicator).Code.Value);
                builder.Add("VID", item.Indicator.View.Value);
                builder.Add("GOD", item.IndicatorFile.Year.Value);
                builder.Add("MES", item.IndicatorFile.Months.Code.Value);
                
                builder.Add("PKZ1", item.Element1Value.Value);
                builder.Add("PKZ2", item.Element2Value.Value);

                // Appends one insert command per item to commandList.
                builder.SaveCommand(commandList);
            }
        }
    }
}
