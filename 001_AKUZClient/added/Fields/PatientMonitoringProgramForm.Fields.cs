using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PELVETEC.Common;
using PriteTra.Common;
using PriteTra.Controls.GridListMasters;
using PriteTra.Expression;
using PriteTra.UI;
using EHR.Entities;
using AKUZ.Client;
using PriteTra.Dialogs.ChartOptions;
using PriteTra.Environment;
using VMP.Entities;
using VMP.Client;
using PriteTra.DataAccess;
using System.Drawing;
using PriteTra.UI.Grid;
using PriteTra.UI.GridMasters;
using PriteTra.UI.ObjectForms;

namespace AKUZ.Client
{
	/// <summary>
	/// Added: the designer's field declarations of PatientMonitoringProgramForm, which its InitializeComponent parts create and no
	/// shipped piece declares.
	/// </summary>
	partial class PatientMonitoringProgramForm
	{
		private PriteTra.UI.AKUZMaskedTextBox ContactPhonePELVETECMaskedTextBox;
	}
}
