/*
 * Serializes a List of LnRowGetLNListBySnils as a presence flag, the count, and then each row
 * through LnRowGetLNListBySnilsWrapper. No per-element flag is written here; the row wrapper's own
 * leading flag, written as false for a null row, carries nulls instead. UnPack therefore calls the
 * row wrapper exactly count times, and null rows come back as null entries in the same positions.
 */
using AKUZ.Common.Messaging;
using AKUZ.MessageObjects;
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ListLnRowGetLNListBySnilsWrapper : IBinarySerializableWrapper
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
                var t = (List<LnRowGetLNListBySnils>)value;
                writer.Write(t.Count);
                LnRowGetLNListBySnilsWrapper w = new LnRowGetLNListBySnilsWrapper();
                foreach (AKUZ.Common.Messaging.LnRowGetLNListBySnils item in t)
                {
                    // The row wrapper writes its own true or false flag first, so nothing is
                    // written before this call.
                    w.Pack(writer, item);
                }
            }
            else
            {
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
                var t = new List<LnRowGetLNListBySnils>();                
                int cnt = reader.ReadInt32();
                LnRowGetLNListBySnilsWrapper w = new LnRowGetLNListBySnilsWrapper();
                for (int i = 0; i < cnt; i++)
                {
                    // A null returned for a false row flag is added as is, keeping the list length
                    // equal to the written count.
                    t.Add(w.UnPack(reader) as LnRowGetLNListBySnils);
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
