/*
 * Lays out the questionnaire tab's checkboxes, labels, lists and link labels, sets their captions
 * and tab order, and wires their click and change handlers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using VCLib.Common.Forms;
using VCLib.WinForms.Controls;
using VCLib.Common;
using VCLib.Entities;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
  partial class RouteMapF131uForm
  {
    
    #region Component Designer generated code

    /// <summary>
    /// Every control used here must already be constructed before this runs, since each property is
    /// set on an existing field.
    /// </summary>
    private void InitializeComponentPart2()
    {
      #region Компонент Question19_75DbcCheckBox

	        this.Question19_75DbcCheckBox.AutoSize = true;
	        this.Question19_75DbcCheckBox.Location = new System.Drawing.Point(704, 871);
	        this.Question19_75DbcCheckBox.Name = "Question19_75DbcCheckBox";
	        this.Question19_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question19_75DbcCheckBox.TabIndex = 24;
	        this.Question19_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question21_75DbcCheckBox

	        this.Question21_75DbcCheckBox.AutoSize = true;
	        this.Question21_75DbcCheckBox.Location = new System.Drawing.Point(704, 936);
	        this.Question21_75DbcCheckBox.Name = "Question21_75DbcCheckBox";
	        this.Question21_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question21_75DbcCheckBox.TabIndex = 26;
	        this.Question21_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question22_75DbcCheckBox

	        this.Question22_75DbcCheckBox.AutoSize = true;
	        this.Question22_75DbcCheckBox.Location = new System.Drawing.Point(704, 968);
	        this.Question22_75DbcCheckBox.Name = "Question22_75DbcCheckBox";
	        this.Question22_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question22_75DbcCheckBox.TabIndex = 27;
	        this.Question22_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question23_75DbcCheckBox

	        this.Question23_75DbcCheckBox.AutoSize = true;
	        this.Question23_75DbcCheckBox.Location = new System.Drawing.Point(704, 997);
	        this.Question23_75DbcCheckBox.Name = "Question23_75DbcCheckBox";
	        this.Question23_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question23_75DbcCheckBox.TabIndex = 28;
	        this.Question23_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question1dbcBitCheckedListBox1

	        this.Question1dbcBitCheckedListBox1.CheckOnClick = true;
	        this.Question1dbcBitCheckedListBox1.Cursor = Cursors.Default;
	        this.Question1dbcBitCheckedListBox1.ItemsList = null;
	        this.Question1dbcBitCheckedListBox1.Location = new System.Drawing.Point(14, 86);
	        this.Question1dbcBitCheckedListBox1.Name = "Question1dbcBitCheckedListBox1";
	        this.Question1dbcBitCheckedListBox1.Size = new System.Drawing.Size(702, 139);
	        this.Question1dbcBitCheckedListBox1.TabIndex = 4;

      #endregion

      #region Компонент Question15_75DbcCheckBox

	        this.Question15_75DbcCheckBox.AutoSize = true;
	        this.Question15_75DbcCheckBox.Location = new System.Drawing.Point(704, 738);
	        this.Question15_75DbcCheckBox.Name = "Question15_75DbcCheckBox";
	        this.Question15_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question15_75DbcCheckBox.TabIndex = 20;
	        this.Question15_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label35

	        this.label35.Location = new System.Drawing.Point(14, 862);
	        this.label35.Name = "label35";
	        this.label35.Size = new System.Drawing.Size(560, 26);
	        this.label35.TabIndex = 113;
	        this.label35.Text = "19. Присутствует ли в Вашем ежедневном рационе 2 и более порции фруктов или овощей (1 порция =200            гр. овощей или =1 фрукту среднего размера)?";

      #endregion

      #region Компонент Question14_75DbcCheckBox

	        this.Question14_75DbcCheckBox.AutoSize = true;
	        this.Question14_75DbcCheckBox.Location = new System.Drawing.Point(704, 709);
	        this.Question14_75DbcCheckBox.Name = "Question14_75DbcCheckBox";
	        this.Question14_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question14_75DbcCheckBox.TabIndex = 19;
	        this.Question14_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question13_75DbcCheckBox

	        this.Question13_75DbcCheckBox.AutoSize = true;
	        this.Question13_75DbcCheckBox.Location = new System.Drawing.Point(704, 681);
	        this.Question13_75DbcCheckBox.Name = "Question13_75DbcCheckBox";
	        this.Question13_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question13_75DbcCheckBox.TabIndex = 18;
	        this.Question13_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question12_2_75DbcCheckBox

	        this.Question12_2_75DbcCheckBox.AutoSize = true;
	        this.Question12_2_75DbcCheckBox.Location = new System.Drawing.Point(704, 647);
	        this.Question12_2_75DbcCheckBox.Name = "Question12_2_75DbcCheckBox";
	        this.Question12_2_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question12_2_75DbcCheckBox.TabIndex = 17;
	        this.Question12_2_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question12_1_75DbcCheckBox

	        this.Question12_1_75DbcCheckBox.AutoSize = true;
	        this.Question12_1_75DbcCheckBox.Location = new System.Drawing.Point(704, 600);
	        this.Question12_1_75DbcCheckBox.Name = "Question12_1_75DbcCheckBox";
	        this.Question12_1_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question12_1_75DbcCheckBox.TabIndex = 16;
	        this.Question12_1_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question12_75DbcCheckBox

	        this.Question12_75DbcCheckBox.AutoSize = true;
	        this.Question12_75DbcCheckBox.Location = new System.Drawing.Point(704, 573);
	        this.Question12_75DbcCheckBox.Name = "Question12_75DbcCheckBox";
	        this.Question12_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question12_75DbcCheckBox.TabIndex = 15;
	        this.Question12_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question11_75DbcCheckBox

	        this.Question11_75DbcCheckBox.AutoSize = true;
	        this.Question11_75DbcCheckBox.Location = new System.Drawing.Point(704, 541);
	        this.Question11_75DbcCheckBox.Name = "Question11_75DbcCheckBox";
	        this.Question11_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question11_75DbcCheckBox.TabIndex = 14;
	        this.Question11_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question10_75DbcCheckBox

	        this.Question10_75DbcCheckBox.AutoSize = true;
	        this.Question10_75DbcCheckBox.Location = new System.Drawing.Point(704, 493);
	        this.Question10_75DbcCheckBox.Name = "Question10_75DbcCheckBox";
	        this.Question10_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question10_75DbcCheckBox.TabIndex = 13;
	        this.Question10_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label43

	        this.label43.Location = new System.Drawing.Point(14, 900);
	        this.label43.Name = "label43";
	        this.label43.Size = new System.Drawing.Size(488, 36);
	        this.label43.TabIndex = 84;
	        this.label43.Text = "20. Ограничивайте ли Вы потребление пищи с высоким содержанием холестерина                         (сливочное масло, сало, жирные сорта мяса, печень, яйца птицы и др.) ";

      #endregion

      #region Компонент Question16_75DbcCheckBox

	        this.Question16_75DbcCheckBox.AutoSize = true;
	        this.Question16_75DbcCheckBox.Location = new System.Drawing.Point(704, 772);
	        this.Question16_75DbcCheckBox.Name = "Question16_75DbcCheckBox";
	        this.Question16_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question16_75DbcCheckBox.TabIndex = 21;
	        this.Question16_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label44

	        this.label44.AutoSize = true;
	        this.label44.Location = new System.Drawing.Point(14, 941);
	        this.label44.Name = "label44";
	        this.label44.Size = new System.Drawing.Size(298, 13);
	        this.label44.TabIndex = 86;
	        this.label44.Text = "21. Употребляете ли Вы рыбу 2 раза или более в неделю";

      #endregion

      #region Компонент Question17_75DbcCheckBox

	        this.Question17_75DbcCheckBox.AutoSize = true;
	        this.Question17_75DbcCheckBox.Location = new System.Drawing.Point(704, 804);
	        this.Question17_75DbcCheckBox.Name = "Question17_75DbcCheckBox";
	        this.Question17_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question17_75DbcCheckBox.TabIndex = 22;
	        this.Question17_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label45

	        this.label45.AutoSize = true;
	        this.label45.Location = new System.Drawing.Point(14, 968);
	        this.label45.Name = "label45";
	        this.label45.Size = new System.Drawing.Size(575, 13);
	        this.label45.TabIndex = 88;
	        this.label45.Text = "22. Употребляете ли Вы белковую пищу (мясо, рыбу, бобовые, молочные продукты) 3 раза или более в неделю";

      #endregion

      #region Компонент Question18_75DbcCheckBox

	        this.Question18_75DbcCheckBox.AutoSize = true;
	        this.Question18_75DbcCheckBox.Location = new System.Drawing.Point(704, 833);
	        this.Question18_75DbcCheckBox.Name = "Question18_75DbcCheckBox";
	        this.Question18_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question18_75DbcCheckBox.TabIndex = 23;
	        this.Question18_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label46

	        this.label46.AutoSize = true;
	        this.label46.Location = new System.Drawing.Point(14, 997);
	        this.label46.Name = "label46";
	        this.label46.Size = new System.Drawing.Size(306, 13);
	        this.label46.TabIndex = 90;
	        this.label46.Text = "23. Тратите ли Вы ежедневно на ходьбу 30 минут и более?";

      #endregion

      #region Компонент label50

	        this.label50.Location = new System.Drawing.Point(14, 571);
	        this.label50.Name = "label50";
	        this.label50.Size = new System.Drawing.Size(446, 16);
	        this.label50.TabIndex = 71;
	        this.label50.Text = "12. Считаете ли Вы, что заметно похудели за последнее время? ";

      #endregion

      #region Компонент label51

	        this.label51.AutoSize = true;
	        this.label51.Location = new System.Drawing.Point(14, 739);
	        this.label51.Name = "label51";
	        this.label51.Size = new System.Drawing.Size(488, 13);
	        this.label51.TabIndex = 78;
	        this.label51.Text = "15. Чувствуете ли Вы себя подавленным, грустным или встревоженным в последнее время? ";

      #endregion

      #region Компонент label52

	        this.label52.Location = new System.Drawing.Point(14, 772);
	        this.label52.Name = "label52";
	        this.label52.Size = new System.Drawing.Size(587, 15);
	        this.label52.TabIndex = 79;
	        this.label52.Text = "16. Есть ли у Вас проблемы с памятью, существенно мешающие Вам в повседневной жизни?";

      #endregion

      #region Компонент label54

	        this.label54.Location = new System.Drawing.Point(15, 803);
	        this.label54.Name = "label54";
	        this.label54.Size = new System.Drawing.Size(579, 14);
	        this.label54.TabIndex = 80;
	        this.label54.Text = "17. Страдаете ли Вы недержанием мочи?";

      #endregion

      #region Компонент label55

	        this.label55.Location = new System.Drawing.Point(15, 493);
	        this.label55.Name = "label55";
	        this.label55.Size = new System.Drawing.Size(572, 36);
	        this.label55.TabIndex = 66;
	        this.label55.Text = "10. Были ли у Вас переломы при падении с высоты своего роста при ходьбе по ровной поверхности  или                спонтанный перелом (без видимой причины), в т.ч. перелом позвонка? ";

      #endregion

      #region Компонент label56

	        this.label56.AutoSize = true;
	        this.label56.Location = new System.Drawing.Point(14, 833);
	        this.label56.Name = "label56";
	        this.label56.Size = new System.Drawing.Size(402, 13);
	        this.label56.TabIndex = 81;
	        this.label56.Text = "18. Имеете ли Вы привычку досаливать приготовленную пищу, не пробуя ее?";

      #endregion

      #region Компонент label58

	        this.label58.Location = new System.Drawing.Point(14, 541);
	        this.label58.Name = "label58";
	        this.label58.Size = new System.Drawing.Size(435, 30);
	        this.label58.TabIndex = 68;
	        this.label58.Text = "11. Считаете ли Вы, что Ваш рост заметно снизился за последние годы ?";

      #endregion

      #region Компонент label59

	        this.label59.Location = new System.Drawing.Point(27, 600);
	        this.label59.Name = "label59";
	        this.label59.Size = new System.Drawing.Size(557, 37);
	        this.label59.TabIndex = 73;
	        this.label59.Text = "12.1 Если Вы похудели, считаете ли Вы, что это связано со специальным соблюдения диеты или                           увеличением физической активности?";

      #endregion

      #region Компонент label60

	        this.label60.Location = new System.Drawing.Point(27, 647);
	        this.label60.Name = "label60";
	        this.label60.Size = new System.Drawing.Size(446, 19);
	        this.label60.TabIndex = 74;
	        this.label60.Text = "12.2 Если Вы похудели, считаете ли Вы, что это связано со снижением аппетита? ";

      #endregion

      #region Компонент label61

	        this.label61.Location = new System.Drawing.Point(14, 681);
	        this.label61.Name = "label61";
	        this.label61.Size = new System.Drawing.Size(579, 17);
	        this.label61.TabIndex = 75;
	        this.label61.Text = "13. Испытываете ли Вы существенные ограничения в повседневной жизни из-за снижения зрения? ";

      #endregion

      #region Компонент Question9_75DbcCheckBox

	        this.Question9_75DbcCheckBox.AutoSize = true;
	        this.Question9_75DbcCheckBox.Location = new System.Drawing.Point(704, 465);
	        this.Question9_75DbcCheckBox.Name = "Question9_75DbcCheckBox";
	        this.Question9_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question9_75DbcCheckBox.TabIndex = 12;
	        this.Question9_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label62

	        this.label62.AutoSize = true;
	        this.label62.Location = new System.Drawing.Point(14, 709);
	        this.label62.Name = "label62";
	        this.label62.Size = new System.Drawing.Size(515, 13);
	        this.label62.TabIndex = 76;
	        this.label62.Text = "14. Испытываете ли Вы существенные ограничения в повседневной жизни из-за снижения слуха? ";

      #endregion

      #region Компонент label63

	        this.label63.AutoSize = true;
	        this.label63.Location = new System.Drawing.Point(18, 465);
	        this.label63.Name = "label63";
	        this.label63.Size = new System.Drawing.Size(337, 13);
	        this.label63.TabIndex = 64;
	        this.label63.Text = "9. Были ли у Вас случаи падений за последний год более 2 раз? ";

      #endregion

      #region Компонент label64

	        this.label64.Location = new System.Drawing.Point(16, 368);
	        this.label64.Name = "label64";
	        this.label64.Size = new System.Drawing.Size(550, 36);
	        this.label64.TabIndex = 63;
	        this.label64.Text = "6. Возникала ли у Вас когда-либо внезапно кратковременная потеря зрения на один глаз? ";

      #endregion

      #region Компонент label65

	        this.label65.AutoSize = true;
	        this.label65.Location = new System.Drawing.Point(14, 434);
	        this.label65.Name = "label65";
	        this.label65.Size = new System.Drawing.Size(300, 13);
	        this.label65.TabIndex = 61;
	        this.label65.Text = "8. Курите ли Вы? (курение одной и более сигарет в день) ";

      #endregion

      #region Компонент Question6_75DbcCheckBox

	        this.Question6_75DbcCheckBox.AutoSize = true;
	        this.Question6_75DbcCheckBox.Location = new System.Drawing.Point(704, 367);
	        this.Question6_75DbcCheckBox.Name = "Question6_75DbcCheckBox";
	        this.Question6_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question6_75DbcCheckBox.TabIndex = 9;
	        this.Question6_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label66

	        this.label66.AutoSize = true;
	        this.label66.Location = new System.Drawing.Point(14, 52);
	        this.label66.Name = "label66";
	        this.label66.Size = new System.Drawing.Size(353, 13);
	        this.label66.TabIndex = 126;
	        this.label66.Text = "1. Есть ли у Вас следующие хронические заболевания (состояния): ";

      #endregion

      #region Компонент DateCreation2VCLibDateBox

	        this.DateCreation2VCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
	        this.DateCreation2VCLibDateBox.EditTextInShortDateFromat = true;
	        this.DateCreation2VCLibDateBox.Location = new System.Drawing.Point(120, 7);
	        this.DateCreation2VCLibDateBox.Name = "DateCreation2VCLibDateBox";
	        this.DateCreation2VCLibDateBox.Size = new System.Drawing.Size(143, 20);
	        this.DateCreation2VCLibDateBox.TabIndex = 3;

      #endregion

      #region Компонент label67

	        this.label67.AutoSize = true;
	        this.label67.Location = new System.Drawing.Point(14, 7);
	        this.label67.Name = "label67";
	        this.label67.Size = new System.Drawing.Size(87, 13);
	        this.label67.TabIndex = 2;
	        this.label67.Text = "Дата создания:";

      #endregion

      #region Компонент Question7_75DbcCheckBox

	        this.Question7_75DbcCheckBox.AutoSize = true;
	        this.Question7_75DbcCheckBox.Location = new System.Drawing.Point(704, 403);
	        this.Question7_75DbcCheckBox.Name = "Question7_75DbcCheckBox";
	        this.Question7_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question7_75DbcCheckBox.TabIndex = 10;
	        this.Question7_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question5_75DbcCheckBox

	        this.Question5_75DbcCheckBox.AutoSize = true;
	        this.Question5_75DbcCheckBox.Location = new System.Drawing.Point(704, 332);
	        this.Question5_75DbcCheckBox.Name = "Question5_75DbcCheckBox";
	        this.Question5_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question5_75DbcCheckBox.TabIndex = 8;
	        this.Question5_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question4_75DbcCheckBox

	        this.Question4_75DbcCheckBox.AutoSize = true;
	        this.Question4_75DbcCheckBox.Location = new System.Drawing.Point(704, 306);
	        this.Question4_75DbcCheckBox.Name = "Question4_75DbcCheckBox";
	        this.Question4_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question4_75DbcCheckBox.TabIndex = 7;
	        this.Question4_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question3_75DbcCheckBox

	        this.Question3_75DbcCheckBox.AutoSize = true;
	        this.Question3_75DbcCheckBox.Location = new System.Drawing.Point(704, 280);
	        this.Question3_75DbcCheckBox.Name = "Question3_75DbcCheckBox";
	        this.Question3_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question3_75DbcCheckBox.TabIndex = 6;
	        this.Question3_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question2_75DbcCheckBox

	        this.Question2_75DbcCheckBox.AutoSize = true;
	        this.Question2_75DbcCheckBox.Location = new System.Drawing.Point(704, 240);
	        this.Question2_75DbcCheckBox.Name = "Question2_75DbcCheckBox";
	        this.Question2_75DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question2_75DbcCheckBox.TabIndex = 5;
	        this.Question2_75DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label68

	        this.label68.AutoSize = true;
	        this.label68.Location = new System.Drawing.Point(14, 404);
	        this.label68.Name = "label68";
	        this.label68.Size = new System.Drawing.Size(253, 13);
	        this.label68.TabIndex = 28;
	        this.label68.Text = "7. Бывают ли у Вас отеки на ногах к концу дня? ";

      #endregion

      #region Компонент label69

	        this.label69.Location = new System.Drawing.Point(14, 241);
	        this.label69.Name = "label69";
	        this.label69.Size = new System.Drawing.Size(561, 29);
	        this.label69.TabIndex = 115;
	        this.label69.Text = "2. Возникает ли у Вас во время ходьбы или волнения жгущая, давящая, сжимающая боль за грудиной, в          левой половине грудной клетки, в левом плече или руке? ";

      #endregion

      #region Компонент label71

	        this.label71.Location = new System.Drawing.Point(14, 332);
	        this.label71.Name = "label71";
	        this.label71.Size = new System.Drawing.Size(550, 35);
	        this.label71.TabIndex = 40;
	        this.label71.Text = "5. Возникало ли у Вас внезапное без понятных причин кратковременное онемение в одной руке, ноге           или половине лица, губы или языка? ";

      #endregion

      #region Компонент Question1_3_75DbcCheckBox

	        this.Question1_3_75DbcCheckBox.Location = new System.Drawing.Point(14, 297);
	        this.Question1_3_75DbcCheckBox.Name = "Question1_3_75DbcCheckBox";
	        this.Question1_3_75DbcCheckBox.Size = new System.Drawing.Size(550, 35);
	        this.Question1_3_75DbcCheckBox.TabIndex = 117;
	        this.Question1_3_75DbcCheckBox.Text = "4. Возникала ли у Вас резкая слабость в одной руке и/или ноге так, что Вы не могли взять или удержать      предмет, встать со стула, пройтись по комнате? ";

      #endregion

      #region Компонент label73

	        this.label73.AutoSize = true;
	        this.label73.Location = new System.Drawing.Point(14, 276);
	        this.label73.Name = "label73";
	        this.label73.Size = new System.Drawing.Size(509, 13);
	        this.label73.TabIndex = 1116;
	        this.label73.Text = "3. Если «да», то проходит ли эта боль в покое через 10-20 мин или после приема нитроглицерина ";

      #endregion

      #region Компонент Create2

	        this.Create2.AutoSize = true;
	        this.Create2.Location = new System.Drawing.Point(26, 23);
	        this.Create2.Name = "Create2";
	        this.Create2.Size = new System.Drawing.Size(49, 13);
	        this.Create2.TabIndex = 1;
	        this.Create2.TabStop = true;
	        this.Create2.Text = "Создать";
	        this.Create2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Create2_LinkClicked);

      #endregion

      #region Компонент requestPortal1

	        this.requestPortal1.AutoSize = true;
	        this.requestPortal1.Location = new System.Drawing.Point(81, 23);
	        this.requestPortal1.Name = "requestPortal1";
	        this.requestPortal1.Size = new System.Drawing.Size(107, 13);
	        this.requestPortal1.TabIndex = 2;
	        this.requestPortal1.TabStop = true;
	        this.requestPortal1.Text = "Получить с портала";
	        this.requestPortal1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.requestPortal_LinkClicked);

      #endregion

      #region Компонент AnketaTabPage
		  this.AnketaTabPage.Controls.Add(this.linkLabel2);
		  this.AnketaTabPage.Controls.Add(this.NoDatalabel);
		  this.AnketaTabPage.Controls.Add(this.AnketaBox);
		  this.AnketaTabPage.Controls.Add(this.Create);
		  this.AnketaTabPage.Controls.Add(this.requestPortal);
		  this.AnketaTabPage.Location = new System.Drawing.Point(4, 22);
	        this.AnketaTabPage.Name = "AnketaTabPage";
	        this.AnketaTabPage.Size = new System.Drawing.Size(747, 614);
	        this.AnketaTabPage.TabIndex = 5;
	        this.AnketaTabPage.Text = "Анкетирование";
	        this.AnketaTabPage.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент linkLabel2

		  this.linkLabel2.AutoSize = true;
		  this.linkLabel2.Location = new System.Drawing.Point(199, 23);
		  this.linkLabel2.Name = "linkLabel2";
		  this.linkLabel2.Size = new System.Drawing.Size(113, 13);
		  this.linkLabel2.TabIndex = 46;
		  this.linkLabel2.TabStop = true;
		  this.linkLabel2.Text = "Отправить на печать";
		  this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);

      #endregion

      #region Компонент NoDatalabel

	        this.NoDatalabel.AutoSize = true;
	        this.NoDatalabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	        this.NoDatalabel.ForeColor = System.Drawing.Color.Red;
	        this.NoDatalabel.Location = new System.Drawing.Point(193, 23);
	        this.NoDatalabel.Name = "NoDatalabel";
	        this.NoDatalabel.Size = new System.Drawing.Size(0, 17);
	        this.NoDatalabel.TabIndex = 40;

      #endregion

      #region Компонент AnketaBox
		  this.AnketaBox.Controls.Add(this.panel1);
		  this.AnketaBox.Location = new System.Drawing.Point(3, 39);
	        this.AnketaBox.Name = "AnketaBox";
	        this.AnketaBox.Size = new System.Drawing.Size(748, 585);
	        this.AnketaBox.TabIndex = 22;
	        this.AnketaBox.TabStop = false;

      #endregion

      #region Компонент panel1
		  this.panel1.AutoScroll = true;
		  this.panel1.Controls.Add(this.Question44_1dbcComboBoxTbl1);
		  this.panel1.Controls.Add(this.Question12_1dbcTextBox);
		  this.panel1.Controls.Add(this.label22);
		  this.panel1.Controls.Add(this.Question26_2dbcNumBox);
		  this.panel1.Controls.Add(this.Question26_1dbcNumBox);
		  this.panel1.Controls.Add(this.Question42dbcCheckBox);
		  this.panel1.Controls.Add(this.Question43dbcCheckBox);
		  this.panel1.Controls.Add(this.Question44dbcCheckBox);
		  this.panel1.Controls.Add(this.label29);
		  this.panel1.Controls.Add(this.label30);
		  this.panel1.Controls.Add(this.label31);
		  this.panel1.Controls.Add(this.label28);
		  this.panel1.Controls.Add(this.Question26_3DbcCheckBox);
		  this.panel1.Controls.Add(this.label27);
		  this.panel1.Controls.Add(this.label26);
		  this.panel1.Controls.Add(this.label25);
		  this.panel1.Controls.Add(this.Question1_5dbcCheckBox);
		  this.panel1.Controls.Add(this.label24);
		  this.panel1.Controls.Add(this.label23);
		  this.panel1.Controls.Add(this.checkBoxQuestion8);
		  this.panel1.Controls.Add(this.Question31DbcBitCheckedListBox);
		  this.panel1.Controls.Add(this.Question26DbcBitCheckedListBox);
		  this.panel1.Controls.Add(this.Question14DbcBitCheckedListBox);
		  this.panel1.Controls.Add(this.Question12DbcBitCheckedListBox);
		  this.panel1.Controls.Add(this.Question11DbcBitCheckedListBox);
		  this.panel1.Controls.Add(this.Question10DbcBitCheckedListBox);
		  this.panel1.Controls.Add(this.ContinuationQuestion8DbcBitCheckedListBox);
		  this.panel1.Controls.Add(this.Question36Label);
		  this.panel1.Controls.Add(this.Question36DbcCheckBox);
		  this.panel1.Controls.Add(this.Question37Label);
		  this.panel1.Controls.Add(this.Question37DbcCheckBox);
		  this.panel1.Controls.Add(this.Question38Label);
		  this.panel1.Controls.Add(this.Question38DbcCheckBox);
		  this.panel1.Controls.Add(this.Question39Label);
		  this.panel1.Controls.Add(this.Question39DbcCheckBox);
		  this.panel1.Controls.Add(this.Question40Label);
		  this.panel1.Controls.Add(this.Question40DbcCheckBox);
		  this.panel1.Controls.Add(this.label21);
		  this.panel1.Controls.Add(this.Question31Label);
		  this.panel1.Controls.Add(this.Question32Label);
		  this.panel1.Controls.Add(this.Question32DbcCheckBox);
		  this.panel1.Controls.Add(this.Question33Label);
		  this.panel1.Controls.Add(this.Question33DbcCheckBox);
		  this.panel1.Controls.Add(this.Question34Label);
		  this.panel1.Controls.Add(this.Question34DbcCheckBox);
		  this.panel1.Controls.Add(this.Question35Label);
		  this.panel1.Controls.Add(this.Question35DbcCheckBox);
		  this.panel1.Controls.Add(this.label15);
		  this.panel1.Controls.Add(this.Question21DbcCheckBox);
		  this.panel1.Controls.Add(this.label14);
		  this.panel1.Controls.Add(this.Question27Label);
		  this.panel1.Controls.Add(this.Question27DbcCheckBox);
		  this.panel1.Controls.Add(this.Question28Label);
		  this.panel1.Controls.Add(this.Question28DbcCheckBox);
		  this.panel1.Controls.Add(this.Question29Label);
		  this.panel1.Controls.Add(this.Question29DbcCheckBox);
		  this.panel1.Controls.Add(this.Question30Label);
		  this.panel1.Controls.Add(this.Question30DbcCheckBox);
		  this.panel1.Controls.Add(this.label13);
		  this.panel1.Controls.Add(this.Question26Label);
		  this.panel1.Controls.Add(this.label12);
		  this.panel1.Controls.Add(this.Question20DbcCheckBox);
		  this.panel1.Controls.Add(this.Question19DbcCheckBox);
		  this.panel1.Controls.Add(this.Question18DbcCheckBox);
		  this.panel1.Controls.Add(this.Question17DbcCheckBox);
		  this.panel1.Controls.Add(this.Question16DbcCheckBox);
		  this.panel1.Controls.Add(this.Question15DbcCheckBox);
		  this.panel1.Controls.Add(this.Question13DbcCheckBox);
		  this.panel1.Controls.Add(this.Question22Label);
		  this.panel1.Controls.Add(this.Question22DbcCheckBox);
		  this.panel1.Controls.Add(this.Question23Label);
		  this.panel1.Controls.Add(this.Question23DbcCheckBox);
		  this.panel1.Controls.Add(this.Question24Label);
		  this.panel1.Controls.Add(this.Question24DbcCheckBox);
		  this.panel1.Controls.Add(this.Question25Label);
		  this.panel1.Controls.Add(this.Question25DbcCheckBox);
		  this.panel1.Controls.Add(this.label11);
		  this.panel1.Controls.Add(this.label7);
		  this.panel1.Controls.Add(this.label9);
		  this.panel1.Controls.Add(this.Question12Label);
		  this.panel1.Controls.Add(this.Question17Label);
		  this.panel1.Controls.Add(this.Question18Label);
		  this.panel1.Controls.Add(this.label20);
		  this.panel1.Controls.Add(this.Question19Label);
		  this.panel1.Controls.Add(this.Question10Label);
		  this.panel1.Controls.Add(this.Question20Label);
		  this.panel1.Controls.Add(this.label8);
		  this.panel1.Controls.Add(this.Question11Label);
		  this.panel1.Controls.Add(this.Question13Label);
		  this.panel1.Controls.Add(this.Question14Label);
		  this.panel1.Controls.Add(this.Question15Label);
		  this.panel1.Controls.Add(this.Question9DbcCheckBox);
		  this.panel1.Controls.Add(this.Question16Label);
		  this.panel1.Controls.Add(this.label10);
		  this.panel1.Controls.Add(this.label4);
		  this.panel1.Controls.Add(this.Question8Label);
		  this.panel1.Controls.Add(this.Question6DbcCheckBox);
		  this.panel1.Controls.Add(this.label3);
		  this.panel1.Controls.Add(this.DateCreationVCLibDateBox);
		  this.panel1.Controls.Add(this.DateCreationLabel);
		  this.panel1.Controls.Add(this.Question7DbcCheckBox);
		  this.panel1.Controls.Add(this.Question5DbcCheckBox);
		  this.panel1.Controls.Add(this.Question4DbcCheckBox);
		  this.panel1.Controls.Add(this.Question3DbcCheckBox);
		  this.panel1.Controls.Add(this.Question2DbcCheckBox);
		  this.panel1.Controls.Add(this.Question1DbcCheckBox);
		  this.panel1.Controls.Add(this.label5);
		  this.panel1.Controls.Add(this.label6);
		  this.panel1.Controls.Add(this.label16);
		  this.panel1.Controls.Add(this.label17);
		  this.panel1.Controls.Add(this.label18);
		  this.panel1.Controls.Add(this.label19);
		  this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.panel1.Location = new System.Drawing.Point(3, 16);
	        this.panel1.Name = "panel1";
	        this.panel1.Size = new System.Drawing.Size(742, 566);
	        this.panel1.TabIndex = 0;

      #endregion

      #region Компонент Question44_1dbcComboBoxTbl1

	        this.Question44_1dbcComboBoxTbl1.ChoiceAttributeMode = true;
	        this.Question44_1dbcComboBoxTbl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.Question44_1dbcComboBoxTbl1.FormattingEnabled = true;
	        this.Question44_1dbcComboBoxTbl1.Location = new System.Drawing.Point(611, 1858);
	        this.Question44_1dbcComboBoxTbl1.Name = "Question44_1dbcComboBoxTbl1";
	        this.Question44_1dbcComboBoxTbl1.Size = new System.Drawing.Size(108, 21);
	        this.Question44_1dbcComboBoxTbl1.TabIndex = 157;

      #endregion

      #region Компонент Question12_1dbcTextBox

	        this.Question12_1dbcTextBox.Location = new System.Drawing.Point(286, 640);
	        this.Question12_1dbcTextBox.Name = "Question12_1dbcTextBox";
	        this.Question12_1dbcTextBox.Size = new System.Drawing.Size(430, 20);
	        this.Question12_1dbcTextBox.TabIndex = 16;

      #endregion

      #region Компонент label22

	        this.label22.Location = new System.Drawing.Point(27, 644);
	        this.label22.Name = "label22";
	        this.label22.Size = new System.Drawing.Size(231, 22);
	        this.label22.TabIndex = 156;
	        this.label22.Text = "3.1 Если да, то укажите какое заболевание";

      #endregion

      #region Компонент Question26_2dbcNumBox

	        this.Question26_2dbcNumBox.Location = new System.Drawing.Point(619, 1230);
	        this.Question26_2dbcNumBox.MaxValue = new decimal(new int[] {
	            100,
	            0,
	            0,
	            0});
	        this.Question26_2dbcNumBox.MinValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	        this.Question26_2dbcNumBox.Name = "Question26_2dbcNumBox";
	        this.Question26_2dbcNumBox.Size = new System.Drawing.Size(100, 20);
	        this.Question26_2dbcNumBox.TabIndex = 32;

      #endregion

      #region Компонент Question26_1dbcNumBox

	        this.Question26_1dbcNumBox.Location = new System.Drawing.Point(235, 1227);
	        this.Question26_1dbcNumBox.MaxValue = new decimal(new int[] {
	            100,
	            0,
	            0,
	            0});
	        this.Question26_1dbcNumBox.MinValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	        this.Question26_1dbcNumBox.Name = "Question26_1dbcNumBox";
	        this.Question26_1dbcNumBox.Size = new System.Drawing.Size(100, 20);
	        this.Question26_1dbcNumBox.TabIndex = 31;

      #endregion

      #region Компонент Question42dbcCheckBox

	        this.Question42dbcCheckBox.AutoSize = true;
	        this.Question42dbcCheckBox.Location = new System.Drawing.Point(704, 1783);
	        this.Question42dbcCheckBox.Name = "Question42dbcCheckBox";
	        this.Question42dbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question42dbcCheckBox.TabIndex = 48;
	        this.Question42dbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question43dbcCheckBox

	        this.Question43dbcCheckBox.AutoSize = true;
	        this.Question43dbcCheckBox.Location = new System.Drawing.Point(704, 1810);
	        this.Question43dbcCheckBox.Name = "Question43dbcCheckBox";
	        this.Question43dbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question43dbcCheckBox.TabIndex = 49;
	        this.Question43dbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question44dbcCheckBox

	        this.Question44dbcCheckBox.AutoSize = true;
	        this.Question44dbcCheckBox.Location = new System.Drawing.Point(704, 1838);
	        this.Question44dbcCheckBox.Name = "Question44dbcCheckBox";
	        this.Question44dbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question44dbcCheckBox.TabIndex = 50;
	        this.Question44dbcCheckBox.UseVisualStyleBackColor = true;
	        this.Question44dbcCheckBox.CheckedChanged += new System.EventHandler(this.Question44dbcCheckBox_CheckedChanged);

      #endregion

      #region Компонент label29

	        this.label29.AutoSize = true;
	        this.label29.Location = new System.Drawing.Point(14, 1811);
	        this.label29.Name = "label29";
	        this.label29.Size = new System.Drawing.Size(371, 13);
	        this.label29.TabIndex = 147;
	        this.label29.Text = "33. Сохраняется ли у Вас желание помочиться после мочеиспускания?";

      #endregion

      #region Компонент label30

	        this.label30.Location = new System.Drawing.Point(14, 1838);
	        this.label30.Name = "label30";
	        this.label30.Size = new System.Drawing.Size(494, 26);
	        this.label30.TabIndex = 148;
	        this.label30.Text = "34. Просыпаетесь ли Вы ночью, чтобы помочиться? ";

      #endregion

      #region Компонент label31

	        this.label31.AutoSize = true;
	        this.label31.Location = new System.Drawing.Point(27, 1864);
	        this.label31.Name = "label31";
	        this.label31.Size = new System.Drawing.Size(376, 13);
	        this.label31.TabIndex = 149;
	        this.label31.Text = "34.1 Если «да», то сколько раз за ночь Вы встаёте, чтобы помочиться? ";

      #endregion

      #region Компонент label28

	        this.label28.AutoSize = true;
	        this.label28.Location = new System.Drawing.Point(14, 1784);
	        this.label28.Name = "label28";
	        this.label28.Size = new System.Drawing.Size(312, 13);
	        this.label28.TabIndex = 146;
	        this.label28.Text = "32. Испытываете ли Вы затруднения при мочеиспускании? ";

      #endregion

      #region Компонент Question26_3DbcCheckBox

	        this.Question26_3DbcCheckBox.AutoSize = true;
	        this.Question26_3DbcCheckBox.Location = new System.Drawing.Point(704, 1259);
	        this.Question26_3DbcCheckBox.Name = "Question26_3DbcCheckBox";
	        this.Question26_3DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question26_3DbcCheckBox.TabIndex = 33;
	        this.Question26_3DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label27

	        this.label27.AutoSize = true;
	        this.label27.Location = new System.Drawing.Point(413, 1234);
	        this.label27.Name = "label27";
	        this.label27.Size = new System.Drawing.Size(160, 13);
	        this.label27.TabIndex = 144;
	        this.label27.Text = "Cколько всего лет Вы курите ";

      #endregion

      #region Компонент label26

	        this.label26.AutoSize = true;
	        this.label26.Location = new System.Drawing.Point(27, 1259);
	        this.label26.Name = "label26";
	        this.label26.Size = new System.Drawing.Size(506, 13);
	        this.label26.TabIndex = 141;
	        this.label26.Text = "17.2 Бывают ли у Вас «хрипы» или «свисты» в грудной клетке с чувством затруднения дыхания? ";

      #endregion

      #region Компонент label25

	        this.label25.AutoSize = true;
	        this.label25.Location = new System.Drawing.Point(27, 1230);
	        this.label25.Name = "label25";
	        this.label25.Size = new System.Drawing.Size(182, 13);
	        this.label25.TabIndex = 140;
	        this.label25.Text = "17.1 Если Вы курите, то сколько? ";

      #endregion

      #region Компонент Question1_5dbcCheckBox

	        this.Question1_5dbcCheckBox.AutoSize = true;
	        this.Question1_5dbcCheckBox.Location = new System.Drawing.Point(704, 178);
	        this.Question1_5dbcCheckBox.Name = "Question1_5dbcCheckBox";
	        this.Question1_5dbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question1_5dbcCheckBox.TabIndex = 8;
	        this.Question1_5dbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label24

	        this.label24.Location = new System.Drawing.Point(27, 180);
	        this.label24.Name = "label24";
	        this.label24.Size = new System.Drawing.Size(550, 23);
	        this.label24.TabIndex = 138;
	        this.label24.Text = "1.5 Хроническое бронхо-легочное заболевание?";

      #endregion

      #region Компонент label23

	        this.label23.AutoSize = true;
	        this.label23.Location = new System.Drawing.Point(14, 52);
	        this.label23.Name = "label23";
	        this.label23.Size = new System.Drawing.Size(283, 13);
	        this.label23.TabIndex = 137;
	        this.label23.Text = "1. Говорил ли Вам врач когда-либо, что у Вас имеется";

      #endregion

      #region Компонент checkBoxQuestion8

	        this.checkBoxQuestion8.AutoSize = true;
	        this.checkBoxQuestion8.Location = new System.Drawing.Point(704, 316);
	        this.checkBoxQuestion8.Name = "checkBoxQuestion8";
	        this.checkBoxQuestion8.Size = new System.Drawing.Size(15, 14);
	        this.checkBoxQuestion8.TabIndex = 11;
	        this.checkBoxQuestion8.UseVisualStyleBackColor = true;
	        this.checkBoxQuestion8.CheckedChanged += new System.EventHandler(this.checkBoxQuestion8_CheckedChanged);

      #endregion

      #region Компонент Question31DbcBitCheckedListBox

	        this.Question31DbcBitCheckedListBox.ChoiceAttributeMode = true;
	        this.Question31DbcBitCheckedListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.Question31DbcBitCheckedListBox.FormattingEnabled = true;
	        this.Question31DbcBitCheckedListBox.Location = new System.Drawing.Point(608, 1453);
	        this.Question31DbcBitCheckedListBox.Name = "Question31DbcBitCheckedListBox";
	        this.Question31DbcBitCheckedListBox.Size = new System.Drawing.Size(108, 21);
	        this.Question31DbcBitCheckedListBox.TabIndex = 38;

      #endregion

      #region Компонент Question26DbcBitCheckedListBox

	        this.Question26DbcBitCheckedListBox.ChoiceAttributeMode = true;
	        this.Question26DbcBitCheckedListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.Question26DbcBitCheckedListBox.FormattingEnabled = true;
	        this.Question26DbcBitCheckedListBox.Location = new System.Drawing.Point(611, 1200);
	        this.Question26DbcBitCheckedListBox.Name = "Question26DbcBitCheckedListBox";
	        this.Question26DbcBitCheckedListBox.Size = new System.Drawing.Size(108, 21);
	        this.Question26DbcBitCheckedListBox.TabIndex = 30;

      #endregion

      #region Компонент Question14DbcBitCheckedListBox

	        this.Question14DbcBitCheckedListBox.ChoiceAttributeMode = true;
	        this.Question14DbcBitCheckedListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.Question14DbcBitCheckedListBox.FormattingEnabled = true;
	        this.Question14DbcBitCheckedListBox.Location = new System.Drawing.Point(608, 738);
	        this.Question14DbcBitCheckedListBox.Name = "Question14DbcBitCheckedListBox";
	        this.Question14DbcBitCheckedListBox.Size = new System.Drawing.Size(108, 21);
	        this.Question14DbcBitCheckedListBox.TabIndex = 18;

      #endregion

      #region Компонент Question12DbcBitCheckedListBox

	        this.Question12DbcBitCheckedListBox.ChoiceAttributeMode = true;
	        this.Question12DbcBitCheckedListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.Question12DbcBitCheckedListBox.FormattingEnabled = true;
	        this.Question12DbcBitCheckedListBox.Location = new System.Drawing.Point(608, 599);
	        this.Question12DbcBitCheckedListBox.Name = "Question12DbcBitCheckedListBox";
	        this.Question12DbcBitCheckedListBox.Size = new System.Drawing.Size(108, 21);
	        this.Question12DbcBitCheckedListBox.TabIndex = 15;

      #endregion

      #region Компонент Question11DbcBitCheckedListBox

	        this.Question11DbcBitCheckedListBox.ChoiceAttributeMode = true;
	        this.Question11DbcBitCheckedListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.Question11DbcBitCheckedListBox.FormattingEnabled = true;
	        this.Question11DbcBitCheckedListBox.Location = new System.Drawing.Point(608, 560);
	        this.Question11DbcBitCheckedListBox.Name = "Question11DbcBitCheckedListBox";
	        this.Question11DbcBitCheckedListBox.Size = new System.Drawing.Size(108, 21);
	        this.Question11DbcBitCheckedListBox.TabIndex = 14;

      #endregion

      #region Компонент Question10DbcBitCheckedListBox

	        this.Question10DbcBitCheckedListBox.ChoiceAttributeMode = true;
	        this.Question10DbcBitCheckedListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.Question10DbcBitCheckedListBox.FormattingEnabled = true;
	        this.Question10DbcBitCheckedListBox.Location = new System.Drawing.Point(608, 527);
	        this.Question10DbcBitCheckedListBox.Name = "Question10DbcBitCheckedListBox";
	        this.Question10DbcBitCheckedListBox.Size = new System.Drawing.Size(108, 21);
	        this.Question10DbcBitCheckedListBox.TabIndex = 13;

      #endregion

      #region Компонент ContinuationQuestion8DbcBitCheckedListBox

	        this.ContinuationQuestion8DbcBitCheckedListBox.CheckOnClick = true;
	        this.ContinuationQuestion8DbcBitCheckedListBox.Cursor = Cursors.Default;
	        this.ContinuationQuestion8DbcBitCheckedListBox.ItemsList = null;
	        this.ContinuationQuestion8DbcBitCheckedListBox.Location = new System.Drawing.Point(14, 345);
	        this.ContinuationQuestion8DbcBitCheckedListBox.Name = "ContinuationQuestion8DbcBitCheckedListBox";
	        this.ContinuationQuestion8DbcBitCheckedListBox.Size = new System.Drawing.Size(705, 139);
	        this.ContinuationQuestion8DbcBitCheckedListBox.TabIndex = 12;

      #endregion

      #region Компонент Question36Label

	        this.Question36Label.Location = new System.Drawing.Point(14, 1619);
	        this.Question36Label.Name = "Question36Label";
	        this.Question36Label.Size = new System.Drawing.Size(459, 26);
	        this.Question36Label.TabIndex = 127;
	        this.Question36Label.Text = "27. Выпиваете ли Вы или употребляете наркотики для того, чтобы расслабиться,                   почувствовать себя лучше или вписаться в компанию?:";

      #endregion

      #region Компонент Question36DbcCheckBox

	        this.Question36DbcCheckBox.AutoSize = true;
	        this.Question36DbcCheckBox.Location = new System.Drawing.Point(704, 1630);
	        this.Question36DbcCheckBox.Name = "Question36DbcCheckBox";
	        this.Question36DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question36DbcCheckBox.TabIndex = 43;
	        this.Question36DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question37Label

	        this.Question37Label.AutoSize = true;
	        this.Question37Label.Location = new System.Drawing.Point(14, 1657);
	        this.Question37Label.Name = "Question37Label";
	        this.Question37Label.Size = new System.Drawing.Size(445, 13);
	        this.Question37Label.TabIndex = 129;
	        this.Question37Label.Text = "28. Вы когда-нибудь выпивали или употребляли наркотики, находясь в одиночестве?:";

      #endregion

      #region Компонент Question37DbcCheckBox

	        this.Question37DbcCheckBox.AutoSize = true;
	        this.Question37DbcCheckBox.Location = new System.Drawing.Point(704, 1657);
	        this.Question37DbcCheckBox.Name = "Question37DbcCheckBox";
	        this.Question37DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question37DbcCheckBox.TabIndex = 44;
	        this.Question37DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question38Label

	        this.Question38Label.AutoSize = true;
	        this.Question38Label.Location = new System.Drawing.Point(14, 1681);
	        this.Question38Label.Name = "Question38Label";
	        this.Question38Label.Size = new System.Drawing.Size(477, 13);
	        this.Question38Label.TabIndex = 131;
	        this.Question38Label.Text = "29. Употребляете ли Вы или кто-нибудь из Ваших близких друзей алкоголь или наркотики?:";

      #endregion

      #region Компонент Question38DbcCheckBox

	        this.Question38DbcCheckBox.AutoSize = true;
	        this.Question38DbcCheckBox.Location = new System.Drawing.Point(704, 1681);
	        this.Question38DbcCheckBox.Name = "Question38DbcCheckBox";
	        this.Question38DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question38DbcCheckBox.TabIndex = 45;
	        this.Question38DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question39Label

	        this.Question39Label.Location = new System.Drawing.Point(14, 1704);
	        this.Question39Label.Name = "Question39Label";
	        this.Question39Label.Size = new System.Drawing.Size(494, 29);
	        this.Question39Label.TabIndex = 133;
	        this.Question39Label.Text = "30. Имеет ли кто-нибудь из Ваших близких родственников проблемы, связанные с                            употреблением наркотиков?:";

      #endregion

      #region Компонент Question39DbcCheckBox

	        this.Question39DbcCheckBox.AutoSize = true;
	        this.Question39DbcCheckBox.Location = new System.Drawing.Point(704, 1713);
	        this.Question39DbcCheckBox.Name = "Question39DbcCheckBox";
	        this.Question39DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question39DbcCheckBox.TabIndex = 46;
	        this.Question39DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question40Label

	        this.Question40Label.AutoSize = true;
	        this.Question40Label.Location = new System.Drawing.Point(14, 1745);
	        this.Question40Label.Name = "Question40Label";
	        this.Question40Label.Size = new System.Drawing.Size(441, 13);
	        this.Question40Label.TabIndex = 135;
	        this.Question40Label.Text = "31. Случались ли у Вас неприятности из-за употребления алкоголя или наркотиков?:";

      #endregion

      #region Компонент Question40DbcCheckBox

	        this.Question40DbcCheckBox.AutoSize = true;
	        this.Question40DbcCheckBox.Location = new System.Drawing.Point(704, 1745);
	        this.Question40DbcCheckBox.Name = "Question40DbcCheckBox";
	        this.Question40DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question40DbcCheckBox.TabIndex = 47;
	        this.Question40DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label21

	        this.label21.AutoSize = true;
	        this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	        this.label21.ForeColor = System.Drawing.SystemColors.HotTrack;
	        this.label21.Location = new System.Drawing.Point(50, 1588);
	        this.label21.Name = "label21";
	        this.label21.Size = new System.Drawing.Size(459, 17);
	        this.label21.TabIndex = 126;
	        this.label21.Tag = "";
	        this.label21.Text = "Выявление риска потребления наркотиков и психотропных средств";
	        this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;

      #endregion

      #region Компонент Question31Label

	        this.Question31Label.Location = new System.Drawing.Point(14, 1453);
	        this.Question31Label.Name = "Question31Label";
	        this.Question31Label.Size = new System.Drawing.Size(465, 36);
	        this.Question31Label.TabIndex = 116;
	        this.Question31Label.Text = "22. Сколько минут в день Вы тратите на ходьбу в умеренном или быстром темпе                     (включая дорогу до места работы и обратно)?:";

      #endregion

      #region Компонент Question32Label

	        this.Question32Label.AutoSize = true;
	        this.Question32Label.Location = new System.Drawing.Point(14, 1489);
	        this.Question32Label.Name = "Question32Label";
	        this.Question32Label.Size = new System.Drawing.Size(593, 13);
	        this.Question32Label.TabIndex = 118;
	        this.Question32Label.Text = "23. Употребляете ли Вы ежедневно около 400 граммов (или 4-5 порций)  фруктов и овощей (не считая картофеля):";

      #endregion

      #region Компонент Question32DbcCheckBox

	        this.Question32DbcCheckBox.AutoSize = true;
	        this.Question32DbcCheckBox.Location = new System.Drawing.Point(704, 1489);
	        this.Question32DbcCheckBox.Name = "Question32DbcCheckBox";
	        this.Question32DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question32DbcCheckBox.TabIndex = 39;
	        this.Question32DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question33Label

	        this.Question33Label.Location = new System.Drawing.Point(14, 1513);
	        this.Question33Label.Name = "Question33Label";
	        this.Question33Label.Size = new System.Drawing.Size(543, 31);
	        this.Question33Label.TabIndex = 120;
	        this.Question33Label.Text = "24. Обращаете ли Вы внимание на содержание жира и/или холестерина в продуктах при покупке (на             этикетках, упаковках) или при приготовлении?:";

      #endregion

      #region Компонент Question33DbcCheckBox

	        this.Question33DbcCheckBox.AutoSize = true;
	        this.Question33DbcCheckBox.Location = new System.Drawing.Point(704, 1513);
	        this.Question33DbcCheckBox.Name = "Question33DbcCheckBox";
	        this.Question33DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question33DbcCheckBox.TabIndex = 40;
	        this.Question33DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question34Label

	        this.Question34Label.AutoSize = true;
	        this.Question34Label.Location = new System.Drawing.Point(14, 1544);
	        this.Question34Label.Name = "Question34Label";
	        this.Question34Label.Size = new System.Drawing.Size(411, 13);
	        this.Question34Label.TabIndex = 122;
	        this.Question34Label.Text = "25. Имеете ли Вы привычку подсаливать приготовленную пищу, не пробуя ее?:";

      #endregion

      #region Компонент Question34DbcCheckBox

	        this.Question34DbcCheckBox.AutoSize = true;
	        this.Question34DbcCheckBox.Location = new System.Drawing.Point(704, 1537);
	        this.Question34DbcCheckBox.Name = "Question34DbcCheckBox";
	        this.Question34DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question34DbcCheckBox.TabIndex = 41;
	        this.Question34DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент Question35Label

	        this.Question35Label.AutoSize = true;
	        this.Question35Label.Location = new System.Drawing.Point(14, 1568);
	        this.Question35Label.Name = "Question35Label";
	        this.Question35Label.Size = new System.Drawing.Size(582, 13);
	        this.Question35Label.TabIndex = 124;
	        this.Question35Label.Text = "26. Потребляете ли Вы шесть и более кусков (чайных ложек) сахара, варенья, меда и других сладостей в день?:";

      #endregion

      #region Компонент Question35DbcCheckBox

	        this.Question35DbcCheckBox.AutoSize = true;
	        this.Question35DbcCheckBox.Location = new System.Drawing.Point(704, 1562);
	        this.Question35DbcCheckBox.Name = "Question35DbcCheckBox";
	        this.Question35DbcCheckBox.Size = new System.Drawing.Size(15, 14);
	        this.Question35DbcCheckBox.TabIndex = 42;
	        this.Question35DbcCheckBox.UseVisualStyleBackColor = true;

      #endregion

      #region Компонент label15

	        this.label15.AutoSize = true;
	        this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	        this.label15.ForeColor = System.Drawing.SystemColors.HotTrack;
	        this.label15.Location = new System.Drawing.Point(50, 1420);
	        this.label15.Name = "label15";
	        this.label15.Size = new System.Drawing.Size(486, 17);
	        this.label15.TabIndex = 115;
	        this.label15.Tag = "";
	        this.label15.Text = "Выявление низкой физической активности и нерационального питания";
	        this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;

      #endregion

      #region Компонент Question21DbcCheckBox

	        this.Question21DbcCheckBox.AutoSize = true;

      #endregion

    }
        
    #endregion
  }
}
