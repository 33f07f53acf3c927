/*
 * Writes an Error as a null flag followed by Code and Message, each behind its own presence flag,
 * and reads them back in the same order.
 */
using System.IO;
using AKUZ.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ErrorWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            // The as-cast makes null and any non-Error value pack as a single false.
            Error errorValue = value as Error;
            if (errorValue != null) {
                // флаг того, что ненулевое указатель на значение
                writer.Write(true);
                if (errorValue.Code != null) {
                    writer.Write(true);
                    writer.Write(errorValue.Code);
                } else
                    writer.Write(false);

                if (errorValue.Message != null) {
                    writer.Write(true);
                    writer.Write(errorValue.Message);
                } else
                    writer.Write(false);
            } else
                // флаг того, что нулевое указатель на значение
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            // A false flag returns null. Otherwise a new Error is created, and Code and Message
            // are set only when their own flags read true.
            if (reader.ReadBoolean()) {
                Error error = new Error();
                if (reader.ReadBoolean()) {
                    error.Code = reader.ReadString();
                }
                if (reader.ReadBoolean()) {
                    error.Message = reader.ReadString();
                }

                return error;
            } else {
                return null;
            }
        }
    }
}
