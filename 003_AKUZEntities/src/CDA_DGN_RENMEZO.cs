/*
 * Declares the base diagnosis entity: a Guid key, three single references and one child collection
 * of specified degrees of validity, all reached by name through the inherited Fields collection.
 * The protected string constructor lets subclasses reuse the type under their own entity names.
 * Two overrides extend the base validation results. GetRequiredAttributes nests the child entity's
 * required attributes under the collection path for a ValidationContext. InternalValidate requires
 * at least one entry in the collection and validates the entries. GetInstance and KernelGetObject
 * make the factory return this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Base diagnosis entity. CDA_DGN_COMMON_RENMEZO derives from it and inherits its references,
	/// collection and validation rules.
	/// </summary>
	[Serializable]
	public class CDA_DGN_RENMEZO : AKUZDataObject
	{
	#region Описание таблицы

		public const string aCdaDgnRenmezoID = "CdaDgnRenmezoID";
		
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
		
		public const string pCdaSectionDgn = "CdaSectionDgn";
		
		public const string pCdaDgnNewbornRenmezo = "CdaDgnNewbornRenmezo";
		
		public const string cCdaDgnSpecifiedDegreeOfValidityAkeneos = "CdaDgnSpecifiedDegreeOfValidityAkeneos";
		
		public const string ObjectDescription = "Диагноз";

	#endregion

	#region Описание класса

	public const string _Entity = "AKUZ.CDA_DGN_RENMEZO";

	#endregion

	#region Конструктор

		public CDA_DGN_RENMEZO() :
			base("AKUZ.CDA_DGN_RENMEZO")
		{
		}
		
		
		/// <summary>
		/// Subclasses pass their own entity name through this constructor. The public one always
		/// uses "AKUZ.CDA_DGN_RENMEZO".
		/// </summary>
		protected CDA_DGN_RENMEZO(string DataName) : base(DataName) 
		{
		}
		
		protected CDA_DGN_RENMEZO(Description.IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue) 
		{
		}
		
				protected CDA_DGN_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : 
			base(info, context) 
		{
		}
		
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue) 
		{
			return new CDA_DGN_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_DGN_RENMEZO(DataName);
		}
		
		#endregion
		
	#region Поля
	
		public GuidField CdaDgnRenmezoID
		{
			get { return (GuidField)Fields[aCdaDgnRenmezoID]; }
		}

	#endregion

	#region Ссылки
	
		/// <summary>
		/// Reference getters cast the stored Value, giving null when unset and throwing
		/// InvalidCastException for another type.
		/// </summary>
		public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get { return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; }
			set { Fields[pEhrRusApke6ar2v5].Value = value; }
		}
		
		public CDA_SECTION_DGN_RENMEZO CdaSectionDgn
		{
			get { return (CDA_SECTION_DGN_RENMEZO)Fields[pCdaSectionDgn].Value; }
			set { Fields[pCdaSectionDgn].Value = value; }
		}
		
		public CDA_DGN_NEWBORN_RENMEZO CdaDgnNewbornRenmezo
		{
			get { return (CDA_DGN_NEWBORN_RENMEZO)Fields[pCdaDgnNewbornRenmezo].Value; }
			set { Fields[pCdaDgnNewbornRenmezo].Value = value; }
		}

		#endregion

	#region Коллекции
	
		/// <summary>
		/// The property returns the ChildList field itself, which InternalValidate counts and
		/// reports when empty.
		/// </summary>
		public ChildList CdaDgnSpecifiedDegreeOfValidityAkeneos
		{
			get { return (ChildList)Fields[cCdaDgnSpecifiedDegreeOfValidityAkeneos]; }
		}

	#endregion

	#region Path
	
		public static readonly StepString siaCdaDgnRenmezoID = new StepString("CdaDgnRenmezoID");
		
		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
		
		public static readonly StepString sipCdaSectionDgn = new StepString("CdaSectionDgn");
		
		public static readonly StepString sipCdaDgnNewbornRenmezo = new StepString("CdaDgnNewbornRenmezo");
		
		/// <summary>
		/// Each StepString repeats its constant's text, so path expressions and Fields lookups name
		/// the same member.
		/// </summary>
		public static readonly StepString sicCdaDgnSpecifiedDegreeOfValidityAkeneos = new StepString("CdaDgnSpecifiedDegreeOfValidityAkeneos");
		#endregion

		#region Generated
		/// <summary>
		/// Subclasses hide this with their own GetInstance. Calling it here always asks for
		/// AKUZ.CDA_DGN_RENMEZO, using the apartment's factory when one is given.
		/// </summary>
		public new static CDA_DGN_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_DGN_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DGN_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		
		public new static CDA_DGN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_DGN_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DGN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Логика

        /// <summary>
        /// The base collection is cast, extended in place and returned, and other context types get
        /// it unchanged. The literal entity name selects whose required attributes are nested under
        /// sicCdaDgnSpecifiedDegreeOfValidityAkeneos.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var rac = (PathsCollection) base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            { 
                rac.GetCollection(sicCdaDgnSpecifiedDegreeOfValidityAkeneos).Add((PathsCollection)GetRequiredAttributes("AKUZ.CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO", context));
            }

            return rac;
        }

        /// <summary>
        /// With no entries, vec gains one "Обязательное поле" error keyed by this object and the
        /// collection path. With three entries no such error is set, and Validate receives vec for
        /// the children. Base errors stay in the returned collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var vec = base.InternalValidate(context);

            if (CdaDgnSpecifiedDegreeOfValidityAkeneos.Count == 0)
                vec[this, sicCdaDgnSpecifiedDegreeOfValidityAkeneos] = "Обязательное поле";
            else Validate(context, sicCdaDgnSpecifiedDegreeOfValidityAkeneos, vec);

            return vec;
        }
		#endregion

	}
}
