/*
 * Defines a stored entity for features of an operation stage, built on AKUZDataObject. It holds an
 * identifier field and two references, to a surgery-pregnancy entity and an EHR entity, each read
 * and written through the Value of a named field. The GetInstance overloads create or load
 * instances directly or through an Apartment, and no validation rules are added.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using AKUZ.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{

	[System.Serializable]
	public class CDA_FEATURES_OPERATION : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The identifier is a typed field object, and the two p keys hold entity
		/// references.
		/// </summary>
		public const string aCdaFeaturesOperationID = "CdaFeaturesOperationID";
		public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
		public const string pEhrRus1s44iug7k6 = "EhrRus1s44iug7k6";

		public const string ObjectDescription = "Особенности этапа операции";
		public const string _Entity = "AKUZ.CDA_FEATURES_OPERATION";

		public CDA_FEATURES_OPERATION() :base(_Entity) {}
		protected CDA_FEATURES_OPERATION(string DataName) : base(DataName) {}
		protected CDA_FEATURES_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_FEATURES_OPERATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Returns CDA_FEATURES_OPERATION built from the given description, apartment and key, so
		/// the concrete type is kept.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_FEATURES_OPERATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_FEATURES_OPERATION(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaFeaturesOperationID
		{
			get { return (GuidField)(Fields[aCdaFeaturesOperationID]); }
		}
		public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
		{
			// Writing sets the field's Value directly. Reading casts it, returning null for a null
			// value and throwing for a value of another type.
			get { return (CDA_SURGERY_PREGNANCY)(Fields[pCdaSurgeryPregnancy].Value); }
			set { Fields[pCdaSurgeryPregnancy].Value = value; }
		}
		public EHR.Entities.EHR_RUS_1S44IUG7K6 EhrRus1s44iug7k6
		{
			get { return (EHR.Entities.EHR_RUS_1S44IUG7K6)(Fields[pEhrRus1s44iug7k6].Value); }
			set { Fields[pEhrRus1s44iug7k6].Value = value; }
		}

		#endregion

		#region Методы
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="isNew">Объект будет новым</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_FEATURES_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The apartment, when given, performs creation; otherwise BaseObject.GetInstance does.
			if (apartment == null)
				return (CDA_FEATURES_OPERATION)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_FEATURES_OPERATION)(apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="primaryKey">Объект будет загружен из БД по первичному ключу</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_FEATURES_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_FEATURES_OPERATION)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_FEATURES_OPERATION)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// Shared StepString paths built from the three key constants.
		/// </summary>
		public static readonly StepString siaCdaFeaturesOperationID = new StepString(aCdaFeaturesOperationID);
		public static readonly StepString sipCdaSurgeryPregnancy = new StepString(pCdaSurgeryPregnancy);
		public static readonly StepString sipEhrRus1s44iug7k6 = new StepString(pEhrRus1s44iug7k6);

		#endregion
	}
}
