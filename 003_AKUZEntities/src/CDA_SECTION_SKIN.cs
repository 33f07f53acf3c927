/*
 * Defines a skin section entity holding a free-text Skin field, its Guid key and a reference named
 * AbortOperation, typed CDA_SECTION_EXAMINATION_MEDICAL. Each property is a view over the
 * inherited Fields collection, keyed by a string constant. GetInstance returns typed instances
 * through an Apartment or the base factory. No validation override exists here, so the length
 * stated for Skin is not checked by this class.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable; the SerializationInfo constructor defers to the base class.
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_SKIN : AKUZDataObject
	{
		public const string aSkin = "Skin";
		public const string aCdaSectionSkinID = "CdaSectionSkinID";
		public const string pAbortOperation = "AbortOperation";

		public const string ObjectDescription = "Кожные покровы";
		public const string _Entity = "AKUZ.CDA_SECTION_SKIN";

		#region Constructors

		public CDA_SECTION_SKIN() : base(_Entity) {}

		protected CDA_SECTION_SKIN(string DataName) : base(DataName) { }

		protected CDA_SECTION_SKIN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_SECTION_SKIN(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SKIN(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SKIN(this.DataName);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Кожные покровы и слизистые<br/>
		/// <br/>
		/// Длина: 2000
		/// </summary>
		public StringField Skin
		{
			// Returns the StringField wrapper, not the text. Read and assign the text through the
			// field object.
			get { return (StringField)this.Fields[aSkin]; }
		}
		public GuidField CdaSectionSkinID
		{
			get { return (GuidField)this.Fields[aCdaSectionSkinID]; }
		}

		public CDA_SECTION_EXAMINATION_MEDICAL AbortOperation
		{
			// The name of this property and its key constant differ from the referenced type's
			// name, so look it up by AbortOperation.
			get { return (CDA_SECTION_EXAMINATION_MEDICAL)this.Fields[pAbortOperation].Value; }
			set	{ this.Fields[pAbortOperation].Value = value; }
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Uses apartment.GetInstance when an Apartment is given and the inherited static
		/// GetInstance otherwise, always with _Entity.
		/// </summary>
		public static CDA_SECTION_SKIN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
		    	return (CDA_SECTION_SKIN)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SKIN)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_SKIN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
		    	return (CDA_SECTION_SKIN)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SKIN)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Fields
		/// <summary>
		/// These mirror the key constants above, one StepString per field.
		/// </summary>
		public static readonly StepString siaSkin = new StepString("Skin");
		public static readonly StepString siaCdaSectionSkinID = new StepString("CdaSectionSkinID");
		public static readonly StepString sipAbortOperation= new StepString("AbortOperation");
		#endregion

		#region Отладка
		#endregion

	}
}
