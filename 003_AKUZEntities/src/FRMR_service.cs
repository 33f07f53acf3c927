using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// A medical service provided to a person, linked to a person card. There is no
	/// InternalValidate override, so Code is not required at this level.
	/// </summary>
	[Serializable]
	public class FRMR_service : AKUZDataObject
	{

		#region Constants
    		/// <summary>
		/// Атрибут "Идентификатор записи об оказанной медицинской услуге"
		/// </summary>
		public const string aFrmrServiceID = "FrmrServiceID";

		/// <summary>
		/// Атрибут "Код услуги в соответствии с приказом Минздравсоцразвития России от 6 декабря 2011 г. № 1495н «Об утверждении перечня медицинских услуг, используемого для персонифицированного учета при формировании и предоставлении территориальному фонду обязательного медицинского страхования сведений о медицинской помощи, оказанной застрахованным лицам», а также с разделом 7 «Перечень работ и услуг в сфере здравоохранения» Общероссийского классификатора видов экономической деятельности (ОКВЭД) (версия ОК 029-2001 (КДЕС Ред. 1)"
		/// </summary>
		public const string aCode = "Code";

		/// <summary>
		/// Предикат "Подтип медицинской услуги ФРМР"
		/// </summary>
		public const string pEhrRusB3VF35HG9R = "EhrRusB3VF35HG9R";

		/// <summary>
		/// Предикат "Персонифицированный учёт медицинского обслуживания ФРМР"
		/// </summary>
		public const string pFrmrPersonCard = "FrmrPersonCard";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Оказываемая медицинская услуга";

		/// <summary>
		/// Полное имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_service";
		#endregion  Constants

		#region Constructors
    		/// <summary>
		/// Конструктор для дочернего объекта
		/// </summary>
		public FRMR_service():base("AKUZ.FRMR_service")
		{
		}

    		/// <summary>
    		/// Конструктор для потомка - дочернего объекта
    		/// </summary>
    		protected FRMR_service(string DataName):base(DataName){}

    		/// <summary>
		/// Конструктор при создании объекта
		/// </summary>
		/// <param name="od">описание примененного типа объекта</param>
		/// <param name="apartment">квартира</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected FRMR_service(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected FRMR_service(SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context){}
		#endregion  Constructors

		#region XProperties
		#endregion  XProperties

		#region CustomMethods
		/// <summary>
		/// Must return this concrete type, or the casts in GetInstance throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_service(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so a name set through the protected constructor is kept.
			return new FRMR_service(DataName);
		}
		#endregion CustomMethods

		#region Properties
		/// <summary>
		/// Атрибут "Идентификатор записи об оказанной медицинской услуге"
		/// </summary>
		public GuidField FrmrServiceID
		{
			// The cast throws InvalidCastException if the field stored under "FrmrServiceID" is
			// not a GuidField.
			get { return (GuidField)Fields[aFrmrServiceID]; }
		}

		/// <summary>
		/// Атрибут "Код услуги в соответствии с приказом Минздравсоцразвития России от 6 декабря 2011 г. № 1495н «Об утверждении перечня медицинских услуг, используемого для персонифицированного учета при формировании и предоставлении территориальному фонду обязательного медицинского страхования сведений о медицинской помощи, оказанной застрахованным лицам», а также с разделом 7 «Перечень работ и услуг в сфере здравоохранения» Общероссийского классификатора видов экономической деятельности (ОКВЭД) (версия ОК 029-2001 (КДЕС Ред. 1)"
		/// </summary>
		public IntField Code
		{
			// Code is an IntField, so it holds a number. A code written with leading zeros, such
			// as 0123, reads back as 123.
			get { return (IntField)Fields[aCode]; }
		}

		/// <summary>
		/// Предикат "Персонифицированный учёт медицинского обслуживания ФРМР"
		/// </summary>
		public FRMR_person_card FrmrPersonCard
		{
			// An unlinked card reads as null. Assigning null clears the link.
			get { return (FRMR_person_card)Fields[pFrmrPersonCard].Value; }
			set { Fields[pFrmrPersonCard].Value = value; }
		}
		#endregion Properties

		#region Steps
		/// <summary>
		/// Each step repeats its constant's text as a separate literal, so the two must be renamed
		/// together.
		/// </summary>
		public static readonly StepString siaFrmrServiceID = new StepString("FrmrServiceID");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString sipEhrRusB3VF35HG9R = new StepString("EhrRusB3VF35HG9R");
		public static readonly StepString sipFrmrPersonCard = new StepString("FrmrPersonCard");
		#endregion Steps

		#region Methods
		/// <summary>
		/// GetInstance() and GetInstance(bool) resolve here. A null apartment falls back to
		/// BaseObject.GetInstance.
		/// </summary>
		public static FRMR_service GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_service)BaseObject.GetInstance(_Entity, isNew);
			return (FRMR_service)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Non-bool keys, including a literal null, resolve here. The apartment rule is the same as
		/// in the overload above.
		/// </summary>
		public static FRMR_service GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_service)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMR_service)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Methods
	}
}
