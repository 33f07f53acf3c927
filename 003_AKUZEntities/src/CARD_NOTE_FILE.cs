/*
 * Defines a persisted file entity linked to a CARD_NOTE, with a child list of signatures that
 * CARD_NOTE_ASSOCIATION reads to build its Signers text. Fields are reached by name through typed
 * properties, and instances come from GetInstance. SetContent always zips the content, and
 * Initialize makes new objects zipped with a checksum of 0.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CARD_NOTE_FILE : FILE
	{

		/// <summary>
		/// A long value, set to 0 for new objects.
		/// </summary>
		public const string aChecksum = "Checksum";
		public const string aZipped = "Zipped";

		public const string pCardNote = "CardNote";

		/// <summary>
		/// Each item is read as a CARD_NOTE_SIGNATURE elsewhere.
		/// </summary>
		public const string cCardNoteSignatures = "CardNoteSignatures";

		public const string ObjectDescription = "Файл справки";
		public const string _Entity = "AKUZ.CARD_NOTE_FILE";


		public static readonly StepString siaChecksum = new StepString(aChecksum);
		public static readonly StepString siaZipped = new StepString(aZipped);

		public static readonly StepString sipCardNote = new StepString(pCardNote);

		public static readonly StepString sicCardNoteSignatures = new StepString(cCardNoteSignatures);

		public CARD_NOTE_FILE()
			: base("AKUZ.CARD_NOTE_FILE")
		{
		}

		protected CARD_NOTE_FILE(string DataName)
				: base(DataName)
		{
		}

		protected CARD_NOTE_FILE(IObjectDescription od, Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
		{
		}

		protected CARD_NOTE_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CARD_NOTE_FILE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CARD_NOTE_FILE(DataName);
		}

		public LongField Checksum
		{
		    get { return (LongField)Fields[aChecksum]; }
		}
		public BoolField Zipped
		{
		    get { return (BoolField)Fields[aZipped]; }
		}

		public CARD_NOTE CardNote
		{
		    get { return (CARD_NOTE)Fields[pCardNote].Value; }
		    set { Fields[pCardNote].Value = value; }
		}

		public ChildList CardNoteSignatures
		{
		    get { return (ChildList)Fields[cCardNoteSignatures]; }
		}

		/// <summary>
		/// Uses the apartment's factory when one is given, otherwise BaseObject's.
		/// </summary>
		public static CARD_NOTE_FILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CARD_NOTE_FILE) BaseObject.GetInstance(_Entity, isNew);
				else return (CARD_NOTE_FILE) apartment.GetInstance(_Entity, isNew);
		}

		public static CARD_NOTE_FILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CARD_NOTE_FILE) BaseObject.GetInstance(_Entity, primaryKey);
				else return (CARD_NOTE_FILE) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Zipped content is read through the linked CardNote's CardNoteFile, so CardNote and its
		/// file must be set. Unzipped content is this object's raw bytes, or null when they are not
		/// a byte array.
		/// </summary>
		public byte[] GetContent()
		{
			if (Zipped.Value) return CardNote.CardNoteFile.GetZippedContent();
			else return this.Content.Value as byte[];
		}

		/// <summary>
		/// Always zips the content and raises the flag that GetContent checks.
		/// </summary>
		public override void SetContent(byte[] content, LexemList parameters = null)
		{
			base.SetZippedContent(content, parameters);
			Zipped.Value = true;
		}


		protected override void Initialize()
		{
			// Base defaults first, then the storage location code _1, a zero checksum and zipped
			// storage.
			base.Initialize();

			SaveFileLocation.Value = FILE._SaveFileLocation._1;
			Checksum.Value = 0;
			Zipped.Value = true;
		}
	}
}
