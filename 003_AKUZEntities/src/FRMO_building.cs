/*
 * Wraps a generic data object of entity "AKUZ.FRMO_building" in typed members. Each attribute has
 * a string name constant and a matching path object built from it. Each property looks up Fields
 * by that name on every access and casts the result to a field, a referenced object or a child
 * list. New instances come from the static GetInstance overloads. Initialize fills in the
 * defaults, and for a ValidationContext GetRequiredAttributes lists the paths that
 * InternalValidate reads. InternalValidate checks required values, the cadastral number format and
 * conditional requirements, then merges in the errors from the floors, the work periods and the
 * address.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Text.RegularExpressions;
using EHR.Entities;
namespace AKUZ.Entities
{
	[Serializable]
	public class FRMO_building : AKUZDataObject
	{
		#region Поля
		#region FrmoBuildingID

		/// <summary>
		/// Each attribute is declared as a pair: a const name, which is the key into Fields, and a
		/// static readonly StepString path wrapping the same name. The property below casts this
		/// entry to GuidField, so the field registered under this name must really be a GuidField,
		/// or the cast throws InvalidCastException.
		/// </summary>
		public const string aFrmoBuildingID = "FrmoBuildingID";
		/// <summary>
		/// The path objects are built once, when the type is initialized, from the const next to
		/// them. Validation code uses them as the key when it records an error against a field or
		/// lists it as a required attribute.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFrmoBuildingID = new PriteTra.Expression.StepString(aFrmoBuildingID);
		#endregion

		#region building

		/// <summary>
		/// InternalValidate reports "Обязательное поле" against this path when the field IsNull, so
		/// every valid record needs a value here.
		/// </summary>
		public const string abuilding = "building";
		public static readonly PriteTra.Expression.StepString siabuilding = new PriteTra.Expression.StepString(abuilding);
		#endregion

		#region rent

		/// <summary>
		/// Initialize sets this flag to false. A newly initialized object therefore reads false,
		/// not null.
		/// </summary>
		public const string arent = "rent";
		public static readonly PriteTra.Expression.StepString siarent = new PriteTra.Expression.StepString(arent);
		#endregion

		#region lawSubject

		public const string alawSubject = "lawSubject";
		public static readonly PriteTra.Expression.StepString sialawSubject = new PriteTra.Expression.StepString(alawSubject);
		#endregion

		#region lawType

		public const string alawType = "lawType";
		public static readonly PriteTra.Expression.StepString sialawType = new PriteTra.Expression.StepString(alawType);
		#endregion

		#region cadastralNumber

		/// <summary>
		/// The value is optional, but once it is non-empty InternalValidate requires it to match
		/// its anchored digit pattern. Otherwise the error is recorded against siacadastralNumber.
		/// </summary>
		public const string acadastralNumber = "cadastralNumber";
		public static readonly PriteTra.Expression.StepString siacadastralNumber = new PriteTra.Expression.StepString(acadastralNumber);
		#endregion

		#region encumbrances

		public const string aencumbrances = "encumbrances";
		public static readonly PriteTra.Expression.StepString siaencumbrances = new PriteTra.Expression.StepString(aencumbrances);
		#endregion

		#region lawDescription

		public const string alawDescription = "lawDescription";
		public static readonly PriteTra.Expression.StepString sialawDescription = new PriteTra.Expression.StepString(alawDescription);
		#endregion

		#region regDate

		/// <summary>
		/// This class places no ordering or range rule on regDate. It is not compared with
		/// beginDate or any other date.
		/// </summary>
		public const string aregDate = "regDate";
		public static readonly PriteTra.Expression.StepString siaregDate = new PriteTra.Expression.StepString(aregDate);
		#endregion

		#region regNumber

		public const string aregNumber = "regNumber";
		public static readonly PriteTra.Expression.StepString siaregNumber = new PriteTra.Expression.StepString(aregNumber);
		#endregion

		#region landlord

		public const string alandlord = "landlord";
		public static readonly PriteTra.Expression.StepString sialandlord = new PriteTra.Expression.StepString(alandlord);
		#endregion

		#region renter

		public const string arenter = "renter";
		public static readonly PriteTra.Expression.StepString siarenter = new PriteTra.Expression.StepString(arenter);
		#endregion

		#region tenancy

		public const string atenancy = "tenancy";
		public static readonly PriteTra.Expression.StepString siatenancy = new PriteTra.Expression.StepString(atenancy);
		#endregion

		#region capacityVisitors

		/// <summary>
		/// The three capacity values are IntFields, and this class checks none of them. Negative or
		/// zero counts pass InternalValidate unchanged.
		/// </summary>
		public const string acapacityVisitors = "capacityVisitors";
		public static readonly PriteTra.Expression.StepString siacapacityVisitors = new PriteTra.Expression.StepString(acapacityVisitors);
		#endregion

		#region capacityBeds

		public const string acapacityBeds = "capacityBeds";
		public static readonly PriteTra.Expression.StepString siacapacityBeds = new PriteTra.Expression.StepString(acapacityBeds);
		#endregion

		#region capacityHospital

		public const string acapacityHospital = "capacityHospital";
		public static readonly PriteTra.Expression.StepString siacapacityHospital = new PriteTra.Expression.StepString(acapacityHospital);
		#endregion

		#region buildYear

		/// <summary>
		/// buildYear is required by InternalValidate, but only its presence is checked. Any
		/// integer, including 0, counts as set.
		/// </summary>
		public const string abuildYear = "buildYear";
		public static readonly PriteTra.Expression.StepString siabuildYear = new PriteTra.Expression.StepString(abuildYear);
		#endregion

		#region beginDate

		/// <summary>
		/// beginDate is required. As with buildYear, the check looks only at IsNull and places no
		/// limit on the date.
		/// </summary>
		public const string abeginDate = "beginDate";
		public static readonly PriteTra.Expression.StepString siabeginDate = new PriteTra.Expression.StepString(abeginDate);
		#endregion

		#region liquidationDate

		/// <summary>
		/// liquidationDate drives a conditional rule: once it holds a value, liquidationReasonId
		/// must reference an object, or InternalValidate reports the reason as missing.
		/// </summary>
		public const string aliquidationDate = "liquidationDate";
		public static readonly PriteTra.Expression.StepString sialiquidationDate = new PriteTra.Expression.StepString(aliquidationDate);
		#endregion

		#region floorCount

		/// <summary>
		/// floorCount must be set. InternalValidate checks only its presence and does not compare
		/// it with the entries in FrmoFloors.
		/// </summary>
		public const string afloorCount = "floorCount";
		public static readonly PriteTra.Expression.StepString siafloorCount = new PriteTra.Expression.StepString(afloorCount);
		#endregion

		#region hasTrouble

		public const string ahasTrouble = "hasTrouble";
		public static readonly PriteTra.Expression.StepString siahasTrouble = new PriteTra.Expression.StepString(ahasTrouble);
		#endregion

		#region cardiologicalDepartments

		public const string acardiologicalDepartments = "cardiologicalDepartments";
		public static readonly PriteTra.Expression.StepString siacardiologicalDepartments = new PriteTra.Expression.StepString(acardiologicalDepartments);
		#endregion
		#region fundament

		/// <summary>
		/// fundament is a free StringField, not a ChoiceField. InternalValidate compares its value
		/// with the literal "Иное" to decide whether fundamentDescription is needed.
		/// </summary>
		public const string afundament = "fundament";
		public static readonly PriteTra.Expression.StepString siafundament = new PriteTra.Expression.StepString(afundament);
		#endregion

		#region fundamentDescription

		/// <summary>
		/// fundamentDescription is required only when fundament equals "Иное" exactly, under
		/// ordinal comparison.
		/// </summary>
		public const string afundamentDescription = "fundamentDescription";
		public static readonly PriteTra.Expression.StepString siafundamentDescription = new PriteTra.Expression.StepString(afundamentDescription);
		#endregion

		#region supportingStructures

		/// <summary>
		/// Unlike fundament, the material fields supportingStructures, roofCoveringDescription and
		/// ceilingMaterialDescription take part in no rule in this class.
		/// </summary>
		public const string asupportingStructures = "supportingStructures";
		public static readonly PriteTra.Expression.StepString siasupportingStructures = new PriteTra.Expression.StepString(asupportingStructures);
		#endregion

		#region roofCoveringDescription

		public const string aroofCoveringDescription = "roofCoveringDescription";
		public static readonly PriteTra.Expression.StepString siaroofCoveringDescription = new PriteTra.Expression.StepString(aroofCoveringDescription);
		#endregion

		#region ceilingMaterialDescription

		public const string aceilingMaterialDescription = "ceilingMaterialDescription";
		public static readonly PriteTra.Expression.StepString siaceilingMaterialDescription = new PriteTra.Expression.StepString(aceilingMaterialDescription);
		#endregion

		#region buildingSize

		/// <summary>
		/// buildingSize is an IntField, while the area fields below are DecimalFields, so
		/// fractional volumes cannot be stored here.
		/// </summary>
		public const string abuildingSize = "buildingSize";
		public static readonly PriteTra.Expression.StepString siabuildingSize = new PriteTra.Expression.StepString(abuildingSize);
		#endregion

		#region rightToUseDescription

		public const string arightToUseDescription = "rightToUseDescription";
		public static readonly PriteTra.Expression.StepString siarightToUseDescription = new PriteTra.Expression.StepString(arightToUseDescription);
		#endregion

		#region isAdapted

		/// <summary>
		/// isAdapted, isAccessibleEnv, isHistorical and isWeb are all set to false by Initialize.
		/// </summary>
		public const string aisAdapted = "isAdapted";
		public static readonly PriteTra.Expression.StepString siaisAdapted = new PriteTra.Expression.StepString(aisAdapted);
		#endregion

		#region isAccessibleEnv

		public const string aisAccessibleEnv = "isAccessibleEnv";
		public static readonly PriteTra.Expression.StepString siaisAccessibleEnv = new PriteTra.Expression.StepString(aisAccessibleEnv);
		#endregion

		#region isHistorical

		public const string aisHistorical = "isHistorical";
		public static readonly PriteTra.Expression.StepString siaisHistorical = new PriteTra.Expression.StepString(aisHistorical);
		#endregion

		#region isWeb

		public const string aisWeb = "isWeb";
		public static readonly PriteTra.Expression.StepString siaisWeb = new PriteTra.Expression.StepString(aisWeb);
		#endregion

		#region buildingArea

		public const string abuildingArea = "buildingArea";
		public static readonly PriteTra.Expression.StepString siabuildingArea = new PriteTra.Expression.StepString(abuildingArea);
		#endregion

		#region builtUpArea

		public const string abuiltUpArea = "builtUpArea";
		public static readonly PriteTra.Expression.StepString siabuiltUpArea = new PriteTra.Expression.StepString(abuiltUpArea);
		#endregion

		#region startCost

		/// <summary>
		/// startCost, depreciationCost and depreciationFactor are stored independently. Nothing in
		/// this class derives one from the others or checks that they agree.
		/// </summary>
		public const string astartCost = "startCost";
		public static readonly PriteTra.Expression.StepString siastartCost = new PriteTra.Expression.StepString(astartCost);
		#endregion

		#region depreciationCost

		public const string adepreciationCost = "depreciationCost";
		public static readonly PriteTra.Expression.StepString siadepreciationCost = new PriteTra.Expression.StepString(adepreciationCost);
		#endregion

		#region depreciationFactor

		public const string adepreciationFactor = "depreciationFactor";
		public static readonly PriteTra.Expression.StepString siadepreciationFactor = new PriteTra.Expression.StepString(adepreciationFactor);
		#endregion

		#region lastTechnicalSurveyYear

		/// <summary>
		/// lastTechnicalSurveyYear is a StringField, whereas buildYear and reconstructionYear are
		/// IntFields. Code that compares years must convert this one first.
		/// </summary>
		public const string alastTechnicalSurveyYear = "lastTechnicalSurveyYear";
		public static readonly PriteTra.Expression.StepString sialastTechnicalSurveyYear = new PriteTra.Expression.StepString(alastTechnicalSurveyYear);
		#endregion

		#region lastTechnicalSurveyAct

		public const string alastTechnicalSurveyAct = "lastTechnicalSurveyAct";
		public static readonly PriteTra.Expression.StepString sialastTechnicalSurveyAct = new PriteTra.Expression.StepString(alastTechnicalSurveyAct);
		#endregion

		#region reconstructionYear

		public const string areconstructionYear = "reconstructionYear";
		public static readonly PriteTra.Expression.StepString siareconstructionYear = new PriteTra.Expression.StepString(areconstructionYear);
		#endregion

		#region reconstructionArea

		public const string areconstructionArea = "reconstructionArea";
		public static readonly PriteTra.Expression.StepString siareconstructionArea = new PriteTra.Expression.StepString(areconstructionArea);
		#endregion

		#region troubleActDetails

		public const string atroubleActDetails = "troubleActDetails";
		public static readonly PriteTra.Expression.StepString siatroubleActDetails = new PriteTra.Expression.StepString(atroubleActDetails);
		#endregion

		#region needDestruction

		/// <summary>
		/// needDestruction starts as false. InternalValidate does not link it to
		/// destructionDocumentDate or destructionDocumentNumber, so either can be set or empty
		/// regardless of the flag.
		/// </summary>
		public const string aneedDestruction = "needDestruction";
		public static readonly PriteTra.Expression.StepString sianeedDestruction = new PriteTra.Expression.StepString(aneedDestruction);
		#endregion

		#region destructionDocumentDate

		public const string adestructionDocumentDate = "destructionDocumentDate";
		public static readonly PriteTra.Expression.StepString siadestructionDocumentDate = new PriteTra.Expression.StepString(adestructionDocumentDate);
		#endregion

		#region destructionDocumentNumber

		public const string adestructionDocumentNumber = "destructionDocumentNumber";
		public static readonly PriteTra.Expression.StepString siadestructionDocumentNumber = new PriteTra.Expression.StepString(adestructionDocumentNumber);
		#endregion

		#region needReconstruction

		/// <summary>
		/// needReconstruction starts as false, and requiredReconstructionArea is not validated
		/// against it.
		/// </summary>
		public const string aneedReconstruction = "needReconstruction";
		public static readonly PriteTra.Expression.StepString sianeedReconstruction = new PriteTra.Expression.StepString(aneedReconstruction);
		#endregion

		#region requiredReconstructionArea

		public const string arequiredReconstructionArea = "requiredReconstructionArea";
		public static readonly PriteTra.Expression.StepString siarequiredReconstructionArea = new PriteTra.Expression.StepString(arequiredReconstructionArea);
		#endregion

		#region needRepair

		/// <summary>
		/// needRepair starts as false. The repair document date and number have no rule tied to it
		/// in this class.
		/// </summary>
		public const string aneedRepair = "needRepair";
		public static readonly PriteTra.Expression.StepString sianeedRepair = new PriteTra.Expression.StepString(aneedRepair);
		#endregion

		#region repairDocumentDate

		public const string arepairDocumentDate = "repairDocumentDate";
		public static readonly PriteTra.Expression.StepString siarepairDocumentDate = new PriteTra.Expression.StepString(arepairDocumentDate);
		#endregion

		#region repairDocumentNumber

		public const string arepairDocumentNumber = "repairDocumentNumber";
		public static readonly PriteTra.Expression.StepString siarepairDocumentNumber = new PriteTra.Expression.StepString(arepairDocumentNumber);
		#endregion

		#region moTerritorialDepartId

		/// <summary>
		/// moTerritorialDepartId and moTerritorialDepartName are plain strings, kept separately
		/// from the FrmoTerritorialDepart reference. This class does not keep them in step with it.
		/// </summary>
		public const string amoTerritorialDepartId = "moTerritorialDepartId";
		public static readonly PriteTra.Expression.StepString siamoTerritorialDepartId = new PriteTra.Expression.StepString(amoTerritorialDepartId);
		#endregion

		#region moTerritorialDepartName

		public const string amoTerritorialDepartName = "moTerritorialDepartName";
		public static readonly PriteTra.Expression.StepString siamoTerritorialDepartName = new PriteTra.Expression.StepString(amoTerritorialDepartName);
		#endregion

		#region lawObject

		public const string alawObject = "lawObject";
		public static readonly PriteTra.Expression.StepString sialawObject = new PriteTra.Expression.StepString(alawObject);
		#endregion

		#region wallsMaterialDescription

		public const string awallsMaterialDescription = "wallsMaterialDescription";
		public static readonly PriteTra.Expression.StepString siawallsMaterialDescription = new PriteTra.Expression.StepString(awallsMaterialDescription);
		#endregion

		#region id

		/// <summary>
		/// id is a StringField, distinct from FrmoBuildingID, which is exposed as a GuidField.
		/// </summary>
		public const string aid = "id";
		public static readonly PriteTra.Expression.StepString siaid = new PriteTra.Expression.StepString(aid);
		#endregion

		#region createDate

		/// <summary>
		/// Initialize stamps createDate with DateTime.Now, which is local time. modifyDate gets no
		/// value in this class.
		/// </summary>
		public const string acreateDate = "createDate";
		public static readonly PriteTra.Expression.StepString siacreateDate = new PriteTra.Expression.StepString(acreateDate);
		#endregion

		#region modifyDate

		public const string amodifyDate = "modifyDate";
		public static readonly PriteTra.Expression.StepString siamodifyDate = new PriteTra.Expression.StepString(amodifyDate);
		#endregion

		#region isNonUniqueAddress

		/// <summary>
		/// isNonUniqueAddress is the last flag that Initialize clears to false.
		/// </summary>
		public const string aisNonUniqueAddress = "isNonUniqueAddress";
		public static readonly PriteTra.Expression.StepString siaisNonUniqueAddress = new PriteTra.Expression.StepString(aisNonUniqueAddress);
		#endregion

		#region roofCovering

		/// <summary>
		/// Names with the "ch" prefix belong to ChoiceFields. Each has a nested static class that
		/// lists the integer values the choice uses.
		/// </summary>
		public const string chroofCovering = "roofCovering";
		public static readonly PriteTra.Expression.StepString sichroofCovering = new PriteTra.Expression.StepString(chroofCovering);
		/// <summary>
		/// These constants are the numbers 1 to 4 with no further meaning attached here. They can
		/// be assigned to roofCovering.Value the same way Initialize assigns 1 to
		/// ObjectStatus.Value.
		/// </summary>
		public static class _roofCovering
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion

		#region wallsMaterial

		public const string chwallsMaterial = "wallsMaterial";
		public static readonly PriteTra.Expression.StepString sichwallsMaterial = new PriteTra.Expression.StepString(chwallsMaterial);
		/// <summary>
		/// wallsMaterial has five listed values. The free-text wallsMaterialDescription declared
		/// earlier is not checked against them.
		/// </summary>
		public static class _wallsMaterial
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		#endregion

		#region ceilingMaterial

		public const string chceilingMaterial = "ceilingMaterial";
		public static readonly PriteTra.Expression.StepString sichceilingMaterial = new PriteTra.Expression.StepString(chceilingMaterial);
		public static class _ceilingMaterial
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion

		#region rightToUse

		public const string chrightToUse = "rightToUse";
		public static readonly PriteTra.Expression.StepString sichrightToUse = new PriteTra.Expression.StepString(chrightToUse);
		public static class _rightToUse
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion

		#region objectTarget

		public const string chobjectTarget = "objectTarget";
		public static readonly PriteTra.Expression.StepString sichobjectTarget = new PriteTra.Expression.StepString(chobjectTarget);
		public static class _objectTarget
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
		}
		#endregion

		#region objectType

		public const string chobjectType = "objectType";
		public static readonly PriteTra.Expression.StepString sichobjectType = new PriteTra.Expression.StepString(chobjectType);
		/// <summary>
		/// objectType lists 15 values, the largest set in this class. None of them is enforced by
		/// InternalValidate.
		/// </summary>
		public static class _objectType
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
			public const int _10 = 10;
			public const int _11 = 11;
			public const int _12 = 12;
			public const int _13 = 13;
			public const int _14 = 14;
			public const int _15 = 15;
		}
		#endregion

		#region ObjectStatus

		public const string chObjectStatus = "ObjectStatus";
		public static readonly PriteTra.Expression.StepString sichObjectStatus = new PriteTra.Expression.StepString(chObjectStatus);
		/// <summary>
		/// Initialize sets ObjectStatus to 1, which is _ObjectStatus._1, so every initialized
		/// object starts in that state.
		/// </summary>
		public static class _ObjectStatus
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		#endregion

		#region FrmoMoDepart

		/// <summary>
		/// Names with the "p" prefix belong to properties that read and write the field's Value as
		/// a typed related object, not the field itself.
		/// </summary>
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public static readonly PriteTra.Expression.StepString sipFrmoMoDepart = new PriteTra.Expression.StepString(pFrmoMoDepart);
		#endregion

		#region liquidationReasonId

		/// <summary>
		/// Despite its name, liquidationReasonId holds an object of type EHR_RUS_FH7VS3VFVG, not a
		/// key. InternalValidate tests it against null.
		/// </summary>
		public const string pliquidationReasonId = "liquidationReasonId";
		public static readonly PriteTra.Expression.StepString sipliquidationReasonId = new PriteTra.Expression.StepString(pliquidationReasonId);
		#endregion

		#region FrmoRoom

		public const string pFrmoRoom = "FrmoRoom";
		public static readonly PriteTra.Expression.StepString sipFrmoRoom = new PriteTra.Expression.StepString(pFrmoRoom);
		#endregion

		#region FrmoDepartAmbulance

		public const string pFrmoDepartAmbulance = "FrmoDepartAmbulance";
		public static readonly PriteTra.Expression.StepString sipFrmoDepartAmbulance = new PriteTra.Expression.StepString(pFrmoDepartAmbulance);
		#endregion

		#region FrmoDepartLab

		public const string pFrmoDepartLab = "FrmoDepartLab";
		public static readonly PriteTra.Expression.StepString sipFrmoDepartLab = new PriteTra.Expression.StepString(pFrmoDepartLab);
		#endregion

		#region FrmoHospitalSubdivision

		public const string pFrmoHospitalSubdivision = "FrmoHospitalSubdivision";
		public static readonly PriteTra.Expression.StepString sipFrmoHospitalSubdivision = new PriteTra.Expression.StepString(pFrmoHospitalSubdivision);
		#endregion

		#region FrmoMo

		public const string pFrmoMo = "FrmoMo";
		public static readonly PriteTra.Expression.StepString sipFrmoMo = new PriteTra.Expression.StepString(pFrmoMo);
		#endregion

		#region FrmoTerritorialDepart

		public const string pFrmoTerritorialDepart = "FrmoTerritorialDepart";
		public static readonly PriteTra.Expression.StepString sipFrmoTerritorialDepart = new PriteTra.Expression.StepString(pFrmoTerritorialDepart);
		#endregion

		#region FrmoBuildingAddress

		/// <summary>
		/// The address uses the "l" prefix and is read through Value like the "p" references. It is
		/// required, and its own required attributes are nested under this path.
		/// </summary>
		public const string lFrmoBuildingAddress = "FrmoBuildingAddress";
		public static readonly PriteTra.Expression.StepString silFrmoBuildingAddress = new PriteTra.Expression.StepString(lFrmoBuildingAddress);
		#endregion

		#region FrmoWorkPeriods

		/// <summary>
		/// Names with the "c" prefix belong to ChildList fields. The property returns the list
		/// field itself, which callers enumerate.
		/// </summary>
		public const string cFrmoWorkPeriods = "FrmoWorkPeriods";
		public static readonly PriteTra.Expression.StepString sicFrmoWorkPeriods = new PriteTra.Expression.StepString(cFrmoWorkPeriods);
		#endregion

		#region FrmoFloors

		public const string cFrmoFloors = "FrmoFloors";
		public static readonly PriteTra.Expression.StepString sicFrmoFloors = new PriteTra.Expression.StepString(cFrmoFloors);
		#endregion

		#region FrmoMobileDepartss

		public const string cFrmoMobileDepartss = "FrmoMobileDepartss";
		public static readonly PriteTra.Expression.StepString sicFrmoMobileDepartss = new PriteTra.Expression.StepString(cFrmoMobileDepartss);
		#endregion
		#endregion


		/// <summary>
		/// A Russian display label for this entity type. It is not read anywhere in this class.
		/// </summary>
		public const string ObjectDescription = "Занимаемое здание";
		/// <summary>
		/// _Entity must equal the name passed to base by the parameterless constructor, because
		/// GetInstance looks objects up by _Entity and casts them to FRMO_building.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_building";

		/// <summary>
		/// Инициализирует новый экземпляр типизированного объекта
		/// </summary>
		public FRMO_building() : base("AKUZ.FRMO_building") { }

		/// <summary>
		/// Инициализирует новый экземпляр типизированного объекта.
		/// </summary>
		/// <param name="DataName">Имя объекта данных</param>
		protected FRMO_building(string DataName) : base(DataName) { }

		/// <summary>
		/// Инициализирует новый экземпляр типизированного объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Группа объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected FRMO_building(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Специализированная версия конструктора десериализации
		/// </summary>
		protected FRMO_building(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Получить возможность создания экземпляра класса по описанию
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Группа объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class creates instances through this override. Returning the subclass keeps
			// the description, apartment and primary key attached to a typed FRMO_building.
			return new FRMO_building(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить возможность создания экземпляра класса по имени
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The new object receives this instance's DataName, not _Entity, so an object built
			// under another data name keeps that name in its copies.
			return new FRMO_building(this.DataName);
		}


		#region Свойства для доступа к полям и дочерним структурам
		#region FrmoBuildingID

		/// <summary>
		/// МО. Код
		/// </summary>
		public GuidField FrmoBuildingID
		{
			// Nothing is cached: every read looks the name up in Fields and casts the result
			// again, so the property always reflects the current field object.
			get { return (GuidField)Fields[aFrmoBuildingID]; }
		}
		#endregion

		#region building

		/// <summary>
		/// Здание
		/// </summary>
		public StringField building
		{
			get { return (StringField)Fields[abuilding]; }
		}
		#endregion

		#region rent

		/// <summary>
		/// Имеет арендаторов
		/// </summary>
		public BoolField rent
		{
			get { return (BoolField)Fields[arent]; }
		}
		#endregion

		#region lawSubject

		/// <summary>
		/// Вид собственности
		/// </summary>
		public StringField lawSubject
		{
			// lawSubject, lawType and tenancy are free StringFields. No choice values are defined
			// for them here.
			get { return (StringField)Fields[alawSubject]; }
		}
		#endregion

		#region lawType

		/// <summary>
		/// Вид права на занимаемое имущество
		/// </summary>
		public StringField lawType
		{
			get { return (StringField)Fields[alawType]; }
		}
		#endregion

		#region cadastralNumber

		/// <summary>
		/// Кадастровый номер
		/// </summary>
		public StringField cadastralNumber
		{
			get { return (StringField)Fields[acadastralNumber]; }
		}
		#endregion

		#region encumbrances

		/// <summary>
		/// Есть обременения
		/// </summary>
		public StringField encumbrances
		{
			get { return (StringField)Fields[aencumbrances]; }
		}
		#endregion

		#region lawDescription

		/// <summary>
		/// Описание
		/// </summary>
		public StringField lawDescription
		{
			get { return (StringField)Fields[alawDescription]; }
		}
		#endregion

		#region regDate

		/// <summary>
		/// Дата регистрации права
		/// </summary>
		public DateTimeField regDate
		{
			get { return (DateTimeField)Fields[aregDate]; }
		}
		#endregion

		#region regNumber

		/// <summary>
		/// Номер регистрации права на здание МО
		/// </summary>
		public StringField regNumber
		{
			get { return (StringField)Fields[aregNumber]; }
		}
		#endregion

		#region landlord

		/// <summary>
		/// Арендодатель
		/// </summary>
		public StringField landlord
		{
			get { return (StringField)Fields[alandlord]; }
		}
		#endregion

		#region renter

		/// <summary>
		/// Арендатор
		/// </summary>
		public StringField renter
		{
			get { return (StringField)Fields[arenter]; }
		}
		#endregion

		#region tenancy

		/// <summary>
		/// Вид пользования
		/// </summary>
		public StringField tenancy
		{
			get { return (StringField)Fields[atenancy]; }
		}
		#endregion

		#region capacityVisitors

		/// <summary>
		/// Мощность посетителей
		/// </summary>
		public IntField capacityVisitors
		{
			// Reading .Value of an IntField that holds nothing is left to the field class.
			// InternalValidate uses IsNull before it relies on values.
			get { return (IntField)Fields[acapacityVisitors]; }
		}
		#endregion

		#region capacityBeds

		/// <summary>
		/// Обеспеченность койками
		/// </summary>
		public IntField capacityBeds
		{
			get { return (IntField)Fields[acapacityBeds]; }
		}
		#endregion

		#region capacityHospital

		/// <summary>
		/// Больничный коечный фонд всего
		/// </summary>
		public IntField capacityHospital
		{
			get { return (IntField)Fields[acapacityHospital]; }
		}
		#endregion

		#region buildYear

		/// <summary>
		/// Год постройки
		/// </summary>
		public IntField buildYear
		{
			get { return (IntField)Fields[abuildYear]; }
		}
		#endregion

		#region beginDate

		/// <summary>
		/// Дата ввода в эксплуатацию
		/// </summary>
		public DateTimeField beginDate
		{
			get { return (DateTimeField)Fields[abeginDate]; }
		}
		#endregion

		#region liquidationDate

		/// <summary>
		/// Дата списания
		/// </summary>
		public DateTimeField liquidationDate
		{
			get { return (DateTimeField)Fields[aliquidationDate]; }
		}
		#endregion

		#region floorCount

		/// <summary>
		/// Этажность
		/// </summary>
		public IntField floorCount
		{
			get { return (IntField)Fields[afloorCount]; }
		}
		#endregion

		#region hasTrouble

		/// <summary>
		/// Признак аварийности
		/// </summary>
		public BoolField hasTrouble
		{
			get { return (BoolField)Fields[ahasTrouble]; }
		}
		#endregion

		#region cardiologicalDepartments

		/// <summary>
		/// Число кардиологических отделений
		/// </summary>
		public IntField cardiologicalDepartments
		{
			get { return (IntField)Fields[acardiologicalDepartments]; }
		}
		#endregion
		#region fundament

		/// <summary>
		/// Материал фундаментов
		/// </summary>
		public StringField fundament
		{
			get { return (StringField)Fields[afundament]; }
		}
		#endregion

		#region fundamentDescription

		/// <summary>
		/// Материал фундаментов, иное
		/// </summary>
		public StringField fundamentDescription
		{
			get { return (StringField)Fields[afundamentDescription]; }
		}
		#endregion

		#region supportingStructures

		/// <summary>
		/// Материал несущих конструкций
		/// </summary>
		public StringField supportingStructures
		{
			get { return (StringField)Fields[asupportingStructures]; }
		}
		#endregion

		#region roofCoveringDescription

		/// <summary>
		/// Материал кровли, иное
		/// </summary>
		public StringField roofCoveringDescription
		{
			get { return (StringField)Fields[aroofCoveringDescription]; }
		}
		#endregion

		#region ceilingMaterialDescription

		/// <summary>
		/// Материал перекрытий, иное
		/// </summary>
		public StringField ceilingMaterialDescription
		{
			get { return (StringField)Fields[aceilingMaterialDescription]; }
		}
		#endregion

		#region buildingSize

		/// <summary>
		/// Объем куб. м
		/// </summary>
		public IntField buildingSize
		{
			get { return (IntField)Fields[abuildingSize]; }
		}
		#endregion

		#region rightToUseDescription

		/// <summary>
		/// Право пользования, иное
		/// </summary>
		public StringField rightToUseDescription
		{
			get { return (StringField)Fields[arightToUseDescription]; }
		}
		#endregion

		#region isAdapted

		/// <summary>
		/// Приспособлено для оказания медицинской помощи лицам с ограниченными возможностями здоровья
		/// </summary>
		public BoolField isAdapted
		{
			get { return (BoolField)Fields[aisAdapted]; }
		}
		#endregion

		#region isAccessibleEnv

		/// <summary>
		/// Доступность здания
		/// </summary>
		public BoolField isAccessibleEnv
		{
			get { return (BoolField)Fields[aisAccessibleEnv]; }
		}
		#endregion

		#region isHistorical

		/// <summary>
		/// Исторический памятник
		/// </summary>
		public BoolField isHistorical
		{
			get { return (BoolField)Fields[aisHistorical]; }
		}
		#endregion

		#region isWeb

		/// <summary>
		/// Организовано электронная очереди
		/// </summary>
		public BoolField isWeb
		{
			get { return (BoolField)Fields[aisWeb]; }
		}
		#endregion

		#region buildingArea

		/// <summary>
		/// Площадь внешних габаритов здания
		/// </summary>
		public DecimalField buildingArea
		{
			get { return (DecimalField)Fields[abuildingArea]; }
		}
		#endregion

		#region builtUpArea

		/// <summary>
		/// Общая площадь застройки
		/// </summary>
		public DecimalField builtUpArea
		{
			get { return (DecimalField)Fields[abuiltUpArea]; }
		}
		#endregion

		#region startCost

		/// <summary>
		/// Балансовая стоимость
		/// </summary>
		public DecimalField startCost
		{
			get { return (DecimalField)Fields[astartCost]; }
		}
		#endregion

		#region depreciationCost

		/// <summary>
		/// Сумма амортизации
		/// </summary>
		public DecimalField depreciationCost
		{
			get { return (DecimalField)Fields[adepreciationCost]; }
		}
		#endregion

		#region depreciationFactor

		/// <summary>
		/// Коэффициент износа
		/// </summary>
		public IntField depreciationFactor
		{
			get { return (IntField)Fields[adepreciationFactor]; }
		}
		#endregion

		#region lastTechnicalSurveyYear

		/// <summary>
		/// Год проведения последнего технического обследования
		/// </summary>
		public StringField lastTechnicalSurveyYear
		{
			get { return (StringField)Fields[alastTechnicalSurveyYear]; }
		}
		#endregion

		#region lastTechnicalSurveyAct

		/// <summary>
		/// Номер акта последнег технического обследования
		/// </summary>
		public StringField lastTechnicalSurveyAct
		{
			get { return (StringField)Fields[alastTechnicalSurveyAct]; }
		}
		#endregion

		#region reconstructionYear

		/// <summary>
		/// Год проведения реконструкции
		/// </summary>
		public IntField reconstructionYear
		{
			get { return (IntField)Fields[areconstructionYear]; }
		}
		#endregion

		#region reconstructionArea

		/// <summary>
		/// Площадь проведенной реконструкции
		/// </summary>
		public DecimalField reconstructionArea
		{
			get { return (DecimalField)Fields[areconstructionArea]; }
		}
		#endregion

		#region troubleActDetails

		/// <summary>
		/// Реквизиты акта обследования здания
		/// </summary>
		public StringField troubleActDetails
		{
			get { return (StringField)Fields[atroubleActDetails]; }
		}
		#endregion

		#region needDestruction

		/// <summary>
		/// Требуется снос
		/// </summary>
		public BoolField needDestruction
		{
			get { return (BoolField)Fields[aneedDestruction]; }
		}
		#endregion

		#region destructionDocumentDate

		/// <summary>
		/// Дата распорядительного документа
		/// </summary>
		public DateTimeField destructionDocumentDate
		{
			get { return (DateTimeField)Fields[adestructionDocumentDate]; }
		}
		#endregion

		#region destructionDocumentNumber

		/// <summary>
		/// Номер распорядительного документа
		/// </summary>
		public StringField destructionDocumentNumber
		{
			get { return (StringField)Fields[adestructionDocumentNumber]; }
		}
		#endregion

		#region needReconstruction

		/// <summary>
		/// Требует реконструкции
		/// </summary>
		public BoolField needReconstruction
		{
			get { return (BoolField)Fields[aneedReconstruction]; }
		}
		#endregion

		#region requiredReconstructionArea

		/// <summary>
		/// Площадь реконструкции
		/// </summary>
		public DecimalField requiredReconstructionArea
		{
			get { return (DecimalField)Fields[arequiredReconstructionArea]; }
		}
		#endregion

		#region needRepair

		/// <summary>
		/// Требует капитального ремонта
		/// </summary>
		public BoolField needRepair
		{
			get { return (BoolField)Fields[aneedRepair]; }
		}
		#endregion

		#region repairDocumentDate

		/// <summary>
		/// Дата распорядительного документа
		/// </summary>
		public DateTimeField repairDocumentDate
		{
			get { return (DateTimeField)Fields[arepairDocumentDate]; }
		}
		#endregion

		#region repairDocumentNumber

		/// <summary>
		/// Номер распорядительного документа
		/// </summary>
		public StringField repairDocumentNumber
		{
			get { return (StringField)Fields[arepairDocumentNumber]; }
		}
		#endregion

		#region moTerritorialDepartId

		/// <summary>
		/// Территориальное управление
		/// </summary>
		public StringField moTerritorialDepartId
		{
			get { return (StringField)Fields[amoTerritorialDepartId]; }
		}
		#endregion

		#region moTerritorialDepartName

		/// <summary>
		/// Название ТУ
		/// </summary>
		public StringField moTerritorialDepartName
		{
			get { return (StringField)Fields[amoTerritorialDepartName]; }
		}
		#endregion

		#region lawObject

		/// <summary>
		/// Предмет регистрации
		/// </summary>
		public StringField lawObject
		{
			get { return (StringField)Fields[alawObject]; }
		}
		#endregion

		#region wallsMaterialDescription

		/// <summary>
		/// Описание материала стен
		/// </summary>
		public StringField wallsMaterialDescription
		{
			get { return (StringField)Fields[awallsMaterialDescription]; }
		}
		#endregion

		#region id

		/// <summary>
		/// Идентификатор
		/// </summary>
		public StringField id
		{
			get { return (StringField)Fields[aid]; }
		}
		#endregion

		#region createDate

		/// <summary>
		/// Дата создания
		/// </summary>
		public DateTimeField createDate
		{
			get { return (DateTimeField)Fields[acreateDate]; }
		}
		#endregion

		#region modifyDate

		/// <summary>
		/// Дата модификации
		/// </summary>
		public DateTimeField modifyDate
		{
			get { return (DateTimeField)Fields[amodifyDate]; }
		}
		#endregion

		#region isNonUniqueAddress

		/// <summary>
		/// Адрес нестандартный
		/// </summary>
		public BoolField isNonUniqueAddress
		{
			get { return (BoolField)Fields[aisNonUniqueAddress]; }
		}
		#endregion

		#region roofCovering

		/// <summary>
		/// Материал кровли
		/// </summary>
		public ChoiceField roofCovering
		{
			// ChoiceField properties return the field, so callers read or set .Value themselves,
			// usually with one of the nested constants.
			get { return (ChoiceField)Fields[chroofCovering]; }
		}
		#endregion

		#region wallsMaterial

		/// <summary>
		/// Материал стен
		/// </summary>
		public ChoiceField wallsMaterial
		{
			get { return (ChoiceField)Fields[chwallsMaterial]; }
		}
		#endregion

		#region ceilingMaterial

		/// <summary>
		/// Материал перекрытий
		/// </summary>
		public ChoiceField ceilingMaterial
		{
			get { return (ChoiceField)Fields[chceilingMaterial]; }
		}
		#endregion

		#region rightToUse

		/// <summary>
		/// Право пользования здания
		/// </summary>
		public ChoiceField rightToUse
		{
			get { return (ChoiceField)Fields[chrightToUse]; }
		}
		#endregion

		#region objectTarget

		/// <summary>
		/// Назаначение объекта
		/// </summary>
		public ChoiceField objectTarget
		{
			get { return (ChoiceField)Fields[chobjectTarget]; }
		}
		#endregion

		#region objectType

		/// <summary>
		/// Цель использования здания
		/// </summary>
		public ChoiceField objectType
		{
			get { return (ChoiceField)Fields[chobjectType]; }
		}
		#endregion

		#region ObjectStatus

		/// <summary>
		/// Статус объекта
		/// </summary>
		public ChoiceField ObjectStatus
		{
			get { return (ChoiceField)Fields[chObjectStatus]; }
		}
		#endregion

		#region FrmoMoDepart

		/// <summary>
		/// МО-подразделение
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart
		{
			// The getter casts the field's Value. An unset reference casts to null, which is how
			// the null checks in InternalValidate detect it.
			get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
			// The setter writes straight into the field's Value and does no type checking of its
			// own.
			set { Fields[pFrmoMoDepart].Value = value; }
		}
		#endregion

		#region liquidationReasonId

		/// <summary>
		/// Причина списания объекта
		/// </summary>
		public EHR_RUS_FH7VS3VFVG liquidationReasonId
		{
			// InternalValidate uses this property together with liquidationDate. A liquidated
			// building with no reason fails validation.
			get { return (EHR_RUS_FH7VS3VFVG)Fields[pliquidationReasonId].Value; }
			set { Fields[pliquidationReasonId].Value = value; }
		}
		#endregion

		#region FrmoRoom

		/// <summary>
		/// Неотражённые площади
		/// </summary>
		public FRMO_room FrmoRoom
		{
			get { return (FRMO_room)Fields[pFrmoRoom].Value; }
			set { Fields[pFrmoRoom].Value = value; }
		}
		#endregion

		#region FrmoDepartAmbulance

		/// <summary>
		/// Отделение скорой медицинской помощи
		/// </summary>
		public FRMO_departAmbulance FrmoDepartAmbulance
		{
			get { return (FRMO_departAmbulance)Fields[pFrmoDepartAmbulance].Value; }
			set { Fields[pFrmoDepartAmbulance].Value = value; }
		}
		#endregion

		#region FrmoDepartLab

		/// <summary>
		/// Клиническая лаборатория
		/// </summary>
		public FRMO_departLab FrmoDepartLab
		{
			get { return (FRMO_departLab)Fields[pFrmoDepartLab].Value; }
			set { Fields[pFrmoDepartLab].Value = value; }
		}
		#endregion

		#region FrmoHospitalSubdivision

		/// <summary>
		/// Стационар круглосуточного пребывания
		/// </summary>
		public FRMO_hospitalSubdivision FrmoHospitalSubdivision
		{
			get { return (FRMO_hospitalSubdivision)Fields[pFrmoHospitalSubdivision].Value; }
			set { Fields[pFrmoHospitalSubdivision].Value = value; }
		}
		#endregion

		#region FrmoMo

		/// <summary>
		/// Организация
		/// </summary>
		public FRMO_mo FrmoMo
		{
			get { return (FRMO_mo)Fields[pFrmoMo].Value; }
			set { Fields[pFrmoMo].Value = value; }
		}
		#endregion

		#region FrmoTerritorialDepart

		/// <summary>
		/// Подразделения МО, обслуживающие население
		/// </summary>
		public FRMO_territorialDepart FrmoTerritorialDepart
		{
			get { return (FRMO_territorialDepart)Fields[pFrmoTerritorialDepart].Value; }
			set { Fields[pFrmoTerritorialDepart].Value = value; }
		}
		#endregion

		#region FrmoBuildingAddress

		/// <summary>
		/// Адрес
		/// </summary>
		public FRMO_buildingAddress FrmoBuildingAddress
		{
			// FrmoBuildingAddress is read twice in InternalValidate, once for the null check and
			// again before validating it. Each read goes through Fields.
			get { return (FRMO_buildingAddress)Fields[lFrmoBuildingAddress].Value; }
			set { Fields[lFrmoBuildingAddress].Value = value; }
		}
		#endregion

		#region FrmoWorkPeriods

		/// <summary>
		/// Время работы
		/// </summary>
		public ChildList FrmoWorkPeriods
		{
			// The ChildList is enumerated in InternalValidate, where every element is cast to
			// FRMO_workPeriod.
			get { return (ChildList)Fields[cFrmoWorkPeriods]; }
		}
		#endregion

		#region FrmoFloors

		/// <summary>
		/// Этажи сведения о занимаемых помещениях
		/// </summary>
		public ChildList FrmoFloors
		{
			// Each element of FrmoFloors is treated as FRMO_floor during validation. An element of
			// another type would make the foreach cast throw InvalidCastException.
			get { return (ChildList)Fields[cFrmoFloors]; }
		}
		#endregion

		#region FrmoMobileDepartss

		/// <summary>
		/// Выездные подразделения
		/// </summary>
		public ChildList FrmoMobileDepartss
		{
			// FrmoMobileDepartss is exposed as a ChildList and appears in neither
			// GetRequiredAttributes nor InternalValidate.
			get { return (ChildList)Fields[cFrmoMobileDepartss]; }
		}
		#endregion
		#endregion



		/// <summary>
		/// Overload resolution picks between the two by argument type. For example, GetInstance()
		/// or GetInstance(true) binds here, while GetInstance(someGuid) or a value typed as object
		/// binds to the primary-key overload.
		/// </summary>
		public static FRMO_building GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from the global BaseObject factory. The cast
			// throws InvalidCastException if the entity name maps to some other type.
			if (apartment == null)
				return (FRMO_building)BaseObject.GetInstance(_Entity, isNew);
			// With an apartment the object is created in that group, so it shares the apartment's
			// context with the other objects in it.
			return (FRMO_building)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up an existing object by primary key, either globally or in the given apartment. A
		/// null result stays null through the cast.
		/// </summary>
		public static FRMO_building GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The null test on apartment picks the same global-versus-apartment route as the isNew
			// overload.
			if (apartment == null)
				return (FRMO_building)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMO_building)apartment.GetInstance(_Entity, primaryKey);
		}
		protected override void Initialize()
		{
			// The base initialization runs first, so the defaults below override whatever values
			// it sets for these fields.
			base.Initialize();
			// 1 equals _ObjectStatus._1.
			ObjectStatus.Value = 1;
			// DateTime.Now is local time, so createDate depends on the time zone of the machine
			// that creates the object.
			createDate.Value = DateTime.Now;
			// Every BoolField in this class is set to false from here down to isNonUniqueAddress,
			// so none of them starts as null.
			rent.Value = false;
			hasTrouble.Value = false;
			isAdapted.Value = false;
			isAccessibleEnv.Value = false;
			isHistorical.Value = false;
			isWeb.Value = false;
			needDestruction.Value = false;
			needReconstruction.Value = false;
			needRepair.Value = false;
			isNonUniqueAddress.Value = false;
		}
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base paths come first, and this class only appends to them, so attributes that
			// the base requires are kept.
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			// Only a ValidationContext gets the extra paths. Any other context receives just the
			// base list.
			if (context is ValidationContext)
			{
				// The paths added here cover every field that InternalValidate reads, including
				// optional ones such as cadastralNumber, liquidationDate and fundament. A new
				// check on another field needs its path added here as well.
				paths.Add(siabuilding);
				paths.Add(siabuildYear);
				paths.Add(siacadastralNumber);
				paths.Add(siabeginDate);
				paths.Add(sialiquidationDate);
				paths.Add(sipliquidationReasonId);
				paths.Add(siafloorCount);
				paths.Add(siafundament);
				paths.Add(siafundamentDescription);
				paths.Add(silFrmoBuildingAddress);
				// GetCollection nests the address entity's own required attributes under the
				// address path, so they are resolved relative to the related object.
				paths.GetCollection(silFrmoBuildingAddress).Add(BaseObject.GetRequiredAttributes(FRMO_buildingAddress._Entity, context));
				// The child lists get their element entities' required attributes nested under
				// their list paths in the same way.
				paths.GetCollection(sicFrmoFloors).Add(BaseObject.GetRequiredAttributes(FRMO_floor._Entity, context));
				paths.GetCollection(sicFrmoWorkPeriods).Add(BaseObject.GetRequiredAttributes(FRMO_workPeriod._Entity, context));
			}
			return paths;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from the base validation are kept and the checks below add to the same
			// collection.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// With a null context none of these checks run, and only the base errors come back.
			if (context != null)
			{
				// Each missing required value is recorded with the indexer under the field's path.
				// Every path here is assigned at most once per call.
				if (building.IsNull)
				{
					errors[this, siabuilding] = "Обязательное поле";
				}
				if (buildYear.IsNull)
				{
					errors[this, siabuildYear] = "Обязательное поле";
				}
				if (beginDate.IsNull)
				{
					errors[this, siabeginDate] = "Обязательное поле";
				}
				// The format check is skipped for an empty value. Since nothing else in this
				// method requires cadastralNumber, an empty number is accepted.
				if (!cadastralNumber.IsEmpty)
				{
					// The pattern is anchored, so the whole value must match, and each part must
					// consist of digits only. For example, "12:34:567890:1" and "12:34:567890:12"
					// pass, while "ab:cd:efghij:k" and "x12:34:567890:12y" get "Неверный формат".
					if (!Regex.IsMatch(cadastralNumber.Value, @"^\d{2}:\d{2}:\d{6}:\d+$"))
					{
						errors[this, siacadastralNumber] = "Неверный формат";
					}
				}
				// Example: with liquidationDate set and liquidationReasonId null, the error is
				// recorded under sipliquidationReasonId. With both set, or with neither, nothing
				// is recorded.
				if (!liquidationDate.IsNull && liquidationReasonId == null)
				{
					errors[this, sipliquidationReasonId] = "Обязательное поле";
				}
				if (floorCount.IsNull)
				{
					errors[this, siafloorCount] = "Обязательное поле";
				}
				// == on strings is ordinal and case-sensitive, so "Иное" triggers the rule and
				// "иное" does not. In the first case a null fundamentDescription gives an error on
				// the description path.
				if (fundament.Value == "Иное" && fundamentDescription.IsNull)
				{
					errors[this, siafundamentDescription] = "Обязательное поле";
				}
				// A missing address is reported here. Its own validation is then skipped by the
				// non-null test further down, so no null dereference occurs.
				if (FrmoBuildingAddress == null)
				{
					errors[this, silFrmoBuildingAddress] = "Обязательное поле";
				}
				// Each child is validated with the same context, and its errors are merged with
				// Join, so one failing floor adds to the list rather than stopping the loop.
				foreach (FRMO_floor o in FrmoFloors)
				{
					errors.Join(o.Validate(context));
				}
				foreach (FRMO_workPeriod o in FrmoWorkPeriods)
				{
					errors.Join(o.Validate(context));
				}
				// The address validates itself only when present. Its errors are merged like those
				// of the child lists.
				if (FrmoBuildingAddress != null)
				{
					errors.Join(FrmoBuildingAddress.Validate(context));
				}
			}
			// The collection may be empty. Callers treat that as a successful validation.
			return errors;
		}
		/// <summary>
		/// The body is empty and does not call base, so this entity adds no commands, including any
		/// the base would have contributed.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
	}
}
