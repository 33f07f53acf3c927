using PriteTra.Expression;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// An object of the transfusion service (TRANSFUSION_REQUEST, BLOOD_REQUEST_ITEM, BLOOD_COMPONENT_REQUEST_LINK,
	/// MONOCLONAL_ANTIBODY_REAGENT) that the server's TransfusionRequestsHolder sends on as a DataObject.
	/// </summary>
	public interface IGenerateTransfusionDataObject
	{
		/// <summary>The paths that GenerateDataObject reads; the holder fetches them first.</summary>
		PathsCollection GetAttributesForGeneration();

		/// <summary>The message object for the transfusion service; forRemove builds the removal message.</summary>
		DataObject GenerateDataObject(bool forRemove);
	}
}
