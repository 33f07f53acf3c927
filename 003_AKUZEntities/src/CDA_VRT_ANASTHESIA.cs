/*
 * Holds the AKUZ.CDA_VRT_ANASTHESIA entity: a GUID ID plus three read-write links, to
 * EHR_RUS_EC7L1A1ICM, CDA_VRT_OVARIAL_FOLLICLES_PUNCTION and CDA_EMBRYOS_TRANSFER_DATA. Each
 * property looks its field up in the base class's Fields by key on every access. Nothing here ties
 * the three links together, so each is set independently, and no validation is added. Instances
 * come from the GetInstance overloads, through BaseObject or a given Apartment.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;


namespace AKUZ.Entities
{

	/// <summary>
	/// Class AKUZ.Entities.CDA_VRT_ANASTHESIA, DataObject
	/// </summary>
	[Serializable]
	public class CDA_VRT_ANASTHESIA : AKUZDataObject
{
		public const string aCdaVrtAnasthesiaID = "CdaVrtAnasthesiaID";

        #region для случаев указанных в section Планирование и анестезиологическое обеспечение.
        /// <summary>
        /// These three keys name fields whose Value holds a related object. The StepString fields
        /// below wrap the same strings.
        /// </summary>
        public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
        public const string pCdaVrtOvarialFolliclesPunction = "CdaVrtOvarialFolliclesPunction";
        public const string pCdaEmbryosTransferData = "CdaEmbryosTransferData";
        #endregion

		public const string ObjectDescription = "ВРТ. Анестезия";
		public const string _Entity = "AKUZ.CDA_VRT_ANASTHESIA";


		#region Steps

		/// <summary>
		/// Each step is created once per type from its key constant, so step and key always name
		/// the same field.
		/// </summary>
		public static readonly StepString siaCdaVrtAnasthesiaID = new StepString(aCdaVrtAnasthesiaID);
        public static readonly StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);
        public static readonly StepString sipCdaVrtOvarialFolliclesPunction = new StepString(pCdaVrtOvarialFolliclesPunction);
        public static readonly StepString sipCdaEmbryosTransferData = new StepString(pCdaEmbryosTransferData);

		#endregion Steps

		#region Constructors and Finalizers

		/// <summary>
		/// The public constructor binds to _Entity. The protected ones pass a data name, a
		/// description with apartment and key, or deserialization state unchanged to the base
		/// class.
		/// </summary>
		public CDA_VRT_ANASTHESIA()
			: base(_Entity)
		{
		}

		protected CDA_VRT_ANASTHESIA(string DataName)
			: base(DataName)
		{
		}
		protected CDA_VRT_ANASTHESIA(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_ANASTHESIA(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors and Finalizers

		#region Methods

		/// <summary>
		/// These factory overrides make creation through the base type yield this class. The
		/// parameterless one reuses the current DataName instead of _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_ANASTHESIA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_ANASTHESIA(DataName);
		}

		#endregion Methods

		#region Fields

		public GuidField CdaVrtAnasthesiaID  // ID AKUZ.CDA_VRT_ANASTHESIA
		{
			get { return (GuidField)Fields[aCdaVrtAnasthesiaID]; }
		}

        #region для случаев указанных в section Планирование и анестезиологическое обеспечение
        /// <summary>
        /// Getters cast the stored Value and throw InvalidCastException if it is another type.
        /// Setters assign through the field's Value.
        /// </summary>
        public EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
        {
            get { return (EHR_RUS_EC7L1A1ICM)Fields[pEhrRusEc7l1a1icm].Value; }
            set { Fields[pEhrRusEc7l1a1icm].Value = value; }
        }
        public CDA_VRT_OVARIAL_FOLLICLES_PUNCTION CdaVrtOvarialFolliclesPunction
        {
            get { return (CDA_VRT_OVARIAL_FOLLICLES_PUNCTION)Fields[pCdaVrtOvarialFolliclesPunction].Value; }
            set { Fields[pCdaVrtOvarialFolliclesPunction].Value = value; }
        }
        public CDA_EMBRYOS_TRANSFER_DATA CdaEmbryosTransferData
        {
            get { return (CDA_EMBRYOS_TRANSFER_DATA)Fields[pCdaEmbryosTransferData].Value; }
            set { Fields[pCdaEmbryosTransferData].Value = value; }
        }
        #endregion

		#endregion Fields
		#region Extensions


		//Извлечь существующий или создать новый экземпляр объекта BaseObject.
		public static CDA_VRT_ANASTHESIA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the global BaseObject factory is used, otherwise the
			// Apartment's. GetInstance() with no arguments resolves here with isNew true.
			if(apartment == null)
				return (CDA_VRT_ANASTHESIA)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VRT_ANASTHESIA)apartment.GetInstance(_Entity, isNew);
		}

		//Извлечь экземпляр объекта BaseObject по идентификатору.
		public static CDA_VRT_ANASTHESIA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null literal has no conversion to bool, so GetInstance(null) lands here with a
			// null key. The cast throws if another type comes back.
			if(apartment == null)
				return (CDA_VRT_ANASTHESIA)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VRT_ANASTHESIA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Extensions
	}

}
