/*
 * Part of a data-bound form that reads a boolean app setting when constructed and exposes its
 * current data object as an LPU_MAIN.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

using AKUZ.Common.XmlReport;
using AKUZ.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Command;
using VCLib.Common.Serialization;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms;
using VCLib.WinForms.Collections;
using VCLib.WinForms.Collections.ViewTypes;
using VCLib.WinForms.ControlsPath;
using VCLib.WinForms.Persister;

using PriteTra.UI;
using PriteTra.Common;
namespace AKUZ.Client
{
	public partial class LpuMainForm : AKUZDataForm
	{
		private CommandCollection contextCommands;
		bool isFlag;
		private DateTime lastPress = DateTime.MinValue;

		public LpuMainForm()
		{
			InitializeComponent();
			// A missing or unparsable setting leaves isFlag false, because TryParse writes false
			// to its out argument on failure.
			bool.TryParse(ConfigurationManager.AppSettings["FlagIslogCAMI"], out isFlag);
		}

		private LPU_MAIN Lpu
		{
			// A null object yields null, while an object of any other type throws
			// InvalidCastException.
			get { return (LPU_MAIN)DataObjectAtPath; }
		}
	}
}
