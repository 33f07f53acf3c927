using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Информация о пациенте
    ///
    /// </summary>	
    [Serializable()]
    public class CDA_SECTION_PATINFO_RETRO_DATA : AKUZDataObject
    {
        #region Properties
        /* Field Names */
		/// <summary>
        /// Дата и время смерти пациента
		///
        /// </summary>	
        public const string aDeathDateTime = "DeathDateTime";

        /// <summary>
        /// Key field name. The constant must equal the name the field is registered under, because
        /// the getter looks it up by this string.
        /// </summary>
        public const string aCdaSectionPatinfoRetroDataID = "CdaSectionPatinfoRetroDataID";
        
		/// <summary>
		/// Navigation field. Its Value holds the related CDA_DOCUMENT_ONKO_RETRO_DATA object.
		/// </summary>
		public const string pCdaDocumentOnkoRetroData = "CdaDocumentOnkoRetroData";
        



        #endregion
    
		/// <summary>
        /// Информация о пациенте
		///
        /// </summary>	
        public const string ObjectDescription = "Информация о пациенте";

		/// <summary>
		/// Entity name used by the GetInstance factories. The public constructor repeats the
		/// literal, so both must change together. This class overrides neither Initialize nor
		/// InternalValidate, so only the base defaults and checks apply.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PATINFO_RETRO_DATA";

        #region ClassNames
        /// <summary>
        /// Конструктор
        /// </summary>	
        public CDA_SECTION_PATINFO_RETRO_DATA() : base("AKUZ.CDA_SECTION_PATINFO_RETRO_DATA") {}
        #endregion

        #region Public

		protected CDA_SECTION_PATINFO_RETRO_DATA(string DataName) : base(DataName) {}
        /* Constructors */
		/// <summary>
		/// Защищенный конструктор
		/// </summary>	
        protected CDA_SECTION_PATINFO_RETRO_DATA(
            IObjectDescription od,
            Apartment apartment,
            object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор сериализации
        /// </summary>	
        protected CDA_SECTION_PATINFO_RETRO_DATA(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Данный метод создает объект класса  CDA_SECTION_PATINFO_RETRO_DATA
        /// </summary>	
        /// <returns>CDA_SECTION_PATINFO_RETRO_DATA</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this concrete type lets GetInstance cast the factory result without an
            // InvalidCastException.
            return new CDA_SECTION_PATINFO_RETRO_DATA(od, apartment, pkValue);
        }

        /// <summary>
        /// Данный метод создает объект класса CDA_SECTION_PATINFO_RETRO_DATA.
        /// Дополнительные параметры не требуются.  
        /// </summary>	
        /// <returns>CDA_SECTION_PATINFO_RETRO_DATA</returns>	
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATINFO_RETRO_DATA(DataName);
        }

        #region Properties

        #region Case 1. Properties resolver in the PriteTraAutogenerator.
        /* Properties */

        /// <summary>
        /// Дата и время смерти пациента
		///
        /// </summary>
        public DateTimeField DeathDateTime
        {
            get
            {
                // The cast throws InvalidCastException if the field registered under this name is
                // not a DateTimeField.
                return (DateTimeField)this.Fields[aDeathDateTime];

            }
        }
        
        public GuidField CdaSectionPatinfoRetroDataID
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionPatinfoRetroDataID];
            }
        }
        

		/// <see cref="AKUZ.Entities.CDA_DOCUMENT_ONKO_RETRO_DATA"/>
        public CDA_DOCUMENT_ONKO_RETRO_DATA CdaDocumentOnkoRetroData
        {
            get
            {
                // Null when no related object is set.
                return (CDA_DOCUMENT_ONKO_RETRO_DATA)this.Fields[CDA_SECTION_PATINFO_RETRO_DATA.pCdaDocumentOnkoRetroData].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATINFO_RETRO_DATA.pCdaDocumentOnkoRetroData].Value = value;								
            }
        }
        
		#region Instance
        /// <summary>
        /// Данный метод создает экземпляры объектов типа CDA_SECTION_PATINFO_RETRO_DATA
        /// </summary>
        /// <param name="isNew">Признак, определяющий порождение нового экземпляра</param>
        /// <param name="apartment">Объектное пространство, в котором создается объект</param>
        public new static CDA_SECTION_PATINFO_RETRO_DATA GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject factory; otherwise the given
            // apartment supplies the instance. isNew defaults to true.
            if (apartment == null)
                return (CDA_SECTION_PATINFO_RETRO_DATA)BaseObject.GetInstance(CDA_SECTION_PATINFO_RETRO_DATA._Entity, isNew);
            return (CDA_SECTION_PATINFO_RETRO_DATA)apartment.GetInstance(CDA_SECTION_PATINFO_RETRO_DATA._Entity, isNew);
        }

        /// <summary>
        /// Данный метод возвращает экземпляр с первичным
        /// ключом pkValue из объектного пространства
        /// Это предпочтительный метод получения экземпляра, т.к. он использует кеш объектов.
		/// Если объект не был найден в памяти, то он создается.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        /// <param name="apartment">The apartment.</param>
        public new static CDA_SECTION_PATINFO_RETRO_DATA GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Lookup by key, with the same apartment split. The result is cast to this type.
            if (apartment == null)
                return (CDA_SECTION_PATINFO_RETRO_DATA)BaseObject.GetInstance(CDA_SECTION_PATINFO_RETRO_DATA._Entity, primaryKey);
            return (CDA_SECTION_PATINFO_RETRO_DATA)apartment.GetInstance(CDA_SECTION_PATINFO_RETRO_DATA._Entity, primaryKey);
        }
		#endregion        
        
		#endregion
         
        #endregion
        #endregion
        #region Protected
        #region StepStrDefines
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="DeathDateTime"/>
        public static readonly StepString siaDeathDateTime = new StepString("DeathDateTime");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="CdaSectionPatinfoRetroDataID"/>
        public static readonly StepString siaCdaSectionPatinfoRetroDataID = new StepString("CdaSectionPatinfoRetroDataID");
        

        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="CdaDocumentOnkoRetroData"/>
        public static readonly StepString sipCdaDocumentOnkoRetroData = new StepString("CdaDocumentOnkoRetroData");
        


        #endregion
        #endregion
    }
}
