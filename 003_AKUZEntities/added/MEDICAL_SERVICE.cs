using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class MEDICAL_SERVICE : AKUZDataObject
	{
		#region Attributes names
		public const string aMedicalServiceID = "MedicalServiceID";
		public const string cMedicalServiceLinkMedicaments = "MedicalServiceLinkMedicaments";
		public const string cMedicalServicePointExchangeLinks = "MedicalServicePointExchangeLinks";
		public const string pResearchType = "ResearchType";
		public const string cServiceLinkClarifyQuestions = "ServiceLinkClarifyQuestions";
		public const string chOnkType = "OnkType";
		public const string cServiceCosts = "ServiceCosts";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aEconomicCode = "EconomicCode";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pIcmService = "IcmService";
		public const string cResourceServices = "ResourceServices";
		public const string aResearchKind = "ResearchKind";
		public const string aProfile = "Profile";
		#endregion

		#region Object description
		public const string ObjectDescription = "Медицинская услуга";
		public const string _Entity = "AKUZ.MEDICAL_SERVICE";
		#endregion

		#region Constructors
		public MEDICAL_SERVICE() : base(_Entity)
		{
		}

		protected MEDICAL_SERVICE(string DataName) : base(DataName)
		{
		}

		protected MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAL_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_SERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_SERVICE(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicalServiceID
		{
			get { return (GuidField)Fields[aMedicalServiceID]; }
		}

		public ChildList MedicalServiceLinkMedicaments
		{
			get { return (ChildList)Fields[cMedicalServiceLinkMedicaments]; }
		}

		public ChildList MedicalServicePointExchangeLinks
		{
			get { return (ChildList)Fields[cMedicalServicePointExchangeLinks]; }
		}

		public EHR.Entities.EHR_RUS_RE5497LFE4 ResearchType
		{
			get { return (EHR.Entities.EHR_RUS_RE5497LFE4)Fields[pResearchType].Value; }
			set { Fields[pResearchType].Value = value; }
		}

		public ChildList ServiceLinkClarifyQuestions
		{
			get { return (ChildList)Fields[cServiceLinkClarifyQuestions]; }
		}

		public ChoiceField OnkType
		{
			get { return (ChoiceField)Fields[chOnkType]; }
		}

		public ChildList ServiceCosts
		{
			get { return (ChildList)Fields[cServiceCosts]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField EconomicCode
		{
			get { return (StringField)Fields[aEconomicCode]; }
		}

		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		public ICM_SERVICE IcmService
		{
			get { return (ICM_SERVICE)Fields[pIcmService].Value; }
			set { Fields[pIcmService].Value = value; }
		}

		public ChildList ResourceServices
		{
			get { return (ChildList)Fields[cResourceServices]; }
		}

		public IntField ResearchKind
		{
			get { return (IntField)Fields[aResearchKind]; }
		}

		public IntField Profile
		{
			get { return (IntField)Fields[aProfile]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MEDICAL_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_SERVICE)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicalServiceID = new StepString(aMedicalServiceID);
		public static readonly StepString sicMedicalServiceLinkMedicaments = new StepString(cMedicalServiceLinkMedicaments);
		public static readonly StepString sicMedicalServicePointExchangeLinks = new StepString(cMedicalServicePointExchangeLinks);
		public static readonly StepString sipResearchType = new StepString(pResearchType);
		public static readonly StepString sicServiceLinkClarifyQuestions = new StepString(cServiceLinkClarifyQuestions);
		public static readonly StepString sichOnkType = new StepString(chOnkType);
		public static readonly StepString sicServiceCosts = new StepString(cServiceCosts);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaEconomicCode = new StepString(aEconomicCode);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		public static readonly StepString sipIcmService = new StepString(pIcmService);
		public static readonly StepString sicResourceServices = new StepString(cResourceServices);
		public static readonly StepString siaResearchKind = new StepString(aResearchKind);
		public static readonly StepString siaProfile = new StepString(aProfile);
		#endregion
	}
}
