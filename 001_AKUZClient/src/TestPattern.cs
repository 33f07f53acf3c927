/*
 * Declares an empty 1280×720 pattern with typed shortcuts to the ARM attributes for current date,
 * date-time, post, division and treating-doctor flag. GetData only calls the base, and
 * RefreshPattern is overridden with an empty body, so the base refresh never runs for this
 * pattern.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.NetPatterns.PatternsControls;
using VCLib.WinForms.Controls;
using VCLib.NetPatterns;
using AKUZ.Entities;
using GraphicObjects;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Client.Processes;
using static AKUZ.Client.UpperMenuActions;
using AKUZ.Client;
using VCLib.WinForms.Controls.NetGrid;


namespace AKUZ.Client
{
    public class TestPattern : MainPattern
    {
        #region Properies

        /// <summary>
        /// Unboxing to DateTime throws if the attribute is missing (null) or holds another type;
        /// the other casts below behave the same way.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        private POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }

        /// <summary>
        /// Convert.ToBoolean turns null into false and parses "True"/"False" strings, so a missing
        /// attribute reads as not the treating doctor.
        /// </summary>
        private bool IsTreatingDoctor
        {
            get
            {
                return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor"));
            }
        }
        #endregion

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private IContainer components;
        
        public TestPattern()
        {           
            InitializeComponent();
        }

        /// <summary>
        /// Обновление данных паттерна
        /// </summary>
        public override void GetData()
        {            
            // No pattern-specific data is loaded before the base call.
            base.GetData();
        }

        /// <summary>
        /// Обновление данных паттерна
        /// </summary>        
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TestPattern
            // 
            this.Name = "TestPattern";
            this.Size = new System.Drawing.Size(1280, 720);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
