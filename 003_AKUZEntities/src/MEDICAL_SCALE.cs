using System;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Base for every patient assessment scale. The subclasses add no fields and differ only in
	/// entity name, so the shared columns and the creation defaults live here.
	/// </summary>
	[Serializable]
	public class MEDICAL_SCALE : AKUZDataObject
	{
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const String aMedicalScaleID = "MedicalScaleID";
		/// <summary>
		/// Each name string is the key into Fields. It must match the field name in the entity
		/// description exactly, including the ChechedItems key as written.
		/// </summary>
		public const String aScaleResult = "ScaleResult";
		/// <summary>
		/// Значения всех отмеченных элементов в шкале
		/// </summary>
		public const String aChechedItems = "ChechedItems";
		/// <summary>
		/// Текст интерпритации результатов тестирования
		/// </summary>
		public const String aInterpretation = "Interpretation";
		/// <summary>
		/// Дата и время внесения
		/// </summary>
		public const String aPostingDate = "PostingDate";
		/// <summary>
		/// Карт вызова, в рамках которого заводится шкала
		/// </summary>
		public const String pAmbulanceCardRecord = "AmbulanceCardRecord";
		/// <summary>
		/// Должность сотрудника, заведшего шкалу
		/// </summary>
		public const String pPost = "Post";
		/// <summary>
		/// Описание сущности
		/// </summary>
		public new const String ObjectDescription = "Шкала оценки состояния пациента";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const String _Entity = "AKUZ.MEDICAL_SCALE";

		public MEDICAL_SCALE() : base(_Entity) { }

		protected MEDICAL_SCALE(String DataName) : base(DataName) { }

		protected MEDICAL_SCALE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Serialization constructor. Constructors are not inherited, so each subclass repeats it
		/// to stay deserializable.
		/// </summary>
		protected MEDICAL_SCALE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_SCALE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_SCALE(DataName);
		}
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField MedicalScaleID 
		{ 
			get 
			{ 
				return (GuidField)Fields[MEDICAL_SCALE.aMedicalScaleID]; 
			} 
		}
		/// <summary>
		/// Integer total of the scale. No range is checked here.
		/// </summary>
		public IntField ScaleResult 
		{ 
			get 
			{ 
				return (IntField)Fields[MEDICAL_SCALE.aScaleResult]; 
			} 
		}
		/// <summary>
		/// Значения всех отмеченных элементов в шкале
		/// </summary>
		public GZipStringField ChechedItems 
		{ 
			// Held in a GZip string field, so the checked values are stored compressed.
			get 
			{ 
				return (GZipStringField)Fields[MEDICAL_SCALE.aChechedItems]; 
			} 
		}
		/// <summary>
		/// Текст интерпритации результатов тестирования
		/// </summary>
		public StringField Interpretation 
		{ 
			get 
			{ 
				return (StringField)Fields[MEDICAL_SCALE.aInterpretation]; 
			} 
		}
		/// <summary>
		/// Дата и время внесения
		/// </summary>
		public DateTimeField PostingDate 
		{ 
			get 
			{ 
				return (DateTimeField)Fields[MEDICAL_SCALE.aPostingDate]; 
			} 
		}
		/// <summary>
		/// Карт вызова, в рамках которого заводится шкала
		/// </summary>
		public AMBULANCE_CARD_RECORD AmbulanceCardRecord 
		{ 
			// Casts Value. A value of another type throws InvalidCastException, and a null value
			// reads as null.
			get 
			{ 
				return (AMBULANCE_CARD_RECORD)Fields[MEDICAL_SCALE.pAmbulanceCardRecord].Value; 
			} 
			set 
			{ 
				Fields[MEDICAL_SCALE.pAmbulanceCardRecord].Value = value; 
			} 
		}

		/// <summary>
		/// Должность сотрудника, заведшего шкалу
		/// </summary>
		public POST Post 
		{ 
			get 
			{ 
				return (POST)Fields[MEDICAL_SCALE.pPost].Value; 
			} 
			set 
			{ 
				Fields[MEDICAL_SCALE.pPost].Value = value; 
			} 
		}

		/// <summary>
		/// Built from the same name constants, so changing a constant changes both the Fields key
		/// and this value.
		/// </summary>
		public static readonly StepString siaMedicalScaleID = new StepString(aMedicalScaleID);

		public static readonly StepString siaScaleResult = new StepString(aScaleResult);

		/// <summary>
		/// Значения всех отмеченных элементов в шкале
		/// </summary>
		public static readonly StepString siaChechedItems = new StepString(aChechedItems);

		/// <summary>
		/// Текст интерпритации результатов тестирования
		/// </summary>
		public static readonly StepString siaInterpretation = new StepString(aInterpretation);

		/// <summary>
		/// Дата и время внесения
		/// </summary>
		public static readonly StepString siaPostingDate = new StepString(aPostingDate);

		/// <summary>
		/// Карт вызова, в рамках которого заводится шкала
		/// </summary>
		public static readonly StepString sipAmbulanceCardRecord = new StepString(pAmbulanceCardRecord);

		/// <summary>
		/// Должность сотрудника, заведшего шкалу
		/// </summary>
		public static readonly StepString sipPost = new StepString(pPost);

		/// <summary>
		/// With no apartment, the object comes from BaseObject.GetInstance. Otherwise the given
		/// apartment creates it. Subclasses hide this with their own typed versions.
		/// </summary>
		public new static MEDICAL_SCALE GetInstance(Boolean isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (MEDICAL_SCALE)BaseObject.GetInstance(MEDICAL_SCALE._Entity, isNew);
			else
				return (MEDICAL_SCALE)apartment.GetInstance(MEDICAL_SCALE._Entity, isNew);
		}

		public new static MEDICAL_SCALE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (MEDICAL_SCALE)BaseObject.GetInstance(MEDICAL_SCALE._Entity, primaryKey);
			else
				return (MEDICAL_SCALE)apartment.GetInstance(MEDICAL_SCALE._Entity, primaryKey);
		}
		/// <summary>
		/// The defaults are set after base setup. Any subclass that overrides this must call base,
		/// or a new scale gets no post and no posting date.
		/// </summary>
		protected override void Initialize() {
			// Обязательно вызывать базовый
			base.Initialize();
			// Defaults the post to LocalConfiguration.CurrentPost when the object is created. The
			// setter can replace it later.
			this.Post = LocalConfiguration.CurrentPost;
			// The posting date comes from LocalConfiguration.GetDateTime rather than the local
			// machine clock.
			this.PostingDate.Value = LocalConfiguration.GetDateTime();
		}
	}
}
