using System;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.SDProcessing;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The registry carried between servers as a DataObject (REGISTRY.ToDataObject / FromDataObject), through the XML
	/// the exchange sends.
	/// </summary>
	public class RegistryDataObjectTests
	{
		[Fact]
		public void RegistryRoundTrip()
		{
			EntityAssemblies.Load();
			var ap = new Apartment();
			var registry = ap.GetInstance<REGISTRY>(Guid.NewGuid().ToString());
			registry.LpuCode.Value = "0101";
			registry.RegMode.Value = 3;
			var group = ap.GetInstance<REGISTRY_RESOURCE_GROUP>("spec-1");
			group.Name.Value = "Терапевт";
			registry.RegistryResourceGroups.Add(group);
			var resource = ap.GetInstance<REGISTRY_RESOURCE>("res-1");
			resource.Name.Value = "Иванов И.И.";
			resource.DateBegin.Value = new DateTime(2026, 12, 14);
			group.RegistryResources.Add(resource);

			var xml = DataObject.Serialize(registry.ToDataObject("Registry"));
			var read = REGISTRY.FromDataObject(DataObject.Deserialize(xml));

			Assert.Equal(registry.RegistryID.Value, read.RegistryID.Value);
			Assert.Equal("0101", read.LpuCode.Value);
			Assert.Equal(3, read.RegMode.Value);
			Assert.Single(read.RegistryResourceGroups);
			var readGroup = (REGISTRY_RESOURCE_GROUP)read.RegistryResourceGroups[0];
			Assert.Equal("spec-1", readGroup.RegistryResourceGroupID.Value);
			Assert.Equal("Терапевт", readGroup.Name.Value);
			var readResource = (REGISTRY_RESOURCE)readGroup.RegistryResources[0];
			Assert.Equal("Иванов И.И.", readResource.Name.Value);
			Assert.Equal(new DateTime(2026, 12, 14), readResource.DateBegin.Value);
		}
	}
}
