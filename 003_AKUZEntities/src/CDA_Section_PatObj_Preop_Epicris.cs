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
    /// Объективные данные
    ///
    /// </summary>	
    [Serializable()]
    public class CDA_SECTION_PATOBJ_PREOP_EPICRIS : AKUZDataObject
    {
        #region Properties
        /* Field Names */
		/// <summary>
        /// Дата/время проведения исследования
		///
        /// </summary>	
        public const string aInspectionDateTime = "InspectionDateTime";

		/// <summary>
        /// Заключение
		///
        /// </summary>	
        public const string aConclusion = "Conclusion";

        /// <summary>
        /// Key field name. Like every constant here, it must equal the name the field is registered
        /// under, because the getters look fields up by these strings.
        /// </summary>
        public const string aCdaSectionPatobjPreopEpicrisID = "CdaSectionPatobjPreopEpicrisID";
        
		/// <summary>
		/// Names starting with p are navigation fields. Their Value holds a related entity object,
		/// here a POST.
		/// </summary>
		public const string pPost = "Post";
        
		public const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";
        



        #endregion
    
		/// <summary>
        /// Объективные данные
		///
        /// </summary>	
        public const string ObjectDescription = "Объективные данные";

		/// <summary>
		/// Entity name used by the GetInstance factories. The public constructor repeats the
		/// literal, so both must change together. This class overrides neither Initialize nor
		/// InternalValidate, so InspectionDateTime and Conclusion get no defaults or required
		/// checks here.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PATOBJ_PREOP_EPICRIS";

        #region ClassNames
        /// <summary>
        /// Конструктор
        /// </summary>	
        public CDA_SECTION_PATOBJ_PREOP_EPICRIS() : base("AKUZ.CDA_SECTION_PATOBJ_PREOP_EPICRIS") {}
        #endregion

        #region Public

		/// <summary>
		/// Used by the parameterless KernelGetObject to build a new object under this instance's
		/// DataName.
		/// </summary>
		protected CDA_SECTION_PATOBJ_PREOP_EPICRIS(string DataName) : base(DataName) {}
        /* Constructors */
		/// <summary>
		/// Защищенный конструктор
		/// </summary>	
        protected CDA_SECTION_PATOBJ_PREOP_EPICRIS(
            IObjectDescription od,
            Apartment apartment,
            object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор сериализации
        /// </summary>	
        protected CDA_SECTION_PATOBJ_PREOP_EPICRIS(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Данный метод создает объект класса  CDA_SECTION_PATOBJ_PREOP_EPICRIS
        /// </summary>	
        /// <returns>CDA_SECTION_PATOBJ_PREOP_EPICRIS</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this concrete type lets the casts in GetInstance succeed instead of
            // throwing InvalidCastException.
            return new CDA_SECTION_PATOBJ_PREOP_EPICRIS(od, apartment, pkValue);
        }

        /// <summary>
        /// Данный метод создает объект класса CDA_SECTION_PATOBJ_PREOP_EPICRIS.
        /// Дополнительные параметры не требуются.  
        /// </summary>	
        /// <returns>CDA_SECTION_PATOBJ_PREOP_EPICRIS</returns>	
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATOBJ_PREOP_EPICRIS(DataName);
        }

        #region Properties

        #region Case 1. Properties resolver in the PriteTraAutogenerator.
        /* Properties */

        /// <summary>
        /// Дата/время проведения исследования
		///
        /// </summary>
        public DateTimeField InspectionDateTime
        {
            get
            {
                // The cast throws InvalidCastException if the field registered under this name is
                // not a DateTimeField. Conclusion below relies on the same rule for StringField.
                return (DateTimeField)this.Fields[aInspectionDateTime];

            }
        }

        /// <summary>
        /// Заключение
		///
        /// </summary>
        public StringField Conclusion
        {
            get
            {
                return (StringField)this.Fields[aConclusion];

            }
        }
        
        public GuidField CdaSectionPatobjPreopEpicrisID
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionPatobjPreopEpicrisID];
            }
        }
        

		/// <see cref="AKUZ.Entities.POST"/>
        public POST Post
        {
            get
            {
                // Null when no related POST is set.
                return (POST)this.Fields[CDA_SECTION_PATOBJ_PREOP_EPICRIS.pPost].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATOBJ_PREOP_EPICRIS.pPost].Value = value;								
            }
        }
        
		/// <see cref="AKUZ.Entities.CDA_DOC_PREOP_EPICRIS"/>
        public CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris
        {
            get
            {
                return (CDA_DOC_PREOP_EPICRIS)this.Fields[CDA_SECTION_PATOBJ_PREOP_EPICRIS.pCdaDocPreopEpicris].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PATOBJ_PREOP_EPICRIS.pCdaDocPreopEpicris].Value = value;								
            }
        }
        
		#region Instance
        /// <summary>
        /// Данный метод создает экземпляры объектов типа CDA_SECTION_PATOBJ_PREOP_EPICRIS
        /// </summary>
        /// <param name="isNew">Признак, определяющий порождение нового экземпляра</param>
        /// <param name="apartment">Объектное пространство, в котором создается объект</param>
        public new static CDA_SECTION_PATOBJ_PREOP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject factory; otherwise the given
            // apartment supplies the instance. isNew defaults to true.
            if (apartment == null)
                return (CDA_SECTION_PATOBJ_PREOP_EPICRIS)BaseObject.GetInstance(CDA_SECTION_PATOBJ_PREOP_EPICRIS._Entity, isNew);
            return (CDA_SECTION_PATOBJ_PREOP_EPICRIS)apartment.GetInstance(CDA_SECTION_PATOBJ_PREOP_EPICRIS._Entity, isNew);
        }

        /// <summary>
        /// Данный метод возвращает экземпляр с первичным
        /// ключом pkValue из объектного пространства
        /// Это предпочтительный метод получения экземпляра, т.к. он использует кеш объектов.
		/// Если объект не был найден в памяти, то он создается.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        /// <param name="apartment">The apartment.</param>
        public new static CDA_SECTION_PATOBJ_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Lookup by key, with the same apartment split. The result is cast to this type.
            if (apartment == null)
                return (CDA_SECTION_PATOBJ_PREOP_EPICRIS)BaseObject.GetInstance(CDA_SECTION_PATOBJ_PREOP_EPICRIS._Entity, primaryKey);
            return (CDA_SECTION_PATOBJ_PREOP_EPICRIS)apartment.GetInstance(CDA_SECTION_PATOBJ_PREOP_EPICRIS._Entity, primaryKey);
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
		/// <seealso cref="InspectionDateTime"/>
        public static readonly StepString siaInspectionDateTime = new StepString("InspectionDateTime");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="Conclusion"/>
        public static readonly StepString siaConclusion = new StepString("Conclusion");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="CdaSectionPatobjPreopEpicrisID"/>
        public static readonly StepString siaCdaSectionPatobjPreopEpicrisID = new StepString("CdaSectionPatobjPreopEpicrisID");
        

        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="Post"/>
        public static readonly StepString sipPost = new StepString("Post");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="CdaDocPreopEpicris"/>
        public static readonly StepString sipCdaDocPreopEpicris = new StepString("CdaDocPreopEpicris");
        


        #endregion
        #endregion
    }
}
