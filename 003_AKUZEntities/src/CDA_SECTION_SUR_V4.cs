	using System;
	using VCLib.Entities;
	using VCLib.Common;
	using PriteTra;
	using PriteTra.Entities;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using VCLib.SDProcessing;
	using VCLib.Expressions;
	using PriteTra.Description;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters;
	using ICSharpCode.SharpZipLib.Zip;

	using AKUZ;
	using AKUZ.Entities;

	namespace AKUZ.Entities
	{
		/// <summary>
		/// Surgical-interventions section that belongs to one ambulatory summary document and holds
		/// a child list of operations. It adds no validation of its own, so only the base rules
		/// apply.
		/// </summary>
		[Serializable]
		public class CDA_SECTION_SUR_V4 : AKUZDataObject 
		{
			#region Constants
			/// <summary>
			/// These strings are the keys the properties below use to look up Fields. Changing a
			/// value without changing the entity description breaks that lookup.
			/// </summary>
			public const string aCdaSectionSurV4ID = "CdaSectionSurV4ID";
			public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";
			public const string cCdaSurOperationV4s = "CdaSurOperationV4s";

			/// <summary cref="Doc" autogen="true">
			/// Секция хирургических вмешательств (Версия 4)
			/// </summary>
			public  const string ObjectDescription = "Секция хирургических вмешательств (Версия 4)";

			/// <summary cref="Doc" autogen="true">
			/// AKUZ.CDA_SECTION_SUR_V4
			/// </summary>
			public const string _Entity = "AKUZ.CDA_SECTION_SUR_V4";

			/// <summary>
			/// Path steps with the same names as the constants above. Validation code uses them to
			/// address a field or child list.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaSectionSurV4ID = new PriteTra.Expression.StepString("CdaSectionSurV4ID");
			public static readonly PriteTra.Expression.StepString sipCdaAmbulatorySummaryDocumentV4 = new PriteTra.Expression.StepString("CdaAmbulatorySummaryDocumentV4");
			public static readonly PriteTra.Expression.StepString sicCdaSurOperationV4s = new PriteTra.Expression.StepString("CdaSurOperationV4s");
			#endregion
			#region Constructors
			/// <summary>
			/// The name passed here must equal _Entity. Derived entities pass their own name
			/// through the protected DataName constructor instead.
			/// </summary>
			public CDA_SECTION_SUR_V4() : base("AKUZ.CDA_SECTION_SUR_V4") { }
			protected CDA_SECTION_SUR_V4(String DataName) : base(DataName) { }
			protected CDA_SECTION_SUR_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
			protected CDA_SECTION_SUR_V4(SerializationInfo info, StreamingContext context) : base(info, context) { }
			#endregion
			#region Get Object
			/// <summary>
			/// Both KernelGetObject overrides build this exact class. A derived entity must
			/// override them again to keep its own type.
			/// </summary>
			protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			{
				return new CDA_SECTION_SUR_V4(od, apartment, pkValue);
			}
			protected override PriteTra.Common.BaseObject KernelGetObject()
			{
				return new CDA_SECTION_SUR_V4(this.DataName);
			}
			#endregion

			#region Fields
			public GuidField CdaSectionSurV4ID
			{
				get
				{
					return (GuidField)Fields[aCdaSectionSurV4ID];
				}
			}
			public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
			{
				get 
				{
					// A null value casts to null. A stored value of another type throws
					// InvalidCastException.
					return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)(this.Fields[pCdaAmbulatorySummaryDocumentV4].Value);
				}
				set 
				{
					this.Fields[pCdaAmbulatorySummaryDocumentV4].Value = value;
				}
			}
			public PriteTra.Common.Collections.ChildList CdaSurOperationV4s
			{
				get
				{
					return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOperationV4s];
				}
			}
			#endregion
			#region Get Instance
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_SUR_V4</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="isNew">Signals whether <c>CDA_SECTION_SUR_V4</c> is new or not.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static CDA_SECTION_SUR_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				// With no apartment, the object comes from the global BaseObject factory;
				// otherwise it comes from the given apartment.
				if (apartment == null)
				{
					// The cast throws if the factory returns another type for _Entity.
					return (CDA_SECTION_SUR_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
				}
				else
				{
					return (CDA_SECTION_SUR_V4)apartment.GetInstance(_Entity, isNew);
				}
			}
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_SUR_V4</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="primaryKey">The primary key value of the object, to be read from the database.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static CDA_SECTION_SUR_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_SECTION_SUR_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				}
				else
				{
					return (CDA_SECTION_SUR_V4)apartment.GetInstance(_Entity, primaryKey);
				}
			}
			#endregion
		}
	}
