namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;

	// Этот файл генерируется. Изменения будут потеряны при следующей генерации.

	/// <summary>
	/// Описывает класс дочернего
	/// объекта "Решение консилиума"
	/// </summary>
	[Serializable]
	public class CDA_CONSILIUM_CONSILIUMDECISION : CDA_CONSILIUM_INNER_SECTION
	{
		/// <summary>
		/// Field keys for this class, and each must equal the text of its StepString below.
		/// EhrRusB415UBPNSD is neither required nor checked in this class.
		/// </summary>
		public const string aCouncilDecision = "CouncilDecision";
		public const string pEhrRusB415UBPNSD = "EhrRusB415UBPNSD";
		public const string pEhrRusSs3i4pcelv = "EhrRusSs3i4pcelv";
		public const string cConsiliumConsiliumdecisionObmjmf98tuLinks = "ConsiliumConsiliumdecisionObmjmf98tuLinks";
		public const string cConsiliumConsiliumdecisionPaeg4bvnefLinks = "ConsiliumConsiliumdecisionPaeg4bvnefLinks";

		public const string ObjectDescription = "Решение консилиума";
		public const string _Entity = "AKUZ.CDA_CONSILIUM_CONSILIUMDECISION";

		/// <summary>
		/// Конструктор
		/// "Решение консилиума"
		/// </summary>
		public CDA_CONSILIUM_CONSILIUMDECISION() : base("AKUZ.CDA_CONSILIUM_CONSILIUMDECISION")
		{
		}

		/// <summary>
		/// Конструктор наследника для дизайнера объектов
		/// </summary>
		/// <param name="DataName">Имя данных</param>
		protected CDA_CONSILIUM_CONSILIUMDECISION(string DataName)	 : base(DataName)
		{
		}

		/// <summary>
		/// Служебный конструктор для кодогенерации
		/// </summary>
		protected CDA_CONSILIUM_CONSILIUMDECISION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_CONSILIUM_CONSILIUMDECISION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Создания экземпляра объекта
		/// наследника с указанием дескриптора и квартиры.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_CONSILIUM_CONSILIUMDECISION(od, apartment, pkValue);
		}

		/// <summary>
		/// Создания экземпляра объекта
		/// , используя новый дескриптор.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_CONSILIUM_CONSILIUMDECISION(this.DataName);
		}

		/// <summary>
		/// Возвращает атрибут "Council
		/// decision"
		/// </summary>
		public StringField CouncilDecision
		{
			// Returns the field object, not its value, so the decision text is set through the
			// StringField.
			get { return (StringField) Fields[aCouncilDecision]; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Ehr rus b415 ubpnsd"
		/// </summary>
		public EHR.Entities.EHR_RUS_B415UBPNSD EhrRusB415UBPNSD
		{
			get { return (EHR.Entities.EHR_RUS_B415UBPNSD) Fields[pEhrRusB415UBPNSD].Value; }
			set{ Fields[pEhrRusB415UBPNSD].Value = value; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Ehr rus ss3i4pcelv"
		/// </summary>
		public EHR.Entities.EHR_RUS_SS3I4PCELV EhrRusSs3i4pcelv
		{
			get { return (EHR.Entities.EHR_RUS_SS3I4PCELV) Fields[pEhrRusSs3i4pcelv].Value; }
			set{ Fields[pEhrRusSs3i4pcelv].Value = value; }
		}

		/// <summary>
		/// Возвращает дочерние связи от объекта 
		/// "Решение консилиума" на объекты
		/// "Документ и прикрепленные к нему файлы"
		/// </summary>
		public ChildList ConsiliumConsiliumdecisionObmjmf98tuLinks
		{
			// Validation reads only Count of these lists and validates their items through the
			// path, not through these getters.
			get { return (ChildList) Fields[cConsiliumConsiliumdecisionObmjmf98tuLinks]; }
		}

		/// <summary>
		/// Возвращает дочерние связи от объекта 
		/// "Решение консилиума" на объекты
		/// "Консилиум врачей"
		/// </summary>
		public ChildList ConsiliumConsiliumdecisionPaeg4bvnefLinks
		{
			get { return (ChildList) Fields[cConsiliumConsiliumdecisionPaeg4bvnefLinks]; }
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// с указанными параметрами.
		/// </summary>
		/// <param name="isNew">Новый объект или нет</param>
		/// <param name="apartment">Квартира</param>
		public static CDA_CONSILIUM_CONSILIUMDECISION GetInstance(bool isNew = true, Apartment  apartment = null)
		{
			if( apartment == null )
				return (CDA_CONSILIUM_CONSILIUMDECISION) GetInstance(_Entity, isNew );
			else
				return (CDA_CONSILIUM_CONSILIUMDECISION) apartment.GetInstance(_Entity, isNew );
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// по указанному первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		public static CDA_CONSILIUM_CONSILIUMDECISION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if( apartment == null )
				return (CDA_CONSILIUM_CONSILIUMDECISION) GetInstance(_Entity, primaryKey );
			else
				return (CDA_CONSILIUM_CONSILIUMDECISION) apartment.GetInstance(_Entity, primaryKey);
		}

		public static readonly StepString siaCouncilDecision = new StepString("CouncilDecision");
		public static readonly StepString sipEhrRusB415UBPNSD = new StepString("EhrRusB415UBPNSD");
		public static readonly StepString sipEhrRusSs3i4pcelv = new StepString("EhrRusSs3i4pcelv");
		public static readonly StepString sicConsiliumConsiliumdecisionObmjmf98tuLinks = new StepString("ConsiliumConsiliumdecisionObmjmf98tuLinks");
		public static readonly StepString sicConsiliumConsiliumdecisionPaeg4bvnefLinks = new StepString("ConsiliumConsiliumdecisionPaeg4bvnefLinks");

		/// <summary>
		/// Возвращает требуемые атрибуты для обращения к объекту
		/// в режиме, указанном в параметре.
		/// </summary>
		/// <param name="context">Контекст, в котором получается список требуемых атрибутов.</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection retVal = base.GetRequiredAttributes(context);

			if( context is ValidationContext )
			{

				// During validation EhrRusSs3i4pcelv is loaded, and each link list gets the
				// required attributes of its link entity, so the nested validation below has the
				// fields it reads.
				retVal.Add(sipEhrRusSs3i4pcelv);

				retVal.GetCollection(sicConsiliumConsiliumdecisionObmjmf98tuLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK", context));
				retVal.GetCollection(sicConsiliumConsiliumdecisionPaeg4bvnefLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK", context));
			}

			return retVal;
		}

		/// <summary>
		/// Реализует внутреннюю проверку.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);

			// EhrRusSs3i4pcelv and the Paeg4bvnef links must be set together. A value with 0 links
			// gives one error on the link list. A null value with 2 links gives one error on
			// EhrRusSs3i4pcelv plus the links' own errors. Both empty gives none.
			if (this.EhrRusSs3i4pcelv != null && this.ConsiliumConsiliumdecisionPaeg4bvnefLinks.Count == 0)
				retVal[this, sicConsiliumConsiliumdecisionPaeg4bvnefLinks] = "Обязательное поле";

			if (this.ConsiliumConsiliumdecisionPaeg4bvnefLinks.Count > 0)
			{
				if (this.EhrRusSs3i4pcelv == null)
				retVal[this, sipEhrRusSs3i4pcelv] = "Обязательное поле";
				// Errors from the links are added into retVal, so the caller gets one collection
				// for this object and its links.
				base.Validate(context, sicConsiliumConsiliumdecisionPaeg4bvnefLinks, retVal);
			}

			// These links are optional, so an empty list is neither an error nor validated.
			if (this.ConsiliumConsiliumdecisionObmjmf98tuLinks.Count > 0)
				base.Validate(context, sicConsiliumConsiliumdecisionObmjmf98tuLinks, retVal);

			return retVal;
		}

	}
}
