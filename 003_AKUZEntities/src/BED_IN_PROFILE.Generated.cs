using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	#region BED_IN_PROFILE
	/// <summary>
	/// A single bed within a profile. On creation it gets hospitalisation type 1, age type 0 and
	/// all flags false.
	/// </summary>
	[Serializable]
	public class BED_IN_PROFILE : AKUZDataObject
	{
		#region Names
		#region Attributes
		/// <summary>
		/// BedInProfileID
		/// </summary>
		public const string aBedInProfileID = "BedInProfileID";
		/// <summary>
		/// Используется для диагностики и лечения больных с коронавирусной инфекцией
		/// </summary>
		public const string aUseForCovid = "UseForCovid";
		/// <summary>
		/// Обеспечение кислородом
		/// </summary>
		public const string aHasOxygen = "HasOxygen";
		/// <summary>
		/// Реабилитационные койки
		/// </summary>
		public const string aRehabTreatment = "RehabTreatment";
		/// <summary>
		/// Не работает
		/// </summary>
		public const string aDoesNotWork = "DoesNotWork";
		/// <summary>
		/// Удалённая
		/// </summary>
		public const string aIsRemoved = "IsRemoved";
		/// <summary>
		/// Номер койки
		/// </summary>
		public const string aNumber = "Number";
		/// <summary>
		/// Вид госпитализации
		/// </summary>
		public const string chHospitalisationType = "HospitalisationType";
		/// <summary>
		/// Тип возраста
		/// </summary>
		public const string chAgeType = "AgeType";
		#endregion
		#region Pointers
		/// <summary>
		/// Пол
		/// </summary>
		public const string pGenderType = "GenderType";
		/// <summary>
		/// BedType
		/// </summary>
		public const string pBedType = "BedType";
		/// <summary>
		/// MovementsDivisionCard
		/// </summary>
		public const string pMovementsDivisionCard = "MovementsDivisionCard";
		#endregion
		#region Collections
		/// <summary>
		/// BeingBedInfos
		/// </summary>
		public const string cBeingBedInfos = "BeingBedInfos";
		#endregion
		#region constant

		/// <summary>
		/// Allowed codes for the AgeType choice field. _0 is the default given in Initialize.
		/// </summary>
		public static class _AgeType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Allowed codes for the HospitalisationType choice field. _1 is the default given in
		/// Initialize.
		/// </summary>
		public static class _HospitalisationType
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		#endregion
		#endregion

		#region Attributes
		/// <summary>
		/// BedInProfileID
		/// </summary>
		public PriteTra.Common.Fields.GuidField BedInProfileID { get { return (PriteTra.Common.Fields.GuidField)Fields[aBedInProfileID]; } }
		/// <summary>
		/// Используется для диагностики и лечения больных с коронавирусной инфекцией
		/// </summary>
		public PriteTra.Common.Fields.BoolField UseForCovid { get { return (PriteTra.Common.Fields.BoolField)Fields[aUseForCovid]; } }
		/// <summary>
		/// Обеспечение кислородом
		/// </summary>
		public PriteTra.Common.Fields.BoolField HasOxygen { get { return (PriteTra.Common.Fields.BoolField)Fields[aHasOxygen]; } }
		/// <summary>
		/// Реабилитационные койки
		/// </summary>
		public PriteTra.Common.Fields.BoolField RehabTreatment { get { return (PriteTra.Common.Fields.BoolField)Fields[aRehabTreatment]; } }
		/// <summary>
		/// Не работает
		/// </summary>
		public PriteTra.Common.Fields.BoolField DoesNotWork { get { return (PriteTra.Common.Fields.BoolField)Fields[aDoesNotWork]; } }
		/// <summary>
		/// Удалённая
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsRemoved { get { return (PriteTra.Common.Fields.BoolField)Fields[aIsRemoved]; } }
		/// <summary>
		/// Номер койки
		/// </summary>
		public PriteTra.Common.Fields.StringField Number { get { return (PriteTra.Common.Fields.StringField)Fields[aNumber]; } }
		/// <summary>
		/// Вид госпитализации
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField HospitalisationType { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chHospitalisationType]; } }
		/// <summary>
		/// Тип возраста
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField AgeType { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chAgeType]; } }
		#endregion
		#region Pointers
		/// <summary>
		/// Пол
		/// </summary>
		public EHR.Entities.EHR_RUS_C51007 GenderType { get { return (EHR.Entities.EHR_RUS_C51007)Fields[pGenderType].Value; } set { Fields[pGenderType].Value = value; } }
		/// <summary>
		/// BedType
		/// </summary>
		public VCLib.Entities.ENTITIES BedType { get { return (VCLib.Entities.ENTITIES)Fields[pBedType].Value; } set { Fields[pBedType].Value = value; } }
		#endregion
		#region Collections
		/// <summary>
		/// BeingBedInfos
		/// </summary>
		public PriteTra.Common.Collections.ChildList BeingBedInfos { get { return (PriteTra.Common.Collections.ChildList)Fields[cBeingBedInfos]; } }
		#endregion

		#region Properties
		#region Static
		/// <summary>
		/// BedInProfileID
		/// </summary>
		public static readonly StepString siaBedInProfileID = new StepString("BedInProfileID");
		/// <summary>
		/// Используется для диагностики и лечения больных с коронавирусной инфекцией
		/// </summary>
		public static readonly StepString siaUseForCovid = new StepString("UseForCovid");
		/// <summary>
		/// Обеспечение кислородом
		/// </summary>
		public static readonly StepString siaHasOxygen = new StepString("HasOxygen");
		/// <summary>
		/// Реабилитационные койки
		/// </summary>
		public static readonly StepString siaRehabTreatment = new StepString("RehabTreatment");
		/// <summary>
		/// Не работает
		/// </summary>
		public static readonly StepString siaDoesNotWork = new StepString("DoesNotWork");
		/// <summary>
		/// Удалённая
		/// </summary>
		public static readonly StepString siaIsRemoved = new StepString("IsRemoved");
		/// <summary>
		/// Номер койки
		/// </summary>
		public static readonly StepString siaNumber = new StepString("Number");
		/// <summary>
		/// Вид госпитализации
		/// </summary>
		public static readonly StepString sichHospitalisationType = new StepString("HospitalisationType");
		/// <summary>
		/// Тип возраста
		/// </summary>
		public static readonly StepString sichAgeType = new StepString("AgeType");
		/// <summary>
		/// Пол
		/// </summary>
		public static readonly StepString sipGenderType = new StepString("GenderType");
		/// <summary>
		/// BedType
		/// </summary>
		public static readonly StepString sipBedType = new StepString("BedType");
		/// <summary>
		/// MovementsDivisionCard
		/// </summary>
		public static readonly StepString sipMovementsDivisionCard = new StepString("MovementsDivisionCard");
		/// <summary>
		/// BeingBedInfos
		/// </summary>
		public static readonly StepString sicBeingBedInfos = new StepString("BeingBedInfos");
		#endregion
		#endregion

		#region Ctors
		/// <summary>
		/// The entity name passed here must stay equal to _Entity, because GetInstance looks
		/// objects up by that string.
		/// </summary>
		public BED_IN_PROFILE() : base("AKUZ." + "BED_IN_PROFILE") { }
		protected BED_IN_PROFILE(string DataName) : base(DataName) { }
		protected BED_IN_PROFILE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected BED_IN_PROFILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// The framework builds instances through this override, so it must return this class.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new BED_IN_PROFILE(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new BED_IN_PROFILE(this.DataName);
		}
		#endregion

		#region Static
		#region Consts
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Койка в профиле";
		/// <summary>
	    /// Имя сущности.
	    /// </summary>
	    public new const string _Entity = "AKUZ." + "BED_IN_PROFILE";
		#endregion
		#region GetInstance
		/// <summary>
		/// Создает новый, или возвращает уже созданный в приложении экземпляр BED_IN_PROFILE (для режима ресурсного приложения, или для указанного окружения).
		/// </summary>
		/// <param name="isNew">Признак, отображающий, что экземпляр объекта должен быть создан заново.</param>
		/// <param name="apartment">Окружение, в котором нужно получить экземпляр объекта.</param>
		/// <returns>Если isNew = true, то новый экземпляр BED_IN_PROFILE, иначе существующий в приложении экземпляр BED_IN_PROFILE.</returns>
		public static new BED_IN_PROFILE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null 
				? (BED_IN_PROFILE)PriteTra.Common.BaseObject.GetInstance(BED_IN_PROFILE._Entity, isNew) 
				: (BED_IN_PROFILE)apartment.GetInstance(BED_IN_PROFILE._Entity, isNew);
		}
		/// <summary>
		/// Создает новый, или возвращает уже созданный в приложении экземпляр BED_IN_PROFILE (для режима ресурсного приложения, или для указанного окружения).
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта.</param>
		/// <param name="apartment">Окружение, в котором нужно получить экземпляр объекта.</param>
		/// <returns>Новый экземпляр BED_IN_PROFILE.</returns>
		public static new BED_IN_PROFILE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null 
				? (BED_IN_PROFILE)PriteTra.Common.BaseObject.GetInstance(BED_IN_PROFILE._Entity, primaryKey) 
				: (BED_IN_PROFILE)apartment.GetInstance(BED_IN_PROFILE._Entity, primaryKey);
		}
		#endregion
		#endregion

		#region Methods
        /// <summary>
        /// Unlike the other two entities, base.Initialize runs first here, so these defaults
        /// override any value the base sets for the same fields.
        /// </summary>
        protected override void Initialize()
        {
        	base.Initialize();
        	this.HospitalisationType.Value = _HospitalisationType._1;
        	this.AgeType.Value = _AgeType._0;
        	this.UseForCovid.Value = false;
        	this.HasOxygen.Value = false;
        	this.RehabTreatment.Value = false;
        	this.DoesNotWork.Value = false;
        	// A new bed is never marked as removed. The flag starts false along with the other
        	// four flags.
        	this.IsRemoved.Value = false;
        }
		#endregion
	}
	#endregion
}
