/*
 * Serializes one LnRowGetLNListBySnils row as a presence flag, then LnCode, LnDate as ticks,
 * LnState, LpuOgrn and LpuName in that fixed order. Each string field is a flag followed, when
 * true, by a length-prefixed string, because BinaryWriter.Write(string) rejects null. LnDate is
 * always written. UnPack reads the identical sequence and sets fields flagged false to null
 * explicitly. ListLnRowGetLNListBySnilsWrapper relies on the leading flag to carry null rows.
 */
using AKUZ.Common.Messaging;
using PriteTra.Common;
using System;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// Реализует BSW для типа LnRowGetLNListBySnils
    /// </summary>
    public class LnRowGetLNListBySnilsWrapper : IBinarySerializableWrapper
    { 
        /// <summary>
        /// Запись объекта в поток
        /// </summary>
        /// <param name="writer">Поток, куда будет выполнена запись</param>
        /// <param name="value">Записываемый объект</param>
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                LnRowGetLNListBySnils t = (LnRowGetLNListBySnils)value;
                if (t.LnCode != null)
                {
                    writer.Write(true);
                    writer.Write(t.LnCode);
                }
                else
                {
                    writer.Write(false);
                }
                // LnDate has no flag and sits between LnCode and LnState in the stream. Only Ticks
                // are kept, so the date's DateTimeKind is not preserved.
                writer.Write(t.LnDate.Ticks);
                if (t.LnState != null)
                {
                    writer.Write(true);
                    writer.Write(t.LnState);
                }
                else
                {
                    writer.Write(false);
                }
                if (t.LpuOgrn != null)
                {
                    writer.Write(true);
                    writer.Write(t.LpuOgrn);
                }
                else
                {
                    writer.Write(false);
                }
                if (t.LpuName != null)
                {
                    writer.Write(true);
                    writer.Write(t.LpuName);
                }
                else
                {
                    writer.Write(false);
                }
            }
            else
            {
                // A null row is a single false byte, which is all UnPack consumes before returning
                // null.
                writer.Write(false);
            }
        }

        /// <summary>
        /// Создание объекта из потока
        /// </summary>
        /// <param name="reader">Поток, из которого будет выполнено чтение</param>
        /// <returns>Объект, прочитанный из потока</returns>
        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                LnRowGetLNListBySnils t = new LnRowGetLNListBySnils();
                if (reader.ReadBoolean())
                {
                    t.LnCode = reader.ReadString();
                }
                else
                {
                    // The explicit null assignments make the result independent of any initial
                    // values the row type may set.
                    t.LnCode = null ;
                }
                // new DateTime(ticks) yields DateTimeKind.Unspecified whatever kind the written
                // date had. For example, a date written with Ticks 0 comes back as
                // DateTime.MinValue.
                t.LnDate = new DateTime(reader.ReadInt64());
                if (reader.ReadBoolean())
                {
                    t.LnState = reader.ReadString();
                }
                else
                {
                    t.LnState = null;
                }
                if (reader.ReadBoolean())
                {
                    t.LpuOgrn = reader.ReadString();
                }
                else
                {
                    t.LpuOgrn = null;
                }
                if (reader.ReadBoolean())
                {
                    t.LpuName = reader.ReadString();
                }
                else
                {
                    t.LpuName = null;
                }
                return t;
            }
            else
            {
                return null;
            }
        }
    }
}
