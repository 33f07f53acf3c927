/*
 * Writes and reads one list row in a compact binary form. A leading flag marks whether a row
 * exists at all; LnCode, the date as ticks, LnState and LpuOgrn follow without flags, and LpuName
 * has its own presence flag. Pack serializes the row passed to it and UnPack returns a new row, so
 * neither touches the instance it is called on.
 */
using System;
using System.IO;

namespace AKUZ.Common.Messaging
{
    [Serializable]
    public class LnRowGetLNListBySnils
    {
        public String LnCode;

        public DateTime LnDate;

        public String LnState;

        public String LpuOgrn;

        public String LpuName;

        public LnRowGetLNListBySnils()
        {
        }

        public void Pack(BinaryWriter writer, object value)
        {
            // The three unflagged strings must be non-null for packing to succeed. Example: a null
            // value writes just false, and UnPack then returns null.
            if (value != null)
            {
                writer.Write(true);
                LnRowGetLNListBySnils row = (LnRowGetLNListBySnils) value;
                writer.Write(row.LnCode);
                // Only Ticks are stored, so UnPack produces a DateTime of Kind Unspecified
                // whatever Kind was packed.
                writer.Write(row.LnDate.Ticks);
                writer.Write(row.LnState);
                writer.Write(row.LpuOgrn);
                if (row.LpuName != null)
                {
                    writer.Write(true);
                    writer.Write(row.LpuName);
                }
                else
                {
                    writer.Write(false);
                }
            }
            else
            {
                writer.Write(false);
            }
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                LnRowGetLNListBySnils row = new LnRowGetLNListBySnils();
                row.LnCode = reader.ReadString();
                row.LnDate = new DateTime(reader.ReadInt64());
                row.LnState = reader.ReadString();
                row.LpuOgrn = reader.ReadString();
                if (reader.ReadBoolean())
                {
                    row.LpuName = reader.ReadString();
                }
                else
                {
                    row.LpuName = null;
                }
                return row;
            }
            else
            {
                return null;
            }
        }
    }
}
