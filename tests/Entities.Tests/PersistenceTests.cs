/*
 * Round-trips obstetric protocols, their parameter links and other real entities through the
 * PostgreSQL database of the collection fixture. Most tests build and save objects in one
 * Apartment, then read them from their keys in a new Apartment, so the values checked come from
 * storage and not from objects already in memory. Raw SQL through the fixture's Scalar checks what
 * the entity layer wrote: column values, the base-table type column, row counts after delete and
 * after a failed save. Row names carry a new Guid, so tests sharing the database do not see each
 * other's rows.
 */
using System;
using System.Linq;
using Npgsql;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;
using VMP.Entities;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// Save, fetch, query and delete of real entities through the PostgreSQL provider.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class PersistenceTests
	{
		/// <summary>
		/// Fixture shared by the database collection; used for raw SQL checks through Scalar and
		/// for the description set.
		/// </summary>
		private readonly DatabaseFixture db;

		public PersistenceTests(DatabaseFixture db)
		{
			this.db = db;
		}

		/// <summary>
		/// The parameter is not saved here; saving a protocol that links to it in the same
		/// apartment stores it too, as the final check in ProtocolWithLinkedParamsRoundTrips shows.
		/// </summary>
		private static OBSTETRIC_PARAM NewParam(Apartment apartment, string ru, string en)
		{
			var param = OBSTETRIC_PARAM.GetInstance(true, apartment);
			param.NameRu.Value = ru;
			param.NameEn.Value = en;
			return param;
		}

		private static OBSTETRIC_PROTOCOL SaveProtocol(string name, params OBSTETRIC_PARAM[] parameters)
		{
			// The protocol joins the first parameter's apartment so that it can link to the
			// parameters and save them along with itself; with no parameters it gets a new
			// apartment.
			var apartment = parameters.Length > 0 ? parameters[0].Apartment : new Apartment();
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(true, apartment);
			protocol.Name.Value = name;
			protocol.Type.Value = OBSTETRIC_PROTOCOL._Type._0;
			foreach (var param in parameters)
				((OBSTETRIC_PROT_PARAM_LINK)protocol.ObstetricProtParamLinks.AddNewChild()).ObstetricParam = param;
			// One Save writes the protocol, its link rows, and the new parameters the links point
			// to.
			protocol.Save();
			return protocol;
		}

		[Fact]
		public void ProtocolWithLinkedParamsRoundTrips()
		{
			var apartment = new Apartment();
			var weight = NewParam(apartment, "Вес", "Weight");
			var height = NewParam(apartment, "Рост", "Height");
			var saved = SaveProtocol("План " + Guid.NewGuid(), weight, height);

			// fetch in a new apartment, through the child list and the link
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(saved.PrimaryKey, new Apartment());
			// Only the listed paths are fetched: the protocol's name and, through each link, the
			// linked parameter's NameRu.
			protocol.FetchAttributes.Add(OBSTETRIC_PROTOCOL.siaName);
			protocol.FetchAttributes.Add(new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameRu));
			protocol.Fetch();
			Assert.Equal(saved.Name.Value, protocol.Name.Value);
			// The names are sorted before comparing, so the check does not depend on the order of
			// the child list.
			Assert.Equal(new[] { "Вес", "Рост" }, protocol.ObstetricProtParamLinks.Cast<OBSTETRIC_PROT_PARAM_LINK>().Select(l => l.ObstetricParam.NameRu.Value).OrderBy(n => n).ToArray());
			// Each link fetched through the list points back to the very same protocol instance.
			Assert.All(protocol.ObstetricProtParamLinks.Cast<OBSTETRIC_PROT_PARAM_LINK>(), l => Assert.Same(protocol, l.ObstetricProtocol));

			// criteria through a link path, order through the link, top
			var query = new Query(OBSTETRIC_PROT_PARAM_LINK._Entity, new Criteria(ConditionType.And,
				new Criterion(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol, new BaseObjectOperand(saved)),
				new Criterion(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameEn), new ConstOperand("%eight"), CriterionOperator.Like)));
			query.OrderBy.Add(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameRu));
			// OrderByDescending holds one flag per OrderBy entry, matched by position. With Top 1,
			// this keeps, of the two links whose NameEn matches '%eight', the one whose NameRu
			// sorts last: "Рост" after "Вес".
			query.OrderByDescending = new System.Collections.ArrayList { true };
			query.Top = 1;
			query.ReturnAttributes.Add(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameRu));
			var found = query.Run();
			Assert.Equal("Рост", ((OBSTETRIC_PROT_PARAM_LINK)Assert.Single(found)).ObstetricParam.NameRu.Value);

			// a condition through the child list finds the protocol
			var byChild = new Query(OBSTETRIC_PROTOCOL._Entity, new Criterion(
				new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameEn), new ConstOperand("Height"))).Run();
			// Only the Height link matches, and Single checks that the protocol comes back once
			// and not once per link.
			Assert.Equal(saved.PrimaryKey, Assert.Single(byChild).PrimaryKey);

			// delete takes the child links along and leaves the params
			protocol.Delete();
			Assert.Empty(new Query(OBSTETRIC_PROTOCOL._Entity, new Criterion(OBSTETRIC_PROTOCOL.siaObstetricProtocolID, new ConstOperand(saved.PrimaryKey))).Run());
			Assert.Empty(new Query(OBSTETRIC_PROT_PARAM_LINK._Entity, new Criterion(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol, new BaseObjectOperand(saved))).Run());
			// Both parameters are still found by key: the protocol's save stored them, and its
			// delete left them in place.
			Assert.Equal(2, new Query(OBSTETRIC_PARAM._Entity, new Criterion(OBSTETRIC_PARAM.siaObstetricParamID, new ConstOperand(new[] { weight.PrimaryKey, height.PrimaryKey }), CriterionOperator.In)).Run().Count);
		}

		[Fact]
		public void ADataFormReadsTheDisplayNameOfALinkItShows()
		{
			var saved = SaveProtocol("Form " + Guid.NewGuid(), NewParam(new Apartment(), "Пульс", "Pulse"));
			var key = saved.ObstetricProtParamLinks.Cast<OBSTETRIC_PROT_PARAM_LINK>().Single().PrimaryKey;
			// The link is loaded from its key alone in a new apartment, so its protocol's name has
			// not been read yet.
			var link = (OBSTETRIC_PROT_PARAM_LINK)new Apartment().GetInstance(OBSTETRIC_PROT_PARAM_LINK._Entity, key);
			var form = new VCLib.Client.VCLibDataForm { Data = link, DisplayAttributes = new PathsCollection { new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol, BaseObject.SSDisplayName) } };

			form.DoRefresh();

			// WasReaded shows that the refresh read the linked protocol's name to build the
			// display name the form shows.
			Assert.True(link.ObstetricProtocol.Name.WasReaded);
		}

		// The card's tab saves a new case in an apartment of its own and refreshes: the case is in the card's list. So does
		// the hospital case search (FastFirstStepForm), a form that reads nothing when shown (FetchMode None).
		[Theory]
		[InlineData(PriteTra.UI.FetchMode.Default)]
		[InlineData(PriteTra.UI.FetchMode.None)]
		public void ADataFormsRefreshReadsAChildSavedElsewhere(PriteTra.UI.FetchMode mode)
		{
			var saved = SaveProtocol("Refresh " + Guid.NewGuid(), NewParam(new Apartment(), "Пульс", "Pulse"));
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(saved.PrimaryKey, new Apartment());
			var form = new VCLib.Client.VCLibDataForm { Data = protocol, FetchMode = mode, DisplayAttributes = new PathsCollection { new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks) } };
			form.DoRefresh();
			// Before the new link exists the list holds the one link saved with the protocol.
			Assert.Equal(1, protocol.ObstetricProtParamLinks.Count);

			// The new link is made and saved in yet another apartment, so the form's protocol
			// object holds only one link until it reads the list again.
			var link = (OBSTETRIC_PROT_PARAM_LINK)new Apartment().GetInstance(OBSTETRIC_PROT_PARAM_LINK._Entity, true);
			link.ObstetricProtocol = OBSTETRIC_PROTOCOL.GetInstance(saved.PrimaryKey, link.Apartment);
			link.ObstetricParam = OBSTETRIC_PARAM.GetInstance(saved.ObstetricProtParamLinks.Cast<OBSTETRIC_PROT_PARAM_LINK>().Single().ObstetricParam.PrimaryKey, link.Apartment);
			link.Save();
			// For the count to go from 1 to 2, this refresh must re-read the child list from
			// storage, in both fetch modes.
			form.DoRefresh();

			Assert.Equal(2, protocol.ObstetricProtParamLinks.Count);
		}

		[Fact]
		public void AStoredObjectMadeFromItsKeyReadsAValueOrALinkWhenItIsFirstAskedFor()
		{
			var apartment = new Apartment();
			var saved = SaveProtocol("Read " + Guid.NewGuid(), NewParam(apartment, "Пульс", "Pulse"));
			var savedLink = saved.ObstetricProtParamLinks.Cast<OBSTETRIC_PROT_PARAM_LINK>().Single();

			var fresh = new Apartment();
			// The name is read on first access, with no call to Fetch.
			Assert.Equal(saved.Name.Value, OBSTETRIC_PROTOCOL.GetInstance(saved.PrimaryKey, fresh).Name.Value);
			var link = (OBSTETRIC_PROT_PARAM_LINK)fresh.GetInstance(OBSTETRIC_PROT_PARAM_LINK._Entity, savedLink.PrimaryKey);
			// Reading through the link loads the linked parameter on first access too.
			Assert.Equal("Пульс", link.ObstetricParam.NameRu.Value);
			// A key with no stored row gives an object whose values are null rather than an
			// exception.
			Assert.Null(((OBSTETRIC_PROTOCOL)fresh.GetInstance(OBSTETRIC_PROTOCOL._Entity, Guid.NewGuid())).Name.Value);
		}

		[Fact]
		public void AnEntityRowLinksToItsSchemaByName()
		{
			var index = BaseObject.GetObjectDescription(OBSTETRIC_PROTOCOL._Entity).Index;
			// Schema is a link from the registry row to the SCHEMA entity, and its name is read
			// through that link.
			Assert.Equal("OBSC", ENTITIES.GetInstance((object)index, new Apartment()).Schema.SchemaName.Value);
			// The same link also works as a query path.
			var found = new Query(ENTITIES._Entity, new Criterion(new Path(ENTITIES.sipSchema, SCHEMA.siaSchemaName), new ConstOperand("OBSC"))).Run();
			Assert.Contains(found.Cast<ENTITIES>(), e => e.EntityID.Value == index);
		}

		[Fact]
		public void DerivedFileIsStoredInBothTablesAndComesBackAsItsOwnClass()
		{
			var vmpEvent = VMP_EVENT.GetInstance();
			vmpEvent.Number.Value = "ВМП-" + Guid.NewGuid();
			// The child is a VMP_STAGE_FILES, a description whose base is FILE; the base table is
			// vclib.t_file.
			var file = (VMP_STAGE_FILES)vmpEvent.VmpStageFiless.AddNewChild();
			file.Name.Value = "protocol.pdf";
			file.Content.Value = new byte[] { 1, 2, 3 };
			vmpEvent.Save();

			// queried as the base entity, filtered by a cast to the derived one
			var found = new Query(FILE._Entity, new Criterion(new Path(new StepAs(VMP_STAGE_FILES._Entity), VMP_STAGE_FILES.sipVmpEvent), new BaseObjectOperand(vmpEvent))).Run();
			// Though the query is on FILE, the row comes back as the derived class, with its
			// content and its link to the event.
			var loaded = Assert.IsType<VMP_STAGE_FILES>(Assert.Single(found));
			Assert.Equal(new byte[] { 1, 2, 3 }, loaded.Content.Value);
			Assert.Equal(vmpEvent.PrimaryKey, loaded.VmpEvent.PrimaryKey);
			// The base table's type_ column holds the derived entity's index.
			Assert.Equal(db.Set.GetObjectDescription(VMP_STAGE_FILES._Entity).Index, db.Scalar("select type_ from vclib.t_file where fileid = @p0", file.PrimaryKey));

			vmpEvent.Delete();
			// Deleting the event also removes the row from the base table; count(*) comes back as
			// a long, hence 0L.
			Assert.Equal(0L, db.Scalar("select count(*) from vclib.t_file where fileid = @p0", file.PrimaryKey));
		}

		[Fact]
		public void UpdateWritesOnlyTheEditedColumns()
		{
			var saved = SaveProtocol("Первый");
			var first = OBSTETRIC_PROTOCOL.GetInstance(saved.PrimaryKey, new Apartment());
			var second = OBSTETRIC_PROTOCOL.GetInstance(saved.PrimaryKey, new Apartment());
			first.Fetch();
			second.Fetch();
			first.Name.Value = "Второй";
			first.Save();
			// Both objects were fetched before either saved. If this save wrote every column, it
			// would put the old name back; the check below shows that the name stays "Второй" and
			// the type becomes 1.
			second.Type.Value = 1;
			second.Save();

			var check = OBSTETRIC_PROTOCOL.GetInstance(saved.PrimaryKey, new Apartment());
			check.Fetch();
			Assert.Equal("Второй", check.Name.Value);
			Assert.Equal(1, check.Type.Value);
		}

		[Fact]
		public void FailedSaveRollsBackWhatItWrote()
		{
			var apartment = new Apartment();
			// a param that is not stored: the link row breaks its foreign key after the protocol row is written
			var missing = OBSTETRIC_PARAM.GetInstance((object)Guid.NewGuid(), apartment);
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(true, apartment);
			protocol.Name.Value = "Откат";
			((OBSTETRIC_PROT_PARAM_LINK)protocol.ObstetricProtParamLinks.AddNewChild()).ObstetricParam = missing;

			// 23503 is PostgreSQL's foreign_key_violation state, raised by the link row.
			Assert.Equal("23503", Assert.Throws<PostgresException>(() => protocol.Save()).SqlState);
			// After the failure the protocol is still marked as new.
			Assert.True(protocol.IsNew);
			// The protocol row written before the failing link row is not left behind, so the
			// whole save was undone.
			Assert.Equal(0L, db.Scalar("select count(*) from obsc.t_obstetric_protocol where obstetricprotocolid = @p0", protocol.PrimaryKey));
		}

		[Fact]
		public void APatientsRegistrationOnADateIsTheLastOneInForceThen()
		{
			var apartment = new Apartment();
			var patient = AKUZ.Entities.PATIENT.GetInstance(true, apartment);
			patient.LastName.Value = "Прикреплённый";
			var first = (AKUZ.Entities.REGISTRATION)patient.Registrations.AddNewChild();
			first.RegistrationDate.Value = new DateTime(2024, 1, 10);
			first.Profile.Value = 1;
			var second = (AKUZ.Entities.REGISTRATION)patient.Registrations.AddNewChild();
			second.RegistrationDate.Value = new DateTime(2025, 3, 1);
			second.Profile.Value = 1;
			var cancel = AKUZ.Entities.REGISTRATION_CANCEL.GetInstance(true, apartment);
			cancel.Registration = second;
			cancel.DocDate.Value = new DateTime(2025, 6, 1);
			patient.Save();
			// The cancel is saved after the patient, whose save stores the second registration the
			// cancel links to.
			cancel.Save();

			// read from storage, as the patient search reads the patient it found
			var stored = AKUZ.Entities.PATIENT.GetInstance(patient.PrimaryKey, new Apartment());
			// cRegistration takes a date and a profile. On 2025-04-01 with profile 1 it gives the
			// second registration (dated 2025-03-01, cancelled only on 2025-06-01). On 2025-07-01
			// it gives the first, since the second is cancelled by then. It gives none before both
			// dates, and none for a profile that neither registration has.
			Func<DateTime, object, AKUZ.Entities.REGISTRATION> on = (date, profile) => (AKUZ.Entities.REGISTRATION)stored.GetAttribute(
				new StepString("cRegistration", new LexemList(new ConstOperand(date), new ConstOperand(profile))));
			Assert.Equal(second.PrimaryKey, on(new DateTime(2025, 4, 1), 1).PrimaryKey);
			Assert.Equal(first.PrimaryKey, on(new DateTime(2025, 7, 1), null).PrimaryKey);
			Assert.Null(on(new DateTime(2023, 12, 31), null));
			Assert.Null(on(new DateTime(2025, 4, 1), 2));
		}
	}
}
