/*
 * Holds one measured vital parameter: a GUID key, the result, a reference interval given as a
 * description plus low and high bounds, all stored as strings, a unit link, another EHR link and a
 * back link to the section entry it belongs to. GetRequiredAttributes names the unit, the bounds
 * and two paths through the section entry, and InternalValidate follows those same links to decide
 * whether the reference fields are checked. When the check applies, the three reference fields are
 * all or nothing.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	using AKUZ.Entities;
	using VMP.Entities;
	using SELSARIA.Entities;

	[Serializable]
	public partial class CDA_VP_RENMEZO : AKUZDataObject
	{
		//СЃС‚Р°РЅРґР°СЂС‚РЅС‹Рµ РїРѕР»СЏ РѕР±СЉРµРєС‚Р°

		/// <summary> Код записи </summary>
		public const string aCdaVpRenmezoID = "CdaVpRenmezoID";
		/// <summary> Результат измерения </summary>
		public const string aMeasurmentResult = "MeasurmentResult";
		/// <summary> Описание референсного интервала </summary>
		public const string aRefIntervalDesc = "RefIntervalDesc";
		/// <summary> Нижняя граница референсного интервала</summary>
		public const string aRefLow = "RefLow";
		/// <summary> Верхняя граница референсного интервала </summary>
		public const string aRefHigh = "RefHigh";
		/// <summary> Витальный параметр CDA </summary>
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		/// <summary> Витальный параметр в секции </summary>
		public const string pCdaVpInSectionRenmezo = "CdaVpInSectionRenmezo";
		/// <summary> Ед. измерения </summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

		new public const string ObjectDescription = "Витальный параметр";
		new public const string _Entity = "AKUZ.CDA_VP_RENMEZO";

		/// <summary>
		/// The sia and sip StepStrings are the path steps for required attributes and the keys
		/// under which InternalValidate records errors.
		/// </summary>
		public static readonly StepString siaCdaVpRenmezoID = new StepString(CDA_VP_RENMEZO.aCdaVpRenmezoID);
		public static readonly StepString siaMeasurmentResult = new StepString(CDA_VP_RENMEZO.aMeasurmentResult);
		public static readonly StepString siaRefIntervalDesc = new StepString(CDA_VP_RENMEZO.aRefIntervalDesc);
		public static readonly StepString siaRefLow = new StepString(CDA_VP_RENMEZO.aRefLow);
		public static readonly StepString siaRefHigh = new StepString(CDA_VP_RENMEZO.aRefHigh);
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(CDA_VP_RENMEZO.pEhrRus672CB5S1Q8);
		public static readonly StepString sipCdaVpInSectionRenmezo = new StepString(CDA_VP_RENMEZO.pCdaVpInSectionRenmezo);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(CDA_VP_RENMEZO.pEhrRusS0JLHGTLBJ);


		public CDA_VP_RENMEZO()
			: base("AKUZ.CDA_VP_RENMEZO")
		{

		}

		protected CDA_VP_RENMEZO(string DataName)
			: base(DataName)
		{
		}
		#region Serialize
		protected CDA_VP_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_VP_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VP_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VP_RENMEZO(DataName);
		}
		#endregion
		public GuidField CdaVpRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[CDA_VP_RENMEZO.aCdaVpRenmezoID];
			}
			
		}
		/// <summary>
		/// Result and bounds are text fields; InternalValidate tests RefLow and RefHigh only for
		/// emptiness, not as numbers.
		/// </summary>
		public StringField MeasurmentResult
		{
			get
			{
				return (StringField)this.Fields[CDA_VP_RENMEZO.aMeasurmentResult];
			}
			
		}
		public StringField RefIntervalDesc
		{
			get
			{
				return (StringField)this.Fields[CDA_VP_RENMEZO.aRefIntervalDesc];
			}
			
		}
		public StringField RefLow
		{
			get
			{
				return (StringField)this.Fields[CDA_VP_RENMEZO.aRefLow];
			}
			
		}
		public StringField RefHigh
		{
			get
			{
				return (StringField)this.Fields[CDA_VP_RENMEZO.aRefHigh];
			}
			
		}
		/// <summary>
		/// Link properties cast Fields[...].Value; null stays null, and a value of another type
		/// throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get
			{
				return (EHR.Entities.EHR_RUS_672CB5S1Q8)this.Fields[CDA_VP_RENMEZO.pEhrRus672CB5S1Q8].Value;
            }
			set
			{
				this.Fields[CDA_VP_RENMEZO.pEhrRus672CB5S1Q8].Value = value;
			}
		}
		/// <summary>
		/// GetRequiredAttributes builds both of its multi-step paths starting from this link's
		/// step.
		/// </summary>
		public CDA_VP_IN_SECTION_RENMEZO CdaVpInSectionRenmezo
		{
			get
			{
				return (CDA_VP_IN_SECTION_RENMEZO)this.Fields[CDA_VP_RENMEZO.pCdaVpInSectionRenmezo].Value;
            }
			set
			{
				this.Fields[CDA_VP_RENMEZO.pCdaVpInSectionRenmezo].Value = value;
			}
		}
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get
			{
				return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[CDA_VP_RENMEZO.pEhrRusS0JLHGTLBJ].Value;
            }
			set
			{
				this.Fields[CDA_VP_RENMEZO.pEhrRusS0JLHGTLBJ].Value = value;
			}
		}		
		/// <summary>
		/// Without an apartment the static BaseObject factory is asked; the cast throws if the
		/// factory returns another type.
		/// </summary>
		public static CDA_VP_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VP_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VP_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_VP_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VP_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VP_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// In a validation context this requires the unit, both bounds and the values
		/// InternalValidate reads through the section entry; other contexts get only the base
		/// paths.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				paths.Add(sipEhrRusS0JLHGTLBJ);
				paths.Add(siaRefLow);
				paths.Add(siaRefHigh);
				// Two steps: the section entry, then its newborn link, which is the first of the
				// two conditions in InternalValidate.
				paths.Add(new Path(sipCdaVpInSectionRenmezo, CDA_VP_IN_SECTION_RENMEZO.sipCdaVitalparamNewbornRenmezo));
				// Three steps: the section entry, its epicrisis section, then that section's
				// CdaNorviNex link, which the second condition reads.
				paths.Add(new Path(sipCdaVpInSectionRenmezo, CDA_VP_IN_SECTION_RENMEZO.sipCdaSectionVitalparamEpicrisisRenmezo, CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO.sipCdaNorviNex));
			}
			return paths;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var v = base.InternalValidate(context);

			// The reference check runs only when the section belongs to a newborn vital-parameter
			// object, or when its epicrisis section is the one its KAS document links back to.
			// CdaVpInSectionRenmezo is read without a null check, so it must be set. A failed "as"
			// cast or a broken chain gives null, which the "== true" test treats as false.
			if (CdaVpInSectionRenmezo.CdaVitalparamNewbornRenmezo != null || (CdaVpInSectionRenmezo.CdaSectionVitalparamEpicrisisRenmezo?.CdaNorviNex?.GetAttribute(CDA_KAS_RENMEZO.silCdaSectionVitalparamEpicrisisRenmezo) as CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)?.Equals(CdaVpInSectionRenmezo.CdaSectionVitalparamEpicrisisRenmezo) == true)
			{
				// Filling any one reference field makes the other two required. Example: RefLow
				// "3.5" and RefHigh "5.5" with an empty description give one error, on
				// RefIntervalDesc; all three empty give none; only RefIntervalDesc filled gives
				// two.
				if (!RefIntervalDesc.IsEmpty || !RefHigh.IsEmpty || !RefLow.IsEmpty)
				{
					if (RefIntervalDesc.IsEmpty)
						v[this, siaRefIntervalDesc] = "Обязательное поле";
					if (RefLow.IsEmpty)
						v[this, siaRefLow] = "Обязательное поле";
					if (RefHigh.IsEmpty)
						v[this, siaRefHigh] = "Обязательное поле";
				}
			}
			// Errors from the base and from this check come back in one collection.
			return v;
		}

	}
}
