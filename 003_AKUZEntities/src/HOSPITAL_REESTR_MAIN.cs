/*
 * Maps one stored record of a main registry onto typed accessors, on top of what the
 * HOSPITAL_REESTR base adds. Its fields hold numbering, a period, a version string, a count, a
 * total and two choice fields. The record links to a CONTRACT and an LPU_MAIN, and exposes three
 * child collections. Initialize gives a new object a FileVersion and a MedicalCareType after the
 * base defaults. Validation works in two steps. GetRequiredAttributes names Contract.ContractType
 * and VmpType as required during a ValidationContext. InternalValidate adds an error for a missing
 * VmpType only when the contract type is 6 or 7. Objects are created or loaded through the
 * GetInstance overloads under the _Entity key.
 */
using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Основной счет-реестр стационара</summary>
	[SerializableAttribute()]
	public partial class HOSPITAL_REESTR_MAIN : HOSPITAL_REESTR
	{
		#region Constants
		/// <summary>Условный идентификатор сущности (для быстрого создания <see cref="GetInstance(bool, Apartment)"/>)</summary>
		public const string _Entity = "AKUZ.HOSPITAL_REESTR_MAIN";
		#endregion
		#region Constructors
		/// <summary>Создание <see cref="HOSPITAL_REESTR_MAIN"/> приложения</summary>
		public HOSPITAL_REESTR_MAIN() : 
				base("AKUZ.HOSPITAL_REESTR_MAIN")
		{
		}

		/// <summary>Создание <see cref="HOSPITAL_REESTR_MAIN"/></summary>
		protected HOSPITAL_REESTR_MAIN(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>Загрузка <see cref="HOSPITAL_REESTR_MAIN"/> из базы данных</summary>
		protected HOSPITAL_REESTR_MAIN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>Десериализация <see cref="HOSPITAL_REESTR_MAIN"/></summary>
		protected HOSPITAL_REESTR_MAIN(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Hands od, apartment and pkValue to the loading constructor, so an object made through
		/// this hook is a HOSPITAL_REESTR_MAIN.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_REESTR_MAIN(od, apartment, pkValue);
		}

		/// <summary>
		/// The blank copy takes the current DataName, so it follows whatever name this instance was
		/// built with.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_REESTR_MAIN(DataName);
		}
		#endregion
		#region Properties
		#region Fields

		/// <summary>Поле Number</summary>
		public IntField Number { get { return (IntField)Fields[aNumber]; } }
		/// <summary>Поле DateBegin</summary>
		public DateTimeField DateBegin { get { return (DateTimeField)Fields[aDateBegin]; } }
		/// <summary>Поле DateEnd</summary>
		public DateTimeField DateEnd { get { return (DateTimeField)Fields[aDateEnd]; } }
		/// <summary>Поле FileVersion</summary>
		public StringField FileVersion { get { return (StringField)Fields[aFileVersion]; } }
		/// <summary>Поле FreeItemCount</summary>
		public IntField FreeItemCount { get { return (IntField)Fields[aFreeItemCount]; } }
		/// <summary>Поле TotalCost</summary>
		public DecimalField TotalCost { get { return (DecimalField)Fields[aTotalCost]; } }
		/// <summary>Поле Code</summary>
		public StringField Code { get { return (StringField)Fields[aCode]; } }
		/// <summary>Поле MedicalCareType</summary>
		public ChoiceField MedicalCareType { get { return (ChoiceField)Fields[chMedicalCareType]; } }
		/// <summary>Поле VmpType</summary>
		public ChoiceField VmpType { get { return (ChoiceField)Fields[chVmpType]; } }

		#endregion
		#region Link's

		/// <summary>
		/// InternalValidate reads this link. A null Contract skips the VmpType check entirely.
		/// </summary>
		public CONTRACT Contract { get { return (CONTRACT)Fields[pContract].Value; } set { Fields[pContract].Value = value; } }

		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }

		#region Collections
		/// <summary>
		/// Unlike the links, these return the ChildList field object itself and not its Value, so
		/// callers work on the collection the Fields entry holds.
		/// </summary>
		public ChildList HospitalReestrActs { get { return (ChildList)Fields[cHospitalReestrActs]; } }
		public ChildList HospitalReestrCorrs { get { return (ChildList)Fields[cHospitalReestrCorrs]; } }
		public ChildList HospitalReestrItemsAll { get { return (ChildList)Fields[cHospitalReestrItemsAll]; } }
		#endregion
		#endregion
		#endregion
		#region Constants
		/// <summary>
		/// The strings must match the names in Fields and the StepString aliases of the companion
		/// declaration, such as sipContract used in GetRequiredAttributes.
		/// </summary>
		public const string aNumber = "Number";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aFileVersion = "FileVersion";
		public const string aFreeItemCount = "FreeItemCount";
		public const string aTotalCost = "TotalCost";
		public const string aCode = "Code";
		public const string chMedicalCareType = "MedicalCareType";
		public const string chVmpType = "VmpType";

		public const string pContract = "Contract";
		public const string pLpuMain = "LpuMain";
		public const string cHospitalReestrActs = "HospitalReestrActs";
		public const string cHospitalReestrCorrs = "HospitalReestrCorrs";
		public const string cHospitalReestrItemsAll = "HospitalReestrItemsAll";


		public const string ObjectDescription = "Основной счет-реестр стационара";
		#endregion
		#region Methods
		#region Static Methods
		/// <summary>Создать экземпляр HOSPITAL_REESTR_MAIN</summary>
		/// <param name="isNew">Создание нового экземпляра</param>
		/// <param name="apartment">Область создания</param>
		public static HOSPITAL_REESTR_MAIN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment sends creation to the static BaseObject factory. Otherwise the
			// given apartment creates the object.
			if(apartment == null){
				return (HOSPITAL_REESTR_MAIN)BaseObject.GetInstance(_Entity, isNew);
			}
			return (HOSPITAL_REESTR_MAIN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить экземпляр HOSPITAL_REESTR_MAIN по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Область создания</param>
		public static HOSPITAL_REESTR_MAIN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null){
				return (HOSPITAL_REESTR_MAIN)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (HOSPITAL_REESTR_MAIN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // static method
		/// <summary>
		/// base.Initialize runs first, so the two assignments below take precedence over any value
		/// the base gives these fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			
			FileVersion.Value = "1.5";
			// 0 equals _MedicalCareType._0 in the companion declaration.
			MedicalCareType.Value = 0;
		}
		#region Validation

		/// <summary>
		/// Returns the base collection with extra paths added to it. When context is not a
		/// ValidationContext, the `as` test yields null and the base result comes back as is.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection baseValue = base.GetRequiredAttributes(context);
			if (context as ValidationContext != null) {
				// The added set has two entries: the path Contract → ContractType, built from the
				// two aliases, and the VmpType alias.
				baseValue.Add( 
					new PathsCollection {
						new PriteTra.Expression.Path(sipContract, CONTRACT.sichContractType),
						sichVmpType
					}
				);
			}
			return baseValue;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// Both guards are needed before Value is read. With no contract, or an empty contract
			// type, no rule applies.
			if (Contract != null && !Contract.ContractType.IsNull) {
				// Example: ContractType 6 with VmpType unset gives an error, and 7 does the same.
				// With ContractType 5 no error is added here, whatever VmpType holds.
				if (Contract.ContractType.Value == 6 || Contract.ContractType.Value == 7) {
					if (VmpType.IsNull) {
						// The error is keyed by this object and the VmpType alias in the
						// collection that base.InternalValidate returned.
						result[this, sichVmpType] = "Обязательное поле";
					}
				}
			}
			return result;
		}
		#endregion // Validation
		#endregion // methods
	}
	#region enums
	#region enum p_MedicalCareType

	#endregion // p_MedicalCareType 
	#region enum p_VmpType

	#endregion // p_VmpType 
	#endregion
}
