/*
 * Defines a FILE-derived entity that links an attached file to a diagnostics result, exposing a
 * SampleId field and a DiagnosticsResult reference through the inherited Fields collection. The
 * static GetInstance overloads obtain instances by entity name, through either BaseObject or a
 * given Apartment. The KernelGetObject overrides let that machinery build objects of this exact
 * subclass.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Entities;

namespace AKUZ.Entities
{
		[Serializable]
		public class DIAGNOSTICS_RESULTS_FILE : FILE
		{
				#region Misc

				public const string ObjectDescription = "Прикрепленные файлы результатов исследований";

				#endregion

				#region Constructors

				/// <summary>
				/// The name passed here must match _Entity. Both are separate string literals, so
				/// renaming the entity means changing both.
				/// </summary>
				public DIAGNOSTICS_RESULTS_FILE() : base("AKUZ.DIAGNOSTICS_RESULTS_FILE") { }

				protected DIAGNOSTICS_RESULTS_FILE(string DataName) : base(DataName) { }

				#endregion

				#region Generic region

				protected DIAGNOSTICS_RESULTS_FILE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
				protected DIAGNOSTICS_RESULTS_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }
				/// <summary>
				/// Returning this subclass rather than FILE keeps objects built from a description,
				/// apartment and key typed as DIAGNOSTICS_RESULTS_FILE.
				/// </summary>
				protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				{
						return new DIAGNOSTICS_RESULTS_FILE(od, apartment, pkValue);
				}
				protected override PriteTra.Common.BaseObject KernelGetObject()
				{
						return new DIAGNOSTICS_RESULTS_FILE(DataName);
				}

				#endregion

				#region Properties

				public const string _Entity = "AKUZ.DIAGNOSTICS_RESULTS_FILE";
				public	const string aSampleId = "SampleId";
				/// <summary>
				/// Returns the field object itself, not its value, so callers read or set the Guid
				/// through the GuidField. The cast throws if the field is registered with another
				/// type.
				/// </summary>
				public GuidField SampleId
				{
						get { return (GuidField)Fields[aSampleId]; }
				}
				public static readonly StepString siaSampleId = new StepString("SampleId");

				public	const string pDiagnosticsResult = "DiagnosticsResult";
				public DIAGNOSTICS_RESULTS DiagnosticsResult
				{
						// An unset (null) value yields null, since casting a null reference
						// succeeds. A value of another type throws InvalidCastException.
						get { return (DIAGNOSTICS_RESULTS)Fields[pDiagnosticsResult].Value; }
						set { Fields[pDiagnosticsResult].Value = value; }
				}
				public static readonly StepString sipDiagnosticsResult = new StepString("DiagnosticsResult");

				#endregion	

				/// <summary>
				/// With no apartment, the shared BaseObject factory is used; passing one scopes the
				/// lookup to that apartment.
				/// </summary>
				public static DIAGNOSTICS_RESULTS_FILE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
				{
						if (apartment == null)
								return (DIAGNOSTICS_RESULTS_FILE)BaseObject.GetInstance(_Entity, isNew);
						else
								return (DIAGNOSTICS_RESULTS_FILE)apartment.GetInstance(_Entity, isNew);
				}

			  /// <summary>
			  /// Same routing as above, but the object is located by its primary key instead of the
			  /// isNew flag.
			  /// </summary>
			  public static DIAGNOSTICS_RESULTS_FILE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
				{
						if (apartment == null)
								return (DIAGNOSTICS_RESULTS_FILE)BaseObject.GetInstance(_Entity, primaryKey);
						else
								return (DIAGNOSTICS_RESULTS_FILE)apartment.GetInstance(_Entity, primaryKey);
				}
		}
}
