/*
 * Maps entity PHARM.BILL_OF_GOODS: a registration code, a Guid field, Rate, OtherID and references
 * to C_TRN and MEDICATION_FORMS, plus a child list of dose views. After the base block it adds, in
 * the same pattern, the attributes the client forms use and an Active flag the server uses. The
 * client attributes are two EHR references, DoseView, ProductForms, two package coefficients and
 * two product-form step strings. Every property reads its field from the base Fields collection by
 * a name constant, and each name has a matching StepString from PriteTra.Expression. GetInstance
 * and KernelGetObject supply instances of this concrete type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class BILL_OF_GOODS : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// RegCode comes first here, but siaRegCode sits lower in the step list; each static
		/// depends only on a constant, so their order does not matter.
		/// </summary>
		public const string aRegCode = "RegCode";
		public const string aBillOfGoodsID = "BillOfGoodsID";
		public const string aRate = "Rate";
		public const string pCTrn = "CTrn";
		public const string pMedicationForms = "MedicationForms";
		public const string aOtherID = "OtherID";
		public const string cBillOfGoodsLinkDoseViews = "BillOfGoodsLinkDoseViews";
		public const string aCDisplayName = "CDisplayName";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на товарный чек";
		public const string _Entity = "PHARM.BILL_OF_GOODS";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public BILL_OF_GOODS() : base(_Entity)
		{
		}

		protected BILL_OF_GOODS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) to build an object for a given key; all
		/// setup is left to the base.
		/// </summary>
		protected BILL_OF_GOODS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BILL_OF_GOODS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BILL_OF_GOODS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BILL_OF_GOODS(DataName);
		}
		#endregion

		#region Fields
		public StringField RegCode
		{
			get { return (StringField)Fields[aRegCode]; }
		}
		public GuidField BillOfGoodsID
		{
			get { return (GuidField)Fields[aBillOfGoodsID]; }
		}

		public IntField Rate
		{
			get { return (IntField)Fields[aRate]; }
		}

		/// <summary>
		/// The same C_TRN reference as in ATC_LINK_C_TRN, stored under the name CTrn in both
		/// classes.
		/// </summary>
		public C_TRN CTrn
		{
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		public MEDICATION_FORMS MedicationForms
		{
			get { return (MEDICATION_FORMS)Fields[pMedicationForms].Value; }
			set { Fields[pMedicationForms].Value = value; }
		}

		public IntField OtherID
		{
			get { return (IntField)Fields[aOtherID]; }
		}

		/// <summary>
		/// The list name matches BILL_OF_GOODS_LINK_DOSE_VIEW, which refers back through its
		/// BillOfGoods property.
		/// </summary>
		public ChildList BillOfGoodsLinkDoseViews
		{
			get { return (ChildList)Fields[cBillOfGoodsLinkDoseViews]; }
		}

		/// <summary>The name the lists show for the batch (search and display only).</summary>
		public StringField CDisplayName
		{
			get { return (StringField)Fields[aCDisplayName]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance(true, ap) calls ap.GetInstance(_Entity, true); the result is cast, so an
		/// apartment that returns another class throws InvalidCastException.
		/// </summary>
		public static BILL_OF_GOODS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS)BaseObject.GetInstance(_Entity, isNew) : (BILL_OF_GOODS)apartment.GetInstance(_Entity, isNew);
		}

		public static BILL_OF_GOODS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS)BaseObject.GetInstance(_Entity, primaryKey) : (BILL_OF_GOODS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaBillOfGoodsID = new StepString(aBillOfGoodsID);
		public static readonly StepString siaRate = new StepString(aRate);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
		public static readonly StepString siaOtherID = new StepString(aOtherID);
		public static readonly StepString siaRegCode = new StepString(aRegCode);
		public static readonly StepString sicBillOfGoodsLinkDoseViews = new StepString(cBillOfGoodsLinkDoseViews);
		public static readonly StepString siaCDisplayName = new StepString(aCDisplayName);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Each client-form attribute repeats the class pattern in one block: name constant,
		/// property, then StepString. The types are written with global:: qualification, which
		/// resolves whatever usings are in scope.
		/// </summary>
		public const string pEhrRus2m69i03gtd = "EhrRus2m69i03gtd";
		public global::EHR.Entities.EHR_RUS_2M69I03GTD EhrRus2m69i03gtd
		{
			get { return (global::EHR.Entities.EHR_RUS_2M69I03GTD)Fields[pEhrRus2m69i03gtd].Value; }
			set { Fields[pEhrRus2m69i03gtd].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus2m69i03gtd = new global::PriteTra.Expression.StepString(pEhrRus2m69i03gtd);

		public const string aDoseView = "DoseView";
		public global::PriteTra.Common.Fields.StringField DoseView
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDoseView]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDoseView = new global::PriteTra.Expression.StepString(aDoseView);

		/// <summary>
		/// A ChildList for product forms; the sipcUnitPrice and sipcWriteOff steps further down are
		/// built from literal names that have no constant in this class.
		/// </summary>
		public const string cProductForms = "ProductForms";
		public global::PriteTra.Common.Collections.ChildList ProductForms
		{
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cProductForms]; }
		}
		public static readonly global::PriteTra.Expression.StepString sicProductForms = new global::PriteTra.Expression.StepString(cProductForms);

		/// <summary>
		/// A second EHR reference; like EhrRus2m69i03gtd it is read and written through the field's
		/// Value, and a null Value reads as null.
		/// </summary>
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		public global::EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			get { return (global::EHR.Entities.EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value; }
			set { Fields[pEhrRus9a9g09e8kl].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus9a9g09e8kl = new global::PriteTra.Expression.StepString(pEhrRus9a9g09e8kl);

		/// <summary>
		/// Both package coefficients are DecimalField objects, PackageCoefficientType included.
		/// </summary>
		public const string aPackageCoefficient = "PackageCoefficient";
		public global::PriteTra.Common.Fields.DecimalField PackageCoefficient
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aPackageCoefficient]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPackageCoefficient = new global::PriteTra.Expression.StepString(aPackageCoefficient);

		public const string aPackageCoefficientType = "PackageCoefficientType";
		public global::PriteTra.Common.Fields.DecimalField PackageCoefficientType
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aPackageCoefficientType]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPackageCoefficientType = new global::PriteTra.Expression.StepString(aPackageCoefficientType);

		/// <summary>The product form of the unit price (as REMAINS.sipcUnitPrice).</summary>
		public static readonly global::PriteTra.Expression.StepString sipcUnitPrice = new global::PriteTra.Expression.StepString("cUnitPrice");

		/// <summary>The product form of the write-off unit (as REMAINS.sipcWriteOff).</summary>
		public static readonly global::PriteTra.Expression.StepString sipcWriteOff = new global::PriteTra.Expression.StepString("cWriteOff");
		#endregion

		#region Attributes the server uses
		/// <summary>The batch is in use (DalleniaPrescriptionProcessHolder matches drug codes against active batches only).</summary>
		public const string aActive = "Active";
		/// <summary>
		/// A BoolField object that holds the flag; the property never returns a bool directly.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField Active
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aActive]; }
		}
		/// <summary>
		/// The last step string, declared next to its property in the server block rather than in
		/// the step region above.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaActive = new global::PriteTra.Expression.StepString(aActive);
		#endregion
	}
}
