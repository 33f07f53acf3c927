/*
 * Maps a vital-parameters section that belongs to a single CDA_ELECTRMEDDOC parent onto the
 * inherited Fields store. It holds a child list of vital-parameter codings. Properties read and
 * write Fields through the name constants, whose StepString forms are the paths used for required
 * attributes and error keys. GetInstance creates or loads instances either globally or inside an
 * Apartment. The codings list must hold at least one item, and each item is validated on its own.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	[Serializable]
	public class CDA_SECTION_VITALPARAM_ELECTRMEDDOC : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Field-name keys for the Fields indexer; the accessors and the validation paths below
		/// depend on them.
		/// </summary>
		public const string aCdaSectionVitalparamElectrmeddocID = "CdaSectionVitalparamElectrmeddocID";
		public const string pCdaElectrmeddoc = "CdaElectrmeddoc";
		public const string cCdaVitalParametersCodings = "CdaVitalParametersCodings";

		public static readonly StepString siaCdaSectionVitalparamElectrmeddocID = new StepString(aCdaSectionVitalparamElectrmeddocID);
		public static readonly StepString sipCdaElectrmeddoc = new StepString(pCdaElectrmeddoc);
		public static readonly StepString sicCdaVitalParametersCodings = new StepString(cCdaVitalParametersCodings);

		#region Сущность

		public const string ObjectDescription = "СЕКЦИЯ: Витальные параметры";
        /// <summary>
        /// Matches the name the public constructor hands to the base and the name the GetInstance
        /// overloads look up.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM_ELECTRMEDDOC";

		#endregion
		#endregion

		#region Конструкторы

		public CDA_SECTION_VITALPARAM_ELECTRMEDDOC() : base("AKUZ.CDA_SECTION_VITALPARAM_ELECTRMEDDOC")
		{
		}

		/// <summary>
		/// Используется для создания производного объекта
		/// </summary>
		protected CDA_SECTION_VITALPARAM_ELECTRMEDDOC(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Target of the KernelGetObject override that takes a description, apartment and key.
		/// </summary>
		protected CDA_SECTION_VITALPARAM_ELECTRMEDDOC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; nothing beyond the base state is restored.
		/// </summary>
		protected CDA_SECTION_VITALPARAM_ELECTRMEDDOC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VITALPARAM_ELECTRMEDDOC(od, apartment, pkValue);
		}

		/// <summary>
		/// The copy keeps this object's DataName, so a derived entity name is preserved.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITALPARAM_ELECTRMEDDOC(DataName);
		}

		#endregion

		#region Атрибуты

		
		public GuidField CdaSectionVitalparamElectrmeddocID
		{
			get { return (GuidField)Fields[aCdaSectionVitalparamElectrmeddocID]; }
		}
		
		#endregion

		#region Связи

		/// <summary>
		/// A null Value returns null; a value of another type fails the cast.
		/// </summary>
		public CDA_ELECTRMEDDOC CdaElectrmeddoc
		{
			get	{ return (CDA_ELECTRMEDDOC)Fields[pCdaElectrmeddoc].Value; }
			set { Fields[pCdaElectrmeddoc].Value = value; }
		}

		/// <summary>
		/// The section is only valid when this list holds at least one coding.
		/// </summary>
		public ChildList CdaVitalParametersCodings { get { return (ChildList) Fields[cCdaVitalParametersCodings]; } }
		
		#endregion

		#region Методы

		/// <summary>
		/// A null apartment sends the request to the static base lookup; otherwise the given
		/// apartment serves it.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_ELECTRMEDDOC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_ELECTRMEDDOC)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITALPARAM_ELECTRMEDDOC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Lookup by primary key, routed the same way; the cast throws if the entity found is not
		/// this class.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_ELECTRMEDDOC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_ELECTRMEDDOC)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITALPARAM_ELECTRMEDDOC)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Only the codings' required paths, taken from AKUZ.CDA_VITAL_PARAMETERS_CODING,
				// are added; the CdaElectrmeddoc link path is not added here.
				rc.GetCollection(sicCdaVitalParametersCodings).Add(GetRequiredAttributes("AKUZ.CDA_VITAL_PARAMETERS_CODING", context));
			}

			return rc;
		}
	
		#endregion

		/// <summary>
		/// Base errors are gathered first; this method only adds to that collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ve = base.InternalValidate(context);

			// An empty list records one error under the codings path asking for vital-parameter
			// data, and no item checks run.
			if (CdaVitalParametersCodings.Count == 0)
			{
				ve[this, sicCdaVitalParametersCodings] = "Необходимо внести cведения о витальных параметрах:";
			}
			else
			{
				// The foreach casts each element to CDA_VITAL_PARAMETERS_CODING, so an element of
				// another type throws InvalidCastException.
				foreach (CDA_VITAL_PARAMETERS_CODING vitalCode in CdaVitalParametersCodings)
				{
					// Each coding runs its own Validate, and its errors are merged into ve with
					// Join rather than through the path-based base Validate.
					ve.Join(vitalCode.Validate(context));
				}
			}
			
			return ve;
		}
	}
}
//==============================
// aCdaSectionVitalparamElectrmeddocID CdaSectionVitalparamElectrmeddocID
// pCdaElectrmeddoc                  CdaElectrmeddoc
// cCdaVitalParametersCodings        CdaVitalParametersCodings
