/*
 * Tests that the entity descriptions the builder makes by reflection carry tables, keys, value
 * types, choices and inheritance, and that child lists resolve to their link entities and
 * back-references. Each test takes the shared description set from EntityAssemblies.Load and adds
 * the AKUZ assembly when it reads AKUZ entities. Some tests then make instances in a new Apartment
 * and read calculated attributes, to check the values the entity code works out from other fields
 * and child rows.
 */
using OBSC.Entities;
using PriteTra.Description;
using VCLib.Entities;
using VMP.Entities;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// Descriptions built by reflection from the real entity classes.
	/// </summary>
	public class DescriptionTests
	{
		/// <summary>
		/// A protocol's description: the table name carries its schema, Name is a varchar value and
		/// Type is a choice. Its child list points to the link entity through the link's parent
		/// attribute back to the protocol, and the link's other parent attribute points on to the
		/// parameter.
		/// </summary>
		[Fact]
		public void ProtocolHasValuesChoiceAndChildListsResolvedToTheirLinks()
		{
			var set = EntityAssemblies.Load();
			var protocol = set.GetObjectDescription(OBSTETRIC_PROTOCOL._Entity);
			Assert.Equal("OBSC.T_OBSTETRIC_PROTOCOL", protocol.MappingInfo.DefaultTable.Name);
			Assert.Equal(OBSTETRIC_PROTOCOL.aObstetricProtocolID, protocol.PrimaryKey.Name);
			Assert.Equal("varchar", ((IValueAttributeDescription)protocol.Attributes[OBSTETRIC_PROTOCOL.aName]).MetadataType);
			Assert.True(protocol.Attributes[OBSTETRIC_PROTOCOL.chType].IsChoice);

			// The child list is held only in the object, not in a column, so IsMappedToDB is false
			// while the related description and attribute still resolve.
			var links = (IChildAttributeDescription)protocol.Attributes[OBSTETRIC_PROTOCOL.cObstetricProtParamLinks];
			Assert.True(links.IsChild);
			Assert.False(links.IsMappedToDB);
			Assert.Equal(OBSTETRIC_PROT_PARAM_LINK._Entity, links.RelatedObjectDescription.Name);
			Assert.Equal(OBSTETRIC_PROT_PARAM_LINK.pObstetricProtocol, links.RelatedAttributeDescription.Name);
			var param = (IParentAttributeDescription)links.RelatedObjectDescription.Attributes[OBSTETRIC_PROT_PARAM_LINK.pObstetricParam];
			Assert.Equal(OBSTETRIC_PARAM._Entity, param.RelatedObjectDescription.Name);
		}

		/// <summary>
		/// A derived description keeps one primary-key object with its base, so Assert.Same and not
		/// Equal.
		/// </summary>
		[Fact]
		public void StageFilesDeriveFromFileAndShareItsKey()
		{
			var set = EntityAssemblies.Load();
			var files = set.GetObjectDescription(VMP_STAGE_FILES._Entity);
			var file = set.GetObjectDescription(FILE._Entity);
			Assert.Same(file, files.BaseDescription);
			Assert.Same(file.PrimaryKey, files.PrimaryKey);
			// An inherited attribute maps to the base's table and the derived entity's own
			// attribute maps to its own table, so one object is stored across two tables.
			Assert.Equal("VCLib.T_FILE", files.Attributes[FILE.aName].MappingInfo.Table.Name);
			Assert.Equal("VMP.T_VMP_STAGE_FILES", files.Attributes[VMP_STAGE_FILES.pVmpEvent].MappingInfo.Table.Name);
			// The set indexes each base description's derived descriptions, and the stage files
			// must appear under FILE.
			Assert.Contains(files, set.DerivedDescriptions[file]);
			// The list name ends in a doubled s, and it still resolves to the derived description
			// itself, not to FILE.
			var stageFiles = (IChildAttributeDescription)set.GetObjectDescription(VMP_EVENT._Entity).Attributes[VMP_EVENT.cVmpStageFiless];
			Assert.Same(files, stageFiles.RelatedObjectDescription);
			Assert.Equal(VMP_STAGE_FILES.pVmpEvent, stageFiles.RelatedAttributeDescription.Name);
		}

		[Fact]
		public void AListNamedLikeAnEntityWhoseNameIsPluralIsResolvedToItsLink()
		{
			var set = EntityAssemblies.Load();
			// Load adds no AKUZ assembly, so it is added here before any AKUZ entity is read.
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.EVENT_SERVICE).Assembly);
			var relations = (IChildAttributeDescription)set.GetObjectDescription(AKUZ.Entities.EVENT_SERVICE._Entity).Attributes[AKUZ.Entities.EVENT_SERVICE.cServiceRelationShips];
			// The entity's own name already ends in a plural, and the list named after it still
			// resolves to that entity and its parent attribute pEventService.
			Assert.Equal(AKUZ.Entities.SERVICE_RELATION_SHIPS._Entity, relations.RelatedObjectDescription.Name);
			Assert.Equal(AKUZ.Entities.SERVICE_RELATION_SHIPS.pEventService, relations.RelatedAttributeDescription.Name);
		}

		[Fact]
		public void ChildListsSpelledOtherwiseAreResolvedAndAListOfNoDescribedEntityIsNotStored()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.EVENT_SERVICE).Assembly);
			// Casts the attribute found by entity and attribute name, since each check below needs
			// the child-list members.
			IChildAttributeDescription List(string entity, string name) => (IChildAttributeDescription)set.GetObjectDescription(entity).Attributes[name];

			// "Akeneo" spells RENMEZO, "NorviNex" KAS_RENMEZO; names in any case; {Prefix}{Child}s by the link {Prefix}{Owner}
			var executors = List(AKUZ.Entities.CDA_OPERATION_RENMEZO._Entity, AKUZ.Entities.CDA_OPERATION_RENMEZO.cCdaExecutorAkeneos);
			Assert.Equal(AKUZ.Entities.CDA_EXECUTOR_RENMEZO._Entity, executors.RelatedObjectDescription.Name);
			Assert.Equal(AKUZ.Entities.CDA_EXECUTOR_RENMEZO.pCdaOperationRenmezo, executors.RelatedAttributeDescription.Name);
			var diagnoses = List(AKUZ.Entities.CDA_OPERATION_KAS_RENMEZO._Entity, AKUZ.Entities.CDA_OPERATION_KAS_RENMEZO.cCdaOperationDgnNorviNexs);
			Assert.Equal(AKUZ.Entities.CDA_OPERATION_DGN_KAS_RENMEZO._Entity, diagnoses.RelatedObjectDescription.Name);
			Assert.Equal(AKUZ.Entities.CDA_OPERATION_DGN_KAS_RENMEZO.pCdaOperationNorviNex, diagnoses.RelatedAttributeDescription.Name);
			// Owner and child names mix case and underscores here, and the list name doubles the
			// final s, yet it resolves to FRMO_departBuildings through pFrmoMoDepart.
			var buildings = List(AKUZ.Entities.FRMO_mo_depart._Entity, AKUZ.Entities.FRMO_mo_depart.cFrmoDepartBuildingss);
			Assert.Equal(AKUZ.Entities.FRMO_departBuildings._Entity, buildings.RelatedObjectDescription.Name);
			Assert.Equal(AKUZ.Entities.FRMO_departBuildings.pFrmoMoDepart, buildings.RelatedAttributeDescription.Name);
			// The link's parent attribute carries the same Lab prefix as the list, so it is
			// pLabCdaConsiliumObsplan and not a name built from the owner alone.
			var lab = List(AKUZ.Entities.CDA_CONSILIUM_OBSPLAN._Entity, AKUZ.Entities.CDA_CONSILIUM_OBSPLAN.cLabObsplan5p7qt9v2nbLinks);
			Assert.Equal(AKUZ.Entities.OBSPLAN_5P7QT9V2NB_LINK._Entity, lab.RelatedObjectDescription.Name);
			Assert.Equal(AKUZ.Entities.OBSPLAN_5P7QT9V2NB_LINK.pLabCdaConsiliumObsplan, lab.RelatedAttributeDescription.Name);

			// no class describes CDA_DGN_CARDIOLOGY_NEKR: the list is kept in the object only
			var nekrs = List(AKUZ.Entities.CDA_DGN_CARDIOLOGY._Entity, AKUZ.Entities.CDA_DGN_CARDIOLOGY.cCdaDgnCardiologyNekrs);
			// With no related description, the list is marked as calculated rather than resolved
			// to a link.
			Assert.Null(nekrs.RelatedObjectDescription);
			Assert.True(nekrs.IsCalculating);
		}

		// An attribute that the entity calculates and no property types holds the calculated value: an insurance group's
		// individual ratio in effect (CurrentRatio2), which the item rate's form reads as a decimal (it was text).
		[Fact]
		public void ACalculatedAttributeWithoutPropertyHoldsTheCalculatedValue()
		{
			// The rate below takes effect yesterday, so it is in effect today. Reading
			// siaCurrentRatio2 returns its Ratio2 of 1.5 as a decimal, and the cast to decimal?
			// would fail if the value came back as text.
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.WARRANTY_PROGRAM_GROUP).Assembly);
			var group = (AKUZ.Entities.WARRANTY_PROGRAM_GROUP)new PriteTra.Common.Apartment().GetInstance(AKUZ.Entities.WARRANTY_PROGRAM_GROUP._Entity, true);
			var rate = (AKUZ.Entities.WARRANTY_PROGRAM_GROUP_RATE)group.WarrantyProgramGroupRates.AddNewChild();
			rate.EffectiveDate.Value = System.DateTime.Today.AddDays(-1);
			rate.Ratio2.Value = 1.5m;

			Assert.Equal(1.5m, (decimal?)group.GetAttribute(AKUZ.Entities.WARRANTY_PROGRAM_GROUP.siaCurrentRatio2));
		}

		[Fact]
		public void AnInvoiceItemIsAStorageElementAndTheRegistryLinksToAViewOfSchemas()
		{
			// An invoice item descends from ELEMENT, so its root description is ELEMENT and its
			// key is ELEMENT's aElementID.
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.EVENT_SERVICE).Assembly);
			var item = set.GetObjectDescription(STOR.Entities.INVOICE_ITEM._Entity);
			Assert.Equal(STOR.Entities.ELEMENT._Entity, item.RootDescription.Name);
			Assert.Equal(STOR.Entities.ELEMENT.aElementID, item.PrimaryKey.Name);
			// The schema a registry row points to is keyed by its name, not a numeric id, and its
			// default table is a view.
			var schema = (IParentAttributeDescription)set.GetObjectDescription(ENTITIES._Entity).Attributes[ENTITIES.pSchema];
			Assert.Equal(SCHEMA._Entity, schema.RelatedObjectDescription.Name);
			Assert.Equal(SCHEMA.aSchemaName, schema.RelatedObjectDescription.PrimaryKey.Name);
			Assert.True(schema.RelatedObjectDescription.MappingInfo.DefaultTable.IsView);
		}

		// The doctor opens a booked visit: the server's OpenEntryProcess passes (int)Ticket.GetAttribute(DisplayNumber).
		[Fact]
		public void ATicketsDisplayNumberIsANumber()
		{
			var set = EntityAssemblies.Load();
			PriteTra.Description.ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.TICKET).Assembly);
			// A PRIMARY_TICKET instance is read through TICKET's members, so the calculated
			// display number is defined on TICKET.
			var ticket = (AKUZ.Entities.TICKET)new PriteTra.Common.Apartment().GetInstance(AKUZ.Entities.PRIMARY_TICKET._Entity, true);
			ticket.Category.Value = AKUZ.Entities.TICKET._Category._2;
			ticket.Number.Value = 7;
			// Category 2 with number 7 must give 507. The int cast fails unless the calculated
			// value is an int.
			Assert.Equal(507, (int)ticket.GetAttribute(AKUZ.Entities.TICKET.siaDisplayNumber));
		}

		// The air ambulance's onsite visit form shows the brigade's preparation time, from the consultation to the visit,
		// in whole hours and two-digit minutes.
		[Fact]
		public void AnOnsiteVisitADayAndAnHourAfterItsConsultationTookTwentyFiveHoursToPrepare()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT).Assembly);
			var a = new PriteTra.Common.Apartment();
			var visit = (AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT)a.GetInstance(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity, true);
			// Both objects share one apartment so that the visit can point at the consultation.
			visit.AirMedicalServiceConsultation = (AKUZ.Entities.AIR_MEDICAL_SERVICE_CONSULTATION)a.GetInstance(AKUZ.Entities.AIR_MEDICAL_SERVICE_CONSULTATION._Entity, true);
			visit.AirMedicalServiceConsultation.RecordDateTime.Value = new System.DateTime(2026, 1, 1, 10, 0, 0);
			visit.RecordDateTime.Value = new System.DateTime(2026, 1, 2, 11, 5, 0);
			// The visit comes a day, an hour and five minutes after the consultation. That is 25
			// hours and 5 minutes, so the hours run past 24 instead of wrapping to a day, and the
			// minutes have two digits.
			Assert.Equal("25:05", (string)visit.GetAttribute(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.siaBrigadePreparationTime));
		}

		// The doctor's visit form reads the examination's visit (Исход: «Нет осмотра!»): the entity calculates it from
		// the event's visits; a stored column that nothing writes held null.
		[Fact]
		public void AnExaminationsVisitIsCalculatedNotStored()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.MEDICAL_EXAMINATION).Assembly);
			// The examination's visit is calculated, so it must not be mapped to a column.
			var visit = set.GetObjectDescription(AKUZ.Entities.MEDICAL_EXAMINATION._Entity).Attributes[AKUZ.Entities.MEDICAL_EXAMINATION.pDoctorVisit];
			Assert.True(visit.IsCalculating);
			Assert.False(visit.IsMappedToDB);
		}

		// A copy of an institution with no licence yet: its calculated current licence (the first of none) is not read.
		[Fact]
		public void ACloneCopiesACalculatedLinkAsHeld()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.LPU_MAIN).Assembly);
			var lpu = new PriteTra.Common.Apartment().GetInstance(AKUZ.Entities.LPU_MAIN._Entity, true);
			// RawValue is the value the clone's field holds. With no licence, the clone holds null
			// for the calculated current licence.
			Assert.Null(((PriteTra.Common.Fields.Field)lpu.Clone().Fields[AKUZ.Entities.LPU_MAIN.pCurrentLpuLicense]).RawValue);
		}

		// A new institution (Лечебные учреждения › Создать): its form reads the current licence, the first of none.
		[Fact]
		public void ANewInstitutionHasNoCurrentLicence()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.LPU_MAIN).Assembly);
			var lpu = new PriteTra.Common.Apartment().GetInstance(AKUZ.Entities.LPU_MAIN._Entity, true);
			// A new institution has no licences, so the first of them is null.
			Assert.Null(lpu.GetAttribute(AKUZ.Entities.LPU_MAIN.sipCurrentLpuLicense));
		}
	}
}
