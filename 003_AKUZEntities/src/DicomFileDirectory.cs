/*
 * Presents either a folder of .dcm files or a zip archive of them as a sequence of
 * InternalDicomFile objects. The constructor counts the files and stores a factory delegate, and
 * each GetEnumerator call uses it to build a new, independent enumerator. Folder mode takes its
 * file list once, at construction. Zip mode checks every entry up front, then reopens the archive
 * for each enumeration and reads each entry into a reused memory buffer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
	public sealed class DicomFileDirectory : IEnumerable<InternalDicomFile>
	{
		public enum DicomFileDirectoryType
		{
			Folder,
			Zip
		}

		/// <summary>
		/// Адрес директории, содержащей DICOM-файлы
		/// </summary>
		public readonly string Name;

		/// <summary>
		/// Количество файлов в директории
		/// </summary>
		public readonly int Count;

		public DicomFileDirectory(string directoryPath, DicomFileDirectoryType directoryType)
		{
			Func<IEnumerator<InternalDicomFile>> func = null;
			switch (directoryType)
			{
				case DicomFileDirectoryType.Folder:
					// The paths are fixed here, so files added to the folder after construction
					// are not enumerated, and Count is the number of paths found now.
					var files = Directory.GetFiles(directoryPath, DICOM_FILE_SEARCH_PATTERN, SearchOption.TopDirectoryOnly);
					Count = files.Length;
					func = () => new DicomFolderEnumerator(files);
					break;
				case DicomFileDirectoryType.Zip:
					using (var inputStream = new ZipInputStream(File.OpenRead(directoryPath)))
					{
						var currentEntry = inputStream.GetNextEntry();
						while (currentEntry != null)
						{
							// Any directory entry, or any entry whose extension differs from
							// ".dcm" under a case-sensitive comparison (so ".DCM" too), makes the
							// whole archive fail construction.
							if (!currentEntry.IsFile || Path.GetExtension(currentEntry.Name) != DICOM_FILE_EXTENSION)
							{
								throw new InvalidOperationException("Директория содержит некорректные файлы");
							}

							Count++;
							currentEntry = inputStream.GetNextEntry();
						}
					}
					// The archive stream above is already closed, so the lambda reopens the file
					// from directoryPath on every enumeration.
					func = () =>
					{
						var result = new DicomZipEnumerator(directoryPath);
						return result;
					};
					break;
				default:
					throw new NotImplementedException($"Can`t create {nameof(DicomFileDirectory)} of type {directoryType}");
			}
			// Name is the last segment of the path, so for a zip archive it includes the file's
			// extension.
			Name = Path.GetFileName(directoryPath);
			_enumeratorCreator = new DicomDirectoryEnumeratorCreator(func);
		}

		private readonly DicomDirectoryEnumeratorCreator _enumeratorCreator;

		private class DicomDirectoryEnumeratorCreator
		{
			private readonly Func<IEnumerator<InternalDicomFile>> _createFunc;

			public DicomDirectoryEnumeratorCreator(Func<IEnumerator<InternalDicomFile>> createFunc)
			{
				_createFunc = createFunc;
			}
			public IEnumerator<InternalDicomFile> Create()
			{
				return _createFunc();
			}
		}

		private class DicomFolderEnumerator : IEnumerator<InternalDicomFile>
		{
			private readonly string[] _filePaths;
			private int _position = -1;

			public DicomFolderEnumerator(string[] filePaths)
			{
				_filePaths = filePaths;
			}

			/// <summary>
			/// Each read of Current creates a new InternalDicomFile from the path.
			/// </summary>
			public InternalDicomFile Current => _position == -1 || _position >= _filePaths.Length
				? throw new InvalidOperationException()
				: new InternalDicomFile(_filePaths[_position]);

			object IEnumerator.Current => Current;


			public bool MoveNext()
			{
				// With three paths, _position goes 0, 1, 2 and the fourth call returns false. With
				// no paths the test is -1 >= -1, so it returns false at once.
				if (_position >= _filePaths.Length - 1)
				{
					return false;
				}

				_position++;
				return true;
			}
			public void Reset()
			{
				_position = -1;
			}
			public void Dispose()
			{

			}
		}

		private class DicomZipEnumerator : IEnumerator<InternalDicomFile>
		{
			private readonly string _filePath;
			private ZipInputStream _inputStream;
			private InternalDicomFile _current;


			public InternalDicomFile Current => _current ?? throw new InvalidOperationException();

			/// <summary>
			/// One buffer is shared by all entries of the archive.
			/// </summary>
			private MemoryStream _memoryStream = new MemoryStream();

			public DicomZipEnumerator(string zipPath)
			{
				_filePath = zipPath;
			}

			object IEnumerator.Current => Current;

			public void Dispose()
			{
				_inputStream?.Dispose();
				_memoryStream?.Dispose();
			}


			public bool MoveNext()
			{
				if (_inputStream == null)
				{
					// The archive is opened on the first MoveNext, so creating the enumerator does
					// not touch the file.
					_inputStream = new ZipInputStream(File.OpenRead(_filePath));
				}

				var entry = _inputStream.GetNextEntry();

				// Enumeration ends at the archive's end or at the first entry that is not a file.
				if (entry == null || !entry.IsFile)
				{
					return false;
				}

				StreamExt.CopyTo(_inputStream, _memoryStream);
				
				_current = new InternalDicomFile(entry.Name, _memoryStream);

				// Truncating to zero also moves the position back to 0, so the next entry's bytes
				// fill an empty buffer.
				_memoryStream.SetLength(0);

				return true;
			}

			public void Reset()
			{
				_inputStream?.Dispose();
				// The archive is reopened so that the next MoveNext starts again from its first
				// entry.
				_inputStream = new ZipInputStream(File.OpenRead(_filePath));
				_current = null;
				_memoryStream.SetLength(0);
			}
		}
		
		public IEnumerator<InternalDicomFile> GetEnumerator()
		{
			return _enumeratorCreator.Create();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public const string DICOM_FILE_SEARCH_PATTERN = "*.dcm";

		public const string DICOM_FILE_EXTENSION = ".dcm";
	}
}
