using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Xml.XPath;
using System.Xml.Xsl;
using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// One parameter of a clinical scale or questionnaire, holding an integer score. It links to a
	/// CDA_CODING_PRED_SCALES record and to an EHR_RUS_R5BNFBVEJD entry.
	/// </summary>
	[Serializable]
	public class CDA_PARAMETER_SCALE: AKUZDataObject
	{
#region Data Constants
		// имена полей
        public const string aCdaParameterScaleID = "CdaParameterScaleID";
        /// <summary>
        /// These keys index Fields in the properties, and the StepString literals at the end of the
        /// class repeat them. Both copies must match.
        /// </summary>
        public const string aScore = "Score";
        public const string pCdaCodingPredScales = "CdaCodingPredScales";
        public const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD";

        /// <summary>
		/// Наименование объектов класса (в единственном числе): <c>Наименование</c>
		/// </summary>
        public const string ObjectDescription = "Параметр клинических шкал и опросников";
		/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PARAMETER_SCALE";
#endregion
#region Constructors
			/// <summary>
			/// Конструктор для создания объекта без контекста
			/// </summary>
		public CDA_PARAMETER_SCALE () : base("AKUZ.CDA_PARAMETER_SCALE") {}
		/// <summary>
		/// Lets KernelGetObject() build a blank object that keeps the current data name.
		/// </summary>
		protected CDA_PARAMETER_SCALE(string DataName):base(DataName) {}
			/// <summary>
			/// Основной конструктор
			/// </summary>
		protected CDA_PARAMETER_SCALE(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Для поддержки сериализации
		/// </summary>
		protected CDA_PARAMETER_SCALE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		
  #endregion  Constructors
#region Properties
////////////////////////////// PROPERTIES FOR FIELDS //////////////////////

        public GuidField CdaParameterScaleID {
			get {
                return (GuidField)this.Fields[aCdaParameterScaleID];
			}

		}
        /// <summary>
        /// The score is exposed as an IntField object with no setter, so it is read and written
        /// through the field. A non-integer field under this key throws InvalidCastException.
        /// </summary>
        public IntField Score {
			get {
				
					return ((IntField)this.Fields[aScore]);
				
			}

		}
        /// <summary>
        /// The getter casts the stored value. An unset link returns null.
        /// </summary>
        public AKUZ.Entities.CDA_CODING_PRED_SCALES CdaCodingPredScales
		{
			get
			{
					return ((AKUZ.Entities.CDA_CODING_PRED_SCALES)(this.Fields[pCdaCodingPredScales].Value));
			}
			set
			{
					this.Fields[pCdaCodingPredScales].Value = value;
			}
		}
        public EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD
        {
            get
            {
                    return ((EHR.Entities.EHR_RUS_R5BNFBVEJD)(this.Fields[pEhrRusR5BNFBVEJD].Value));
            }
            set
            {
                    this.Fields[pEhrRusR5BNFBVEJD].Value = value;
            }
        }

#endregion
#region Methods
////////////////////////////// METHODS FOR FIELDS //////////////////////
#region KernelGetObject
		/// <summary>
		/// Основной метод доступа к данным объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Контекст объекта</param> 
		/// <param name="pkValue">Первичный ключ объекта</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_PARAMETER_SCALE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_PARAMETER_SCALE(this.DataName);
		}
#endregion
#region  Static Methods
		/// <summary>
		/// Возвращает объект по умолчанию
		/// </summary>
		/// <param name="isNew">Создавать новый объект ( если в контексте существует объект, его состояние изменится на 'новый' )</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_PARAMETER_SCALE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global lookup. Otherwise the object is taken from the
			// given context.
			if (apartment == null)
			{
                return (CDA_PARAMETER_SCALE)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (CDA_PARAMETER_SCALE)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Возвращает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_PARAMETER_SCALE GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A null literal key binds to this overload because the bool overload cannot accept
			// null.
			if (apartment == null)
			{
				return (CDA_PARAMETER_SCALE)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PARAMETER_SCALE)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
#endregion
#endregion
#region StepInformation
        /// <summary>
        /// These must stay equal to the field name constants.
        /// </summary>
        public static readonly StepString siaCdaParameterScaleID = new StepString("CdaParameterScaleID");
        public static readonly StepString siaScore = new StepString("Score");
        public static readonly StepString sipCdaCodingPredScales = new StepString("CdaCodingPredScales");
        public static readonly StepString sipEhrRusR5BNFBVEJD = new StepString("EhrRusR5BNFBVEJD");
#endregion

	}
}
