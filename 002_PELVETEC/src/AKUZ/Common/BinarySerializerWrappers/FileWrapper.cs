/*
 * Packs a File as a null flag, an optional name, the Signed boolean and its Content, with the
 * Content handled by ArrayByteWrapper. UnPack reads these in the same order.
 */
using System.IO;
using AKUZ.MessageObjects;
using File = AKUZ.MessageObjects.File;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class FileWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            File filezipValue = value as File;
            if (filezipValue != null) {
                // флаг того, что ненулевое указатель на значение
                writer.Write(true);
                // записываем название
                if (!string.IsNullOrEmpty(filezipValue.Name)) {
                    // The name is flagged present only when it is neither null nor empty, so an
                    // empty name is written as false and unpacks as null.
                    writer.Write(true);
                    writer.Write(filezipValue.Name);
                } else
                    writer.Write(false);

                // Signed is always written, with no flag.
                writer.Write(filezipValue.Signed);

                new ArrayByteWrapper().Pack(writer, filezipValue.Content);
            } else
                // флаг того, что нулевое указатель на значение
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean()) {
                File filezipValue = new File();
                // читаем название
                if (reader.ReadBoolean()) {
                    filezipValue.Name = reader.ReadString();
                }

                filezipValue.Signed = reader.ReadBoolean();

                // Content is the last item of the record, so whatever ArrayByteWrapper.Pack wrote
                // must be fully consumed here before the next record starts.
                filezipValue.Content = (byte[])new ArrayByteWrapper().UnPack(reader);

                return filezipValue;
            } else {
                return null;
            }
        }
    }
}
