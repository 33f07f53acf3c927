/*
 * Keeps a file as a data object: name, description, folder, encoding, creation time and the bytes
 * in Content. Bytes go in and out through the virtual SetContent and GetContent, which store and
 * return them unchanged, while SetZippedContent and GetZippedContent keep them compressed with
 * GZip. A subclass that stores through SetZippedContent has to read through GetZippedContent too,
 * because GetContent returns the stored bytes as they are, which for such rows are still
 * compressed. Objects are made by the GetInstance pair or by the base factory through the
 * KernelGetObject overrides.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Файл: base of the file entities (VMP_STAGE_FILES and the AKUZ file entities), stored in VCLib.T_FILE.
	/// </summary>
	[Serializable]
	public class FILE : VCLibDataObject
	{
		#region Constants

		public const string aFileID = "FileID";
		public const string aName = "Name";
		public const string aContent = "Content";
		public const string aFileDescription = "FileDescription";
		public const string aCreateDateTime = "CreateDateTime";
		public const string aFolder = "Folder";
		public const string aUseOle = "UseOle";
		public const string aEncoding = "Encoding";
		/// <summary>
		/// The ch prefix marks the two names whose fields the getters cast to ChoiceField.
		/// </summary>
		public const string chFileNameForm = "FileNameForm";
		public const string chSaveFileLocation = "SaveFileLocation";
		public const string ObjectDescription = "Файл";
		public const string _Entity = "VCLib.FILE";

		public static readonly StepString siaFileID = new StepString(aFileID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaContent = new StepString(aContent);
		public static readonly StepString siaFileDescription = new StepString(aFileDescription);
		public static readonly StepString siaCreateDateTime = new StepString(aCreateDateTime);
		public static readonly StepString siaFolder = new StepString(aFolder);
		public static readonly StepString siaUseOle = new StepString(aUseOle);
		public static readonly StepString siaEncoding = new StepString(aEncoding);
		public static readonly StepString sichFileNameForm = new StepString(chFileNameForm);
		public static readonly StepString sichSaveFileLocation = new StepString(chSaveFileLocation);

		#endregion

		#region Constructors

		public FILE()
			: base(_Entity)
		{
		}

		protected FILE(string DataName)
			: base(DataName)
		{
		}

		protected FILE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected FILE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FILE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FILE(DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The key is a Guid, read as a GuidField.
		/// </summary>
		public GuidField FileID
		{
			get { return (GuidField)Fields[aFileID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// Holds either the raw bytes or their GZip form, depending on which setter wrote them; the
		/// field itself does not record which.
		/// </summary>
		public ImageField Content
		{
			get { return (ImageField)Fields[aContent]; }
		}

		public StringField FileDescription
		{
			get { return (StringField)Fields[aFileDescription]; }
		}

		public DateTimeField CreateDateTime
		{
			get { return (DateTimeField)Fields[aCreateDateTime]; }
		}

		public StringField Folder
		{
			get { return (StringField)Fields[aFolder]; }
		}

		public BoolField UseOle
		{
			get { return (BoolField)Fields[aUseOle]; }
		}

		public StringField Encoding
		{
			get { return (StringField)Fields[aEncoding]; }
		}

		public ChoiceField FileNameForm
		{
			get { return (ChoiceField)Fields[chFileNameForm]; }
		}

		public ChoiceField SaveFileLocation
		{
			get { return (ChoiceField)Fields[chSaveFileLocation]; }
		}

		#endregion

		#region Content

		/// <summary>
		/// The codes of SaveFileLocation.
		/// </summary>
		public static class _SaveFileLocation
		{
			/// <summary>
			/// The only SaveFileLocation code declared here.
			/// </summary>
			public const int _1 = 1;
		}

		/// <summary>
		/// The codes of FileNameForm (1: what every attachment in the tree is written with).
		/// </summary>
		public static class _FileNameForm
		{
			/// <summary>
			/// The only FileNameForm code declared here.
			/// </summary>
			public const int _1 = 1;
		}

		/// <summary>
		/// Stores the content as it is; entities that keep it zipped override this (with SetZippedContent).
		/// The parameters are for the entities that make the content from them.
		/// </summary>
		public virtual void SetContent(byte[] content, LexemList parameters = null)
		{
			// The base version ignores parameters and replaces the whole stored value; a null
			// content clears it.
			Content.Value = content;
		}

		public virtual byte[] GetContent()
		{
			// Returns the stored bytes unchanged, so for a row written by SetZippedContent this is
			// the compressed form.
			return Content.Value;
		}

		/// <summary>
		/// Stores the content compressed with GZip (null stays null).
		/// </summary>
		public void SetZippedContent(byte[] content, LexemList parameters = null)
		{
			// Without this check content.Length would throw on null; instead the stored content is
			// cleared, which GetZippedContent returns as null.
			if (content == null)
			{
				Content.Value = null;
				return;
			}
			using (var buffer = new MemoryStream())
			{
				// The GZipStream has to be disposed before ToArray, since only then does it flush
				// its last block and footer; ToArray still works after the disposal has closed the
				// MemoryStream.
				using (var zip = new GZipStream(buffer, CompressionMode.Compress))
					zip.Write(content, 0, content.Length);
				Content.Value = buffer.ToArray();
			}
		}

		/// <summary>
		/// The content stored by SetZippedContent, uncompressed.
		/// </summary>
		public byte[] GetZippedContent()
		{
			// Content.Value is read once into a local, and the null check and the decompression
			// both use that copy.
			var stored = Content.Value;
			if (stored == null)
				return null;
			// Bytes that are not in GZip format, such as those written by the plain SetContent,
			// make the decompression throw InvalidDataException.
			using (var zip = new GZipStream(new MemoryStream(stored), CompressionMode.Decompress))
			using (var result = new MemoryStream())
			{
				// Reads the decompressed data to the end; a round trip of N bytes through
				// SetZippedContent gives back the same N bytes.
				zip.CopyTo(result);
				return result.ToArray();
			}
		}

		#endregion

		#region Get instance

		/// <summary>
		/// With no apartment the base static factory makes the object; otherwise the given
		/// apartment does.
		/// </summary>
		public static FILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FILE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FILE)apartment.GetInstance(_Entity, isNew);
		}

		public static FILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FILE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FILE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
