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
		/// Past-operations section linked to one anamnesis-of-life record. At least one operation
		/// coding is required.
		/// </summary>
		[Serializable]
		public class CDA_SECTION_TRANSFERRED_OPERATIONS : AKUZDataObject 
		{
			#region Constants
			public const string aCdaSectionTransferredOperationsID = "CdaSectionTransferredOperationsID";
			/// <summary>
			/// Reference to the parent anamnesis-of-life section. The property below casts the
			/// stored value to CDA_SECTION_ANAMNESIS_LIFE_REC.
			/// </summary>
			public const string pCdaSectionAnamnesisLifeRec = "CdaSectionAnamnesisLifeRec";
			public const string cCdaPostponedOperationCodings = "CdaPostponedOperationCodings";

			/// <summary cref="Doc" autogen="true">
			/// Перенесенные операции
			/// </summary>
			public  const string ObjectDescription = "Перенесенные операции";

			/// <summary cref="Doc" autogen="true">
			/// AKUZ.CDA_SECTION_TRANSFERRED_OPERATIONS
			/// </summary>
			public const string _Entity = "AKUZ.CDA_SECTION_TRANSFERRED_OPERATIONS";

			public static readonly PriteTra.Expression.StepString siaCdaSectionTransferredOperationsID = new PriteTra.Expression.StepString("CdaSectionTransferredOperationsID");
			public static readonly PriteTra.Expression.StepString sipCdaSectionAnamnesisLifeRec = new PriteTra.Expression.StepString("CdaSectionAnamnesisLifeRec");
			public static readonly PriteTra.Expression.StepString sicCdaPostponedOperationCodings = new PriteTra.Expression.StepString("CdaPostponedOperationCodings");
			#endregion
			#region Constructors
			public CDA_SECTION_TRANSFERRED_OPERATIONS() : base("AKUZ.CDA_SECTION_TRANSFERRED_OPERATIONS") { }
			protected CDA_SECTION_TRANSFERRED_OPERATIONS(String DataName) : base(DataName) { }
			protected CDA_SECTION_TRANSFERRED_OPERATIONS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
			protected CDA_SECTION_TRANSFERRED_OPERATIONS(SerializationInfo info, StreamingContext context) : base(info, context) { }
			#endregion
			#region Get Object
			protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			{
				return new CDA_SECTION_TRANSFERRED_OPERATIONS(od, apartment, pkValue);
			}
			protected override PriteTra.Common.BaseObject KernelGetObject()
			{
				return new CDA_SECTION_TRANSFERRED_OPERATIONS(this.DataName);
			}
			#endregion

			#region Fields
			public GuidField CdaSectionTransferredOperationsID
			{
				get
				{
					return (GuidField)Fields[aCdaSectionTransferredOperationsID];
				}
			}
			/// <summary>
			/// A null value casts to null. A stored value of another type throws
			/// InvalidCastException.
			/// </summary>
			public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec
			{
				get 
				{
					return (CDA_SECTION_ANAMNESIS_LIFE_REC)(this.Fields[pCdaSectionAnamnesisLifeRec].Value);
				}
				set 
				{
					this.Fields[pCdaSectionAnamnesisLifeRec].Value = value;
				}
			}
			public PriteTra.Common.Collections.ChildList CdaPostponedOperationCodings
			{
				get
				{
					return (PriteTra.Common.Collections.ChildList)Fields[cCdaPostponedOperationCodings];
				}
			}
			#endregion
			#region Get Instance
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_TRANSFERRED_OPERATIONS</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="isNew">Signals whether <c>CDA_SECTION_TRANSFERRED_OPERATIONS</c> is new or not.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static CDA_SECTION_TRANSFERRED_OPERATIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_SECTION_TRANSFERRED_OPERATIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
				}
				else
				{
					return (CDA_SECTION_TRANSFERRED_OPERATIONS)apartment.GetInstance(_Entity, isNew);
				}
			}
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_TRANSFERRED_OPERATIONS</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="primaryKey">The primary key value of the object, to be read from the database.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static CDA_SECTION_TRANSFERRED_OPERATIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_SECTION_TRANSFERRED_OPERATIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				}
				else
				{
					return (CDA_SECTION_TRANSFERRED_OPERATIONS)apartment.GetInstance(_Entity, primaryKey);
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
					// Nests the required attributes of CDA_POSTPONED_OPERATION_CODING under the
					// codings path, so each coding reports its own missing values.
					result.GetCollection(sicCdaPostponedOperationCodings).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_POSTPONED_OPERATION_CODING", context));
				}
				return result;
			}
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
				// Children are validated only when present. The list as a whole is required, so
				// zero entries always yields an error.
				if (this.CdaPostponedOperationCodings.Count > 0)
				{
					// Validate writes its errors into the same result that is returned below.
					this.Validate(context, sicCdaPostponedOperationCodings, result);
				}
				else
				{
					// The error is keyed by this object and the list path. A caller reading errors
					// for the codings path gets it.
					result[this, sicCdaPostponedOperationCodings] = @"Обязательное поле";
				}
				return result;
			}
			#endregion
		}
	}
