/*
 * Child object that pairs a REMAINS batch with one package type the batch can be measured in.
 * REMAINS keeps these links in RemainsLinkPackageTypes and picks one by PackageType to compute its
 * cUnitPrice and cWriteOff attributes. The link holds its own Guid key, the package reference and
 * a back-reference to the owning batch. All of them are stored as named fields read through the
 * base's Fields collection.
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

namespace STOR.Entities
{
	[Serializable]
	public class REMAINS_LINK_PACKAGE_TYPE : VCLibDataObject
	{
		#region Attributes names
		public const string aRemainsLinkPackageTypeID = "RemainsLinkPackageTypeID";
		public const string pPackageType = "PackageType";
		#endregion

		#region Object description
		public const string ObjectDescription = "REMAINS_LINK_PACKAGE_TYPE";
		public const string _Entity = "STOR.REMAINS_LINK_PACKAGE_TYPE";
		#endregion

		#region Constructors
		public REMAINS_LINK_PACKAGE_TYPE() : base(_Entity)
		{
		}

		protected REMAINS_LINK_PACKAGE_TYPE(string DataName) : base(DataName)
		{
		}

		protected REMAINS_LINK_PACKAGE_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REMAINS_LINK_PACKAGE_TYPE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMAINS_LINK_PACKAGE_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMAINS_LINK_PACKAGE_TYPE(DataName);
		}
		#endregion

		#region Fields
		public GuidField RemainsLinkPackageTypeID
		{
			get { return (GuidField)Fields[aRemainsLinkPackageTypeID]; }
		}

		/// <summary>
		/// Match key for REMAINS.GetPackageTypeLink, which compares it with BaseObject.Equals. A
		/// null package on the lookup side is rejected before the scan, so a lookup never searches
		/// for null.
		/// </summary>
		public PHARM.Entities.PACKAGE_TYPE PackageType
		{
			get { return (PHARM.Entities.PACKAGE_TYPE)Fields[pPackageType].Value; }
			set { Fields[pPackageType].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static REMAINS_LINK_PACKAGE_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REMAINS_LINK_PACKAGE_TYPE)BaseObject.GetInstance(_Entity, isNew) : (REMAINS_LINK_PACKAGE_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		public static REMAINS_LINK_PACKAGE_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REMAINS_LINK_PACKAGE_TYPE)BaseObject.GetInstance(_Entity, primaryKey) : (REMAINS_LINK_PACKAGE_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRemainsLinkPackageTypeID = new StepString(aRemainsLinkPackageTypeID);
		public static readonly StepString sipPackageType = new StepString(pPackageType);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// sipRemains is declared after the other steps, which is harmless: pRemains is a
		/// compile-time constant, so no initialization order applies to it.
		/// </summary>
		public const string pRemains = "Remains";
		/// <summary>
		/// The global:: qualification pins the type to STOR.Entities.REMAINS even if another name
		/// REMAINS is in scope.
		/// </summary>
		public global::STOR.Entities.REMAINS Remains
		{
			get { return (global::STOR.Entities.REMAINS)Fields[pRemains].Value; }
			set { Fields[pRemains].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipRemains = new global::PriteTra.Expression.StepString(pRemains);
		#endregion
	}
}
