/*
 * Looks up a milk coupon by its code and lets the user mark it as dispensed. CustomInitControls
 * binds each display control to a data path of the coupon, and Initialize makes those controls
 * non-editable and starts an optional barcode scanner. A search can come from the Find button, the
 * Enter key or a scanned barcode, and each of them ends in CheckCoupon. CheckCoupon runs
 * FindCoupon and stores the result as the form's DataObject, then RefreshData lets
 * ChangeIssueControls choose between the issue button and the "issued" panel. IssueButton_Click
 * checks the validity dates, stamps DispensingDate and saves, and CanClose stops the scanner.
 */
using AKUZ.Client.Barcode;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class MilkCouponForm : AKUZDataForm
    {
        /// <summary>
        /// Stays null when no scanner port is configured or found, and is reset to null in
        /// CanClose. The barcode handler reads it as its on/off switch.
        /// </summary>
        private BarcodeReader _reader;
        /// <summary>
        /// Typed view of the base DataObject, null when no coupon is loaded. Assigning it does not
        /// redraw the controls, so the callers follow it with RefreshData.
        /// </summary>
        private DIRECTION_TO_MILK_RECIPE_COUPON _milkCoupon
        {
            get { return (DIRECTION_TO_MILK_RECIPE_COUPON)DataObject; }
            set { DataObject = value; }
        }

        public MilkCouponForm(VCLib.ISchemaComponent schemaComponent)
        {
            InitializeComponent();
            SchemaComponent = schemaComponent;
            InitObjectDescription = BaseObject.GetObjectDescription("AKUZ.DIRECTION_TO_MILK_RECIPE_COUPON");
        }

        /// <summary>
        /// Each control gets a data path and is then passed to Connect. Paths that start with
        /// sipDirectionToMilkRecipe reach the coupon's direction and its dairy center. FindCoupon
        /// lists each of these paths in its ReturnAttributes.
        /// </summary>
        protected override void CustomInitControls()
        {
            CodeDbcTextBox.SetDataPath(DIRECTION_TO_MILK_RECIPE_COUPON.siaCouponId);
            Connect(CodeDbcTextBox);            

            BeginDateAkuzDateBox3.SetDataPath(DIRECTION_TO_MILK_RECIPE_COUPON.siaDateBegin);
            Connect(BeginDateAkuzDateBox3);            

            EndDateAkuzDateBox3.SetDataPath(DIRECTION_TO_MILK_RECIPE_COUPON.siaDateEnd);
            Connect(EndDateAkuzDateBox3);

            CategoryDbcComboBoxTbl.SetDataPath(new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe,
                                                        DIRECTION_TO_MILK_RECIPE.sichCategory));
            Connect(CategoryDbcComboBoxTbl);

            DirectionNumberDbcTextBox.SetDataPath(new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe,
                                                         MILK_DIRECTION.siaNumber));
            Connect(DirectionNumberDbcTextBox);

            DmkIdDbcTextBox.SetDataPath(new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe,
                                                 DIRECTION_TO_MILK_RECIPE.sipDairyCenter,
                                                 DAIRY_CENTER.siaNumber));
            Connect(DmkIdDbcTextBox);

            DmkAddressDbcTextBox.SetDataPath(new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe,
                                                      DIRECTION_TO_MILK_RECIPE.sipDairyCenter,
                                                      DAIRY_CENTER.siaAddress));
            Connect(DmkAddressDbcTextBox);

            ProductsListView.SetDataPath(DIRECTION_TO_MILK_RECIPE_COUPON.sicMilkRecipeCouponLinkProducts);
            // The two attribute paths feed the two list columns in order: the product name through
            // sipMilkProducts, then the amount.
            ProductsListView.Attributes = new PathsList
                                              {
                                                  new Path(MILK_RECIPE_COUPON_LINK_PRODUCT.sipMilkProducts, MILK_PRODUCTS.siaName),
                                                  MILK_RECIPE_COUPON_LINK_PRODUCT.siaAmount
                                              };
            Connect(ProductsListView);
        }

        /// <summary>
        /// Runs after base initialization so these settings are applied last. The category combo is
        /// locked with ForceReadOnly, while the other controls are disabled.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            CodeDbcTextBox.Enabled = false;
            BeginDateAkuzDateBox3.Enabled = false;
            EndDateAkuzDateBox3.Enabled = false;
            CategoryDbcComboBoxTbl.ForceReadOnly = true;
            DirectionNumberDbcTextBox.Enabled = false;
            DmkIdDbcTextBox.Enabled = false;
            DmkAddressDbcTextBox.Enabled = false;
            InitializeBarcodeReader();
        }

        /// <summary>
        /// The configured value is split on '|': the first part is the port and an optional second
        /// part becomes the reader's last argument. For example, "auto" gives one part, so the port
        /// is searched for and the last argument is null. If no port is found, no reader is
        /// created.
        /// </summary>
        private void InitializeBarcodeReader()
        {
            var ports = FindAmbulanceCardFormBase.GetScannerCOMport();
            if (string.IsNullOrEmpty(ports))
                return;

            var tmp = ports.Split('|');
            var port = tmp[0];

            if (string.IsNullOrEmpty(port) || port.ToLower() == "auto")
                port = BarcodeReader.FindReaderPort();

            if (string.IsNullOrEmpty(port))
                return;

            _reader = new BarcodeReader(port, 9600, 5000, tmp.Length > 1 ? tmp[1] : null);
            _reader.EvBarcodeReceived += EvBarcodeOnReceived;
            // The scanner label is shown only when Start returns without throwing. An exception
            // from Start is swallowed here.
            try
            {
                _reader.Start();
                ScanerActivityLabel.Visible = true;
            }
            catch
            {
                ScanerActivityLabel.Visible = false;
            }
        }

        /// <summary>
        /// The reader is stopped and unsubscribed only when the base class agrees to close. A
        /// refused close leaves the scanner running.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            var success = base.CanClose(discardData);
            if (success && _reader != null)
            {
                _reader.Stop();
                _reader.EvBarcodeReceived -= EvBarcodeOnReceived;
                _reader = null;
            }

            return success;
        }

        public override void RefreshData()
        {
            base.RefreshData();
            ChangeIssueControls();
        }

        /// <summary>
        /// Three states: with no coupon both controls are hidden; with a null DispensingDate the
        /// issue button is shown; otherwise the "issued" panel is shown. The button and the panel
        /// share the same location and size, so one takes the other's place.
        /// </summary>
        private void ChangeIssueControls()
        {
            if (_milkCoupon == null)
            {
                IssueButton.Visible = false;
                IssuedPanel.Visible = false;
                return; 
            }

            if ((_milkCoupon.DispensingDate as ObjectField_).IsNull)
            {
                IssueButton.Visible = true;
                IssuedPanel.Visible = false;
            }
            else
            {
                IssueButton.Visible = false;
                IssuedPanel.Visible = true;
            }
        }

        public override string Caption
        {
            get { return "Обработка купонов"; }
        }

        /// <summary>
        /// An empty search text clears the form. A coupon that is not found, or whose direction has
        /// a discard record, shows a message and also leaves the form empty, because _milkCoupon is
        /// overwritten in every branch.
        /// </summary>
        private void CheckCoupon()
        {
            var code = SearchTextDbcTextBox.Text;
            if(string.IsNullOrEmpty(code))
            {
                _milkCoupon = null;
                RefreshData();
                return;
            }

            var coupon = FindCoupon(code);
            if(coupon == null)                            
                MessageBox.Show("По заданным параметрам купон не найден!", "Поиск купона", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (coupon.DirectionToMilkRecipe.DirectionToMilkRecipeDiscard != null)
            {
                MessageBox.Show("Направление отбраковано!", "Поиск купона", MessageBoxButtons.OK, MessageBoxIcon.Information);
                coupon = null;
            }            
            _milkCoupon = coupon;
            RefreshData();
        }

        /// <summary>
        /// Matches CouponId by equality with the given code. When several rows match, only the
        /// first is used, and a row that is not a DIRECTION_TO_MILK_RECIPE_COUPON gives null.
        /// </summary>
        private DIRECTION_TO_MILK_RECIPE_COUPON FindCoupon(string code)
        {
            var query = new Query("AKUZ.DIRECTION_TO_MILK_RECIPE_COUPON");
            query.Condition = new Criterion(new Path(DIRECTION_TO_MILK_RECIPE_COUPON.siaCouponId), new ConstOperand(code));

            query.ReturnAttributes = new PathsCollection
                                         {
                                             DIRECTION_TO_MILK_RECIPE_COUPON.siaCouponId,
                                             DIRECTION_TO_MILK_RECIPE_COUPON.siaDirectionToMilkRecipeCouponID,
                                             DIRECTION_TO_MILK_RECIPE_COUPON.siaDateBegin,
                                             DIRECTION_TO_MILK_RECIPE_COUPON.siaDateEnd,
                                             DIRECTION_TO_MILK_RECIPE_COUPON.siaDispensingDate,
                                             new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe, DIRECTION_TO_MILK_RECIPE.sichCategory),
                                             new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe, MILK_DIRECTION.siaNumber),
                                             new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe, DIRECTION_TO_MILK_RECIPE.sipDairyCenter, DAIRY_CENTER.siaNumber),
                                             new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe, DIRECTION_TO_MILK_RECIPE.sipDairyCenter, DAIRY_CENTER.siaAddress),
                                             new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sipDirectionToMilkRecipe, MILK_DIRECTION.silDirectionToMilkRecipeDiscard),
                                             new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sicMilkRecipeCouponLinkProducts, MILK_RECIPE_COUPON_LINK_PRODUCT.sipMilkProducts, MILK_PRODUCTS.siaMilkProductsID),
                                             new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sicMilkRecipeCouponLinkProducts, MILK_RECIPE_COUPON_LINK_PRODUCT.sipMilkProducts, MILK_PRODUCTS.siaName),
                                             new Path(DIRECTION_TO_MILK_RECIPE_COUPON.sicMilkRecipeCouponLinkProducts, MILK_RECIPE_COUPON_LINK_PRODUCT.siaAmount)
                                         };

            QueryResult qr = query.Run();
            if (qr.Count > 0)
            {
                var coupon = qr[0] as DIRECTION_TO_MILK_RECIPE_COUPON;
                if (coupon != null)
                    return coupon;
            }
            return null;
        }            

        private void FindButton_Click(object sender, EventArgs e)
        {
            CheckCoupon();
        }

        private void SearchTextDbcTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CheckCoupon();
        }

        /// <summary>
        /// Both checks compare date parts only. Example: for DateEnd on the 10th and a current date
        /// of the 11th, the coupon is refused as expired unless UseExpiredCoupon is set; with it
        /// set, 10th + 1 = 11th is not earlier than the 11th, so it is accepted, and it is refused
        /// from the 12th. A DateBegin later than today is always refused.
        /// </summary>
        private void IssueButton_Click(object sender, EventArgs e)
        {
            if (_milkCoupon == null)
                return;

            var date = LocalConfiguration.GetDateTime();
            
            if (_milkCoupon.DateBegin.Value.Date > date.Date)
            {
                MessageBox.Show("Дата начала действия купона позже чем текущая дата", "Выдача купона", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!MilkByCouponsClientModule.UseExpiredCoupon && _milkCoupon.DateEnd.Value.Date < date.Date
                || (MilkByCouponsClientModule.UseExpiredCoupon && _milkCoupon.DateEnd.Value.Date.AddDays(1) < date.Date))
            {
                MessageBox.Show("Купон просрочен", "Выдача купона", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The current date from LocalConfiguration becomes the dispensing date, and Save
            // stores the coupon.
            _milkCoupon.DispensingDate.Value = date;
            Save();
        }

        /// <summary>
        /// The reader may raise this event off the UI thread. Invoke re-enters through the
        /// byte-array overload on the UI thread and waits for it to finish.
        /// </summary>
        private void EvBarcodeOnReceived(object sender, BarcodeReceivedEventArgs barcodeReceivedEventArgs)
        {
            if (InvokeRequired)
            {
                Invoke(new BarcodeDelegate(EvBarcodeOnReceived), barcodeReceivedEventArgs.Barcode);
                return;
            }

            EvBarcodeOnReceived(barcodeReceivedEventArgs.Barcode);
        }

        /// <summary>
        /// Signature of the byte-array overload, so it can be passed to Invoke.
        /// </summary>
        public delegate void BarcodeDelegate(byte[] barcode);

        /// <summary>
        /// Reading _reader into a local keeps the try/finally working on one object even if
        /// CanClose clears the field meanwhile. IsBlocked drops scans that arrive while one is
        /// still being handled, for example while CheckCoupon shows a message box. The bytes are
        /// decoded as UTF-8. An empty result returns early, but finally still clears IsBlocked.
        /// Exceptions go to ExceptionHandler.Catch instead of the reader.
        /// </summary>
        private void EvBarcodeOnReceived(byte[] barcode)
        {
            var reader = _reader;
            if (reader == null || reader.IsBlocked)
                return;

            try
            {
                reader.IsBlocked = true;
                var strBarcode = System.Text.Encoding.UTF8.GetString(barcode);
                if (string.IsNullOrEmpty(strBarcode))
                    return;

                SearchTextDbcTextBox.Text = strBarcode;
                CheckCoupon();
            }
            catch (Exception e)
            {
                ExceptionHandler.Catch(e);
            }
            finally
            {
                reader.IsBlocked = false;
            }
        }
    }
}
