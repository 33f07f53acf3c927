/*
 * Serializes a List of File as a null flag, an Int32 count and each item through FileWrapper, and
 * rebuilds the list after validating the count.
 */
using System.Collections.Generic;
using System.IO;
using AKUZ.MessageObjects;
using File = AKUZ.MessageObjects.File;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class FileListWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            // The as-cast makes null and any other type pack as a single false.
            List<File> itemList = value as List<File>;
            if (itemList != null) {
                // флаг того, что ненулевое указатель на значение
                writer.Write(true);
                // кол-во элементов в списке
                writer.Write(itemList.Count);
                // элементы списка
                foreach (File item in itemList) {
                    new FileWrapper().Pack(writer, item);
                }
            } else
                // флаг того, что нулевое указатель на значение
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean()) {
                // прочитать кол-во элементов в списке
                int itemCount = reader.ReadInt32();
                Stream stream = reader.BaseStream;
                // A negative count, or on a seekable stream a count larger than the bytes left,
                // throws InvalidDataException. Each item takes at least its one-byte flag, so with
                // 5 bytes remaining a count of 6 cannot be valid.
                if (itemCount < 0 || (stream.CanSeek && itemCount > stream.Length - stream.Position))
                    throw new InvalidDataException();
                // заполняем данными
                List<File> itemList = new List<File>(itemCount);
                // Items are unpacked in the order they were packed, each by a fresh FileWrapper.
                for (var i = 0; i < itemCount; i++) {
                    itemList.Add((File)new FileWrapper().UnPack(reader));
                }
                return itemList;
            } else
                return null;
        }
    }
}
