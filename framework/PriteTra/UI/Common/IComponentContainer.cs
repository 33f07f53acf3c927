namespace PriteTra.UI.Common
{
	/// <summary>
	/// A form or control that holds the schema component (client module) it works for; the module that creates a
	/// form sets it before the form opens: ((IComponentContainer)form).SchemaComponent = this. BaseForm implements
	/// it with its SchemaComponent.
	/// </summary>
	public interface IComponentContainer
	{
		VCLib.ISchemaComponent SchemaComponent { get; set; }
	}
}
