/*
 * Holds one settings record for working with a patient-state scale. It has its own Guid key, a
 * VisibleLexem string and two references to VCLib ENTITIES records, ScaleEntity and
 * LexemBaseObject. Value fields are exposed as field objects, and reference fields as typed values
 * read from and written to the field's Value. It does not override Initialize, so it gets none of
 * the Post or PostingDate defaults that MEDICAL_SCALE sets.
 */
using System;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class MEDICAL_SCALE_PROPERTY : AKUZDataObject
	{
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const String aMedicalScalePropertyID = "MedicalScalePropertyID";
		/// <summary>
		/// Отображаемый лексем в гриде
		/// </summary>
		public const String aVisibleLexem = "VisibleLexem";
		/// <summary>
		/// Lookup key into Fields for the ScaleEntity property. The string must match the name the
		/// Fields collection holds, or the indexer lookup fails.
		/// </summary>
		public const String pScaleEntity = "ScaleEntity";
		/// <summary>
		/// Lookup key into Fields for the LexemBaseObject property.
		/// </summary>
		public const String pLexemBaseObject = "LexemBaseObject";
		/// <summary>
		/// Описание сущности
		/// </summary>
		public new const String ObjectDescription = "Настройка работы со шкалой оценки состояния пациента";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const String _Entity = "AKUZ.MEDICAL_SCALE_PROPERTY";

		public MEDICAL_SCALE_PROPERTY() : base(_Entity) { }

		protected MEDICAL_SCALE_PROPERTY(String DataName) : base(DataName) { }

		protected MEDICAL_SCALE_PROPERTY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected MEDICAL_SCALE_PROPERTY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_SCALE_PROPERTY(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_SCALE_PROPERTY(DataName);
		}
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField MedicalScalePropertyID 
		{ 
			get 
			{ 
				// Returns the GuidField wrapper itself, not the Guid, so callers read or set the
				// key through its Value.
				return (GuidField)Fields[MEDICAL_SCALE_PROPERTY.aMedicalScalePropertyID]; 
			} 
		}
		/// <summary>
		/// Отображаемый лексем в гриде
		/// </summary>
		public StringField VisibleLexem 
		{ 
			get 
			{ 
				return (StringField)Fields[MEDICAL_SCALE_PROPERTY.aVisibleLexem]; 
			} 
		}
		public VCLib.Entities.ENTITIES ScaleEntity 
		{ 
			get 
			{ 
				// A null stored value casts to null. A value of any other type than ENTITIES
				// throws InvalidCastException.
				return (VCLib.Entities.ENTITIES)Fields[MEDICAL_SCALE_PROPERTY.pScaleEntity].Value; 
			} 
			set 
			{ 
				// No checking is done here. The assigned object goes straight into the field's
				// Value.
				Fields[MEDICAL_SCALE_PROPERTY.pScaleEntity].Value = value; 
			} 
		}

		/// <summary>
		/// Same cast rules as ScaleEntity. Both properties share the ENTITIES type, so swapping the
		/// two assignments still compiles.
		/// </summary>
		public VCLib.Entities.ENTITIES LexemBaseObject 
		{ 
			get 
			{ 
				return (VCLib.Entities.ENTITIES)Fields[MEDICAL_SCALE_PROPERTY.pLexemBaseObject].Value; 
			} 
			set 
			{ 
				Fields[MEDICAL_SCALE_PROPERTY.pLexemBaseObject].Value = value; 
			} 
		}

		/// <summary>
		/// Each StepString is built once per field name when the type loads and shared by all
		/// callers. It carries the same name as its matching constant.
		/// </summary>
		public static readonly StepString siaMedicalScalePropertyID = new StepString(aMedicalScalePropertyID);

		/// <summary>
		/// Отображаемый лексем в гриде
		/// </summary>
		public static readonly StepString siaVisibleLexem = new StepString(aVisibleLexem);

		public static readonly StepString sipScaleEntity = new StepString(pScaleEntity);

		public static readonly StepString sipLexemBaseObject = new StepString(pLexemBaseObject);

		/// <summary>
		/// A call with no arguments binds here with isNew = true. A null apartment means the static
		/// BaseObject.GetInstance, and any other value means that apartment's GetInstance.
		/// </summary>
		public new static MEDICAL_SCALE_PROPERTY GetInstance(Boolean isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (MEDICAL_SCALE_PROPERTY)BaseObject.GetInstance(MEDICAL_SCALE_PROPERTY._Entity, isNew);
			else
				return (MEDICAL_SCALE_PROPERTY)apartment.GetInstance(MEDICAL_SCALE_PROPERTY._Entity, isNew);
		}

		/// <summary>
		/// Lookup by key under "AKUZ.MEDICAL_SCALE_PROPERTY". The cast throws InvalidCastException
		/// if the factory returns another type.
		/// </summary>
		public new static MEDICAL_SCALE_PROPERTY GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (MEDICAL_SCALE_PROPERTY)BaseObject.GetInstance(MEDICAL_SCALE_PROPERTY._Entity, primaryKey);
			else
				return (MEDICAL_SCALE_PROPERTY)apartment.GetInstance(MEDICAL_SCALE_PROPERTY._Entity, primaryKey);
		}
	}
}
