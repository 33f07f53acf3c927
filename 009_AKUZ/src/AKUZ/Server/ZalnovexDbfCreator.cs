/*
 * Writes entities as DBF records through one shared row buffer. The constructor opens a writer at
 * the given path with the supplied fields and maps the entity type's attribute names. WriteEntity
 * then fills the buffer from an entity, Flush writes the buffer as one record, and Dispose closes
 * the writer. The buffer is reused, so a column that is not overwritten keeps the value from the
 * previous entity.
 */
namespace AKUZ.Server
{
    using System;
    using System.Collections.Generic;
    using VCLib.DBF;

    using PriteTra.Common;

    using VCLib.Common;
    using VCLib.Tools;

    using AKUZ.Entities;


    class ZalnovexDbfCreator : IDisposable
    {


        private DBFWriter dbf_writer;

        public object[] dbfRow;


        public Dictionary<string, string> Fields;

        public ZalnovexDbfCreator (string sPath, string sEntity, List<DBFField> fields, int cont)
        {

            dbf_writer = new DBFWriter(sPath);
            dbf_writer.LanguageDriver = 0x26;

            dbf_writer.Fields = fields.ToArray();


            Fields = new Dictionary<string, string>();
            foreach (var att in BaseObject.GetObjectDescription(sEntity).Attributes.Values)
            {
                // Only attributes whose names are entirely upper case, plus ReeNumber, are mapped.
                if (att.Name == att.Name.ToUpperInvariant() || att.Name == "ReeNumber")
                {
                    // When cont equals 8888888, TIMEDIVIDE is not mapped, so its column is never
                    // filled by WriteEntity.
                    if (att.Name.ToUpperInvariant() == "TIMEDIVIDE" && cont == 8888888)
                    {
                        continue;
                    }
                    else
                    {
                        Fields.Add(att.Name, att.Name);
                    }

                }
            }
            dbfRow = new object[dbf_writer.Fields.Length];

        }

        public void WriteEntity(BaseObject ent, int kStart)
        {
            // Columns before kStart are left untouched, so the caller can set them directly
            // through dbfRow.
            for (int i = kStart; i < dbf_writer.Fields.Length; i++)
            {
                string sa;
                // A column whose name matches no mapped attribute keeps its earlier content, which
                // is null at first.
                if (Fields.TryGetValue(dbf_writer.Fields[i].Name, out sa))
                {
                    this.dbfRow[i]= ent.GetAttribute(new PriteTra.Expression.StepString(sa));
                }
            }

        }

        public void Flush()
        {

            // The buffer is not cleared after writing.
            dbf_writer.WriteRecord(dbfRow);
        }

        public void Dispose()
        {
            this.dbf_writer.Close();
        }
    }
}
