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
		[Fact]
		public void ProtocolHasValuesChoiceAndChildListsResolvedToTheirLinks()
		{
			var set = EntityAssemblies.Load();
			var protocol = set.GetObjectDescription(OBSTETRIC_PROTOCOL._Entity);
			Assert.Equal("OBSC.T_OBSTETRIC_PROTOCOL", protocol.MappingInfo.DefaultTable.Name);
			Assert.Equal(OBSTETRIC_PROTOCOL.aObstetricProtocolID, protocol.PrimaryKey.Name);
			Assert.Equal("varchar", ((IValueAttributeDescription)protocol.Attributes[OBSTETRIC_PROTOCOL.aName]).MetadataType);
			Assert.True(protocol.Attributes[OBSTETRIC_PROTOCOL.chType].IsChoice);

			var links = (IChildAttributeDescription)protocol.Attributes[OBSTETRIC_PROTOCOL.cObstetricProtParamLinks];
			Assert.True(links.IsChild);
			Assert.False(links.IsMappedToDB);
			Assert.Equal(OBSTETRIC_PROT_PARAM_LINK._Entity, links.RelatedObjectDescription.Name);
			Assert.Equal(OBSTETRIC_PROT_PARAM_LINK.pObstetricProtocol, links.RelatedAttributeDescription.Name);
			var param = (IParentAttributeDescription)links.RelatedObjectDescription.Attributes[OBSTETRIC_PROT_PARAM_LINK.pObstetricParam];
			Assert.Equal(OBSTETRIC_PARAM._Entity, param.RelatedObjectDescription.Name);
		}

		[Fact]
		public void StageFilesDeriveFromFileAndShareItsKey()
		{
			var set = EntityAssemblies.Load();
			var files = set.GetObjectDescription(VMP_STAGE_FILES._Entity);
			var file = set.GetObjectDescription(FILE._Entity);
			Assert.Same(file, files.BaseDescription);
			Assert.Same(file.PrimaryKey, files.PrimaryKey);
			Assert.Equal("VCLib.T_FILE", files.Attributes[FILE.aName].MappingInfo.Table.Name);
			Assert.Equal("VMP.T_VMP_STAGE_FILES", files.Attributes[VMP_STAGE_FILES.pVmpEvent].MappingInfo.Table.Name);
			Assert.Contains(files, set.DerivedDescriptions[file]);
			var stageFiles = (IChildAttributeDescription)set.GetObjectDescription(VMP_EVENT._Entity).Attributes[VMP_EVENT.cVmpStageFiless];
			Assert.Same(files, stageFiles.RelatedObjectDescription);
			Assert.Equal(VMP_STAGE_FILES.pVmpEvent, stageFiles.RelatedAttributeDescription.Name);
		}

		[Fact]
		public void AListNamedLikeAnEntityWhoseNameIsPluralIsResolvedToItsLink()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.EVENT_SERVICE).Assembly);
			var relations = (IChildAttributeDescription)set.GetObjectDescription(AKUZ.Entities.EVENT_SERVICE._Entity).Attributes[AKUZ.Entities.EVENT_SERVICE.cServiceRelationShips];
			Assert.Equal(AKUZ.Entities.SERVICE_RELATION_SHIPS._Entity, relations.RelatedObjectDescription.Name);
			Assert.Equal(AKUZ.Entities.SERVICE_RELATION_SHIPS.pEventService, relations.RelatedAttributeDescription.Name);
		}

		[Fact]
		public void AnInvoiceItemIsAStorageElementAndTheRegistryLinksToAViewOfSchemas()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.EVENT_SERVICE).Assembly);
			var item = set.GetObjectDescription(STOR.Entities.INVOICE_ITEM._Entity);
			Assert.Equal(STOR.Entities.ELEMENT._Entity, item.RootDescription.Name);
			Assert.Equal(STOR.Entities.ELEMENT.aElementID, item.PrimaryKey.Name);
			var schema = (IParentAttributeDescription)set.GetObjectDescription(ENTITIES._Entity).Attributes[ENTITIES.pSchema];
			Assert.Equal(SCHEMA._Entity, schema.RelatedObjectDescription.Name);
			Assert.Equal(SCHEMA.aSchemaName, schema.RelatedObjectDescription.PrimaryKey.Name);
			Assert.True(schema.RelatedObjectDescription.MappingInfo.DefaultTable.IsView);
		}
	}
}
