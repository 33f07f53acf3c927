using System;
using System.IO;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс содержит имя и содержание файла документа
    /// </summary>
    public sealed class InternalDicomFile
    {
        /// <summary>
        /// Расширение DICOM-файлов
        /// </summary>
        public const string DICOM_FILE_EXTENSION = ".dcm";
        /// <summary>
        /// Имя файла
        /// </summary>
        public readonly string FileName;
        /// <summary>
        /// Содержимое файла
        /// </summary>
        public readonly byte[] Data;

        /// <param name="filePath"> Полный путь к файлу </param>
        public InternalDicomFile(string filePath)
        {
            if (String.IsNullOrEmpty(filePath)) throw new ArgumentNullException("filePath");
            Data = File.ReadAllBytes(filePath);
            // The name is kept without its extension, while the other constructor keeps fileName
            // exactly as given, so callers re-append DICOM_FILE_EXTENSION where needed.
            FileName = Path.GetFileNameWithoutExtension(filePath);
        }
        /// <param name="fileName"> Имя файла </param>
        /// <param name="stream"> Поток с данными файла </param>
        public InternalDicomFile(string fileName, MemoryStream stream)
        {
            if (String.IsNullOrEmpty(fileName)) throw new ArgumentNullException("fileName");
            FileName = fileName;
            // ToArray returns the whole buffer whatever the stream's position; a null stream
            // throws NullReferenceException.
            Data = stream.ToArray();
        }
    }

    /// <summary>
    /// Расширения потоков
    /// </summary>
    public static class StreamExt
    {
        /// <summary>
        /// Stream already has an instance CopyTo in .NET 4.5, and instance methods win over
        /// extensions, so this version runs only when called statically.
        /// </summary>
        public static void CopyTo(this Stream input, Stream output)
        {
            byte[] buffer = new byte[8192];
            int bytesRead;
            // Read returns 0 only at end of stream, so shorter reads keep looping.
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }

        public static byte[] ToArray(this StreamReader reader)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Copying starts at the base stream's current position, so any bytes the reader
                // has already buffered or consumed are not included.
                CopyTo(reader.BaseStream, ms);
                return ms.ToArray();
            }
        }
    }
}
