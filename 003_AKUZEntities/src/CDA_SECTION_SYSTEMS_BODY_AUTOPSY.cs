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
		/// Holds the list of vital parameters for an autopsy body-system section.
		/// CDA_SECTION_THORAX_AUTOPSY derives from it and adds a minimum count.
		/// </summary>
		[Serializable]
		public class CDA_SECTION_SYSTEMS_BODY_AUTOPSY : AKUZDataObject 
		{
			#region Constants
			public const string aCdaSectionSystemsBodyAutopsyID = "CdaSectionSystemsBodyAutopsyID";
			public const string cCdaSvedenVitAutopsy = "CdaSvedenVitAutopsy";

			/// <summary cref="Doc" autogen="true">
			/// Сведения о витальных параметрах систем организма
			/// </summary>
			public  const string ObjectDescription = "Сведения о витальных параметрах систем организма";

			/// <summary cref="Doc" autogen="true">
			/// AKUZ.CDA_SECTION_SYSTEMS_BODY_AUTOPSY
			/// </summary>
			public const string _Entity = "AKUZ.CDA_SECTION_SYSTEMS_BODY_AUTOPSY";

			public static readonly PriteTra.Expression.StepString siaCdaSectionSystemsBodyAutopsyID = new PriteTra.Expression.StepString("CdaSectionSystemsBodyAutopsyID");
			public static readonly PriteTra.Expression.StepString sicCdaSvedenVitAutopsy = new PriteTra.Expression.StepString("CdaSvedenVitAutopsy");
			#endregion
			#region Constructors
			/// <summary>
			/// This hard-codes the base entity name. Subclasses must use the protected DataName
			/// constructor, or they would be created as this entity.
			/// </summary>
			public CDA_SECTION_SYSTEMS_BODY_AUTOPSY() : base("AKUZ.CDA_SECTION_SYSTEMS_BODY_AUTOPSY") { }
			protected CDA_SECTION_SYSTEMS_BODY_AUTOPSY(String DataName) : base(DataName) { }
			protected CDA_SECTION_SYSTEMS_BODY_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
			protected CDA_SECTION_SYSTEMS_BODY_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) { }
			#endregion
			#region Get Object
			protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			{
				return new CDA_SECTION_SYSTEMS_BODY_AUTOPSY(od, apartment, pkValue);
			}
			protected override PriteTra.Common.BaseObject KernelGetObject()
			{
				return new CDA_SECTION_SYSTEMS_BODY_AUTOPSY(this.DataName);
			}
			#endregion

			#region Fields
			public GuidField CdaSectionSystemsBodyAutopsyID
			{
				get
				{
					return (GuidField)Fields[aCdaSectionSystemsBodyAutopsyID];
				}
			}
			public PriteTra.Common.Collections.ChildList CdaSvedenVitAutopsy
			{
				get
				{
					return (PriteTra.Common.Collections.ChildList)Fields[cCdaSvedenVitAutopsy];
				}
			}
			#endregion
			#region Get Instance
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_SYSTEMS_BODY_AUTOPSY</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="isNew">Signals whether <c>CDA_SECTION_SYSTEMS_BODY_AUTOPSY</c> is new or not.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static CDA_SECTION_SYSTEMS_BODY_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_SECTION_SYSTEMS_BODY_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
				}
				else
				{
					return (CDA_SECTION_SYSTEMS_BODY_AUTOPSY)apartment.GetInstance(_Entity, isNew);
				}
			}
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_SYSTEMS_BODY_AUTOPSY</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="primaryKey">The primary key value of the object, to be read from the database.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static CDA_SECTION_SYSTEMS_BODY_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_SECTION_SYSTEMS_BODY_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				}
				else
				{
					return (CDA_SECTION_SYSTEMS_BODY_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
				}
			}
			#endregion

			#region Validating
			public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
			{
				PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
				// Only a ValidationContext adds child requirements. Any other context gets just
				// the base result.
				if (context is PriteTra.ValidationContext)
				{
					// Nests the required attributes of each CDA_SVEDEN_VIT_AUTOPSY under the
					// child-list path, so missing values are reported per vital parameter.
					result.GetCollection(sicCdaSvedenVitAutopsy).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SVEDEN_VIT_AUTOPSY", context));
				}
				return result;
			}
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
				// An empty list adds no error here. Any minimum count is left to subclasses.
				if (this.CdaSvedenVitAutopsy.Count > 0)
				{
					// foreach casts every element. An element that is not CDA_SVEDEN_VIT_AUTOPSY
					// throws InvalidCastException.
					foreach (CDA_SVEDEN_VIT_AUTOPSY cdaVitAutopsy in this.CdaSvedenVitAutopsy)
					{
						// Each child's errors are joined into this section's result, so one call
						// reports the whole list.
						result.Join(((PriteTra.Common.BaseObject)cdaVitAutopsy).Validate(context));
					}
				}
				return result;
			}
			#endregion
		}
	}
