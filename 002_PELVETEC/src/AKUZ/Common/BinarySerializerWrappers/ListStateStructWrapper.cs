using AKUZ.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// Packs a List&lt;StateStruct&gt; as a flag, a count and each item through the general
    /// BinarySerializer.
    /// </summary>
    public class ListStateStructWrapper : IBinarySerializableWrapper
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
                var t = (List<StateStruct>)value;
                writer.Write(t.Count);
                foreach (var item in t)
                {
                    // No per-item flag is written, so the count alone tells UnPack how many
                    // UnpackObject calls to make. PackObject and UnpackObject must stay symmetric
                    // for each item.
                    BinarySerializer.PackObject(writer, item);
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
                var t = new List<StateStruct>();                
                int cnt = reader.ReadInt32();                
                for (int i = 0; i < cnt; i++)
                {
                    t.Add((StateStruct)BinarySerializer.UnpackObject(reader));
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
