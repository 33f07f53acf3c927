using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// Child lists saved and read back through the PostgreSQL provider: lists that share a back-link, and lists whose
	/// items link back under a name the conventions did not find.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class ChildListTests
	{
		private readonly DatabaseFixture db;

		public ChildListTests(DatabaseFixture db)
		{
			this.db = db;
		}

		[Fact]
		public void SurgeonsAndAuthorsOfAnOperationReloadEachTheirOwnLinks()
		{
			// as CdaOperationNorviNexForm adds them: surgeons with Role K216 (1), authors with N41 (0)
			var operation = CDA_OPERATION_KAS_RENMEZO.GetInstance(true, new Apartment());
			((CDA_OPERATION_KAS_RENMEZO_POST_LINK)operation.Surgeons.AddNewChild()).Role.Value = 1;
			((CDA_OPERATION_KAS_RENMEZO_POST_LINK)operation.Surgeons.AddNewChild()).Role.Value = 1;
			((CDA_OPERATION_KAS_RENMEZO_POST_LINK)operation.Authors.AddNewChild()).Role.Value = 0;
			operation.Save();

			var stored = CDA_OPERATION_KAS_RENMEZO.GetInstance(operation.PrimaryKey, new Apartment());
			stored.FetchAttributes.Add(CDA_OPERATION_KAS_RENMEZO.sicSurgeons);
			stored.FetchAttributes.Add(CDA_OPERATION_KAS_RENMEZO.sicAuthors);
			stored.Fetch();
			Assert.Equal(new[] { 1, 1 }, stored.Surgeons.Cast<CDA_OPERATION_KAS_RENMEZO_POST_LINK>().Select(l => (int)l.Role).ToArray());
			Assert.Equal(new[] { 0 }, stored.Authors.Cast<CDA_OPERATION_KAS_RENMEZO_POST_LINK>().Select(l => (int)l.Role).ToArray());
		}

		[Fact]
		public void ArchivedInvoiceReloadsItsBuilders()
		{
			// HSCHET.SchetBuilders names SCHET_BUILDER; its items are the HSCHET_BUILDERs whose Schet is the archived invoice
			var invoice = HSCHET.GetInstance(true, new Apartment());
			invoice.SchetBuilders.AddNewChild();
			invoice.Save();

			var stored = HSCHET.GetInstance(invoice.PrimaryKey, new Apartment());
			stored.FetchAttributes.Add(HSCHET.sicSchetBuilders);
			stored.Fetch();
			Assert.IsType<HSCHET_BUILDER>(Assert.Single(stored.SchetBuilders.Cast<BaseObject>()));
		}
	}
}
