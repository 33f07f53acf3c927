/*
 * Builds in-memory bill-register objects (SCHET_PACK, SCHET_ZAP, SCHET_SLUCH, SCHET_Z_SL and their
 * children) for one SCHET from the data named by its warranty-program groups. MakeZaps maps the
 * SCHET subtype to a SCHET_ZAP entity name and each group's entity to an ISchetBuilder. It then
 * assembles a query from filters stored as lexem XML, runs it, and turns each result object into a
 * zap and a sluch, filled by FillZap, FillSluch and the group's configured fields. When a group
 * has a grouping lexem, the sluchs are then sorted and gathered into SCHET_Z_SL rows. Each builder
 * gets this instance through its SchetBuilder property, and CurrentPG, the cached Version and
 * doctorsCollection are state shared with whatever the builders call back. FillUsl, FillKslp,
 * TryEvaluate and GetDokt are public or internal helpers, and ReplaceUQOs rewrites named query
 * parameters inside lexem XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Diagnostics.Configuration;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
namespace AKUZ.Server
{
	/// <summary>
	/// One instance serves one SCHET. MakeZaps overwrites CurrentPG for each group and FillSluch
	/// and FillUsl add to doctorsCollection, so concurrent calls on one instance would interleave
	/// that state.
	/// </summary>
	internal class SchetReestrBuilder
	{
		/// <summary>
		/// Pairs one SCHET_PACK with its zaps keyed by zap id (a custom builder's id, a child
		/// registration's movement id, a policy id or a patient id). Records that produce the same
		/// key within a pack are merged into one SCHET_ZAP that collects several sluchs.
		/// </summary>
		private class PackZaps
		{
			public SCHET_PACK Pack;
			public Dictionary<object, SCHET_ZAP> Zaps;
		}
		/// <summary>
		/// Orders (sluch, source object) tuples by the sluch alone, delegating to the wrapped
		/// comparer. This lets List.Sort order the grouping tuples while keeping each sluch beside
		/// the query result it came from.
		/// </summary>
		private class ProgramGroupSortComparer<T> : IComparer<Tuple<T, BaseObject>>
		{
			private IComparer<T> comparer;
			public ProgramGroupSortComparer(IComparer<T> comparer)
			{
				this.comparer = comparer;
			}
			public int Compare(Tuple<T, BaseObject> x, Tuple<T, BaseObject> y)
			{
				return this.comparer.Compare(x.Item1, y.Item1);
			}
		}
		/// <summary>
		/// Read for every group query: when enabled the register query runs under Snapshot
		/// isolation, otherwise under ReadUncommitted.
		/// </summary>
		private static System.Diagnostics.BooleanSwitch SchetReestrBuilderSnapshot = BooleanSwitchHolder.Create("SchetReestrBuilderSnapshot", "SchetReestrBuilderSnapshot", null, null);
		/// <summary>
		/// Created lazily the first time an EXAMINATION_BASE group is processed for SCHET_ZAP_173,
		/// then reused for the rest of the process.
		/// </summary>
		private static System.Diagnostics.BooleanSwitch UseExamBuilder173;
		/// <summary>
		/// Fixed versions available for comparison with the Version property.
		/// </summary>
		internal static Version Version_3_1 = new Version("3.1");
		internal static Version Version_3_1_1 = new Version("3.1.1");
		public SCHET Schet;
		/// <summary>
		/// Map from doctor code to SCHET_DOKT, supplied by the caller. For SCHET_44 and SCHET_66,
		/// FillSluch and FillUsl add an entry the first time a code is met, so each code gets one
		/// SCHET_DOKT per map.
		/// </summary>
		internal Dictionary<string, SCHET_DOKT> doctorsCollection;
		/// <summary>
		/// Group whose builder is running; assigned in MakeZaps before each builder is used and
		/// read by Version.
		/// </summary>
		public WARRANTY_PROGRAM_GROUP CurrentPG;
		/// <summary>
		/// Set only when the constructor's holder is an EnumHolder; any other holder leaves it
		/// null.
		/// </summary>
		public EnumHolder CurrentEnumHolder;
		/// <summary>
		/// Starts as the shared _version sentinel meaning "not computed yet". After the first read
		/// of Version it holds the parsed Version or null, so a null result is cached too and not
		/// parsed again.
		/// </summary>
		private object version = _version;
		private static object _version = new object();
		internal Version Version
		{
			get
			{
				// First read only: parse CommVersion of the current group's program. An unset or
				// unparsable value caches null. Later reads return the cached value even after
				// CurrentPG has moved on to another group.
				if (this.version == _version)
				{
					Version v;
					if (!this.CurrentPG.WarrantyProgram.CommVersion.IsNull && VCLib.SDProcessing.U.TryParseVersion(this.CurrentPG.WarrantyProgram.CommVersion.Value, out v))
					{
						this.version = v;
					}
					else
					{
						this.version = null;
					}
				}
				return (Version)this.version;
			}
		}
		/// <summary>
		/// Stores the SCHET and the shared doctor map; holder is kept only if it is an EnumHolder.
		/// </summary>
		public SchetReestrBuilder(SCHET schet, Dictionary<string, SCHET_DOKT> doctors, VCLib.Common.HolderBase holder)
		{
			this.Schet = schet;
			this.doctorsCollection = doctors;
			if (holder is EnumHolder)
			{
				this.CurrentEnumHolder = (EnumHolder)holder;
			}
		}
		/// <summary>
		/// bill keeps only groups whose entity billObject inherits from, and adds each builder's
		/// bill lexem to the filter. integration replaces all filters with an EXISTS on
		/// SCHET_ENTITY rows queued under integration_QueueNumber and suppresses the empty-result
		/// abort. connectionString is passed to every query run. Returns a map from pack id to
		/// those zaps of the pack that received at least one sluch.
		/// </summary>
		public Dictionary<Guid, List<SCHET_ZAP>> MakeZaps(VCLib.Common.Process process, Apartment ap, bool bill, BaseObject billObject, bool integration, int integration_QueueNumber, string connectionString)
		{
			// Entity name used for every SCHET_ZAP created here and the key for choosing the group
			// builders below. Each SCHET subtype maps to the SCHET_ZAP entity with the same
			// suffix, so SCHET_116 gives AKUZ.SCHET_ZAP_116.
			string entityIndex;
			if (this.Schet is SCHET_73)
			{
				entityIndex = "AKUZ.SCHET_ZAP_73";
			}
			else if (this.Schet is SCHET_173)
			{
				entityIndex = "AKUZ.SCHET_ZAP_173";
			}
			else if (this.Schet is SCHET_16)
			{
				entityIndex = "AKUZ.SCHET_ZAP_16";
			}
			else if (this.Schet is SCHET_66)
			{
				entityIndex = "AKUZ.SCHET_ZAP_66";
			}
			else if (this.Schet is SCHET_03)
			{
				entityIndex = "AKUZ.SCHET_ZAP_03";
			}
			else if (this.Schet is SCHET_06)
			{
				entityIndex = "AKUZ.SCHET_ZAP_06";
			}
			else if (this.Schet is SCHET_116)
			{
				entityIndex = "AKUZ.SCHET_ZAP_116";
			}
			else if (this.Schet is SCHET_83)
			{
				entityIndex = "AKUZ.SCHET_ZAP_83";
			}
			else if (this.Schet is SCHET_69)
			{
				entityIndex = "AKUZ.SCHET_ZAP_69";
			}
			else if (this.Schet is SCHET_56)
			{
				entityIndex = "AKUZ.SCHET_ZAP_56";
			}
			else if (this.Schet is SCHET_44)
			{
				entityIndex = "AKUZ.SCHET_ZAP_44";
			}
			else if (this.Schet is SCHET_90)
			{
				entityIndex = "AKUZ.SCHET_ZAP_90";
			}
			else if (this.Schet is SCHET_92)
			{
				entityIndex = "AKUZ.SCHET_ZAP_92";
			}
			else if (this.Schet is SCHET_95)
			{
				entityIndex = "AKUZ.SCHET_ZAP_95";
			}
			else if (this.Schet is SCHET_82)
			{
				entityIndex = "AKUZ.SCHET_ZAP_82";
			}
			else if (this.Schet is SCHET_50)
			{
				entityIndex = "AKUZ.SCHET_ZAP_50";
			}
			else if (this.Schet is SCHET_60)
			{
				entityIndex = "AKUZ.SCHET_ZAP_60";
			}
			else if (this.Schet is SCHET_13)
			{
				entityIndex = "AKUZ.SCHET_ZAP_13";
			}
			else
			{
				// Any other SCHET subtype aborts the process and returns null before anything is
				// queried.
				process.Abort("В вашем регионе не реализованы счет-реестры");
                return null;
			}
			// Shared by all SCHET_BUILDERs and keyed by the evaluated pack name. Groups whose
			// pack-name lexems yield the same text, or that have no such lexem and so give the
			// empty string, put their zaps into one SCHET_PACK.
			Dictionary<string, PackZaps> packs = new Dictionary<string, PackZaps>(10);
			// Each SCHET_BUILDER is handled in turn: find its group, pick a builder, build and run
			// the query, then add zaps and sluchs to the shared packs.
			foreach (SCHET_BUILDER schetBld in this.Schet.SchetBuilders)
			{
				WARRANTY_PROGRAM_GROUP programGroup = null;
				// A builder with a WarrantyProgramGroupId matches only the group with that id.
				// Otherwise the first group whose entity full name equals the builder's entity
				// name (case-sensitive here) is taken.
				foreach (WARRANTY_PROGRAM_GROUP g in this.Schet.WarrantyProgram.WarrantyProgramGroups)
				{
                    if (!schetBld.WarrantyProgramGroupId.IsNull)
                    {
                        if (!g.WarrantyProgramGroupID.Value.Equals(schetBld.WarrantyProgramGroupId.Value))
                            continue;
                        programGroup = g;
                        break;
                    }
                    else
                    {
                        if (g.Entity.FullName.Equals(schetBld.Entities.FullName))
                        {
                            programGroup = g;
                            break;
                        }
                    }
				}
				if (programGroup == null)
				{
					process.Abort(string.Format("Не найден обработчик группы тарифов с типом данных '{0}'", schetBld.Entities.FullName));
				}
				// In bill mode, groups whose entity billObject does not inherit from are skipped
				// without a message.
				if (!bill || billObject.IsInheritedFrom(programGroup.Entity.FullName))
				{
					// The builder depends on both the group's entity name (compared ignoring case)
					// and the SCHET_ZAP suffix. Any pairing not listed leaves reeBuilder null,
					// which aborts below.
					ISchetBuilder reeBuilder = null;
					if (string.Equals((programGroup).Entity.FullName, "AKUZ.DOCTOR_VISIT", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_16")
						{
							reeBuilder = new DoctorVisitsBuilder16();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_66")
						{
							reeBuilder = new DoctorVisitsBuilder66();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_03")
						{
							reeBuilder = new DoctorVisitsBuilder03();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_06")
						{
							reeBuilder = new DoctorVisitsBuilder06();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							// For SCHET_ZAP_116 visits, a group whose name contains "стомат" in
							// any case gets StomatDoctorVisitsBuilder116; every other group gets
							// DoctorVisitsBuilder116(true).
							if (programGroup.Name.Value.IndexOf("стомат", StringComparison.InvariantCultureIgnoreCase) == -1)
							{
								reeBuilder = new DoctorVisitsBuilder116(true);
							}
							else
							{
								reeBuilder = new StomatDoctorVisitsBuilder116();
							}
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_83")
						{
							reeBuilder = new DoctorVisitsBuilder83();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_44")
						{
							reeBuilder = new DoctorVisitsBuilder44();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_69")
						{
							reeBuilder = new DoctorVisitsBuilder69();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_73")
						{
							reeBuilder = new DoctorVisitsBuilder73();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_173")
						{
							reeBuilder = new DoctorVisitsBuilder173();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_90")
						{
							reeBuilder = new DoctorVisitsBuilder90();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_92")
						{
							reeBuilder = new DoctorVisitsBuilder92();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_95")
						{
							reeBuilder = new DoctorVisitsBuilder95();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_82")
						{
							reeBuilder = new DoctorVisitsBuilder82();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_50")
						{
							reeBuilder = new DoctorVisitsBuilder50();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_60")
						{
							reeBuilder = new DoctorVisitsBuilder60();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_13")
						{
							reeBuilder = new DoctorVisitsBuilder13();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.MOVEMENT_RESULT", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_16")
						{
							reeBuilder = new MovementsResultBuilder16();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_73")
						{
							reeBuilder = new MovementsResultBuilder73();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_173")
						{
							reeBuilder = new MovementsResultBuilder173();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_03")
						{
							reeBuilder = new MovementsResultBuilder03();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_06")
						{
							reeBuilder = new MovementsResultBuilder06();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							reeBuilder = new MovementsResultBuilder116();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_83")
						{
							reeBuilder = new MovementsResultBuilder83();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_44")
						{
							reeBuilder = new MovementsResultBuilder44();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_69")
						{
							reeBuilder = new MovementsResultBuilder69();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_90")
						{
							reeBuilder = new MovementsResultBuilder90();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_92")
						{
							reeBuilder = new MovementsResultBuilder92();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_95")
						{
							reeBuilder = new MovementsResultBuilder95();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_82")
						{
							reeBuilder = new MovementsResultBuilder82();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_50")
						{
							reeBuilder = new MovementsResultBuilder50();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_60")
						{
							reeBuilder = new MovementsResultBuilder60();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_13")
						{
							reeBuilder = new MovementsResultBuilder13();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.MOVEMENT", StringComparison.OrdinalIgnoreCase))
					{
						// MOVEMENT groups have a builder only for SCHET_ZAP_66, and it is a
						// MovementsResultBuilder66.
						if (entityIndex == "AKUZ.SCHET_ZAP_66")
						{
							reeBuilder = new MovementsResultBuilder66();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.EXAMINATION_BASE", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_16")
						{
							reeBuilder = new ExaminationBaseBuilder16();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_66")
						{
							reeBuilder = new ExaminationBaseBuilder66();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_03")
						{
							reeBuilder = new ExaminationBaseBuilder03();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_06")
						{
							reeBuilder = new ExaminationBaseBuilder06();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							reeBuilder = new ExaminationBaseBuilder116();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_83")
						{
							reeBuilder = new ExaminationBaseBuilder83();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_44")
						{
							reeBuilder = new ExaminationBaseBuilder44();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_69")
						{
							reeBuilder = new ExaminationBaseBuilder69();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_73")
						{
							reeBuilder = new ExaminationBaseBuilder73();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_173")
						{
							// The switch is created on first use. Its Enabled value chooses
							// between the two examination builders for SCHET_ZAP_173.
							if (UseExamBuilder173 == null)
							{
								UseExamBuilder173 = BooleanSwitchHolder.Create("UseExamBuilder173", "Использовать новый билдер для ресстров по дисп. (173)", null, null);
							}
							if (UseExamBuilder173.Enabled)
							{
								reeBuilder = new ExaminationBaseBuilder173();
							}
							else
							{
								reeBuilder = new ExaminationBaseBuilder073();
							}
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_90")
						{
							reeBuilder = new ExaminationBaseBuilder90();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_92")
						{
							reeBuilder = new ExaminationBaseBuilder92();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_95")
						{
							reeBuilder = new ExaminationBaseBuilder95();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_82")
						{
							reeBuilder = new ExaminationBaseBuilder82();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_50")
						{
							reeBuilder = new ExaminationBaseBuilder50();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_60")
						{
							reeBuilder = new ExaminationBaseBuilder60();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_13")
						{
							reeBuilder = new ExaminationBaseBuilder13();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.X_RAY_DIAGNOSTICS", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_16")
						{
							// XRayDiagnosticBuilder16 is reused for several group entities and is
							// told which entity it reads through the constructor argument.
							reeBuilder = new XRayDiagnosticBuilder16("AKUZ.X_RAY_DIAGNOSTICS");
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.PREGNANT_DIAGNOSTICS", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_16")
						{
							reeBuilder = new XRayDiagnosticBuilder16("AKUZ.PREGNANT_DIAGNOSTICS");
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.HEMODIALYSIS_RECORD", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_16")
						{
							reeBuilder = new XRayDiagnosticBuilder16("AKUZ.HEMODIALYSIS_RECORD");
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							// HEMODIALYSIS_RECORD and DIAGNOSTICS_RESULTS share
							// DiagnosticsResultsBuilder116, with the two flags swapped between
							// them.
							reeBuilder = new DiagnosticsResultsBuilder116(true, false);
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.DOCTOR_INSPECTION", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_16")
						{
							// Inspection groups for 16 and 73 reuse the visit builders,
							// constructed with the flag set to true.
							reeBuilder = new DoctorVisitsBuilder16(true);
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_73")
						{
							reeBuilder = new DoctorVisitsBuilder73(true);
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_13")
						{
							reeBuilder = new DoctorInspectionBuilder13();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.HEARING_DIAGNOSTICS", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							reeBuilder = new HearingDiagnosticsBuilder116();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.DIAGNOSTICS_RESULTS", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_66")
						{
							reeBuilder = new DiagnosticsResultsBuilder66();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_03")
						{
							reeBuilder = new DiagnosticsResultsBuilder03();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_06")
						{
							reeBuilder = new DiagnosticsResultsBuilder06();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							reeBuilder = new DiagnosticsResultsBuilder116(false, true);
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_83")
						{
							reeBuilder = new DiagnosticsResultsBuilder83();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_44")
						{
							reeBuilder = new DiagnosticsResultsBuilder44();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_69")
						{
							reeBuilder = new DiagnosticsResultsBuilder69();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_73")
						{
							reeBuilder = new DiagnosticsResultsBuilder73();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_173")
						{
							reeBuilder = new DiagnosticsResultsBuilder173();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_16")
						{
							reeBuilder = new XRayDiagnosticBuilder16("AKUZ.DIAGNOSTICS_RESULTS");
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_90")
						{
							reeBuilder = new DiagnosticsResultsBuilder90();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_92")
						{
							reeBuilder = new DiagnosticsResultsBuilder92();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_95")
						{
							reeBuilder = new DiagnosticsResultsBuilder95();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_82")
						{
							reeBuilder = new DiagnosticsResultsBuilder82();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_50")
						{
							reeBuilder = new DiagnosticsResultsBuilder50();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_60")
						{
							reeBuilder = new DiagnosticsResultsBuilder60();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_13")
						{
							reeBuilder = new DiagnosticsResultsBuilder13();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.HOSPITAL_SERVICE", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_73")
						{
							reeBuilder = new HospitalServiceBuilder73();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_173")
						{
							reeBuilder = new HospitalServiceBuilder173();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.PRG_DIAGNOSTICS", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_66")
						{
							reeBuilder = new PrgDiagnosticsBuilder66();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_73")
						{
							reeBuilder = new PrgDiagnosticsBuilder73();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.X_RAY_RESEARCHES", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							reeBuilder = new XRayResearchesBuilder116();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.EMERGENCY_AMBULANCE", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_03")
						{
							reeBuilder = new EmergencyAmbulanceBuilder03();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_06")
						{
							reeBuilder = new EmergencyAmbulanceBuilder06();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							reeBuilder = new EmergencyAmbulanceBuilder116();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_83")
						{
							reeBuilder = new EmergencyAmbulanceBuilder83();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_90")
						{
							reeBuilder = new EmergencyAmbulanceBuilder90();
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_92")
						{
							// For SCHET_ZAP_92 ambulance groups, a name containing "(б.а.к)" in
							// any case selects the custom builder.
							if (programGroup.Name.Value.IndexOf("(б.а.к)", StringComparison.InvariantCultureIgnoreCase) != -1)
							{
								reeBuilder = new EmergencyAmbulanceCustomBuilder92();
							}
							else
							{
								reeBuilder = new EmergencyAmbulanceBuilder92();
							}
						}
						else if (entityIndex == "AKUZ.SCHET_ZAP_95")
						{
							reeBuilder = new EmergencyAmbulanceBuilder95();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.AIR_MEDICAL_SERVICE_ONSITE_VISIT", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							reeBuilder = new AirMedicalServiceBuilder116();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.EXAMINATION_TYPE_LINK", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_116")
						{
							reeBuilder = new ExaminationTypeLinkBuilder116();
						}
					}
					else if (string.Equals(programGroup.Entity.FullName, "AKUZ.EXTERNAL_SLUCH_TREATMENT", StringComparison.OrdinalIgnoreCase))
					{
						if (entityIndex == "AKUZ.SCHET_ZAP_92")
						{
							reeBuilder = new ExternalSluchTreatmentSchetBuilder92();
						}
					}
					// Aborts with the group's entity name when no builder fits.
					if (reeBuilder == null)
					{
						process.Abort(string.Format("Не найден обработчик реестра для '{0}'", (programGroup).Entity.FullName));
					}
					process.SetProcesStatus(5, "Чтение (" + (programGroup).Name.Value + ")");
					// stage names the current step for the wrapping exception at the end of the
					// try block, so a failure reports the step in which it happened.
					string stage = "Подготовка к чтению";
					try
					{
					((programGroup)).WarrantyProgramItems.Sort(new PathsList(new Path(WARRANTY_PROGRAM_ITEM.siaPriority)));
					// The group and the builder's back-reference are set before the builder is
					// asked for its entity, attributes or sluchs, so callbacks into this instance
					// see the current group.
					CurrentPG = programGroup;
					reeBuilder.SchetBuilder = this;
					// TempTableMode is set on the query that reads the builder's entity.
					Query q = new Query(reeBuilder.Entity);
					q.TempTableMode = true;
					if (SchetReestrBuilderSnapshot.Enabled)
					{
						q.IsolationLevel = System.Data.IsolationLevel.Snapshot;
					}
					else
					{
						q.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
					}
					// Starts with the builder's attributes and the patient, policy and post paths
					// from GetRequiredAttributes. Each loop below adds the attributes that a lexem
					// evaluated on the results will read, so they are loaded with the query.
					q.ReturnAttributes = this.GetRequiredAttributes(reeBuilder);
					foreach (WARRANTY_PROGRAM_ITEM pgItem in (programGroup).WarrantyProgramItems)
					{
						if (pgItem.Condition != null)
						{
							q.ReturnAttributes.Add(LexemProcessor.GetRequiredAttributes(pgItem.Condition));
						}
					}
					foreach (BaseObject bo in (programGroup).WarrantyProgramGroupFields)
					{
						WARRANTY_PROGRAM_GROUP_FIELD pgf = (WARRANTY_PROGRAM_GROUP_FIELD)bo;
						// Only group fields with LexemObject 1 are evaluated on query results. The
						// others are evaluated on SCHET_SLUCH objects during grouping, so they add
						// nothing to the query.
						if (pgf.LexemObject.Value == 1 && pgf.ValueLexemValue != null)
						{
							q.ReturnAttributes.Add(LexemProcessor.GetRequiredAttributes(pgf.ValueLexemValue));
						}
					}
					if ((programGroup).GroupLexemValue != null)
					{
						q.ReturnAttributes.Add(LexemProcessor.GetRequiredAttributes((programGroup).GroupLexemValue));
					}
					List<WARRANTY_PROGRAM_FIELD> fields = new List<WARRANTY_PROGRAM_FIELD>();
					List<WARRANTY_PROGRAM_FIELD> conditionFields = new List<WARRANTY_PROGRAM_FIELD>();
					List<WARRANTY_PROGRAM_FIELD> kslsFields = new List<WARRANTY_PROGRAM_FIELD>();
					// Program fields with a LexemValue are split by DataType: 0 goes to fields,
					// set on every sluch; 1 goes to conditionFields, set once on a new pack; any
					// other value goes to kslsFields, set on the sluch's SCHET_KSG_KPG. Fields
					// without a LexemValue are ignored.
					foreach (BaseObject bo in (programGroup).WarrantyProgramFields)
					{
						WARRANTY_PROGRAM_FIELD pgf = (WARRANTY_PROGRAM_FIELD)bo;
						if (pgf.LexemValue != null)
						{
							q.ReturnAttributes.Add(LexemProcessor.GetRequiredAttributes(pgf.LexemValue));
							if (pgf.DataType.Value == 0)
							{
								fields.Add(pgf);
							}
							else if (pgf.DataType.Value == 1)
							{
								conditionFields.Add(pgf);
							}
							else
							{
								kslsFields.Add(pgf);
							}
						}
					}
					Lexem dateLexem = null;
					// An optional lexem, stored as XML, that computes the date used to pick the
					// patient's OMS policy. Without it the builder's DatePath is read instead.
					if (!(programGroup).DateLexem.IsEmpty)
					{
						dateLexem = XmlHRSerializer.ReadString((programGroup).DateLexem.Value);
						q.ReturnAttributes.Add(LexemProcessor.GetRequiredAttributes(dateLexem));
					}
					// Set when the filters contain Date1 or Date2 parameters, which shows whether
					// the filters themselves bound the register period.
					bool datePathUsed = false;
					bool datePath2Used = false;
					// When true, records without an OMS policy on their date are kept instead of
					// being skipped.
					bool dateReestrUsed = false;
					// When set, records whose policy insurer differs from this organization are
					// skipped.
					AKUZ.Entities.ORGANIZATION taxationOU = null;
					// A non-empty SchetCorrIDs switches to correction mode. The group's
					// CorrCriteria then replaces the ordinary criteria, MO filters, date checks
					// and the policy EXISTS.
					bool hasSchetCorrIDs = !string.IsNullOrEmpty(this.Schet.SchetCorrIDs.Value);
					Criteria qCondition = new Criteria();
					// In integration mode the only condition is an EXISTS on a SCHET_ENTITY row
					// for the same LpuMain, entity index and queue number whose object id equals
					// the outer row's primary key. OwnerQueryLevel 1 makes that path refer to the
					// outer query.
					if (integration)
					{
						IObjectDescription bodesc = BaseObject.GetObjectDescription(reeBuilder.Entity);
						qCondition.Add(new CriterionExists
						{
							EntityName = SCHET_ENTITY._Entity,
							Condition = new Criteria
							{
								new Criterion(new Path(SCHET_ENTITY.sipLpuMain), new BaseObjectOperand(Schet.LpuMain)),
								new Criterion(new Path(SCHET_ENTITY.siaObjectId), new Path(new StepString(bodesc.PrimaryKey.Name)){OwnerQueryLevel = 1}),
                                new Criterion(new Path(SCHET_ENTITY.sipEntities), new ConstOperand(bodesc.Index)),
								new Criterion(new Path(SCHET_ENTITY.siaQueueNumber), new ConstOperand(integration_QueueNumber))
							}
						});
					}
					else
					{
						if (bill)
						{
							// Bill mode narrows the records through the builder's bill lexem.
							qCondition.Add(reeBuilder.GetBillLexem(billObject));
						}
						if (hasSchetCorrIDs)
						{
							// In correction mode a group without CorrCriteria is skipped. continue
							// moves to the next SCHET_BUILDER, so that group reports no status
							// 100.
							if (programGroup.CorrCriteria.IsEmpty)
							{
								continue;
							}
							string filterValue = programGroup.CorrCriteria.Value;
							// Every SchetCorrIDs parameter in the filter XML is replaced by GUID
							// constants taken from the ';'-separated list.
							ReplaceUQOs2Guids(ref filterValue, "SchetCorrIDs", this.Schet.SchetCorrIDs.Value);
							qCondition.Add(XmlHRSerializer.ReadString(filterValue));
						}
						else
						{
							if (!(programGroup).Criteria.IsEmpty)
							{
								string filterValue = programGroup.Criteria.Value;
								// Date1 and Date2 become the start and end dates of the SCHET. The
								// return values record whether each parameter was present.
								datePathUsed = ReplaceUQOs(ref filterValue, "Date1", new ConstOperand(Schet.DateBegin.Date));
								datePath2Used = ReplaceUQOs(ref filterValue, "Date2", new ConstOperand(Schet.DateEnd.Date));
								qCondition.Add(XmlHRSerializer.ReadString(filterValue));
							}
							// CriteriaExist applies only outside bill mode. Its replacements can
							// set the date flags to true but never reset them to false.
							if (!bill && !(programGroup).CriteriaExist.IsEmpty)
							{
								string filterValue = (programGroup).CriteriaExist.Value;
								if (ReplaceUQOs(ref filterValue, "Date1", new ConstOperand(Schet.DateBegin.Date)))
								{
									datePathUsed = true;
								}
								if (ReplaceUQOs(ref filterValue, "Date2", new ConstOperand(Schet.DateEnd.Date)))
								{
									datePath2Used = true;
								}
								qCondition.Add(XmlHRSerializer.ReadString(filterValue));
							}
							if (!bill)
							{
								// Outside bill mode the period must be bounded somehow. If the
								// filters did not contain both Date1 and Date2 and the group has
								// no DatePath, the process aborts. Example: a filter with only
								// Date1 and an empty DatePath aborts; with a DatePath set, the
								// range criteria below apply.
								if (!datePathUsed || !datePath2Used)
								{
									if (programGroup.DatePath.IsEmpty)
									{
										process.Abort(string.Format("В программе страхования, в группе '{0}' не указан путь до атрибута и/или в фильтре не найдены параметры (Date1,Date2) периода реестра.", (programGroup).Name.Value));
									}
								}
							}
							if (!schetBld.Condition.IsNull)
							{
								qCondition.Add(XmlHRSerializer.ReadString(schetBld.Condition.Value));
							}
							// A builder's HiddenFilter takes the place of the group's MOCriteria;
							// the group's MOCriteria is used only when there is no HiddenFilter.
							if (!schetBld.HiddenFilter.IsNull)
							{
								qCondition.Add(XmlHRSerializer.ReadString(schetBld.HiddenFilter.Value));
							}
							else if (!(programGroup).MOCriteria.IsEmpty)
							{
								qCondition.Add(XmlHRSerializer.ReadString((programGroup).MOCriteria.Value));
							}
							// Range on the group's date attribute. The upper bound is strictly
							// less than midnight after DateEnd, so any time on the last day of the
							// period still passes.
							if (!(programGroup).DatePath.IsEmpty)
							{
								Path datePath = LexemProcessor.ParseToPath((programGroup).DatePath.Value);
								qCondition.Add(new Criterion(datePath, new ConstOperand(Schet.DateBegin.Date), CriterionOperator.Greater));
								qCondition.Add(new Criterion(datePath, new ConstOperand(Schet.DateEnd.Date.AddDays(1d)), CriterionOperator.Less));
							}
							// Adds a criterion on the patient's SpecialCase choice field, reached
							// through the event's ambulance card.
							if (reeBuilder.EventPath != null)
							{
								qCondition.Add(new Criterion(new Path(
								new[] {
                                        reeBuilder.EventPath,
                                        EVENT_BASE.sipAmbulanceCard,
                                        AMBULANCE_CARD.sipPatient,
										PATIENT.sichSpecialCase
                                    }), new ChoiceOperand(64, PATIENT._Entity, "SpecialCase"), true));
							}
						}

						// Contract handling runs outside integration mode, in bill mode as well as
						// plain mode.
						if (this.Schet.Contract != null)
						{
							// Contract type 9 keeps records that have no OMS policy on their date.
							if (this.Schet.Contract.ContractType.Value == 9)
							{
								dateReestrUsed = true;
							}
							else
							{
								// Any other contract type ties records to the contract's
								// organization. taxationOU filters by policy insurer while reading
								// results. Outside correction mode, an EXISTS also requires the
								// patient to have a POLICY whose insurance company is that
								// organization.
								taxationOU = this.Schet.Contract.Organization;
								if (!hasSchetCorrIDs && reeBuilder.EventPath != null)
								{
									CriterionExists eu = new CriterionExists()
									{
										EntityName = "AKUZ.POLICY",
										Condition = new Criteria
										{
											new Criterion(new Path(POLICY.sipInsuranceCompany), new BaseObjectOperand(taxationOU)),
											new Criterion(new Path(POLICY.sipPatient), new Path(reeBuilder.EventPath.Add(true, new [] {
													EVENT_BASE.sipAmbulanceCard,
													AMBULANCE_CARD.sipPatient
												})){OwnerQueryLevel = 1}
											)
										}
									};
									qCondition.Add(eu);
								}
							}
						}
						else
						{
							// Without a contract, only these four subtypes keep records that have
							// no policy.
							if ((this.Schet is SCHET_66 || this.Schet is SCHET_116 || this.Schet is SCHET_16 || this.Schet is SCHET_03))
							{
								dateReestrUsed = true;
							}
						}
					}
					Lexem packName = null;
					// The pack-name lexem gets the same Date1 and Date2 replacements. Whether they
					// were found does not matter here.
					if (!(programGroup).PackNameLexem.IsEmpty)
					{
						string packNameString = programGroup.PackNameLexem.Value;
						ReplaceUQOs(ref packNameString, "Date1", new ConstOperand(Schet.DateBegin.Date));
						ReplaceUQOs(ref packNameString, "Date2", new ConstOperand(Schet.DateEnd.Date));
						packName = XmlHRSerializer.ReadString(packNameString);
						q.ReturnAttributes.Add(LexemProcessor.GetRequiredAttributes(packName));
					}
					q.Condition = qCondition;
					stage = "Чтение";
					// The query runs as a DataProcess with the caller's connection string, and its
					// QueryResult is taken from the returned map under the process itself.
					DataProcess process_ = DataProcess.Create(q, true);
					process_.SetParameterValue("ConnectionString", connectionString);
					var result = (QueryResult)process_.Run()[process_];
					string message = "Обработка (" + (programGroup).Name.Value + ")";
					process.SetProcesStatus(50, message);
					stage = "Обработка";
					// Progress moves from 50 to 80 over the records. With 200 records, the 100th
					// gives 50 + (int)(30 * 100 / 200) = 65.
					decimal stepIndex = decimal.One;
					decimal count = result.Count;
					// Created only when the group has a grouping lexem. The key is (zap id, group
					// value) and the value is the SCHET_Z_SL with its collected (sluch, source
					// object) pairs.
					Dictionary<Tuple<Guid, object>, Tuple<SCHET_Z_SL, List<Tuple<SCHET_SLUCH, BaseObject>>>> ss = null;
					if ((programGroup).GroupLexemValue != null)
					{
						ss = new Dictionary<Tuple<Guid, object>, Tuple<SCHET_Z_SL, List<Tuple<SCHET_SLUCH, BaseObject>>>>();
					}
					foreach (BaseObject bo in result)
					{
						process.SetProcesStatus(50 + (int)(30 * (stepIndex++ / count)), message);
						object zapId;
						PATIENT patient = null;
						OMS_POLICY policy = null;
						AMBULANCE_CARD ac = null;
						// A custom builder supplies the zap id itself and skips the date and
						// policy lookup. patient, policy and ac then stay null, and FillZap and
						// FillSluch hand the work to the custom builder.
						ICustomSchetBuilder customRB = reeBuilder as ICustomSchetBuilder;
						if (customRB != null)
						{
							zapId = customRB.GetZapId(bo);
						}
						else
						{
							object val;
							try
							{
								// The policy date comes from DateLexem when the group has one,
								// otherwise from the builder's DatePath. A value wrapped in
								// IObjectField is unwrapped.
								if (dateLexem != null)
								{
									object validDate1 = dateLexem.Evaluate(bo, null);
									if (validDate1 is IObjectField)
									{
										validDate1 = ((IObjectField)validDate1).Value;
									}
									val = validDate1;
								}
								else
									val = bo.GetAttribute(reeBuilder.DatePath);
							}
							catch (Exception ex)
							{
								throw new Exception("Ошибка вычисления даты актуального полиса.", ex);
							}
							// The card is read before the date checks so that the null-date
							// message can name the card number.
							ac = (AMBULANCE_CARD)bo.GetAttribute(new Path(reeBuilder.EventPath, EVENT_BASE.sipAmbulanceCard));
							if (val == null)
							{
								throw new Exception("Вычисление даты актуального полиса, для пациента с номером карты - " + ac.Number.Value + ", вернуло <ПУСТО>.");
							}
							// The date must be a non-null DateTime; anything else stops the build
							// with an exception that names the value.
							if (!(val is DateTime))
							{
								throw new Exception(string.Format("Вычисление даты актуального полиса вернуло тип отличный от DateTime ({0}).", val));
							}
							DateTime validDate = (DateTime)val;
							patient = ac.Patient;
							// The OMS policy valid on that date decides both filtering and the zap
							// key.
							policy = patient.GetPolicyOMS(validDate);
							// With no policy, the record is skipped unless dateReestrUsed. A
							// policy whose insurer differs from the contract organization is also
							// skipped.
							if (policy == null)
							{
								if (!dateReestrUsed)
								{
									continue;
								}
							}
							else if (taxationOU != null && !BaseObject.Equals(policy.InsuranceCompany, taxationOU))
							{
								continue;
							}
							// The zap key is the movement id for a MOVEMENT_RESULT under
							// CHILD_REGISTRATION, otherwise the policy id, otherwise the patient
							// id. Two visits of one patient under the same policy therefore land
							// in one zap.
							MOVEMENT_RESULT mr_ = bo as MOVEMENT_RESULT;
							if (mr_ != null && mr_.MedicalcardRegistration is CHILD_REGISTRATION)
							{
								zapId = mr_.MedicalcardRegistration.MovementID.Value;
							}
							else if (policy != null)
							{ 
								zapId = policy.PolicyID.Value;
							}
							else
							{
								zapId = patient.PatientID.Value;
							}
						}
						// Without a pack-name lexem every record goes to the pack named by the
						// empty string.
						var packNameValue = string.Empty;
						if (packName != null)
						{
							object oo = packName.Evaluate(bo, null);
							if (oo is IObjectField)
							{
								oo = ((IObjectField)oo).Value;
							}
							packNameValue = Convert.ToString(oo);
						}
						PackZaps pack;
						if (!packs.TryGetValue(packNameValue, out pack))
						{
							// A new pack is created the first time its name is seen. Its
							// conditionFields are evaluated on the current record only, and each
							// field's condition is tested against the pack itself.
							pack = new PackZaps();
							pack.Pack = (SCHET_PACK)ap.GetInstance("AKUZ.SCHET_PACK");
							pack.Zaps = new Dictionary<object, SCHET_ZAP>(10000);
							pack.Pack.PackName.Value = packNameValue;
							foreach (WARRANTY_PROGRAM_FIELD pgf in conditionFields)
							{
								try
								{
									if (pgf.ConditionValue == null || (bool)pgf.ConditionValue.Evaluate(pack.Pack, null))
									{
										object val = pgf.LexemValue.Evaluate(bo, null);
										if (val is IObjectField)
										{
											val = ((IObjectField)val).Value;
										}
										pack.Pack.SetAttribute(pgf.FieldPath, val);
									}
								}
								catch (Exception ex)
								{
									throw new Exception(string.Format("Ошибка установки атрибута SCHET_PACK.'{0}' в группе услуг '{1}'.", pgf.Name.Value, programGroup.Name.Value), ex);
								}
							}
							packs.Add(packNameValue, pack);
						}
						SCHET_ZAP sz;
						// One zap per key per pack, shared across groups. FillZap runs only for
						// the first record of a key, so later records for that key reuse its
						// patient and policy data.
						if (!pack.Zaps.TryGetValue(zapId, out sz))
						{
							sz = (SCHET_ZAP)ap.GetInstance(entityIndex);
							sz.SchetPack = pack.Pack;
							sz.ID_PAC.Value = zapId.ToString();
							sz.PR_NOV.Value = 0;
							this.FillZap(sz, reeBuilder, ac, policy, bo);
							pack.Zaps.Add(zapId, sz);
						}
						// Each query result produces its own sluch under the zap.
						SCHET_SLUCH ss_ = reeBuilder.CreateNewSluch(sz);
						// The first item in priority order that matches sets the sluch's codes;
						// later items are not tried.
						foreach (WARRANTY_PROGRAM_ITEM pgItem in (programGroup).WarrantyProgramItems)
						{
							// An item with empty Criteria always matches, and its Condition is
							// then not evaluated. Otherwise Condition must evaluate to true.
							if (pgItem.Criteria.IsEmpty || (bool)pgItem.Condition.Evaluate(bo, null))
							{
								ss_.KodPgg.Value = pgItem.Code.Value;
								if (!pgItem.ServiceCode.IsNull)
								{
									ss_.PODR.Value = pgItem.ServiceCode.Value.ToString();
								}
								if (!pgItem.Code2.IsNull)
								{
									ss_.CODE_MES1.Value = pgItem.Code2.Value;
								}
								// Tariffs are set only in bill mode when Configuration.bill is
								// null. The rate is looked up at the date in DSCHET, and 0 is
								// written when no rate is found.
								if (bill && Configuration.bill == null)
								{
									WARRANTY_PROGRAM_ITEM_RATE sp = (WARRANTY_PROGRAM_ITEM_RATE)pgItem.GetAttribute(new Path(new StepString("CurrentProgramRate", new LexemList(new ConstOperand(Schet.DSCHET.Value)))));
									if (sp != null && !sp.Rate.IsNull)
									{
										ss_.TARIF.Value = sp.Rate.Value;
									}
									else
									{
										ss_.TARIF.Value = 0m;
									}
								}
								break;
							}
						}
						// Builds the OS_SLUCH code list. "3" is set when the zap has no NPOLIS
						// (except for SCHET_66) or, for SCHET_116, no DOCNUM. "2" is added for a
						// missing or "НЕТ" patronymic, and the zap's own OS_SLUCH is added last.
						// Example: no policy number, empty OT, multiple birth gives "3;2;1".
						if ((sz.NPOLIS.IsEmpty && !(this.Schet is SCHET_66)) || (this.Schet is SCHET_116 && sz.DOCNUM.IsEmpty))
						{
							ss_.OS_SLUCH.Value = "3";
						}
						if ((!sz.FAM.IsEmpty && (sz.OT.Value == "НЕТ" || sz.OT.IsEmpty)) ||
							(!sz.FAM_P.IsEmpty && (sz.OT_P.Value == "НЕТ" || sz.OT_P.IsEmpty)))
						{
							if (ss_.OS_SLUCH.IsEmpty)
							{
								ss_.OS_SLUCH.Value = "2";
							}
							else
							{
								ss_.OS_SLUCH.Value += ";2";
							}
						}
						// sz.OS_SLUCH is a plain string filled by FillZap for multiple births, not
						// a field object.
						if (sz.OS_SLUCH != null)
						{
							if (ss_.OS_SLUCH.IsEmpty)
							{
								ss_.OS_SLUCH.Value = sz.OS_SLUCH;
							}
							else
							{
								ss_.OS_SLUCH.Value += ";" + sz.OS_SLUCH;
							}
						}
						// FillSluch lets the builder fill the sluch; MultiplySluchs then lists the
						// sluchs that the field and grouping steps apply to.
						this.FillSluch(ss_, reeBuilder, bo, sz);
						foreach (SCHET_SLUCH newSluch in ss_.MultiplySluchs)
						{
							foreach (WARRANTY_PROGRAM_FIELD pgf in fields)
							{
								try
								{
									// Each field's condition is tested on the target sluch, but
									// the value is always evaluated on the query result.
									if (pgf.ConditionValue == null || (bool)pgf.ConditionValue.Evaluate(newSluch, null))
									{
										object val = pgf.LexemValue.Evaluate(bo, null);
										if (val is IObjectField)
										{
											val = ((IObjectField)val).Value;
										}
										newSluch.SetAttribute(pgf.FieldPath, val);
									}
								}
								catch (Exception ex)
								{
									throw new Exception(string.Format("Ошибка установки атрибута {0}.'{1}' в группе услуг '{2}'.", newSluch.DataName, pgf.Name.Value, programGroup.Name.Value), ex);
								}
							}
							foreach (WARRANTY_PROGRAM_FIELD pgf in kslsFields)
							{
								try
								{
									if (pgf.ConditionValue == null || (bool)pgf.ConditionValue.Evaluate(newSluch, null))
									{
										object val = pgf.LexemValue.Evaluate(bo, null);
										if (val is IObjectField)
										{
											val = ((IObjectField)val).Value;
										}
										// The SCHET_KSG_KPG is created on the first KSLS field
										// that applies, in the sluch's own apartment.
										if (newSluch.SchetKsgKpg == null)
										{
											newSluch.SchetKsgKpg = (SCHET_KSG_KPG)newSluch.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG");
										}
										newSluch.SchetKsgKpg.SetAttribute(pgf.FieldPath, val);
									}
								}
								catch (Exception ex)
								{
									throw new Exception(string.Format("Ошибка установки атрибута SCHET_KSG_KPG.'{0}' в группе услуг '{1}'.", pgf.Name.Value, programGroup.Name.Value), ex);
								}
							}
							// Grouping keys combine the zap's id with the group value, so sluchs
							// of different zaps never share a SCHET_Z_SL.
							if (ss != null)
							{
								object groupValue = (programGroup).GroupLexemValue.Evaluate(bo, null);
								if (groupValue is IObjectField)
								{
									groupValue = ((IObjectField)groupValue).Value;
								}
								Tuple<Guid, object> keyValue = new Tuple<Guid, object>(sz.SchetZapID.Value, groupValue);
								Tuple<SCHET_Z_SL, List<Tuple<SCHET_SLUCH, BaseObject>>> z;
								if (!ss.TryGetValue(keyValue, out z))
								{
									SCHET_Z_SL v;
									// The SCHET_Z_SL entity follows the zap's subtype. Subtypes
									// not listed use the base AKUZ.SCHET_Z_SL.
									if (sz is SCHET_ZAP_173)
									{
										v = (SCHET_Z_SL)sz.Apartment.GetInstance("AKUZ.SCHET_Z_SL_173");
									}
									else if (sz is SCHET_ZAP_116)
									{
										v = (SCHET_Z_SL)sz.Apartment.GetInstance("AKUZ.SCHET_Z_SL_116");
									}
									else if (sz is SCHET_ZAP_90)
									{
										v = (SCHET_Z_SL)sz.Apartment.GetInstance("AKUZ.SCHET_Z_SL_90");
									}
									else if (sz is SCHET_ZAP_92)
									{
										v = (SCHET_Z_SL)sz.Apartment.GetInstance("AKUZ.SCHET_Z_SL_92");
									}
									else if (sz is SCHET_ZAP_95)
									{
										v = (SCHET_Z_SL)sz.Apartment.GetInstance("AKUZ.SCHET_Z_SL_95");
									}
									else if (sz is SCHET_ZAP_03)
									{
										v = (SCHET_Z_SL)sz.Apartment.GetInstance("AKUZ.SCHET_Z_SL_03");
									}
									else if (sz is SCHET_ZAP_44)
									{
										v = (SCHET_Z_SL)sz.Apartment.GetInstance("AKUZ.SCHET_Z_SL_44");
									}
									else
									{
										v = (SCHET_Z_SL)sz.Apartment.GetInstance("AKUZ.SCHET_Z_SL");
									}
									// The SCHET_Z_SL is attached to the zap at once. Its sluchs
									// are attached only after sorting in the grouping stage.
									sz.SchetZSls.Add(v);
									z = new Tuple<SCHET_Z_SL, List<Tuple<SCHET_SLUCH, BaseObject>>>(v, new List<Tuple<SCHET_SLUCH, BaseObject>>());
									ss.Add(keyValue, z);
								}
								z.Item2.Add(new Tuple<SCHET_SLUCH, BaseObject>(newSluch, bo));
							}
						}
					}
					stage = "Группировка";
					// ss is rebuilt for each group, so SCHET_Z_SL rows never combine sluchs from
					// different groups.
					if (ss != null)
					{
						BaseObjectComparer<SCHET_SLUCH> comparer = new BaseObjectComparer<SCHET_SLUCH>();
						foreach (WARRANTY_PROGRAM_GROUP_SORT pgSort in (programGroup).WarrantyProgramGroupSorts)
						{
							// The sort keys are added in the order of WarrantyProgramGroupSorts,
							// and SortOrder 1 is passed as the flag for each key.
							comparer.Add(pgSort.ValueLexemValue, pgSort.SortOrder.Value == 1);
						}
						ProgramGroupSortComparer<SCHET_SLUCH> comparer_ = new ProgramGroupSortComparer<SCHET_SLUCH>(comparer);
						foreach (Tuple<SCHET_Z_SL, List<Tuple<SCHET_SLUCH, BaseObject>>> pair_ in ss.Values)
						{
							SCHET_Z_SL sz_sl = pair_.Item1;
							List<Tuple<SCHET_SLUCH, BaseObject>> val = pair_.Item2;
							// After sorting, sluchs are attached in that order. val_ and val__
							// keep the sluchs and their source objects at matching positions.
							val.Sort(comparer_);
							List<BaseObject> val_ = new List<BaseObject>(val.Count);
							List<BaseObject> val__ = new List<BaseObject>(val.Count);
							foreach (Tuple<SCHET_SLUCH, BaseObject> pair in val)
							{
								sz_sl.SchetSluchs.Add(pair.Item1);
								val_.Add(pair.Item1);
								val__.Add(pair.Item2);
							}
							foreach (var bo in (programGroup).WarrantyProgramGroupFields)
							{
								WARRANTY_PROGRAM_GROUP_FIELD pgf_g = (WARRANTY_PROGRAM_GROUP_FIELD)bo;
								try
								{
									List<BaseObject> ll;
									// LexemObject 0 evaluates the field on the sluchs and any
									// other value evaluates it on the source objects. CountType 0
									// takes the first, 1 the last, and any other value passes the
									// whole list. Example: LexemObject 1 with CountType 1
									// evaluates on the source of the last sluch after sorting.
									if (pgf_g.LexemObject.Value == 0)
									{
										ll = val_;
									}
									else
									{
										ll = val__;
									}
									object obj;
									if (pgf_g.CountType.Value == 0)
									{
										// Every ss entry is created together with its first pair,
										// so these lists are never empty.
										obj = ll[0];
									}
									else if (pgf_g.CountType.Value == 1)
									{
										obj = ll[ll.Count - 1];
									}
									else
									{
										obj = ll;
									}
									object val1 = pgf_g.ValueLexemValue.Evaluate(obj, null);
									if (val1 is IObjectField)
									{
										val1 = ((IObjectField)val1).Value;
									}
									sz_sl.SetAttribute(pgf_g.FieldPath, val1);
								}
								catch (Exception ex)
								{
									throw new Exception(string.Format("Ошибка установки атрибута SCHET_Z_SL.'{0}' в группе услуг '{1}'.", pgf_g.Name.Value, programGroup.Name.Value), ex);
								}
							}
						}
					}
					stage = "Постобработка";
					// The builder's own post-processing runs after all sluchs and SCHET_Z_SL rows
					// of the group exist.
					reeBuilder.DoCustomAction();
					}
					catch (Exception ex)
					{
						// Any failure inside the group is rethrown with the stage, group name,
						// entity and builder type, keeping the original as the inner exception.
						throw new Exception(string.Format("Ошибка на этапе: '{0}', группа услуг: '{1}', сущность: '{2}', обработчик: '{3}'.", stage, (programGroup).Name.Value, (programGroup).Entity.FullName, reeBuilder.GetType().FullName), ex);
					}
					process.SetProcesStatus(100, "Готово (" + (programGroup).Name.Value + ")");
				}
			}
			// Only zaps that received sluchs are returned, and packs with no such zap are left
			// out. Keys are the SchetPackID values.
			Dictionary<Guid, List<SCHET_ZAP>> res = new Dictionary<Guid, List<SCHET_ZAP>>(packs.Count);
			foreach (PackZaps pack in packs.Values)
			{
				List<SCHET_ZAP> z = new List<SCHET_ZAP>();
				foreach (SCHET_ZAP sz in pack.Zaps.Values)
				{
					if (sz.SchetSluchs.Count > 0)
					{
						z.Add(sz);
					}
				}
				if (z.Count > 0)
				{
					res.Add(pack.Pack.SchetPackID.Value, z);
				}
			}
			// Outside integration mode an empty result aborts the process; in integration mode an
			// empty map is returned.
			if (res.Count == 0 && !integration)
			{
				process.Abort("Не создано ни одного элемента счета-реестра");
			}
			return res;
		}
		/// <summary>
		/// Fills a new zap from the patient and policy and collects problems into zapError, which
		/// ends up in the zap's Error. Custom builders fill the zap themselves, but the NOVOR
		/// default and the error step still apply to them.
		/// </summary>
		private void FillZap(SCHET_ZAP sz, ISchetBuilder reeBuilder, AMBULANCE_CARD ac, OMS_POLICY policy, BaseObject bo)
		{
			StringBuilder zapError = new StringBuilder();
			if (reeBuilder is ICustomSchetBuilder)
			{
				reeBuilder.FillZap(zapError, sz, policy, bo);
			}
			else
			{
				PATIENT patient = ac.Patient;
				if (!patient.PlaceOfBirth.IsEmpty)
				{
					sz.MR.Value = patient.PlaceOfBirth.Value;
				}
				if (!patient.ENP.IsEmpty)
				{
					sz.ENP.Value = patient.ENP.Value;
				}
				if (policy != null)
				{
					// Maps PolicyForm to VPOLIS as 1→1, 2→3, 3→3, 4→2. Any other form leaves
					// VPOLIS unset.
					switch (policy.PolicyForm.Value)
					{
						case 1:
							sz.VPOLIS.Value = 1;
							break;
						case 2:
							sz.VPOLIS.Value = 3;
							break;
						case 3:
							sz.VPOLIS.Value = 3;
							break;
						case 4:
							sz.VPOLIS.Value = 2;
							break;
					}
					if (!((POLICY)policy).Serial.IsNull)
					{
						sz.SPOLIS.Value = ((POLICY)policy).Serial.Value;
					}
					if (!((POLICY)policy).Number.IsNull)
					{
						sz.NPOLIS.Value = ((POLICY)policy).Number.Value;
					}
					else
					{
						zapError.AppendLine("Не указан номер полиса.");
					}
					// SMO comes from the policy's own insurer when it has one, with SMO_OK from
					// the insurer's OKATO region. Otherwise SMO comes from the insurer of the
					// insurance company. An error is recorded when no code is found.
					if (policy.Insurer != null)
					{
						if (!policy.Insurer.SmoCod.IsEmpty)
						{
							sz.SMO.Value = policy.Insurer.SmoCod.Value;
						}
						if (policy.Insurer.OKATO != null)
						{
							sz.SMO_OK.Value = policy.Insurer.OKATO.InsurerRegionID.Value;
						}
						if (sz.SMO.IsEmpty && sz.SMO_OK.IsEmpty)
						{
							zapError.AppendLine("Не указан Код СМО / ОКАТО терр.страхования.");
						}
					}
					else if (((POLICY)policy).InsuranceCompany.Insurer != null)
					{
						if (!((POLICY)policy).InsuranceCompany.Insurer.SmoCod.IsEmpty)
						{
							sz.SMO.Value = ((POLICY)policy).InsuranceCompany.Insurer.SmoCod.Value;
						}
						else
						{
							zapError.AppendLine("Не указан Код СМО.");
						}
					}
					else
					{
						zapError.AppendLine("Не указан Код СМО.");
					}
					// When the policy is not held by a guardian, its holder's name, birthday and
					// sex are written to the main fields.
					if (!((POLICY)policy).IsGuardian.Value)
					{
						if (!((POLICY)policy).LastName.IsEmpty)
						{
							sz.FAM.Value = ((POLICY)policy).LastName.Value;
						}
						if (!((POLICY)policy).FirstName.IsEmpty)
						{
							sz.IM.Value = ((POLICY)policy).FirstName.Value;
						}
						if (!((POLICY)policy).FatherName.IsEmpty)
						{
							sz.OT.Value = ((POLICY)policy).FatherName.Value;
						}
						sz.DR.Value = ((POLICY)policy).Birthday.Value;
						sz.W.Value = ((POLICY)policy).Sex.Code.Value;
					}
					else
					{
						// For a guardian policy the policy holder goes into the _P fields, and
						// birthday, sex and NOVOR come from the patient.
						sz.FAM_P.Value = ((POLICY)policy).LastName.Value;
						sz.IM_P.Value = ((POLICY)policy).FirstName.Value;
						if (!((POLICY)policy).FatherName.IsNull)
						{
							sz.OT_P.Value = ((POLICY)policy).FatherName.Value;
						}
						sz.DR_P.Value = ((POLICY)policy).Birthday.Value;
						sz.W_P.Value = ((POLICY)policy).Sex.Code.Value;
                        if (this.Schet is SCHET_66)
                        {
                            // SCHET_66 also copies the patient's name into the main fields; other
                            // subtypes clear them.
                            if (!patient.LastName.IsEmpty)
                            {
                                sz.FAM.Value = patient.LastName.Value;
                            }
                            if (!patient.FirstName.IsEmpty)
                            {
                                sz.IM.Value = patient.FirstName.Value;
                            }
                            if (!patient.FatherName.IsEmpty)
                            {
                                sz.OT.Value = patient.FatherName.Value;
                            }
                        }
                        else
                        {
                            sz.FAM.Value = null;
                            sz.IM.Value = null;
                            sz.OT.Value = null;
                        }
						sz.DR.Value = patient.Birthday.Value;
						sz.W.Value = patient.Sex.Code.Value;
						if (!patient.ChildNumber.IsNull)
						{
							// NOVOR is the sex code, then the birthday as ddMMyy, then the child
							// number, joined with no separator.
							sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}", patient.Sex.Code.Value, patient.Birthday.Value, patient.ChildNumber.Value);
						}
						if (!patient.MultipleBorn.IsNull && patient.MultipleBorn.Value == 1)
						{
							// A MultipleBorn value of 1 adds "1" to the zap's OS_SLUCH list, which
							// MakeZaps later appends to the sluch's OS_SLUCH.
							if (sz.OS_SLUCH == null)
							{
								sz.OS_SLUCH = "1";
							}
							else
							{
								sz.OS_SLUCH += ";1";
							}
						}
					}
					// Place of birth is required only when the policy's insurance company has code
					// 99.
					if (sz.MR.IsEmpty && policy.InsuranceCompany.Code.Value.Equals(99))
					{
						zapError.AppendLine("Не заполнено поле 'Место рождения'.");
					}
				}
				else
				{
					// Without a policy, the patient's own name, sex and birthday are used.
					if (!patient.LastName.IsEmpty)
					{
						sz.FAM.Value = patient.LastName.Value;
					}
					if (!patient.FirstName.IsEmpty)
					{
						sz.IM.Value = patient.FirstName.Value;
					}
					if (!patient.FatherName.IsEmpty)
					{
						sz.OT.Value = patient.FatherName.Value;
					}
					sz.W.Value = patient.Sex.Code.Value;
					sz.DR.Value = patient.Birthday.Value;
				}
				// Identity documents come from the patient unless the policy is a guardian's, in
				// which case they come from the policy. DOCTYPE alias "99" writes no document.
				// Issue date and organization are written only with a policy whose form is neither
				// 2 nor 3.
				if (policy == null || !((POLICY)policy).IsGuardian.Value)
				{
					if (patient.DocType.Alias.Value != "99")
					{
						sz.DOCTYPE.Value = patient.DocType.Alias.Value;
						if (!patient.DocSeries.IsEmpty)
						{
							sz.DOCSER.Value = patient.DocSeries.Value;
						}
						if (!patient.DocNumber.IsEmpty)
						{
							sz.DOCNUM.Value = patient.DocNumber.Value;
						}
						if (policy != null && policy.PolicyForm.Value != 2 && policy.PolicyForm.Value != 3)
						{
							if (!patient.DocIssueDate.IsNull)
							{
								sz.DOCDATE.Value = patient.DocIssueDate.Value;
							}
							if (!patient.DocIssueOrg.IsEmpty)
							{
								sz.DOCORG.Value = patient.DocIssueOrg.Value;
							}
						}
					}
				}
				else if (((POLICY)policy).DocType != null && ((POLICY)policy).DocType.Alias.Value != "99")
				{
					sz.DOCTYPE.Value = ((POLICY)policy).DocType.Alias.Value;
					if (!((POLICY)policy).DocSeries.IsEmpty)
					{
						sz.DOCSER.Value = ((POLICY)policy).DocSeries.Value;
					}
					if (!((POLICY)policy).DocNumber.IsEmpty)
					{
						sz.DOCNUM.Value = ((POLICY)policy).DocNumber.Value;
					}
				}
				// SNILS is written only when it is not blank after trimming.
				if (patient.SNILS != null && patient.SNILS.SnilsID.Value.Trim().Length != 0)
				{
					sz.SNILS.Value = patient.SNILS.SnilsID.Value;
				}
				// OKATO codes are skipped for SchetBuilder66, matching the paths
				// GetRequiredAttributes leaves out for it.
				if (!(reeBuilder is SchetBuilder66))
				{
					if (patient.AddressReal.City != null && !patient.AddressReal.City.Okato.IsEmpty)
					{
						sz.OKATOP.Value = patient.AddressReal.City.Okato.Value;
					}
					if (patient.AddressLegal != null && patient.AddressLegal.City != null && !patient.AddressLegal.City.Okato.IsEmpty)
					{
						sz.OKATOG.Value = patient.AddressLegal.City.Okato.Value;
					}
				}
				// The card is re-fetched into the zap's apartment before the builder's own FillZap
				// runs.
				sz.AmbulanceCard = ac.GetTheSame<AMBULANCE_CARD>(sz.Apartment);
				// The builder fills after the common fields, so it can overwrite them and add to
				// zapError.
				reeBuilder.FillZap(zapError, sz, policy, bo);
			}
			// NOVOR defaults to "0" whenever nothing set it, including for custom builders.
			if (sz.NOVOR.IsEmpty)
			{
				sz.NOVOR.Value = "0";
			}
			if (zapError.Length > 0)
			{
				sz.Error.Value = zapError.ToString();
			}
		}
		/// <summary>
		/// Fills a new sluch and every sluch in its MultiplySluchs. Custom builders do all the work
		/// themselves and return early.
		/// </summary>
		private void FillSluch(SCHET_SLUCH ss, ISchetBuilder reeBuilder, BaseObject bo, SCHET_ZAP zap)
		{
			StringBuilder sluchError = new StringBuilder();
			ICustomSchetBuilder customRB = reeBuilder as ICustomSchetBuilder;
			if (customRB != null)
			{
				customRB.FillSluch(sluchError, ss, bo, zap);
				return;
			}
			// The SCHET's LpuMain gives the LPU code; a missing code is recorded as an error.
			LPU_MAIN lpu = this.Schet.LpuMain;
			if (!lpu.LpuCode.IsEmpty)
			{
				ss.LPU.Value = lpu.LpuCode.Value;
			}
			else
			{
				sluchError.AppendLine("Не указан Код МО.");
			}
			reeBuilder.FillSluch(sluchError, ss, bo, zap);
            // Post-based fields are filled only when the builder has a PostPath and left them
            // empty, so values set by reeBuilder.FillSluch are kept.
            foreach (SCHET_SLUCH sluch_ in ss.MultiplySluchs)
            {
                if (reeBuilder.PostPath != null)
                {
                    POST pst = (POST)bo.GetAttribute(reeBuilder.PostPath);
                    if (sluch_.PROFIL.IsNull)
                    {
                        if (pst.V002Profile == null)
                        {
                            sluchError.AppendLine("Не проставлен профиль мед.помощи (V002).");
                        }
                        else
                        {
                            sluch_.PROFIL.Value = pst.V002Profile.Id.Value;
                        }
                    }
                    if (sluch_.PRVS.IsNull)
                    {
                        // The speciality classifier from Configuration decides which POST
                        // speciality feeds PRVS; any value other than V015 or V021 uses V004.
                        if (Configuration.GetSpecialityClassifier() == "V015")
                        {
                            if (pst.V015Speciality == null)
                            {
                                sluchError.AppendLine("Не проставлена специальность врача (V015).");
                            }
                            else
                            {
                                sluch_.PRVS.Value = pst.V015Speciality.CODE.Value;
                            }
                        }
                        else if (Configuration.GetSpecialityClassifier() == "V021")
                        {
                            if (pst.V021Speciality == null)
                            {
                                sluchError.AppendLine("Не проставлена специальность врача (V021).");
                            }
                            else
                            {
                                sluch_.PRVS.Value = pst.V021Speciality.Id.Value;
                            }
                        }
                        else
                        {
                            if (pst.V004Speciality == null)
                            {
                                sluchError.AppendLine("Не проставлена специальность врача (V004).");
                            }
                            else
                            {
                                sluch_.PRVS.Value = pst.V004Speciality.Id.Value;
                            }
                        }
                    }
                    if (sluch_.IDDOKT.IsEmpty)
                    {
                        // The doctor code is the trimmed worker SNILS for these subtypes,
                        // MedicalWorkerCode for SCHET_66 and the post code otherwise. FillUsl uses
                        // the same lists.
                        if (this.Schet is SCHET_116 || this.Schet is SCHET_16 || this.Schet is SCHET_03 || 
							this.Schet is SCHET_44 || this.Schet is SCHET_82 || this.Schet is SCHET_50 ||
							this.Schet is SCHET_90 || this.Schet is SCHET_92 || this.Schet is SCHET_95 ||
							this.Schet is SCHET_13 || this.Schet is SCHET_83)
                        {
                            sluch_.IDDOKT.Value = pst.Worker.Snils.Value.Trim();
                        }
                        else if (this.Schet is SCHET_66)
                        {
                            sluch_.IDDOKT.Value = pst.MedicalWorkerCode.Value;
                        }
                        else
                        {
                            sluch_.IDDOKT.Value = pst.Code.Value;
                        }
                        if (sluch_.IDDOKT.IsEmpty)
                        {
                            sluchError.AppendLine("Не указан Код врача.");
                        }
                        else if (this.Schet is SCHET_44 || this.Schet is SCHET_66)
                        {
                            // For SCHET_44 and SCHET_66 each new doctor code adds one SCHET_DOKT
                            // to the shared map. A code already present is not refreshed.
                            if (!doctorsCollection.ContainsKey(sluch_.IDDOKT.Value))
                            {
                                string iddokt = sluch_.IDDOKT.Value;
                                SCHET_DOKT dok = SchetReestrBuilder.GetDokt(sluch_.Apartment, pst, iddokt);
                                if (this.Schet is SCHET_66)
                                {
                                    if (!sluch_.PRVS.IsNull)
                                    {
                                        dok.PRVS = sluch_.PRVS.Value.ToString();
                                    }
                                    dok.PRVD = pst.GetAttributeAsString(new Path(POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
                                    dok.Snils = pst.Worker.Snils.Value.Trim();
                                }
                                doctorsCollection.Add(iddokt, dok);
                            }
                        }
                    }
                }
                // These checks run for every sluch, even when the builder has no PostPath.
                if (sluch_.DATE_1.IsNull)
                {
                    sluchError.AppendLine("Не указана дата начала лечения.");
                }
                if (sluchError.Length > 0)
                {
                    sluch_.Error.Value = sluchError.ToString();
                }
            }
		}
		/// <summary>
		/// Creates a service line under the sluch from a source object, reading each value through
		/// the paths of the ISchetUslBuilder. It then lets the builder fill custom fields and
		/// records missing data in usl.Error.
		/// </summary>
		public SCHET_USL FillUsl(SCHET_SLUCH sluch, string uslEntityIndex, BaseObject bo, ISchetUslBuilder uslBuilder)
		{
            SCHET_USL usl = (SCHET_USL)sluch.Apartment.GetInstance(uslEntityIndex);
            sluch.SchetUsls.Add(usl);
            // The source object's primary key must be a Guid for this cast to succeed.
            usl.ServiceId.Value = (Guid)bo.PrimaryKey;
            StringBuilder uslError = new StringBuilder();
            // TryEvaluate returns null for a null path, so any path the builder does not define
            // leaves its field unset. Dates are written only when the value really is a DateTime.
            object tmp = TryEvaluate(bo, uslBuilder.LpuPath);
            if (tmp != null)
            {
                usl.LPU.Value = ((LPU_MAIN)tmp).LpuCode.Value;
            }
            tmp = TryEvaluate(bo, uslBuilder.DateInPath);
            if (tmp != null && tmp is DateTime)
            {
                usl.DATE_IN.Value = (DateTime)tmp;
            }
            tmp = TryEvaluate(bo, uslBuilder.DateOutPath);
            if (tmp != null && tmp is DateTime)
            {
                usl.DATE_OUT.Value = (DateTime)tmp;
            }
            tmp = TryEvaluate(bo, uslBuilder.DsPath);
            if (tmp != null)
            {
                usl.DS.Value = (string)tmp;
            }
            tmp = TryEvaluate(bo, uslBuilder.CodeUslPath);
            if (tmp != null)
            {
                usl.CODE_USL.Value = tmp.ToString();
            }
            tmp = TryEvaluate(bo, uslBuilder.PostPath);
            if (tmp != null)
            {
                POST pst = (POST)tmp;
                if (pst.V002Profile != null)
                {
                    usl.PROFIL.Value = pst.V002Profile.Id.Value;
                }
                // Same classifier choice as FillSluch, but a missing speciality records no error
                // here; the check after FillCustom reports it.
                if (Configuration.GetSpecialityClassifier() == "V015")
                {
                    if (pst.V015Speciality != null)
                    {
                        usl.PRVS.Value = pst.V015Speciality.CODE.Value;
                    }
                }
                else if (Configuration.GetSpecialityClassifier() == "V021")
                {
                    if (pst.V021Speciality != null)
                    {
                        usl.PRVS.Value = pst.V021Speciality.Id.Value;
                    }
                }
                else
                {
                    if (pst.V004Speciality != null)
                    {
                        usl.PRVS.Value = pst.V004Speciality.Id.Value;
                    }
                }
                string snils_;
				// The service doctor code follows the same subtype lists as IDDOKT in FillSluch.
				if (this.Schet is SCHET_116 || this.Schet is SCHET_16 || this.Schet is SCHET_03 || 
					this.Schet is SCHET_44 || this.Schet is SCHET_82 || this.Schet is SCHET_50 ||
					this.Schet is SCHET_90 || this.Schet is SCHET_92 || this.Schet is SCHET_95 ||
					this.Schet is SCHET_13 || this.Schet is SCHET_83)
                {
                    snils_ = pst.Worker.Snils.Value.Trim();
                }
                else if (this.Schet is SCHET_66)
                {
                    snils_ = pst.MedicalWorkerCode.Value;
                }
                else {
                    snils_ = pst.Code.Value;
                }
                if (!string.IsNullOrEmpty(snils_))
                {
                    usl.CODE_MD.Value = snils_;
                    // As in FillSluch, SCHET_44 and SCHET_66 add a SCHET_DOKT for a doctor code
                    // not yet in the shared map.
                    if (this.Schet is SCHET_44 || this.Schet is SCHET_66)
                    {
                        if (!doctorsCollection.ContainsKey(snils_))
                        {
                            SCHET_DOKT dok = SchetReestrBuilder.GetDokt(usl.Apartment, pst, snils_);
                            if (this.Schet is SCHET_66)
                            {
                                if (!usl.PRVS.IsNull)
                                {
                                    dok.PRVS = usl.PRVS.Value.ToString();
                                }
                                dok.PRVD = pst.GetAttributeAsString(new Path(POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
								dok.Snils = pst.Worker.Snils.Value.Trim();
                            }
                            doctorsCollection.Add(snils_, dok);
                        }
                    }
                    // When a speciality is known, one SCHET_MR_USL_N child with MR_N 1 repeats the
                    // speciality and the doctor code.
                    if (!usl.PRVS.IsNull)
                    {
                        SCHET_MR_USL_N mr = (SCHET_MR_USL_N)usl.SchetMrUslNs.AddNewChild();
                        mr.PRVS.Value = usl.PRVS.Value;
                        mr.CODE_MD.Value = snils_;
                        mr.MR_N.Value = 1;
                    }
                }
            }
			// FillCustom runs after the generic fill, so it can override values. The checks below
			// skip fields whose WasEdited is true.
			uslBuilder.FillCustom(usl, sluch, bo, uslError);
            // DS falls back to the sluch's DS1 when nothing set it.
            if (!usl.DS.WasEdited && usl.DS.IsNull)
            {
                usl.DS.Value = sluch.DS1.Value;
            }
            if (usl.LPU.IsNull)
            {
                uslError.AppendLine("Не указан код МО.");
            }
            if (!usl.PROFIL.WasEdited && usl.PROFIL.IsNull)
            {
                uslError.AppendLine("Не указан профиль врача.");
            }
            if (!usl.PRVS.WasEdited && usl.PRVS.IsNull)
            {
                uslError.AppendLine("Не указана специальность медработника.");
            }
            if (!usl.CODE_MD.WasEdited && usl.CODE_MD.IsEmpty)
            {
                uslError.AppendLine("Не указан СНИЛС врача.");
            }
            // New errors are appended on a new line after any error text already on the line, for
            // example text that FillCustom wrote.
            if (uslError.Length > 0)
            {
                if (usl.Error.IsEmpty)
                {
                    usl.Error.Value = uslError.ToString();
                }
                else
                {
                    usl.Error.Value += Environment.NewLine + uslError.ToString();
                }
            }
			return usl;
		}
		/// <summary>
		/// Adds one SCHET_KSLP child to the sluch with coefficient k. N is written only when n is
		/// not null.
		/// </summary>
		public SCHET_KSLP FillKslp(SCHET_SLUCH sluch, string n, decimal k)
		{
			SCHET_KSLP kslp = (SCHET_KSLP)sluch.SchetKslps.AddNewChild();
			if (n != null)
			{
				kslp.N.Value = n;
			}
			kslp.K.Value = k;
			return kslp;
		}
		/// <summary>
		/// Evaluates an optional lexem on the object and unwraps IObjectField results. A null lexem
		/// gives null.
		/// </summary>
		internal static object TryEvaluate(BaseObject bo, ILexem lexem)
		{
			object val = null;
			if (lexem != null)
			{
				val = lexem.Evaluate(bo, null);
				if (val is IObjectField)
				{
					val = ((IObjectField)val).Value;
				}
			}
			return val;
		}
		/// <summary>
		/// Creates a SCHET_DOKT from the post's worker. A missing patronymic is stored as "НЕТ",
		/// the same value MakeZaps treats as having no patronymic.
		/// </summary>
		internal static SCHET_DOKT GetDokt(Apartment apartment, POST post, string iddokt)
		{
			SCHET_DOKT dok = (SCHET_DOKT)apartment.GetInstance("AKUZ.SCHET_DOKT");
			dok.IDDOKT.Value = iddokt;
			dok.FAM_DOKT.Value = post.Worker.LastName.Value;
			dok.IM_DOKT.Value = post.Worker.FirstName.Value;
			dok.PostResourceId = post.ResourceID.Value;
			if (!post.Worker.FatherName.IsEmpty)
			{
				dok.OT_DOKT.Value = post.Worker.FatherName.Value;
			}
			else
			{
				dok.OT_DOKT.Value = "НЕТ";
			}
			return dok;
		}
		/// <summary>
		/// Collects every attribute that FillZap, FillSluch and FillUsl read through the builder's
		/// EventPath and PostPath, so they are loaded by the register query.
		/// </summary>
		private PathsCollection GetRequiredAttributes(ISchetBuilder builder)
		{
			PathsCollection pc = new PathsCollection();
			pc.Add(builder.RequiredAttributes);
			if (builder.EventPath != null)
			{
				// The patient and policy paths run from the event through its ambulance card and
				// mirror the fields FillZap copies. With no EventPath none of them are added.
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaSerial
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaNumber
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					OMS_POLICY.sichPolicyForm
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.sipInsuranceCompany,
					ORGANIZATION.siaCode
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.sipInsuranceCompany,
					INSURANCE_COMPANY.sipInsurer,
					INSURER.siaSmoCod
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					OMS_POLICY.sipInsurer,
					INSURER.siaSmoCod
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					OMS_POLICY.sipInsurer,
					INSURER.sipOKATO
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaIsGuardian
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaFatherName
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaFirstName
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaLastName
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.sipSex,
					VCLib.Entities.ENUMS.siaCode
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaBirthday
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.sipDocType,
					VCLib.Entities.ENUMS.siaAlias
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaDocSeries
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipPolicyOMS,
					POLICY.siaDocNumber
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaLastName
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaFirstName
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaFatherName
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sichSpecialCase
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipSex,
					VCLib.Entities.ENUMS.siaCode
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaBirthday
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaChildNumber
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sichMultipleBorn
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaPlaceOfBirth
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaENP
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipDocType,
					VCLib.Entities.ENUMS.siaAlias
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocSeries
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocNumber
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocIssueDate
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocIssueOrg
				));
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipSNILS,
					SNILS.siaSnils
				));
				// The address OKATO paths are left out for SchetBuilder66, as FillZap skips those
				// fields for it.
				if (!(builder is SchetBuilder66))
				{
					pc.Add(builder.EventPath.Add(true,
						EVENT_BASE.sipAmbulanceCard,
						AMBULANCE_CARD.sipPatient,
						PATIENT.sipAddressLegal,
						PATIENT_ADDRESS.sipCity, CITY.siaOkato
					));
					pc.Add(builder.EventPath.Add(true,
						EVENT_BASE.sipAmbulanceCard,
						AMBULANCE_CARD.sipPatient,
						PATIENT.sipAddressReal,
						PATIENT_ADDRESS.sipCity, CITY.siaOkato
					));
				}
				// Loads the LPU code of the director LPU, reached through the event's direction
				// viewed as a DIRECTION.
				pc.Add(builder.EventPath.Add(true,
					EVENT_BASE.sipDirection,
					new StepAs(DIRECTION._Entity),
					DIRECTION_BASE.sipDirectorLpu,
					LPU_MAIN.siaLpuCode
				));
			}
			// Post attributes match what FillSluch and FillUsl read: the profile, the speciality
			// of the configured classifier, the code and the worker SNILS. SCHET_66 adds the
			// medical worker code and one more EHR attribute, and SCHET_44 and SCHET_66 add the
			// worker names that GetDokt needs.
			if (builder.PostPath != null)
			{
				pc.Add(builder.PostPath.Add(true, POST.sipV002Profile));
				if (Configuration.GetSpecialityClassifier() == "V015")
				{
					pc.Add(builder.PostPath.Add(true, new Path(POST.sipV015Speciality, V015_SPECIALITY.siaCODE)));
				}
				else if (Configuration.GetSpecialityClassifier() == "V021")
				{
					pc.Add(builder.PostPath.Add(true, new Path(POST.sipV021Speciality, V021_SPECIALITY.siaId)));
				}
				else
				{
					pc.Add(builder.PostPath.Add(true, POST.sipV004Speciality));
				}
				pc.Add(builder.PostPath.Add(true, new Path(POST.siaCode)));
				pc.Add(builder.PostPath.Add(true, new Path(POST.sipWorker, WORKER.siaSnils)));
				if (this.Schet is SCHET_66)
				{
					pc.Add(builder.PostPath.Add(true, new Path(POST.siaMedicalWorkerCode)));
					pc.Add(builder.PostPath.Add(true, new Path(POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR)));
				}
				if (this.Schet is SCHET_44 || this.Schet is SCHET_66)
				{
					pc.Add(builder.PostPath.Add(true, new Path(POST.sipWorker, WORKER.siaFirstName)));
					pc.Add(builder.PostPath.Add(true, new Path(POST.sipWorker, WORKER.siaLastName)));
					pc.Add(builder.PostPath.Add(true, new Path(POST.sipWorker, WORKER.siaFatherName)));
				}
			}
			// The builder's DatePath is added even when the group uses a DateLexem instead.
			pc.Add(builder.DatePath);
			return pc;
		}

		/// <summary>
		/// Splits gString on ';', serializes each part as a GUID constant operand and puts all of
		/// them in place of every uqoName parameter. Guid.Parse throws on any part that is not a
		/// GUID, including an empty part from a trailing ';'.
		/// </summary>
		private static bool ReplaceUQOs2Guids(ref string filterValue, string uqoName, string gString)
		{
			string[] gs = gString.Split(';');
			StringBuilder sb = new StringBuilder();
			foreach (var gstr in gs)
			{
				sb.Append(new XmlHRSerializer().WriteXml(new ConstOperand(Guid.Parse(gstr))));
			}
			return ReplaceUQOs2lexemString(ref filterValue, uqoName, sb.ToString());
		}
		/// <summary>
		/// Serializes the lexem to XML and puts it in place of every UserQueryOperand named
		/// uqoName. Returns true when at least one was found.
		/// </summary>
		internal static bool ReplaceUQOs(ref string filterValue, string uqoName, ILexem lexem)
		{
			string lexemString = new XmlHRSerializer().WriteXml(lexem);
			return ReplaceUQOs2lexemString(ref filterValue, uqoName, lexemString);
		}

		/// <summary>
		/// Parses the filter XML and replaces each lx:UserQueryOperand element with the given name
		/// (lx bound to the "lexem" namespace) by the lexem XML fragment. It writes the document
		/// back into filterValue and returns whether anything was replaced.
		/// </summary>
		private static bool ReplaceUQOs2lexemString(ref string filterValue, string uqoName, string lexemString)
		{
			bool res = false;
			XmlDocument xdoc = new XmlDocument();
			// No XmlResolver is set, so external resources referenced by the filter XML are not
			// fetched during loading.
			xdoc.XmlResolver = null;
			xdoc.LoadXml(filterValue);
			XmlNamespaceManager nsmgr = new XmlNamespaceManager(xdoc.NameTable);
			nsmgr.AddNamespace("lx", "lexem");
			System.Xml.XPath.XPathNavigator nav = xdoc.CreateNavigator();
			System.Xml.XPath.XPathNodeIterator nd = nav.Select(String.Format("//lx:UserQueryOperand[@name='{0}']", uqoName), nsmgr);
			while (nd.MoveNext())
			{
				res = true;
				nd.Current.ReplaceSelf(lexemString);
				// The selection is run again after each replacement because ReplaceSelf changes
				// the tree the iterator walks. The loop ends when no matching element is left.
				nd = nav.Select(String.Format("//lx:UserQueryOperand[@name='{0}']", uqoName), nsmgr);
			}
			// filterValue is rewritten even when nothing matched, so it always comes back in the
			// form that XmlDocument serializes.
			filterValue = xdoc.OuterXml;
			return res;
		}
	}
}
