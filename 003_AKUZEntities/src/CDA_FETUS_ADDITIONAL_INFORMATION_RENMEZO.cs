/*
 * Maps the AKUZ.CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO entity: a GUID key and five pointers to
 * related entities. All are read and written through the inherited Fields collection by constant
 * keys. GetInstance creates or loads an object through an Apartment or BaseObject and casts it to
 * this type, and the KernelGetObject overrides create instances of this class. A subclass reaches
 * this class through the protected string constructor with its own entity name, so the keys and
 * properties here are shared by both entities.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using VCLib.Expressions;
using VMP.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Base of CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO, which hides _Entity, ObjectDescription and
	/// GetInstance with its own.
	/// </summary>
	[Serializable]
	public class CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO : AKUZDataObject
	{
		#region Статические объекты

		/// <summary>
		/// The keys are public constants, so subclasses and path builders reuse them.
		/// CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO adds its own keys next to these rather than
		/// redefining them.
		/// </summary>
		public const string aCdaFetusAdditionalInformationRenmezoID = "CdaFetusAdditionalInformationRenmezoID";
		public const string pCdaDgnSpecifiedDegreeOfValidityRenmezo = "CdaDgnSpecifiedDegreeOfValidityRenmezo";
		public const string pEhrRusUhnlurvpe1 = "EhrRusUhnlurvpe1";
		public const string pEhrRusBri5j3hu44 = "EhrRusBri5j3hu44";
		public const string pEhrRusJ842M8T37N = "EhrRusJ842M8T37N";
		public const string pEhrRusV224G06LJ6 = "EhrRusV224G06LJ6";
        		
		public const string ObjectDescription = "Дополнительные сведения о плоде, АКИНЕО";		
		/// <summary>
		/// Code in this class sees only this value, even when the running object is the subclass; a
		/// subclass object gets its name from the DataName passed up.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO";

		public static readonly StepString siaCdaFetusAdditionalInformationRenmezoID = new StepString(aCdaFetusAdditionalInformationRenmezoID);
		public static readonly StepString sipCdaDgnSpecifiedDegreeOfValidityRenmezo = new StepString(pCdaDgnSpecifiedDegreeOfValidityRenmezo);
		public static readonly StepString sipEhrRusUhnlurvpe1 = new StepString(pEhrRusUhnlurvpe1);
		public static readonly StepString sipEhrRusBri5j3hu44 = new StepString(pEhrRusBri5j3hu44);
		public static readonly StepString sipEhrRusJ842M8T37N = new StepString(pEhrRusJ842M8T37N);
		public static readonly StepString sipEhrRusV224G06LJ6 = new StepString(pEhrRusV224G06LJ6);

		#endregion

		/// <summary>
		/// АКУЗ - ДополнительныеСведенияОПлоде
		/// </summary>
		public CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO() : base(_Entity) { }
		
		/// <summary>
		/// The subclass's public constructor calls this with its own _Entity. That is how a derived
		/// object keeps its own entity name while sharing these fields.
		/// </summary>
		protected CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO(string DataName) : base(DataName) { }

		protected CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this base type only; the subclass overrides KernelGetObject again so that its
			// own objects are not created here.
			return new CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO(this.DataName);
		}

		#region Статические методы

		public static CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// Calling this overload through the base class name always asks for the base entity,
			// because it reads this class's _Entity. The subclass's GetInstance is the one that
			// yields subclass objects.
			return (CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
		
		#region Аттрибуты CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO

		/// <summary>
		/// CdaFetusAdditionalInformationRenmezoID
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaFetusAdditionalInformationRenmezoID
		{
			// GUID key returned as a field object; the subclass inherits it and adds no key of its
			// own.
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaFetusAdditionalInformationRenmezoID]; }
		}

		#endregion

		#region Указатели CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO

		/// <summary>
		/// Указывать степень достоверности расчета срока беременности &lt;в новом CDAAKENEO&gt;
		/// </summary>
		public CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO CdaDgnSpecifiedDegreeOfValidityRenmezo
		{
			get { return (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO)this.Fields[pCdaDgnSpecifiedDegreeOfValidityRenmezo].Value; }
			set { this.Fields[pCdaDgnSpecifiedDegreeOfValidityRenmezo].Value = value; }
		}

		/// <summary>
		/// Пол плода
		/// </summary>
		public EHR_RUS_UHNLURVPE1 EhrRusUhnlurvpe1
		{
			// Each EhrRus getter casts Value to its own EHR_RUS type. The typed setter keeps other
			// types out through this property, but a value of another type stored via Fields
			// directly makes the getter throw.
			get { return (EHR_RUS_UHNLURVPE1)this.Fields[pEhrRusUhnlurvpe1].Value; }
			set { this.Fields[pEhrRusUhnlurvpe1].Value = value; }
		}

		/// <summary>
		/// Заболевание матери наследственное
		/// </summary>
		public EHR_RUS_BRI5J3HU44 EhrRusBri5j3hu44
		{
			get { return (EHR_RUS_BRI5J3HU44)this.Fields[pEhrRusBri5j3hu44].Value; }
			set { this.Fields[pEhrRusBri5j3hu44].Value = value; }
		}

		/// <summary>
		/// Заболевания матери соматические
		/// </summary>
		public EHR_RUS_J842M8T37N EhrRusJ842M8T37N
		{
			get { return (EHR_RUS_J842M8T37N)this.Fields[pEhrRusJ842M8T37N].Value; }
			set { this.Fields[pEhrRusJ842M8T37N].Value = value; }
		}

		/// <summary>
		/// Заболевания матери инфекционные
		/// </summary>
		public EHR_RUS_V224G06LJ6 EhrRusV224G06LJ6
		{
			get { return (EHR_RUS_V224G06LJ6)this.Fields[pEhrRusV224G06LJ6].Value; }
			set { this.Fields[pEhrRusV224G06LJ6].Value = value; }
		}

		#endregion
	}
}
