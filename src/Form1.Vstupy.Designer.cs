using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace GST2
{
	public partial class Form1  : Form
	{
		/// <summary>
		/// Záložka Vstupy a první část záložky Základní nastavení.
		/// </summary>
		private void InitializeComponentPart3(){
			System.ComponentModel.ComponentResourceManager resources =
					new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.pictureBox5.AccessibleDescription = null;
			this.pictureBox5.AccessibleName = null;
			resources.ApplyResources(this.pictureBox5, "pictureBox5");
			this.pictureBox5.BackgroundImage = null;
			this.pictureBox5.Font = null;
			this.pictureBox5.ImageLocation = null;
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip"));
			this.pictureBox3.AccessibleDescription = null;
			this.pictureBox3.AccessibleName = null;
			resources.ApplyResources(this.pictureBox3, "pictureBox3");
			this.pictureBox3.BackgroundImage = null;
			this.pictureBox3.Font = null;
			this.pictureBox3.ImageLocation = null;
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip"));
			this.p2t.AccessibleDescription = null;
			this.p2t.AccessibleName = null;
			resources.ApplyResources(this.p2t, "p2t");
			this.p2t.BackgroundImage = null;
			this.p2t.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.p2t.Controls.Add(this.konstTC7b);
			this.p2t.Controls.Add(this.label106);
			this.p2t.Controls.Add(this.konstTC5b);
			this.p2t.Controls.Add(this.label107);
			this.p2t.Controls.Add(this.konst021);
			this.p2t.Controls.Add(this.label103);
			this.p2t.Controls.Add(this.label11);
			this.p2t.Controls.Add(this.konstTE6);
			this.p2t.Controls.Add(this.label21);
			this.p2t.Controls.Add(this.konst019);
			this.p2t.Controls.Add(this.label43);
			this.p2t.Controls.Add(this.konst018);
			this.p2t.Controls.Add(this.label44);
			this.p2t.Controls.Add(this.label40);
			this.p2t.Controls.Add(this.konstTE4);
			this.p2t.Controls.Add(this.label41);
			this.p2t.Controls.Add(this.label42);
			this.p2t.Controls.Add(this.label20);
			this.p2t.Controls.Add(this.konstTE2);
			this.p2t.Controls.Add(this.konst007);
			this.p2t.Controls.Add(this.label22);
			this.p2t.Controls.Add(this.konst006);
			this.p2t.Controls.Add(this.label24);
			this.p2t.Font = null;
			this.p2t.Name = "p2t";
			this.toolTip1.SetToolTip(this.p2t, resources.GetString("p2t.ToolTip"));
			this.konstTC7b.AccessibleDescription = null;
			this.konstTC7b.AccessibleName = null;
			resources.ApplyResources(this.konstTC7b, "konstTC7b");
			this.konstTC7b.BackgroundImage = null;
			this.konstTC7b.Name = "konstTC7b";
			this.konstTC7b.Tag = "TC7";
			this.toolTip1.SetToolTip(this.konstTC7b, resources.GetString("konstTC7b.ToolTip"));
			this.konstTC7b.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC7b.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label106.AccessibleDescription = null;
			this.label106.AccessibleName = null;
			resources.ApplyResources(this.label106, "label106");
			this.label106.Name = "label106";
			this.toolTip1.SetToolTip(this.label106, resources.GetString("label106.ToolTip"));
			this.konstTC5b.AccessibleDescription = null;
			this.konstTC5b.AccessibleName = null;
			resources.ApplyResources(this.konstTC5b, "konstTC5b");
			this.konstTC5b.BackgroundImage = null;
			this.konstTC5b.Name = "konstTC5b";
			this.konstTC5b.Tag = "TC5";
			this.toolTip1.SetToolTip(this.konstTC5b, resources.GetString("konstTC5b.ToolTip"));
			this.konstTC5b.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC5b.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label107.AccessibleDescription = null;
			this.label107.AccessibleName = null;
			resources.ApplyResources(this.label107, "label107");
			this.label107.Name = "label107";
			this.toolTip1.SetToolTip(this.label107, resources.GetString("label107.ToolTip"));
			this.konst021.AccessibleDescription = null;
			this.konst021.AccessibleName = null;
			resources.ApplyResources(this.konst021, "konst021");
			this.konst021.BackgroundImage = null;
			this.konst021.Font = null;
			this.konst021.Name = "konst021";
			this.konst021.Tag = "021";
			this.toolTip1.SetToolTip(this.konst021, resources.GetString("konst021.ToolTip"));
			this.konst021.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label103.AccessibleDescription = null;
			this.label103.AccessibleName = null;
			resources.ApplyResources(this.label103, "label103");
			this.label103.Name = "label103";
			this.toolTip1.SetToolTip(this.label103, resources.GetString("label103.ToolTip"));
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
			this.konstTE6.AccessibleDescription = null;
			this.konstTE6.AccessibleName = null;
			resources.ApplyResources(this.konstTE6, "konstTE6");
			this.konstTE6.DecimalPlaces = 1;
			this.konstTE6.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.konstTE6.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.konstTE6.Minimum = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.konstTE6.Name = "konstTE6";
			this.konstTE6.Tag = "TE6";
			this.toolTip1.SetToolTip(this.konstTE6, resources.GetString("konstTE6.ToolTip"));
			this.konstTE6.Value = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.konstTE6.Validated += new System.EventHandler(this.konstTE6_Validated);
			this.konstTE6.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE6_Validating);
			this.label21.AccessibleDescription = null;
			this.label21.AccessibleName = null;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			this.toolTip1.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
			this.konst019.AccessibleDescription = null;
			this.konst019.AccessibleName = null;
			resources.ApplyResources(this.konst019, "konst019");
			this.konst019.BackgroundImage = null;
			this.konst019.Font = null;
			this.konst019.Name = "konst019";
			this.konst019.Tag = "019";
			this.toolTip1.SetToolTip(this.konst019, resources.GetString("konst019.ToolTip"));
			this.konst019.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label43.AccessibleDescription = null;
			this.label43.AccessibleName = null;
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			this.toolTip1.SetToolTip(this.label43, resources.GetString("label43.ToolTip"));
			this.konst018.AccessibleDescription = null;
			this.konst018.AccessibleName = null;
			resources.ApplyResources(this.konst018, "konst018");
			this.konst018.BackgroundImage = null;
			this.konst018.Font = null;
			this.konst018.Name = "konst018";
			this.konst018.Tag = "018";
			this.toolTip1.SetToolTip(this.konst018, resources.GetString("konst018.ToolTip"));
			this.konst018.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label44.AccessibleDescription = null;
			this.label44.AccessibleName = null;
			resources.ApplyResources(this.label44, "label44");
			this.label44.Name = "label44";
			this.toolTip1.SetToolTip(this.label44, resources.GetString("label44.ToolTip"));
			this.label40.AccessibleDescription = null;
			this.label40.AccessibleName = null;
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			this.toolTip1.SetToolTip(this.label40, resources.GetString("label40.ToolTip"));
			this.konstTE4.AccessibleDescription = null;
			this.konstTE4.AccessibleName = null;
			resources.ApplyResources(this.konstTE4, "konstTE4");
			this.konstTE4.DecimalPlaces = 1;
			this.konstTE4.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.konstTE4.Maximum = new decimal(new int[] {
			30,
			0,
			0,
			0});
			this.konstTE4.Minimum = new decimal(new int[] {
			99,
			0,
			0,
			-2147418112});
			this.konstTE4.Name = "konstTE4";
			this.konstTE4.Tag = "TE4";
			this.toolTip1.SetToolTip(this.konstTE4, resources.GetString("konstTE4.ToolTip"));
			this.konstTE4.Value = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.konstTE4.Validated += new System.EventHandler(this.konstTE4_Validated);
			this.konstTE4.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE4_Validating);
			this.label41.AccessibleDescription = null;
			this.label41.AccessibleName = null;
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			this.toolTip1.SetToolTip(this.label41, resources.GetString("label41.ToolTip"));
			this.label42.AccessibleDescription = null;
			this.label42.AccessibleName = null;
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			this.toolTip1.SetToolTip(this.label42, resources.GetString("label42.ToolTip"));
			this.label20.AccessibleDescription = null;
			this.label20.AccessibleName = null;
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			this.toolTip1.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
			this.konstTE2.AccessibleDescription = null;
			this.konstTE2.AccessibleName = null;
			resources.ApplyResources(this.konstTE2, "konstTE2");
			this.konstTE2.DecimalPlaces = 1;
			this.konstTE2.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.konstTE2.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.konstTE2.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.konstTE2.Name = "konstTE2";
			this.konstTE2.Tag = "TE2";
			this.toolTip1.SetToolTip(this.konstTE2, resources.GetString("konstTE2.ToolTip"));
			this.konstTE2.Value = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.konstTE2.Validated += new System.EventHandler(this.konstTE2_Validated);
			this.konstTE2.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE2_Validating);
			this.konst007.AccessibleDescription = null;
			this.konst007.AccessibleName = null;
			resources.ApplyResources(this.konst007, "konst007");
			this.konst007.BackgroundImage = null;
			this.konst007.Font = null;
			this.konst007.Name = "konst007";
			this.konst007.Tag = "007";
			this.toolTip1.SetToolTip(this.konst007, resources.GetString("konst007.ToolTip"));
			this.konst007.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label22.AccessibleDescription = null;
			this.label22.AccessibleName = null;
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			this.toolTip1.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
			this.konst006.AccessibleDescription = null;
			this.konst006.AccessibleName = null;
			resources.ApplyResources(this.konst006, "konst006");
			this.konst006.BackgroundImage = null;
			this.konst006.Font = null;
			this.konst006.Name = "konst006";
			this.konst006.Tag = "006";
			this.toolTip1.SetToolTip(this.konst006, resources.GetString("konst006.ToolTip"));
			this.konst006.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label24.AccessibleDescription = null;
			this.label24.AccessibleName = null;
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
			this.label55.AccessibleDescription = null;
			this.label55.AccessibleName = null;
			resources.ApplyResources(this.label55, "label55");
			this.label55.Name = "label55";
			this.toolTip1.SetToolTip(this.label55, resources.GetString("label55.ToolTip"));
			this.p2d.AccessibleDescription = null;
			this.p2d.AccessibleName = null;
			resources.ApplyResources(this.p2d, "p2d");
			this.p2d.BackgroundImage = null;
			this.p2d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.p2d.Controls.Add(this.konstTC8);
			this.p2d.Controls.Add(this.label29);
			this.p2d.Controls.Add(this.konstTC7);
			this.p2d.Controls.Add(this.label30);
			this.p2d.Controls.Add(this.konstTC6);
			this.p2d.Controls.Add(this.label31);
			this.p2d.Controls.Add(this.konstTC5);
			this.p2d.Controls.Add(this.label32);
			this.p2d.Controls.Add(this.konst005);
			this.p2d.Controls.Add(this.label5);
			this.p2d.Controls.Add(this.konst004);
			this.p2d.Controls.Add(this.label6);
			this.p2d.Name = "p2d";
			this.toolTip1.SetToolTip(this.p2d, resources.GetString("p2d.ToolTip"));
			this.konstTC8.AccessibleDescription = null;
			this.konstTC8.AccessibleName = null;
			resources.ApplyResources(this.konstTC8, "konstTC8");
			this.konstTC8.BackgroundImage = null;
			this.konstTC8.Font = null;
			this.konstTC8.Name = "konstTC8";
			this.konstTC8.Tag = "TC8";
			this.toolTip1.SetToolTip(this.konstTC8, resources.GetString("konstTC8.ToolTip"));
			this.konstTC8.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC8.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label29.AccessibleDescription = null;
			this.label29.AccessibleName = null;
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			this.toolTip1.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
			this.konstTC7.AccessibleDescription = null;
			this.konstTC7.AccessibleName = null;
			resources.ApplyResources(this.konstTC7, "konstTC7");
			this.konstTC7.BackgroundImage = null;
			this.konstTC7.Font = null;
			this.konstTC7.Name = "konstTC7";
			this.konstTC7.Tag = "TC7";
			this.toolTip1.SetToolTip(this.konstTC7, resources.GetString("konstTC7.ToolTip"));
			this.konstTC7.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC7.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label30.AccessibleDescription = null;
			this.label30.AccessibleName = null;
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			this.toolTip1.SetToolTip(this.label30, resources.GetString("label30.ToolTip"));
			this.konstTC6.AccessibleDescription = null;
			this.konstTC6.AccessibleName = null;
			resources.ApplyResources(this.konstTC6, "konstTC6");
			this.konstTC6.BackgroundImage = null;
			this.konstTC6.Font = null;
			this.konstTC6.Name = "konstTC6";
			this.konstTC6.Tag = "TC6";
			this.toolTip1.SetToolTip(this.konstTC6, resources.GetString("konstTC6.ToolTip"));
			this.konstTC6.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC6.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label31.AccessibleDescription = null;
			this.label31.AccessibleName = null;
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			this.toolTip1.SetToolTip(this.label31, resources.GetString("label31.ToolTip"));
			this.konstTC5.AccessibleDescription = null;
			this.konstTC5.AccessibleName = null;
			resources.ApplyResources(this.konstTC5, "konstTC5");
			this.konstTC5.BackgroundImage = null;
			this.konstTC5.Font = null;
			this.konstTC5.Name = "konstTC5";
			this.konstTC5.Tag = "TC5";
			this.toolTip1.SetToolTip(this.konstTC5, resources.GetString("konstTC5.ToolTip"));
			this.konstTC5.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC5.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label32.AccessibleDescription = null;
			this.label32.AccessibleName = null;
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			this.toolTip1.SetToolTip(this.label32, resources.GetString("label32.ToolTip"));
			this.konst005.AccessibleDescription = null;
			this.konst005.AccessibleName = null;
			resources.ApplyResources(this.konst005, "konst005");
			this.konst005.BackgroundImage = null;
			this.konst005.Font = null;
			this.konst005.Name = "konst005";
			this.konst005.Tag = "005";
			this.toolTip1.SetToolTip(this.konst005, resources.GetString("konst005.ToolTip"));
			this.konst005.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
			this.konst004.AccessibleDescription = null;
			this.konst004.AccessibleName = null;
			resources.ApplyResources(this.konst004, "konst004");
			this.konst004.BackgroundImage = null;
			this.konst004.Font = null;
			this.konst004.Name = "konst004";
			this.konst004.Tag = "004";
			this.toolTip1.SetToolTip(this.konst004, resources.GetString("konst004.ToolTip"));
			this.konst004.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
			this.radioButton5.AccessibleDescription = null;
			this.radioButton5.AccessibleName = null;
			resources.ApplyResources(this.radioButton5, "radioButton5");
			this.radioButton5.BackgroundImage = null;
			this.radioButton5.Checked = true;
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.TabStop = true;
			this.toolTip1.SetToolTip(this.radioButton5, resources.GetString("radioButton5.ToolTip"));
			this.radioButton5.UseVisualStyleBackColor = true;
			this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
			this.radioButton6.AccessibleDescription = null;
			this.radioButton6.AccessibleName = null;
			resources.ApplyResources(this.radioButton6, "radioButton6");
			this.radioButton6.BackgroundImage = null;
			this.radioButton6.Name = "radioButton6";
			this.toolTip1.SetToolTip(this.radioButton6, resources.GetString("radioButton6.ToolTip"));
			this.radioButton6.UseVisualStyleBackColor = true;
			this.panel7.AccessibleDescription = null;
			this.panel7.AccessibleName = null;
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.BackgroundImage = null;
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.pictureBox2);
			this.panel7.Controls.Add(this.pictureBox4);
			this.panel7.Controls.Add(this.p1t);
			this.panel7.Controls.Add(this.p1d);
			this.panel7.Controls.Add(this.label54);
			this.panel7.Controls.Add(this.radioButton4);
			this.panel7.Controls.Add(this.radioButton3);
			this.panel7.Font = null;
			this.panel7.Name = "panel7";
			this.toolTip1.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip"));
			this.pictureBox2.AccessibleDescription = null;
			this.pictureBox2.AccessibleName = null;
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.BackgroundImage = null;
			this.pictureBox2.Font = null;
			this.pictureBox2.ImageLocation = null;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip"));
			this.pictureBox4.AccessibleDescription = null;
			this.pictureBox4.AccessibleName = null;
			resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.BackgroundImage = null;
			this.pictureBox4.Font = null;
			this.pictureBox4.ImageLocation = null;
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip"));
			this.p1t.AccessibleDescription = null;
			this.p1t.AccessibleName = null;
			resources.ApplyResources(this.p1t, "p1t");
			this.p1t.BackgroundImage = null;
			this.p1t.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.p1t.Controls.Add(this.konstTC3b);
			this.p1t.Controls.Add(this.label105);
			this.p1t.Controls.Add(this.konstTC1b);
			this.p1t.Controls.Add(this.label104);
			this.p1t.Controls.Add(this.konst020);
			this.p1t.Controls.Add(this.label101);
			this.p1t.Controls.Add(this.konst017);
			this.p1t.Controls.Add(this.konst016);
			this.p1t.Controls.Add(this.label38);
			this.p1t.Controls.Add(this.label39);
			this.p1t.Controls.Add(this.konst003);
			this.p1t.Controls.Add(this.label9);
			this.p1t.Controls.Add(this.konst002);
			this.p1t.Controls.Add(this.label10);
			this.p1t.Controls.Add(this.konstTE1);
			this.p1t.Controls.Add(this.label19);
			this.p1t.Controls.Add(this.label36);
			this.p1t.Controls.Add(this.label37);
			this.p1t.Controls.Add(this.label47);
			this.p1t.Controls.Add(this.label48);
			this.p1t.Controls.Add(this.label35);
			this.p1t.Controls.Add(this.konstTE3);
			this.p1t.Controls.Add(this.konstTE5);
			this.p1t.Name = "p1t";
			this.toolTip1.SetToolTip(this.p1t, resources.GetString("p1t.ToolTip"));
			this.konstTC3b.AccessibleDescription = null;
			this.konstTC3b.AccessibleName = null;
			resources.ApplyResources(this.konstTC3b, "konstTC3b");
			this.konstTC3b.BackgroundImage = null;
			this.konstTC3b.Font = null;
			this.konstTC3b.Name = "konstTC3b";
			this.konstTC3b.Tag = "TC3";
			this.toolTip1.SetToolTip(this.konstTC3b, resources.GetString("konstTC3b.ToolTip"));
			this.konstTC3b.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC3b.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label105.AccessibleDescription = null;
			this.label105.AccessibleName = null;
			resources.ApplyResources(this.label105, "label105");
			this.label105.Name = "label105";
			this.toolTip1.SetToolTip(this.label105, resources.GetString("label105.ToolTip"));
			this.konstTC1b.AccessibleDescription = null;
			this.konstTC1b.AccessibleName = null;
			resources.ApplyResources(this.konstTC1b, "konstTC1b");
			this.konstTC1b.BackgroundImage = null;
			this.konstTC1b.Font = null;
			this.konstTC1b.Name = "konstTC1b";
			this.konstTC1b.Tag = "TC1";
			this.toolTip1.SetToolTip(this.konstTC1b, resources.GetString("konstTC1b.ToolTip"));
			this.konstTC1b.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC1b.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label104.AccessibleDescription = null;
			this.label104.AccessibleName = null;
			resources.ApplyResources(this.label104, "label104");
			this.label104.Name = "label104";
			this.toolTip1.SetToolTip(this.label104, resources.GetString("label104.ToolTip"));
			this.konst020.AccessibleDescription = null;
			this.konst020.AccessibleName = null;
			resources.ApplyResources(this.konst020, "konst020");
			this.konst020.BackgroundImage = null;
			this.konst020.Font = null;
			this.konst020.Name = "konst020";
			this.konst020.Tag = "020";
			this.toolTip1.SetToolTip(this.konst020, resources.GetString("konst020.ToolTip"));
			this.konst020.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label101.AccessibleDescription = null;
			this.label101.AccessibleName = null;
			resources.ApplyResources(this.label101, "label101");
			this.label101.Name = "label101";
			this.toolTip1.SetToolTip(this.label101, resources.GetString("label101.ToolTip"));
			this.konst017.AccessibleDescription = null;
			this.konst017.AccessibleName = null;
			resources.ApplyResources(this.konst017, "konst017");
			this.konst017.BackgroundImage = null;
			this.konst017.Font = null;
			this.konst017.Name = "konst017";
			this.konst017.Tag = "017";
			this.toolTip1.SetToolTip(this.konst017, resources.GetString("konst017.ToolTip"));
			this.konst017.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.konst016.AccessibleDescription = null;
			this.konst016.AccessibleName = null;
			resources.ApplyResources(this.konst016, "konst016");
			this.konst016.BackgroundImage = null;
			this.konst016.Font = null;
			this.konst016.Name = "konst016";
			this.konst016.Tag = "016";
			this.toolTip1.SetToolTip(this.konst016, resources.GetString("konst016.ToolTip"));
			this.konst016.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label38.AccessibleDescription = null;
			this.label38.AccessibleName = null;
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			this.toolTip1.SetToolTip(this.label38, resources.GetString("label38.ToolTip"));
			this.label39.AccessibleDescription = null;
			this.label39.AccessibleName = null;
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			this.toolTip1.SetToolTip(this.label39, resources.GetString("label39.ToolTip"));
			this.konst003.AccessibleDescription = null;
			this.konst003.AccessibleName = null;
			resources.ApplyResources(this.konst003, "konst003");
			this.konst003.BackgroundImage = null;
			this.konst003.Font = null;
			this.konst003.Name = "konst003";
			this.konst003.Tag = "003";
			this.toolTip1.SetToolTip(this.konst003, resources.GetString("konst003.ToolTip"));
			this.konst003.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
			this.konst002.AccessibleDescription = null;
			this.konst002.AccessibleName = null;
			resources.ApplyResources(this.konst002, "konst002");
			this.konst002.BackgroundImage = null;
			this.konst002.Font = null;
			this.konst002.Name = "konst002";
			this.konst002.Tag = "002";
			this.toolTip1.SetToolTip(this.konst002, resources.GetString("konst002.ToolTip"));
			this.konst002.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
			this.konstTE1.AccessibleDescription = null;
			this.konstTE1.AccessibleName = null;
			resources.ApplyResources(this.konstTE1, "konstTE1");
			this.konstTE1.DecimalPlaces = 1;
			this.konstTE1.Font = null;
			this.konstTE1.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.konstTE1.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.konstTE1.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.konstTE1.Name = "konstTE1";
			this.konstTE1.Tag = "TE1";
			this.toolTip1.SetToolTip(this.konstTE1, resources.GetString("konstTE1.ToolTip"));
			this.konstTE1.Value = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.konstTE1.Validated += new System.EventHandler(this.konstTE1_Validated);
			this.konstTE1.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE1_Validating);
			this.label19.AccessibleDescription = null;
			this.label19.AccessibleName = null;
			resources.ApplyResources(this.label19, "label19");
			this.label19.Font = null;
			this.label19.Name = "label19";
			this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
			this.label36.AccessibleDescription = null;
			this.label36.AccessibleName = null;
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			this.toolTip1.SetToolTip(this.label36, resources.GetString("label36.ToolTip"));
			this.label37.AccessibleDescription = null;
			this.label37.AccessibleName = null;
			resources.ApplyResources(this.label37, "label37");
			this.label37.Font = null;
			this.label37.Name = "label37";
			this.toolTip1.SetToolTip(this.label37, resources.GetString("label37.ToolTip"));
			this.label47.AccessibleDescription = null;
			this.label47.AccessibleName = null;
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			this.toolTip1.SetToolTip(this.label47, resources.GetString("label47.ToolTip"));
			this.label48.AccessibleDescription = null;
			this.label48.AccessibleName = null;
			resources.ApplyResources(this.label48, "label48");
			this.label48.Font = null;
			this.label48.Name = "label48";
			this.toolTip1.SetToolTip(this.label48, resources.GetString("label48.ToolTip"));
			this.label35.AccessibleDescription = null;
			this.label35.AccessibleName = null;
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			this.toolTip1.SetToolTip(this.label35, resources.GetString("label35.ToolTip"));
			this.konstTE3.AccessibleDescription = null;
			this.konstTE3.AccessibleName = null;
			resources.ApplyResources(this.konstTE3, "konstTE3");
			this.konstTE3.DecimalPlaces = 1;
			this.konstTE3.Font = null;
			this.konstTE3.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.konstTE3.Maximum = new decimal(new int[] {
			30,
			0,
			0,
			0});
			this.konstTE3.Minimum = new decimal(new int[] {
			99,
			0,
			0,
			-2147418112});
			this.konstTE3.Name = "konstTE3";
			this.konstTE3.Tag = "TE3";
			this.toolTip1.SetToolTip(this.konstTE3, resources.GetString("konstTE3.ToolTip"));
			this.konstTE3.Value = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.konstTE3.Validated += new System.EventHandler(this.konstTE3_Validated);
			this.konstTE3.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE3_Validating);
			this.konstTE5.AccessibleDescription = null;
			this.konstTE5.AccessibleName = null;
			resources.ApplyResources(this.konstTE5, "konstTE5");
			this.konstTE5.DecimalPlaces = 1;
			this.konstTE5.Font = null;
			this.konstTE5.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.konstTE5.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.konstTE5.Minimum = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.konstTE5.Name = "konstTE5";
			this.konstTE5.Tag = "TE5";
			this.toolTip1.SetToolTip(this.konstTE5, resources.GetString("konstTE5.ToolTip"));
			this.konstTE5.Value = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.konstTE5.Validated += new System.EventHandler(this.konstTE5_Validated);
			this.konstTE5.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE5_Validating);
			this.p1d.AccessibleDescription = null;
			this.p1d.AccessibleName = null;
			resources.ApplyResources(this.p1d, "p1d");
			this.p1d.BackgroundImage = null;
			this.p1d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.p1d.Controls.Add(this.panel11);
			this.p1d.Controls.Add(this.konstTC4);
			this.p1d.Controls.Add(this.label28);
			this.p1d.Controls.Add(this.konstTC3);
			this.p1d.Controls.Add(this.label27);
			this.p1d.Controls.Add(this.konstTC2);
			this.p1d.Controls.Add(this.label26);
			this.p1d.Controls.Add(this.konstTC1);
			this.p1d.Controls.Add(this.label25);
			this.p1d.Controls.Add(this.konst001);
			this.p1d.Controls.Add(this.label8);
			this.p1d.Controls.Add(this.konst000);
			this.p1d.Controls.Add(this.label7);
			this.p1d.Font = null;
			this.p1d.Name = "p1d";
			this.toolTip1.SetToolTip(this.p1d, resources.GetString("p1d.ToolTip"));
			this.panel11.AccessibleDescription = null;
			this.panel11.AccessibleName = null;
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.BackgroundImage = null;
			this.panel11.Controls.Add(this.label56);
			this.panel11.Controls.Add(this.panel12);
			this.panel11.Controls.Add(this.radioButton25);
			this.panel11.Controls.Add(this.radioButton26);
			this.panel11.Font = null;
			this.panel11.Name = "panel11";
			this.toolTip1.SetToolTip(this.panel11, resources.GetString("panel11.ToolTip"));
			this.label56.AccessibleDescription = null;
			this.label56.AccessibleName = null;
			resources.ApplyResources(this.label56, "label56");
			this.label56.Name = "label56";
			this.toolTip1.SetToolTip(this.label56, resources.GetString("label56.ToolTip"));
			this.panel12.AccessibleDescription = null;
			this.panel12.AccessibleName = null;
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.BackgroundImage = null;
			this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel12.Controls.Add(this.maskedTextBox1);
			this.panel12.Controls.Add(this.label57);
			this.panel12.Controls.Add(this.maskedTextBox2);
			this.panel12.Controls.Add(this.label58);
			this.panel12.Controls.Add(this.maskedTextBox3);
			this.panel12.Controls.Add(this.label59);
			this.panel12.Controls.Add(this.maskedTextBox4);
			this.panel12.Controls.Add(this.label60);
			this.panel12.Controls.Add(this.textBox1);
			this.panel12.Controls.Add(this.label61);
			this.panel12.Controls.Add(this.textBox2);
			this.panel12.Controls.Add(this.label62);
			this.panel12.Name = "panel12";
			this.toolTip1.SetToolTip(this.panel12, resources.GetString("panel12.ToolTip"));
			this.maskedTextBox1.AccessibleDescription = null;
			this.maskedTextBox1.AccessibleName = null;
			resources.ApplyResources(this.maskedTextBox1, "maskedTextBox1");
			this.maskedTextBox1.BackgroundImage = null;
			this.maskedTextBox1.Font = null;
			this.maskedTextBox1.Name = "maskedTextBox1";
			this.maskedTextBox1.Tag = "TC8";
			this.toolTip1.SetToolTip(this.maskedTextBox1, resources.GetString("maskedTextBox1.ToolTip"));
			this.label57.AccessibleDescription = null;
			this.label57.AccessibleName = null;
			resources.ApplyResources(this.label57, "label57");
			this.label57.Name = "label57";
			this.toolTip1.SetToolTip(this.label57, resources.GetString("label57.ToolTip"));
			this.maskedTextBox2.AccessibleDescription = null;
			this.maskedTextBox2.AccessibleName = null;
			resources.ApplyResources(this.maskedTextBox2, "maskedTextBox2");
			this.maskedTextBox2.BackgroundImage = null;
			this.maskedTextBox2.Font = null;
			this.maskedTextBox2.Name = "maskedTextBox2";
			this.maskedTextBox2.Tag = "TC7";
			this.toolTip1.SetToolTip(this.maskedTextBox2, resources.GetString("maskedTextBox2.ToolTip"));
			this.label58.AccessibleDescription = null;
			this.label58.AccessibleName = null;
			resources.ApplyResources(this.label58, "label58");
			this.label58.Name = "label58";
			this.toolTip1.SetToolTip(this.label58, resources.GetString("label58.ToolTip"));
			this.maskedTextBox3.AccessibleDescription = null;
			this.maskedTextBox3.AccessibleName = null;
			resources.ApplyResources(this.maskedTextBox3, "maskedTextBox3");
			this.maskedTextBox3.BackgroundImage = null;
			this.maskedTextBox3.Font = null;
			this.maskedTextBox3.Name = "maskedTextBox3";
			this.maskedTextBox3.Tag = "TC6";
			this.toolTip1.SetToolTip(this.maskedTextBox3, resources.GetString("maskedTextBox3.ToolTip"));
			this.label59.AccessibleDescription = null;
			this.label59.AccessibleName = null;
			resources.ApplyResources(this.label59, "label59");
			this.label59.Name = "label59";
			this.toolTip1.SetToolTip(this.label59, resources.GetString("label59.ToolTip"));
			this.maskedTextBox4.AccessibleDescription = null;
			this.maskedTextBox4.AccessibleName = null;
			resources.ApplyResources(this.maskedTextBox4, "maskedTextBox4");
			this.maskedTextBox4.BackgroundImage = null;
			this.maskedTextBox4.Font = null;
			this.maskedTextBox4.Name = "maskedTextBox4";
			this.maskedTextBox4.Tag = "TC5";
			this.toolTip1.SetToolTip(this.maskedTextBox4, resources.GetString("maskedTextBox4.ToolTip"));
			this.label60.AccessibleDescription = null;
			this.label60.AccessibleName = null;
			resources.ApplyResources(this.label60, "label60");
			this.label60.Name = "label60";
			this.toolTip1.SetToolTip(this.label60, resources.GetString("label60.ToolTip"));
			this.textBox1.AccessibleDescription = null;
			this.textBox1.AccessibleName = null;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.BackgroundImage = null;
			this.textBox1.Font = null;
			this.textBox1.Name = "textBox1";
			this.textBox1.Tag = "005";
			this.toolTip1.SetToolTip(this.textBox1, resources.GetString("textBox1.ToolTip"));
			this.label61.AccessibleDescription = null;
			this.label61.AccessibleName = null;
			resources.ApplyResources(this.label61, "label61");
			this.label61.Name = "label61";
			this.toolTip1.SetToolTip(this.label61, resources.GetString("label61.ToolTip"));
			this.textBox2.AccessibleDescription = null;
			this.textBox2.AccessibleName = null;
			resources.ApplyResources(this.textBox2, "textBox2");
			this.textBox2.BackgroundImage = null;
			this.textBox2.Font = null;
			this.textBox2.Name = "textBox2";
			this.textBox2.Tag = "004";
			this.toolTip1.SetToolTip(this.textBox2, resources.GetString("textBox2.ToolTip"));
			this.label62.AccessibleDescription = null;
			this.label62.AccessibleName = null;
			resources.ApplyResources(this.label62, "label62");
			this.label62.Name = "label62";
			this.toolTip1.SetToolTip(this.label62, resources.GetString("label62.ToolTip"));
			this.radioButton25.AccessibleDescription = null;
			this.radioButton25.AccessibleName = null;
			resources.ApplyResources(this.radioButton25, "radioButton25");
			this.radioButton25.BackgroundImage = null;
			this.radioButton25.Checked = true;
			this.radioButton25.Font = null;
			this.radioButton25.Name = "radioButton25";
			this.radioButton25.TabStop = true;
			this.toolTip1.SetToolTip(this.radioButton25, resources.GetString("radioButton25.ToolTip"));
			this.radioButton25.UseVisualStyleBackColor = true;
			this.radioButton26.AccessibleDescription = null;
			this.radioButton26.AccessibleName = null;
			resources.ApplyResources(this.radioButton26, "radioButton26");
			this.radioButton26.BackgroundImage = null;
			this.radioButton26.Font = null;
			this.radioButton26.Name = "radioButton26";
			this.toolTip1.SetToolTip(this.radioButton26, resources.GetString("radioButton26.ToolTip"));
			this.radioButton26.UseVisualStyleBackColor = true;
			this.konstTC4.AccessibleDescription = null;
			this.konstTC4.AccessibleName = null;
			resources.ApplyResources(this.konstTC4, "konstTC4");
			this.konstTC4.BackgroundImage = null;
			this.konstTC4.Name = "konstTC4";
			this.konstTC4.Tag = "TC4";
			this.toolTip1.SetToolTip(this.konstTC4, resources.GetString("konstTC4.ToolTip"));
			this.konstTC4.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC4.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label28.AccessibleDescription = null;
			this.label28.AccessibleName = null;
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
			this.konstTC3.AccessibleDescription = null;
			this.konstTC3.AccessibleName = null;
			resources.ApplyResources(this.konstTC3, "konstTC3");
			this.konstTC3.BackgroundImage = null;
			this.konstTC3.Name = "konstTC3";
			this.konstTC3.Tag = "TC3";
			this.toolTip1.SetToolTip(this.konstTC3, resources.GetString("konstTC3.ToolTip"));
			this.konstTC3.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC3.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label27.AccessibleDescription = null;
			this.label27.AccessibleName = null;
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			this.toolTip1.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
			this.konstTC2.AccessibleDescription = null;
			this.konstTC2.AccessibleName = null;
			resources.ApplyResources(this.konstTC2, "konstTC2");
			this.konstTC2.BackgroundImage = null;
			this.konstTC2.Name = "konstTC2";
			this.konstTC2.Tag = "TC2";
			this.toolTip1.SetToolTip(this.konstTC2, resources.GetString("konstTC2.ToolTip"));
			this.konstTC2.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC2.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label26.AccessibleDescription = null;
			this.label26.AccessibleName = null;
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			this.toolTip1.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
			this.konstTC1.AccessibleDescription = null;
			this.konstTC1.AccessibleName = null;
			resources.ApplyResources(this.konstTC1, "konstTC1");
			this.konstTC1.BackgroundImage = null;
			this.konstTC1.Name = "konstTC1";
			this.konstTC1.Tag = "TC1";
			this.toolTip1.SetToolTip(this.konstTC1, resources.GetString("konstTC1.ToolTip"));
			this.konstTC1.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
			this.konstTC1.Validated += new System.EventHandler(this.konstGSM_Validated);
			this.label25.AccessibleDescription = null;
			this.label25.AccessibleName = null;
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
			this.konst001.AccessibleDescription = null;
			this.konst001.AccessibleName = null;
			resources.ApplyResources(this.konst001, "konst001");
			this.konst001.BackgroundImage = null;
			this.konst001.Font = null;
			this.konst001.Name = "konst001";
			this.konst001.Tag = "001";
			this.toolTip1.SetToolTip(this.konst001, resources.GetString("konst001.ToolTip"));
			this.konst001.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
			this.konst000.AccessibleDescription = null;
			this.konst000.AccessibleName = null;
			resources.ApplyResources(this.konst000, "konst000");
			this.konst000.BackgroundImage = null;
			this.konst000.Font = null;
			this.konst000.Name = "konst000";
			this.konst000.Tag = "000";
			this.toolTip1.SetToolTip(this.konst000, resources.GetString("konst000.ToolTip"));
			this.konst000.Validated += new System.EventHandler(this.konstSMS_Validated);
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
			this.label54.AccessibleDescription = null;
			this.label54.AccessibleName = null;
			resources.ApplyResources(this.label54, "label54");
			this.label54.Name = "label54";
			this.toolTip1.SetToolTip(this.label54, resources.GetString("label54.ToolTip"));
			this.radioButton4.AccessibleDescription = null;
			this.radioButton4.AccessibleName = null;
			resources.ApplyResources(this.radioButton4, "radioButton4");
			this.radioButton4.BackgroundImage = null;
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.TabStop = true;
			this.toolTip1.SetToolTip(this.radioButton4, resources.GetString("radioButton4.ToolTip"));
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton3.AccessibleDescription = null;
			this.radioButton3.AccessibleName = null;
			resources.ApplyResources(this.radioButton3, "radioButton3");
			this.radioButton3.BackgroundImage = null;
			this.radioButton3.Checked = true;
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.TabStop = true;
			this.toolTip1.SetToolTip(this.radioButton3, resources.GetString("radioButton3.ToolTip"));
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			this.tabPage4.AccessibleDescription = null;
			this.tabPage4.AccessibleName = null;
			resources.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.BackgroundImage = null;
			this.tabPage4.Controls.Add(this.lPopis13);
			this.tabPage4.Controls.Add(this.lPopis14);
			this.tabPage4.Controls.Add(this.lPopis15);
			this.tabPage4.Controls.Add(this.lPopis8);
			this.tabPage4.Controls.Add(this.lPopis9);
			this.tabPage4.Controls.Add(this.lPopis10);
			this.tabPage4.Controls.Add(this.lPopis11);
			this.tabPage4.Controls.Add(this.lPopis12);
			this.tabPage4.Controls.Add(this.lPopis4);
			this.tabPage4.Controls.Add(this.lPopis5);
			this.tabPage4.Controls.Add(this.lPopis6);
			this.tabPage4.Controls.Add(this.lPopis7);
			this.tabPage4.Controls.Add(this.lPopis3);
			this.tabPage4.Controls.Add(this.lPopis2);
			this.tabPage4.Controls.Add(this.lPopis1);
			this.tabPage4.Controls.Add(this.panel35);
			this.tabPage4.Controls.Add(this.pictureBox1);
			this.tabPage4.Controls.Add(this.panel32);
			this.tabPage4.Controls.Add(this.panel4);
			this.tabPage4.Controls.Add(this.panel3);
			this.tabPage4.Controls.Add(this.panel2);
			this.tabPage4.Controls.Add(this.panel1);
			this.tabPage4.Font = null;
			this.tabPage4.Name = "tabPage4";
			this.toolTip1.SetToolTip(this.tabPage4, resources.GetString("tabPage4.ToolTip"));
			this.tabPage4.UseVisualStyleBackColor = true;
			this.lPopis13.AccessibleDescription = null;
			this.lPopis13.AccessibleName = null;
			resources.ApplyResources(this.lPopis13, "lPopis13");
			this.lPopis13.Name = "lPopis13";
			this.toolTip1.SetToolTip(this.lPopis13, resources.GetString("lPopis13.ToolTip"));
			this.lPopis14.AccessibleDescription = null;
			this.lPopis14.AccessibleName = null;
			resources.ApplyResources(this.lPopis14, "lPopis14");
			this.lPopis14.Name = "lPopis14";
			this.toolTip1.SetToolTip(this.lPopis14, resources.GetString("lPopis14.ToolTip"));
			this.lPopis15.AccessibleDescription = null;
			this.lPopis15.AccessibleName = null;
			resources.ApplyResources(this.lPopis15, "lPopis15");
			this.lPopis15.Name = "lPopis15";
			this.toolTip1.SetToolTip(this.lPopis15, resources.GetString("lPopis15.ToolTip"));
			this.lPopis8.AccessibleDescription = null;
			this.lPopis8.AccessibleName = null;
			resources.ApplyResources(this.lPopis8, "lPopis8");
			this.lPopis8.Name = "lPopis8";
			this.toolTip1.SetToolTip(this.lPopis8, resources.GetString("lPopis8.ToolTip"));
			this.lPopis9.AccessibleDescription = null;
			this.lPopis9.AccessibleName = null;
			resources.ApplyResources(this.lPopis9, "lPopis9");
			this.lPopis9.Name = "lPopis9";
			this.toolTip1.SetToolTip(this.lPopis9, resources.GetString("lPopis9.ToolTip"));
			this.lPopis10.AccessibleDescription = null;
			this.lPopis10.AccessibleName = null;
			resources.ApplyResources(this.lPopis10, "lPopis10");
			this.lPopis10.Name = "lPopis10";
			this.toolTip1.SetToolTip(this.lPopis10, resources.GetString("lPopis10.ToolTip"));
			this.lPopis11.AccessibleDescription = null;
			this.lPopis11.AccessibleName = null;
			resources.ApplyResources(this.lPopis11, "lPopis11");
			this.lPopis11.Name = "lPopis11";
			this.toolTip1.SetToolTip(this.lPopis11, resources.GetString("lPopis11.ToolTip"));
			this.lPopis12.AccessibleDescription = null;
			this.lPopis12.AccessibleName = null;
			resources.ApplyResources(this.lPopis12, "lPopis12");
			this.lPopis12.Name = "lPopis12";
			this.toolTip1.SetToolTip(this.lPopis12, resources.GetString("lPopis12.ToolTip"));
			this.lPopis4.AccessibleDescription = null;
			this.lPopis4.AccessibleName = null;
			resources.ApplyResources(this.lPopis4, "lPopis4");
			this.lPopis4.Name = "lPopis4";
			this.toolTip1.SetToolTip(this.lPopis4, resources.GetString("lPopis4.ToolTip"));
			this.lPopis5.AccessibleDescription = null;
			this.lPopis5.AccessibleName = null;
			resources.ApplyResources(this.lPopis5, "lPopis5");
			this.lPopis5.Name = "lPopis5";
			this.toolTip1.SetToolTip(this.lPopis5, resources.GetString("lPopis5.ToolTip"));
			this.lPopis6.AccessibleDescription = null;
			this.lPopis6.AccessibleName = null;
			resources.ApplyResources(this.lPopis6, "lPopis6");
			this.lPopis6.Name = "lPopis6";
			this.toolTip1.SetToolTip(this.lPopis6, resources.GetString("lPopis6.ToolTip"));
			this.lPopis7.AccessibleDescription = null;
			this.lPopis7.AccessibleName = null;
			resources.ApplyResources(this.lPopis7, "lPopis7");
			this.lPopis7.Name = "lPopis7";
			this.toolTip1.SetToolTip(this.lPopis7, resources.GetString("lPopis7.ToolTip"));
			this.lPopis3.AccessibleDescription = null;
			this.lPopis3.AccessibleName = null;
			resources.ApplyResources(this.lPopis3, "lPopis3");
			this.lPopis3.Name = "lPopis3";
			this.toolTip1.SetToolTip(this.lPopis3, resources.GetString("lPopis3.ToolTip"));
			this.lPopis2.AccessibleDescription = null;
			this.lPopis2.AccessibleName = null;
			resources.ApplyResources(this.lPopis2, "lPopis2");
			this.lPopis2.Name = "lPopis2";
			this.toolTip1.SetToolTip(this.lPopis2, resources.GetString("lPopis2.ToolTip"));
			this.lPopis1.AccessibleDescription = null;
			this.lPopis1.AccessibleName = null;
			resources.ApplyResources(this.lPopis1, "lPopis1");
			this.lPopis1.Name = "lPopis1";
			this.toolTip1.SetToolTip(this.lPopis1, resources.GetString("lPopis1.ToolTip"));
			this.panel35.AccessibleDescription = null;
			this.panel35.AccessibleName = null;
			resources.ApplyResources(this.panel35, "panel35");
			this.panel35.BackgroundImage = null;
			this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel35.Controls.Add(this.verzeFW);
			this.panel35.Controls.Add(this.label110);
			this.panel35.Font = null;
			this.panel35.Name = "panel35";
			this.toolTip1.SetToolTip(this.panel35, resources.GetString("panel35.ToolTip"));
			this.verzeFW.AccessibleDescription = null;
			this.verzeFW.AccessibleName = null;
			resources.ApplyResources(this.verzeFW, "verzeFW");
			this.verzeFW.Font = null;
			this.verzeFW.Name = "verzeFW";
			this.toolTip1.SetToolTip(this.verzeFW, resources.GetString("verzeFW.ToolTip"));
			this.label110.AccessibleDescription = null;
			this.label110.AccessibleName = null;
			resources.ApplyResources(this.label110, "label110");
			this.label110.Name = "label110";
			this.toolTip1.SetToolTip(this.label110, resources.GetString("label110.ToolTip"));
			this.pictureBox1.AccessibleDescription = null;
			this.pictureBox1.AccessibleName = null;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.BackgroundImage = null;
			this.pictureBox1.Font = null;
			this.pictureBox1.ImageLocation = null;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
			this.panel32.AccessibleDescription = null;
			this.panel32.AccessibleName = null;
			resources.ApplyResources(this.panel32, "panel32");
			this.panel32.BackgroundImage = null;
			this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel32.Controls.Add(this.label100);
			this.panel32.Controls.Add(this.konstJazyk);
			this.panel32.Font = null;
			this.panel32.Name = "panel32";
			this.toolTip1.SetToolTip(this.panel32, resources.GetString("panel32.ToolTip"));
			this.label100.AccessibleDescription = null;
			this.label100.AccessibleName = null;
			resources.ApplyResources(this.label100, "label100");
			this.label100.Name = "label100";
			this.toolTip1.SetToolTip(this.label100, resources.GetString("label100.ToolTip"));
			this.konstJazyk.AccessibleDescription = null;
			this.konstJazyk.AccessibleName = null;
			resources.ApplyResources(this.konstJazyk, "konstJazyk");
			this.konstJazyk.BackgroundImage = null;
			this.konstJazyk.Font = null;
			this.konstJazyk.Items.AddRange(new object[] {
			resources.GetString("konstJazyk.Items"),
			resources.GetString("konstJazyk.Items1"),
			resources.GetString("konstJazyk.Items2"),
			resources.GetString("konstJazyk.Items3")});
			this.konstJazyk.Name = "konstJazyk";
			this.konstJazyk.Tag = "JAZ";
			this.toolTip1.SetToolTip(this.konstJazyk, resources.GetString("konstJazyk.ToolTip"));
			this.konstJazyk.SelectedIndexChanged += new System.EventHandler(this.konstJazyk_SelectedIndexChanged);
		}
	}
}
