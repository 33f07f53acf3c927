/*
 * Represents a medical certificate document built on CDA_DOCUMENT with three required sections and
 * a CardNote reference. During validation, GetRequiredAttributes adds the paths of the three
 * sections, and InternalValidate reports an error for each section that is not set. DefineCommands
 * supplies the create, delete and open-form commands. CdaSectionsPaths lists the same three
 * sections in a fixed order.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using VCLib.Expressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_ADMISSION_TO_DRIVING: CDA_DOCUMENT
    {
        #region FIELDS
		/// <summary>
		/// The string constants index Fields. The StepString copies are the paths used in
		/// GetRequiredAttributes, InternalValidate and CdaSectionsPaths.
		/// </summary>
		public const string aCdaAdmissionToDrivingID = "CdaAdmissionToDrivingID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfo = "CdaSectionDocinfo";
		public const string lCdaSectionCatinfo = "CdaSectionCatinfo";
		public const string lCdaSectionResinfoDrvngAddmission = "CdaSectionResinfoDrvngAddmission";
		public static readonly StepString siaCdaAdmissionToDrivingID = new StepString("CdaAdmissionToDrivingID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionDocinfo = new StepString("CdaSectionDocinfo");
		public static readonly StepString silCdaSectionCatinfo = new StepString("CdaSectionCatinfo");
		public static readonly StepString silCdaSectionResinfoDrvngAddmission = new StepString("CdaSectionResinfoDrvngAddmission");

        #endregion FIELDS

        #region STATIC FIELDS

        public const string ObjectDescription = "Медицинская справка о допуске к управлению транспортным средством";
		public const string _Entity = "AKUZ.CDA_ADMISSION_TO_DRIVING";
        #endregion // STATIC FIELDS

        #region CONSTRUCTORS
        /// <summary>
        /// The public constructor passes this entity's name to the CDA_DOCUMENT constructor. The
        /// protected overloads forward their arguments unchanged.
        /// </summary>
        public CDA_ADMISSION_TO_DRIVING() : base("AKUZ.CDA_ADMISSION_TO_DRIVING")
        { }

        protected CDA_ADMISSION_TO_DRIVING(string DataName) : base(DataName)
        { }

        protected CDA_ADMISSION_TO_DRIVING(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_ADMISSION_TO_DRIVING(System.Runtime.Serialization.SerializationInfo info,
                    System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// This factory hook returns a new instance of this class through the matching protected
        /// constructor, so base code does not produce a plain CDA_DOCUMENT here.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new CDA_ADMISSION_TO_DRIVING(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ADMISSION_TO_DRIVING(base.DataName);
        }


        #endregion // CONSTRUCTORS

        #region PROPERYIES
		public GuidField CdaAdmissionToDrivingID
		{
			get	
			{
				// The field is cast directly to GuidField, so any other field type under this name
				// would throw.
				return (GuidField)Fields[aCdaAdmissionToDrivingID];
			}
		}

		public CN_CDA_ADMISSION_TO_DRIVING CardNote
		{
			get 
			{
				// Unlike the three section properties, CardNote is neither added to the required
				// paths nor checked in InternalValidate.
				return (CN_CDA_ADMISSION_TO_DRIVING)(Fields[pCardNote].Value);
			} 
			set 
			{
				Fields[pCardNote].Value = value;
			} 
		}

		/// <summary>
		/// Описывает раздел, который содержит информацию, относящуюся к самому документу, как к экземпляру.
		/// </summary>		
		public CDA_SECTION_DOCINFO CdaSectionDocinfo
		{
			get 
			{
				// The cast yields null when the section is not assigned. InternalValidate treats
				// that null as a missing section.
				return (CDA_SECTION_DOCINFO)(Fields[lCdaSectionDocinfo].Value);
			} 
			set 
			{
				Fields[lCdaSectionDocinfo].Value = value;
			} 
		}

		/// <summary>
		/// Категории и подкатегории  механических транспортных средств.
		/// </summary>		
		public CDA_SECTION_CATINFO CdaSectionCatinfo
		{
			get 
			{
				return (CDA_SECTION_CATINFO)(Fields[lCdaSectionCatinfo].Value);
			} 
			set 
			{
				Fields[lCdaSectionCatinfo].Value = value;
			} 
		}

		/// <summary>
		/// Результаты осмотра для допуска к управлению транспортным средством и выводы
		/// </summary>		
		public CDA_SECTION_RESINFO_DRVNG_ADDMISSION CdaSectionResinfoDrvngAddmission
		{
			get 
			{
				return (CDA_SECTION_RESINFO_DRVNG_ADDMISSION)(Fields[lCdaSectionResinfoDrvngAddmission].Value);
			} 
			set 
			{
				Fields[lCdaSectionResinfoDrvngAddmission].Value = value;
			} 
		}

        #endregion // PROPERTIES

        #region FINDERS

        public new static CDA_ADMISSION_TO_DRIVING GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ADMISSION_TO_DRIVING)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_ADMISSION_TO_DRIVING)apartment.GetInstance(_Entity, isNew);
            }
        }

        public new static CDA_ADMISSION_TO_DRIVING GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ADMISSION_TO_DRIVING)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ADMISSION_TO_DRIVING)apartment.GetInstance(_Entity, primaryKey);
            }

        }
        #endregion // FINDERS

        #region METHODS
		/// <summary>
		/// The base DefineCommands is not called, so these three commands are the whole set this
		/// method adds.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, CommandsRequestType requestType)
		{	
			// This is the entity-level command for creating a new object of this DataName through
			// a ListCreateProcess, shown with the Add icon from VCLib.Client.
			collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			// This is the object-level delete command, with the Delete purpose. It is the only one
			// of the three given the extra trailing true argument.
			collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			// Unlike the other two commands, this one uses CreateForObjectDefault, with an
			// OpenFormProcess built for this instance and the Open purpose.
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		
		/// <summary>
		/// Only for a ValidationContext, the three section paths are added to the base result. They
		/// are the same paths that InternalValidate checks for null.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{	
			PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				ret.Add(silCdaSectionDocinfo);
				ret.Add(silCdaSectionCatinfo);
				ret.Add(silCdaSectionResinfoDrvngAddmission);
			}
			return ret;
		}
		
		/// <summary>
		/// Base validation runs first. Each of the three checks below is independent, so a document
		/// missing all three sections gets three errors.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection ret = base.InternalValidate(context);
			// Проверка свойства CdaSectionDocinfo
			if (CdaSectionDocinfo == null)
			{
				// Each error is keyed by this object together with the section path, which ties
				// the message to that property.
				ret[this,silCdaSectionDocinfo] = "Секция \"Cведения о документе\" обязательна к заполнению";
			}
			// Проверка свойства CdaSectionCatinfo
			if (CdaSectionCatinfo == null)
			{
				ret[this,silCdaSectionCatinfo] = "Секция \"Категории и подкатегории ТС\" обязательна к заполнению";
			}
			// Проверка свойства CdaSectionResinfoDrvngAddmission
			if (CdaSectionResinfoDrvngAddmission == null)
			{
				ret[this,silCdaSectionResinfoDrvngAddmission] = "Секция \"Заключение врача-терапевта\" обязательна к заполнению";
			}
			return ret;
		}
		
		/// <summary>
		/// The list is built on first access, in the order document info, categories, then results,
		/// and the same instance is returned on every later access.
		/// </summary>
		public override PathsList CdaSectionsPaths { get { if (cdaSectionsPaths == null) cdaSectionsPaths = new PathsList() { silCdaSectionDocinfo, silCdaSectionCatinfo, silCdaSectionResinfoDrvngAddmission}; return cdaSectionsPaths; } }
        #endregion METHODS
    }
}
