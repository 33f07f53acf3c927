/*
 * Extends the base drug-request entity with a branch, a request type, child collections of demands
 * and comments, and a set of computed money totals. Initialize sets defaults on new objects.
 * Number is enforced twice: as a required attribute in validation contexts and again in
 * InternalValidate. CalculateAttribute fills the computed attributes on demand. Each monthly sum
 * multiplies every DRUG_DEMAND's month quantity by the price of its RequestCatalog, SumTotal does
 * the same over all twelve months, and Excess compares SumTotal with Limit. Two further
 * collections flatten the demand tree into flat lists of pharmacy and patient demands.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Configuration;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib.Zip;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// Заявка на лекарственное обеспечение
	/// </summary>
	[Serializable]
	public class DRUG_REQUEST : BASE_DRUG_REQUEST
	{
	
		
		/// <summary>
		/// Имя загружаемого файла для результата импорта
		/// </summary>
		public const string aImportFileName = "ImportFileName";
		/// <summary>
		/// Branch and RequestType are references read through their field's Value. DrugDemands and
		/// DrugRequestCommentss are child collections, returned as the ChildList field objects
		/// themselves.
		/// </summary>
		public const string pBranch = "Branch";
		public const string pRequestType = "RequestType";
		public const string cDrugDemands = "DrugDemands";
		public const string cDrugRequestCommentss = "DrugRequestCommentss";
		/// <summary>
		/// Sum1 to Sum12, SumTotal, Excess and the two flattened collections have no typed
		/// properties. Their values are produced by CalculateAttribute and reached through
		/// GetAttribute with the matching steps.
		/// </summary>
		public const string aSum7 = "Sum7";
		public const string aSum8 = "Sum8";
		public const string aExcess = "Excess";
		public const string aSum10 = "Sum10";
		public const string aSum11 = "Sum11";
		public const string aSum1 = "Sum1";
		public const string aSum2 = "Sum2";
		public const string aSum3 = "Sum3";
		public const string aSum4 = "Sum4";
		public const string aSum5 = "Sum5";
		public const string aSum6 = "Sum6";
		public const string aSumTotal = "SumTotal";
		public const string aSum12 = "Sum12";
		public const string aSum9 = "Sum9";
		public const string cPatientDrugDemands = "PatientDrugDemands";
		public const string cPharmacyDrugDemands = "PharmacyDrugDemands";
		/// <summary>
		///  Имя сущности
		/// </summary>
		public const string ObjectDescription = "Заявка на лекарственное обеспечение";
		public const string _Entity = "AKUZ.DRUG_REQUEST";
	
		#region constructors
		public DRUG_REQUEST() : base(_Entity)
		{
		
		}

		protected DRUG_REQUEST(string DataName) : base(DataName)
		{
		}
		
		protected DRUG_REQUEST(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
			{
			}

		protected DRUG_REQUEST(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion
		
		#region Кэширование
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) 
		{
			return new DRUG_REQUEST(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new DRUG_REQUEST(this.DataName);
		}
		#endregion		
	
		#region поля объекта
		
		/// <summary>
		/// Имя загружаемого файла для результата импорта
		/// </summary>
		public PriteTra.Common.Fields.StringField ImportFileName
		{
			get { return ((PriteTra.Common.Fields.StringField)Fields[aImportFileName]); }
		}
		
		#endregion поля объекта
		
		#region свойства объекта
		
		public BRANCH  Branch
		{
			get {return (BRANCH)this.Fields[pBranch].Value; }
			set {this.Fields[pBranch].Value = value; }
		}
		public VCLib.Entities.ENUMS  RequestType
		{
			get {return (VCLib.Entities.ENUMS)this.Fields[pRequestType].Value; }
			set {this.Fields[pRequestType].Value = value; }
		}
		public PriteTra.Common.Collections.ChildList DrugDemands
		{
			get {return (PriteTra.Common.Collections.ChildList)this.Fields[cDrugDemands]; }
		}
		public PriteTra.Common.Collections.ChildList DrugRequestCommentss
		{
			get {return (PriteTra.Common.Collections.ChildList)this.Fields[cDrugRequestCommentss]; }
		}
		#endregion свойства объекта

		#region мнемники выражений
		/// <summary>
		/// One step per constant, including the computed sums that lack properties; siaSumTotal is
		/// read by the Excess calculation.
		/// </summary>
		public static readonly StepString siaImportFileName  = new StepString( aImportFileName );
		public static readonly StepString sipBranch  = new StepString( pBranch );
		public static readonly StepString sipRequestType  = new StepString( pRequestType );
		public static readonly StepString sicDrugDemands  = new StepString( cDrugDemands );
		public static readonly StepString sicDrugRequestCommentss  = new StepString( cDrugRequestCommentss );
		public static readonly StepString siaSum7  = new StepString( aSum7 );
		public static readonly StepString siaSum8  = new StepString( aSum8 );
		public static readonly StepString siaExcess  = new StepString( aExcess );
		public static readonly StepString siaSum10  = new StepString( aSum10 );
		public static readonly StepString siaSum11  = new StepString( aSum11 );
		public static readonly StepString siaSum1  = new StepString( aSum1 );
		public static readonly StepString siaSum2  = new StepString( aSum2 );
		public static readonly StepString siaSum3  = new StepString( aSum3 );
		public static readonly StepString siaSum4  = new StepString( aSum4 );
		public static readonly StepString siaSum5  = new StepString( aSum5 );
		public static readonly StepString siaSum6  = new StepString( aSum6 );
		public static readonly StepString siaSumTotal  = new StepString( aSumTotal );
		public static readonly StepString siaSum12  = new StepString( aSum12 );
		public static readonly StepString siaSum9  = new StepString( aSum9 );
		public static readonly StepString sicPatientDrugDemands  = new StepString( cPatientDrugDemands );
		public static readonly StepString sicPharmacyDrugDemands  = new StepString( cPharmacyDrugDemands );
		#endregion
	
		
		/// <summary>
		/// Получить экземпляр объекта DRUG_REQUEST.
		/// </summary>
		/// <param name="isNew">Способ инициализации. <see langword="false"/> - получить готовый к работе объект из пула существующих.</param>
		/// <param name="apartment">Узел карты объектов, в котором будет располагаться экземпляр.</param>
		/// <returns>Экземпляр объекта DRUG_REQUEST.</returns>
		public static DRUG_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
            {
                return (DRUG_REQUEST)GetInstance(_Entity, isNew);
            }            
            else
            {
                return (DRUG_REQUEST)apartment.GetInstance(_Entity, isNew);
            }
		}

		/// <summary>
		/// Поиск экземпляра объекта DRUG_REQUEST.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра DRUG_REQUEST.</param>
		/// <param name="apartment">В каком из загруженных узлов карты объектов будет производиться поиск экземпляра.</param>
		/// <returns>Экземпляр объекта DRUG_REQUEST при успешном обнаружении. Null, если экземпляр не найден.</returns>
		public static DRUG_REQUEST GetInstance(Object primaryKey, Apartment apartment = null) 
		{
            if (apartment == null)
            {
                // Key lookup in the default map or in the given apartment.
                return (DRUG_REQUEST)GetInstance(_Entity, primaryKey);
            }            
            else
            {
                return (DRUG_REQUEST)apartment.GetInstance(_Entity, primaryKey);
            }
  		}

		#region Настройки по умолчанию
        /// <summary>
        /// Метод - инициализатор объекта по умолчанию. Позволяет определить значения атрибутов и ссылок объекта по умолчанию.Выполняется при новом создании объекта: IsNew = true.
        /// </summary>
		protected override void Initialize()
        {
            // Base defaults run first, so the assignments below take precedence over anything the
            // base sets for LpuMain, Number or Status.
            base.Initialize();

			// LpuMain comes from LocalConfiguration, and Number starts at 0, which the validation
			// message treats as the main request.
			this.LpuMain = LocalConfiguration.LpuMain;
			this.Number.Value = 0;
			// When ApprovalDLOApplication is enabled, a new request starts in ToApproval;
			// otherwise it starts directly in InWork.
			if (LocalConfiguration.LpuSettings.ApprovalDLOApplication)
			{
				this.Status.Value = (int)AkuzLib.Globalization.ENUMS.DrugRequestStatus.ToApproval;
			}
			else
			{
				this.Status.Value = (int)AkuzLib.Globalization.ENUMS.DrugRequestStatus.InWork;
			}
        }
		#endregion

		#region Проверка заполенности обязательных атрибутов при создании экземпляра объекта

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection nonNullable = base.GetRequiredAttributes(context);

			// Number is added as required only for a ValidationContext; every other context gets
			// just the base list.
			if (context is ValidationContext)
			{
				nonNullable.Add(new PathsCollection
				{
					siaNumber
				});
			}
			
			return nonNullable;
		}
		
		#endregion 
		
		#region Проверка объекта 
		
		/// <summary>
		/// Adds to the collection returned by the base validation, so base errors are kept and
		/// returned together with this one.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Initialize sets 0, so only a Number that was cleared, or stored as null, reaches
			// this error.
			if (this.Number.IsNull)
			{
				errors[this, siaNumber] = "Укажите номер заявки (0 - основная заявка)";
			}

			return errors;
		}
		
		#endregion
		
		#region Расчет атрибутов
		
		protected override void CalculateAttribute(IObjectField of, PriteTra.Expression.StepString step)
		{
			// The field's description name selects the case; any name not listed falls through to
			// the base calculation.
			String fieldName = of.Description.Name;
			switch (fieldName)
			{
				case aExcess:
					// Выполнить расчет для заданного атрибута
					decimal excess = 0;
					// Excess is SumTotal minus Limit, floored at zero, and stays 0 when Limit is
					// null. For example, SumTotal 1500 with Limit 1000 gives 500, while SumTotal
					// 800 gives 0.
					if (!this.Limit.IsNull)
					{
						// SumTotal is read through GetAttribute rather than recomputed here. The
						// cast unboxes, so the stored value must be a decimal.
						decimal tmpexcess = (decimal)this.GetAttribute(siaSumTotal) - this.Limit.Value;
						if (tmpexcess > 0.0M)
						{
							excess = tmpexcess;
						}
					}
					of.Value = excess;
					break;
				case cPatientDrugDemands:
					// Works on the existing list in of.Value without clearing it first. Contains
					// stops a patient demand that is reachable more than once from being added
					// twice.
					PriteTra.Common.Collections.ChildList patientDrugDemands = (PriteTra.Common.Collections.ChildList)of.Value;
					// Walks three levels: each DRUG_DEMAND, then its PharmacyDrugDemands, then
					// their PatientDrugDemands.
					foreach (DRUG_DEMAND drugDemand in this.DrugDemands)
					{
						foreach (PHARMACY_DRUG_DEMAND pharmacyDrugDemand in drugDemand.PharmacyDrugDemands)
						{
							foreach (PATIENT_DRUG_DEMAND patientDrugDemand in pharmacyDrugDemand.PatientDrugDemands)
							{
								if (!patientDrugDemands.Contains(patientDrugDemand))
								{
									patientDrugDemands.Add(patientDrugDemand);
								}
							}
						}
					}
					break;
				case cPharmacyDrugDemands:
					// The same flattening one level shallower: each pharmacy demand of each
					// DRUG_DEMAND is added to the current list once.
					PriteTra.Common.Collections.ChildList pharmacyDrugDemands = (PriteTra.Common.Collections.ChildList)of.Value;
					foreach (DRUG_DEMAND drugDemand in this.DrugDemands)
					{
						foreach (PHARMACY_DRUG_DEMAND pharmacyDrugDemand in drugDemand.PharmacyDrugDemands)
						{
							if (!pharmacyDrugDemands.Contains(pharmacyDrugDemand))
							{
								pharmacyDrugDemands.Add(pharmacyDrugDemand);
							}
						}
					}
					break;
				// Each SumN delegates to GetSum with the matching month step MontN, giving that
				// month's priced total across all demands.
				case aSum1:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont1);
					break;
				case aSum2:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont2);
					break;
				case aSum3:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont3);
					break;
				case aSum4:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont4);
					break;
				case aSum5:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont5);
					break;
				case aSum6:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont6);
					break;
				case aSum7:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont7);
					break;
				case aSum8:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont8);
					break;
				case aSum9:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont9);
					break;
				case aSum10:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont10);
					break;
				case aSum11:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont11);
					break;
				case aSum12:
					// Выполнить расчет для заданного атрибута
					of.Value = this.GetSum(DRUG_DEMAND.siaMont12);
					break;
				case aSumTotal:
					// Выполнить расчет для заданного атрибута
					decimal sumTotal = 0.0M;
					// For each demand, the twelve month quantities are added before pricing.
					foreach (DRUG_DEMAND drugDemand in this.DrugDemands)
					{
						// The month attributes are read even for demands that are skipped below
						// for lacking a catalog, and each unboxing cast requires a decimal value.
						decimal sum = (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont1)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont2)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont3)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont4)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont5)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont6)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont7)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont8)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont9)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont10)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont11)
							+ (decimal)(drugDemand).GetAttribute(DRUG_DEMAND.siaMont12);
						// Demands without a RequestCatalog contribute nothing. Because multiplying
						// by the price distributes over the months, SumTotal equals Sum1 through
						// Sum12 added together: months summing to 30 at price 12 add 360 either
						// way.
						if(drugDemand.RequestCatalog != null)
						{
							sumTotal += sum * drugDemand.RequestCatalog.Price.Value;
						}
					}
					of.Value = sumTotal;
					break;
                default:
                    // Every other field name is handed to the base implementation.
                    base.CalculateAttribute(of, step);
                    break;
			}
		}

        /// <summary>
        /// Returns the priced total of one month: for each demand with a RequestCatalog, its month
        /// value from GetAttribute times Price.Value. For example, month values 10 and 4 at prices
        /// 2.5 and 100 give 25 + 400 = 425. An empty DrugDemands gives 0.
        /// </summary>
        private decimal GetSum(Step month)
        {
            decimal result = 0.0M;
            foreach (DRUG_DEMAND drugDemand in this.DrugDemands)
            {
                // Unlike the SumTotal loop, this reads the month value only for demands that have
                // a catalog.
                if (drugDemand.RequestCatalog != null)
				{
	                result += ((decimal)drugDemand.GetAttribute(month)
	                    * drugDemand.RequestCatalog.Price.Value);
				}
            }
            return result;
        }
		#endregion
	}
}
