using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using Fields = PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	#region CDA_MEDICAMENT_RENMEZO entity

	/// <summary>
	/// <para xml:lang="ru">Медикамент</para>
	/// </summary>
	[Serializable]
	public class CDA_MEDICAMENT_RENMEZO : AKUZDataObject
	{

		#region Fields

		/// <summary>
		/// <para xml:lang="ru">Код</para>
		/// </summary>
		public const string aCdaMedicamentRenmezoID = (string)"CdaMedicamentRenmezoID";

		/// <summary>
		/// <para xml:lang="ru">Дата и время назначения</para>
		/// </summary>
		public const string aIntrodutionDate = (string)"IntrodutionDate";

		/// <summary>
		/// <para xml:lang="ru">Доза лекарственного препарата</para>
		/// </summary>
		public const string aDoze = (string)"Doze";

		#endregion

		#region Properties

		/// <summary>
		/// <para xml:lang="ru">Признак того, что назначение сделано вручную врачом (имеет значение 1) или является продолжением назначения из предыдущего эпизода лечения (имеет значение 0)</para>
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = (string)"EhrRusS0JLHGTLBJ";

		/// <summary>
		/// <para xml:lang="ru">Путь введения лекарственного препарата</para>
		/// </summary>
		public const string pEhrRusDvl105 = (string)"EhrRusDvl105";

		/// <summary>
		/// <para xml:lang="ru">Раздел документа, содержащей назначения с указанием медикамента</para>
		/// </summary>
		public const string pCdaSectionSumRenmezo = (string)"CdaSectionSumRenmezo";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор для создания экземпляра объекта.
		/// </summary>
		public CDA_MEDICAMENT_RENMEZO() : base(_Entity)
		{
		}


		protected CDA_MEDICAMENT_RENMEZO(string DataName) : base(DataName)
		{
		}

		protected CDA_MEDICAMENT_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}



		/// <summary>
		/// Deserialization constructor for the [Serializable] type; the base constructor restores
		/// all state.
		/// </summary>
		protected  CDA_MEDICAMENT_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This must return this exact type, because both GetInstance overloads cast the result
			// directly and throw InvalidCastException for any other type.
			return new CDA_MEDICAMENT_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// This passes on the current DataName rather than _Entity, so an object built under a
			// different data name keeps that name in the new instance.
			return new CDA_MEDICAMENT_RENMEZO(DataName);
		}

		#endregion

		#region Selectors

        /// <summary>
        /// These selector names repeat the field and property keys as literals instead of using the
        /// constants above. Change each one together with its constant, or queries will name a
        /// different field than the accessors read.
        /// </summary>
        public static readonly StepString siaCdaMedicamentRenmezoID = new StepString("CdaMedicamentRenmezoID");

        public static readonly StepString siaIntrodutionDate = new StepString("IntrodutionDate");

        public static readonly StepString siaDoze = new StepString("Doze");

        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");

        public static readonly StepString sipEhrRusDvl105 = new StepString("EhrRusDvl105");

        public static readonly StepString sipCdaSectionSumRenmezo = new StepString("CdaSectionSumRenmezo");

		#endregion

		#region Utils
		/// <summary>
		/// <para xml:lang="ru">Возвращает поле: Код</para>
		/// </summary>
		public Fields.GuidField CdaMedicamentRenmezoID
		{
			// This returns the field object itself, not its value. The cast assumes the field
			// registered under this key is of the matching field type.
			get { return (Fields.GuidField)Fields[aCdaMedicamentRenmezoID]; }
		}

		/// <summary>
		/// <para xml:lang="ru">Возвращает поле: Дата и время назначения</para>
		/// </summary>
		public Fields.DateTimeField IntrodutionDate
		{
			get { return (Fields.DateTimeField)Fields[aIntrodutionDate]; }
		}

		/// <summary>
		/// <para xml:lang="ru">Возвращает поле: Доза лекарственного препарата</para>
		/// </summary>
		public Fields.DecimalField Doze
		{
			get { return (Fields.DecimalField)Fields[aDoze]; }
		}



		/// <summary>
		/// <para xml:lang="ru">Возвращает или устанавливает значение свойства: Признак того, что назначение сделано вручную врачом (имеет значение 1) или является продолжением назначения из предыдущего эпизода лечения (имеет значение 0)</para>
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			// The stored value is cast directly, so a value of another type throws
			// InvalidCastException instead of giving null. The same holds for the two properties
			// below.
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		/// <summary>
		/// <para xml:lang="ru">Возвращает или устанавливает значение свойства: Путь введения лекарственного препарата</para>
		/// </summary>
		public EHR_RUS_DVL105 EhrRusDvl105
		{
			get { return (EHR_RUS_DVL105)Fields[pEhrRusDvl105].Value; }
			set { Fields[pEhrRusDvl105].Value = value; }
		}

		/// <summary>
		/// <para xml:lang="ru">Возвращает или устанавливает значение свойства: Раздел документа, содержащей назначения с указанием медикамента</para>
		/// </summary>
		public CDA_SECTION_SUM_RENMEZO CdaSectionSumRenmezo
		{
			get { return (CDA_SECTION_SUM_RENMEZO)Fields[pCdaSectionSumRenmezo].Value; }
			set { Fields[pCdaSectionSumRenmezo].Value = value; }
		}

		#endregion

		/// <summary>
		/// <para xml:lang="ru">Описание объекта</para>
		/// </summary>
		public const string ObjectDescription = (string)"Медикамент";

		/// <summary>
		/// <para xml:lang="ru">Имя объекта</para>
		/// </summary>
		public const string _Entity = (string)"AKUZ.CDA_MEDICAMENT_RENMEZO";
		
		/// <summary>
		/// <para xml:lang="ru">Возвращает экземпляр объекта класса CDA_MEDICAMENT_RENMEZO.</para>
		/// </summary>
		public static CDA_MEDICAMENT_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{  
			// With no apartment, the static BaseObject.GetInstance is used; otherwise the given
			// apartment creates the instance. isNew is forwarded unchanged in both cases.
			if (apartment == null)
				return (CDA_MEDICAMENT_RENMEZO)(BaseObject.GetInstance(_Entity, isNew));
			
			return (CDA_MEDICAMENT_RENMEZO)(apartment.GetInstance(_Entity, isNew));
			
		}
		
		/// <summary>
		/// <para xml:lang="ru">Возвращает экземпляр объекта класса CDA_MEDICAMENT_RENMEZO.</para>
		/// </summary>
		public static CDA_MEDICAMENT_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{  
			// Lookup by primary key follows the same apartment rule. The direct cast throws
			// InvalidCastException if the returned object is not this type.
			if (apartment == null)
				return (CDA_MEDICAMENT_RENMEZO)(BaseObject.GetInstance(_Entity, primaryKey));
			
			return (CDA_MEDICAMENT_RENMEZO)(apartment.GetInstance(_Entity, primaryKey));
			
		}
	}

	#endregion

}
