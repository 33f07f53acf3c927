/*
 * Maps the EHR.EHR_REFERENCE entity onto typed properties, each reading the entry of the inherited
 * Fields collection under one of the name constants and casting either the field itself (key,
 * attribute name) or its Value (the three linked entities). The static GetInstance overloads fetch
 * or create records through BaseObject or a given apartment, and the KernelGetObject overrides
 * make the base build objects of this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	/// <summary>
	/// A dependency on a federal NSI reference book: the attribute (AttributeName) of an entity (Entities) that holds
	/// entries of the book (EhrRusRefBooks, the version it refers to) of the EHR entity EhrEntity.
	/// </summary>
	[Serializable]
	public class EHR_REFERENCE : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Names with the a prefix key plain fields and those with p key links whose Value is
		/// another entity; every property looks its field up by this exact string.
		/// </summary>
		public const string aEhrReferenceID = "EhrReferenceID";
		public const string aAttributeName = "AttributeName";
		public const string pEntities = "Entities";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		public const string pEhrEntity = "EhrEntity";
		#endregion

		#region Object description
		public const string ObjectDescription = "Зависимости справочников НСИ";
		public const string _Entity = "EHR.EHR_REFERENCE";
		public const string EntName = _Entity;
		#endregion

		#region Constructors
		public EHR_REFERENCE() : base(_Entity)
		{
		}

		protected EHR_REFERENCE(string DataName) : base(DataName)
		{
		}

		protected EHR_REFERENCE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_REFERENCE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_REFERENCE(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty EHR_REFERENCE under the DataName this instance carries.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_REFERENCE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrReferenceID
		{
			get { return (GuidField)Fields[aEhrReferenceID]; }
		}

		public StringField AttributeName
		{
			get { return (StringField)Fields[aAttributeName]; }
		}

		/// <summary>
		/// The cast is on Value, so a null Value gives null and a value of another entity type
		/// throws InvalidCastException; Entities and EhrEntity share the ENTITIES type, so swapping
		/// their constants would go unnoticed by the casts.
		/// </summary>
		public VCLib.Entities.ENTITIES Entities
		{
			get { return (VCLib.Entities.ENTITIES)Fields[pEntities].Value; }
			set { Fields[pEntities].Value = value; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}

		public VCLib.Entities.ENTITIES EhrEntity
		{
			get { return (VCLib.Entities.ENTITIES)Fields[pEhrEntity].Value; }
			set { Fields[pEhrEntity].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_REFERENCE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_REFERENCE)BaseObject.GetInstance(_Entity, isNew) : (EHR_REFERENCE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A key, null included, binds to this overload, since null cannot become the bool of the
		/// other one; GetInstance() with no arguments binds to that one with isNew true.
		/// </summary>
		public static EHR_REFERENCE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_REFERENCE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_REFERENCE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrReferenceID = new StepString(aEhrReferenceID);
		public static readonly StepString siaAttributeName = new StepString(aAttributeName);
		public static readonly StepString sipEntities = new StepString(pEntities);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		public static readonly StepString sipEhrEntity = new StepString(pEhrEntity);
		#endregion
	}
}
