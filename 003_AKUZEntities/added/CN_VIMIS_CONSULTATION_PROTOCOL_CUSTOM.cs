/*
 * Defines a card-note entity that adds a CdaDocument reference typed as
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM. The typed property reads and writes the Value of the field
 * named by lCdaDocument. The new-marked members replace the CARD_NOTE ones for code that holds
 * this type. GetInstance resolves objects through BaseObject, or through an Apartment when one is
 * passed, and casts them to this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM : CARD_NOTE
	{
		#region Attributes names
		/// <summary>
		/// Because this is a const, the string is copied into each caller at build time. Changing
		/// it requires rebuilding the code that uses lCdaDocument.
		/// </summary>
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM (атрибут CDA_DOCUMENT)";
		public new const string _Entity = "AKUZ.CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM";
		#endregion

		#region Constructors
		public CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM() : base(_Entity)
		{
		}

		protected CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM(string DataName) : base(DataName)
		{
		}

		protected CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of VIMIS_CONSULTATION_PROTOCOL_CUSTOM.CardNote).</summary>
		public new VIMIS_CONSULTATION_PROTOCOL_CUSTOM CdaDocument
		{
			get { return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With isNew left at its default of true and no apartment, the call becomes
			// BaseObject.GetInstance(_Entity, true), and the result is cast to this class.
			return apartment == null ? (CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM)BaseObject.GetInstance(_Entity, isNew) : (CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM)BaseObject.GetInstance(_Entity, primaryKey) : (CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
