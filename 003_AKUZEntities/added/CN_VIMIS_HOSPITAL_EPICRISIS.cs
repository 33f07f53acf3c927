/*
 * Defines a card-note entity whose CdaDocument attribute points to a VIMIS_HOSPITAL_EPICRISIS
 * object. Creation runs through constructors that forward to CARD_NOTE and through KernelGetObject
 * overrides that return this class. Lookups run through GetInstance against BaseObject or a given
 * Apartment.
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
	public class CN_VIMIS_HOSPITAL_EPICRISIS : CARD_NOTE
	{
		#region Attributes names
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "CN_VIMIS_HOSPITAL_EPICRISIS";
		public new const string _Entity = "AKUZ.CN_VIMIS_HOSPITAL_EPICRISIS";
		#endregion

		#region Constructors
		public CN_VIMIS_HOSPITAL_EPICRISIS() : base(_Entity)
		{
		}

		protected CN_VIMIS_HOSPITAL_EPICRISIS(string DataName) : base(DataName)
		{
		}

		protected CN_VIMIS_HOSPITAL_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CN_VIMIS_HOSPITAL_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class for the description, apartment and key the base passes in. If
			// this override were removed, the base would build a CARD_NOTE instead.
			return new CN_VIMIS_HOSPITAL_EPICRISIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CN_VIMIS_HOSPITAL_EPICRISIS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of VIMIS_HOSPITAL_EPICRISIS.CardNote).</summary>
		public new VIMIS_HOSPITAL_EPICRISIS CdaDocument
		{
			get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static CN_VIMIS_HOSPITAL_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CN_VIMIS_HOSPITAL_EPICRISIS)BaseObject.GetInstance(_Entity, isNew) : (CN_VIMIS_HOSPITAL_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_VIMIS_HOSPITAL_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_VIMIS_HOSPITAL_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey) : (CN_VIMIS_HOSPITAL_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step string for the CdaDocument attribute. The new modifier hides the CARD_NOTE static
		/// of the same name only for code that names this class.
		/// </summary>
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
