/*
 * Orders device measurements by ascending MeasuringDateTime, so a list sorted with this comparer
 * runs from the earliest reading to the latest.
 */
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Diagnostics;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Forms;
using PriteTra.UI.Controls;
using PriteTra.UI.Controls.DataBinding;
using PriteTra.UI.Controls.DataBinding.Adapters;
using PriteTra.Expression;
using PriteTra.Expression.Builder;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Printing;
using PriteTra.Reporting;
using PriteTra.Reporting.ReportPresentation;
using PriteTra.Reporting.ReportElements;
using PriteTra.Reporting.Concepts;
using PriteTra.UI.XmlRepresentation;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using System.IO.Ports;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Client;

namespace AKUZ.Client
{
  public partial class PatientMonitoringProgramForm : AKUZDataForm
  {
    public class MeasuringComparer : IComparer<PERSONAL_MEDICAL_DEVICE_MEASURING>
    {
      /// <summary>
      /// Compares only the timestamps' values: if x is 10:00 and y is 09:00 it returns 1, which
      /// puts x after y, and equal times return 0 so neither moves ahead of the other.
      /// </summary>
      public int Compare(PERSONAL_MEDICAL_DEVICE_MEASURING x, PERSONAL_MEDICAL_DEVICE_MEASURING y)
      {
        if (x.MeasuringDateTime.Value > y.MeasuringDateTime.Value)
          return 1;
        if (x.MeasuringDateTime.Value < y.MeasuringDateTime.Value)
          return -1;
        return 0;
      }
    }
  }
}
