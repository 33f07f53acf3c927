using System;
using System.Linq;
using PriteTra.UI.Common;

namespace VCLib.Client.UserInterface
{
	public partial class MainForm
	{
		/// <summary>
		/// A form named by its class in the assembly of a client module (new ModForm(this, "AKUZ", "ErrorsForm")), to
		/// open with OpenFormProcess; the process parameter "ConstructParameters" holds the constructor's arguments.
		/// </summary>
		public class ModForm
		{
			public const string ConstructParameters = "ConstructParameters";

			public ModForm(object module, string moduleNamespace, string formName, object owner = null)
			{
				Module = module;
				ModuleNamespace = moduleNamespace;
				FormName = formName;
				Owner = owner;
			}

			public object Module { get; private set; }

			public string ModuleNamespace { get; private set; }

			public string FormName { get; private set; }

			public object Owner { get; private set; }

			/// <summary>
			/// The form of the class FormName in the module's assembly, built with the arguments given.
			/// </summary>
			public IForm CreateForm(object[] constructParameters)
			{
				var types = Module.GetType().Assembly.GetTypes()
					.Where(t => t.Name == FormName && typeof(IForm).IsAssignableFrom(t) && !t.IsAbstract).ToList();
				var type = types.FirstOrDefault(t => t.Namespace != null && t.Namespace.StartsWith(ModuleNamespace)) ?? types.FirstOrDefault();
				if (type == null)
					throw new InvalidOperationException("The form " + FormName + " is not found in the module " + ModuleNamespace + ".");
				return (IForm)Activator.CreateInstance(type, constructParameters ?? new object[0]);
			}
		}
	}
}
