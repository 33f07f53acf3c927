using System.IO;
using AKUZ.MessageObjects;
using File = AKUZ.MessageObjects.File;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class FileZipWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            // Name is written without a presence flag, so it must be non-null.
            // BinaryWriter.Write(string) throws ArgumentNullException on null.
            FileZip fileZipValue = value as FileZip;
            if (fileZipValue != null) {
                // флаг того, что ненулевое указатель на значение
                writer.Write(true);
                // записываем название
                writer.Write(fileZipValue.Name);
                // пакуем лист с файлами
                new FileListWrapper().Pack(writer, fileZipValue.Files);
            } else
                // флаг того, что нулевое указатель на значение
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            // FileListWrapper packs a null Files list as a false flag, and it unpacks here as
            // null.
            if (reader.ReadBoolean()) {
                // читаем имя FileZip
                FileZip fileZip = new FileZip();
                fileZip.Name = reader.ReadString();

                // распаковываем файлы
                fileZip.Files = (System.Collections.Generic.List<File>)new FileListWrapper().UnPack(reader);
                return fileZip;
            } else {
                return null;
            }
        }
    }
}
