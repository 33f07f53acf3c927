/*
 * Serializes a List of PatientVisitsHistory as a presence flag and a count, handing every element
 * to the general BinarySerializer. UnPack reads the count and calls BinarySerializer.UnpackObject
 * that many times, casting each result. The element format is whatever BinarySerializer uses for
 * that type.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ListPatientVisitsHistoryWrapper : IBinarySerializableWrapper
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
                var t = (List<AKUZ.MessageObjects.PatientVisitsHistory>)value;
                writer.Write(t.Count);
                foreach (AKUZ.MessageObjects.PatientVisitsHistory item in t)
                {
                    // Each element, null or not, is passed on with no flag written here, so UnPack
                    // must make exactly Count calls to UnpackObject.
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
                var t = new List<PatientVisitsHistory>();                
                int cnt = reader.ReadInt32();
                for (int i = 0; i < cnt; i++)
                {
                    // The direct cast throws InvalidCastException if the unpacked object is not a
                    // PatientVisitsHistory, while a null result casts to null.
                    t.Add((PatientVisitsHistory)BinarySerializer.UnpackObject(reader));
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
