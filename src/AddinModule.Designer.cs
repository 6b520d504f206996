using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

using AddinExpress.MSO;

namespace DelayedMeetingRequest
{
	partial class AddinModule
	{  
		/// <summary>
		///  Required designer method.
		/// </summary>
		/// <param name="disposing">A value indicating whether or not the designer code should dispose the resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

	    /// <summary>
	    /// Required designer method.
	    /// !!! Do not modify the content of this method with the code editor.
	    /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.adxOutlookAppEvents1 = new AddinExpress.MSO.ADXOutlookAppEvents(this.components);
            this.adxRibbonTab1 = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.adxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxRibbonCheckBoxDoNotDeliverBefore = new AddinExpress.MSO.ADXRibbonCheckBox(this.components);
            this.adxRibbonComboBoxDate = new AddinExpress.MSO.ADXRibbonComboBox(this.components);
            this.adxRibbonComboBoxTime = new AddinExpress.MSO.ADXRibbonComboBox(this.components);
            this.adxRibbonItem1200AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1230AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0100AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0130AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0200AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0230AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0300AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0330AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0400AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0430AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0500AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0530AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0600AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0630AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0700AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0730AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0800AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0830AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0900AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0930AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1000AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1030AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1100AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1130AM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1200PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1230PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0100PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0130PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0200PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0230PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0300PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0330PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0400PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0430PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0500PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0530PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0600PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0630PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0700PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0730PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0800PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0830PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0900PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem0930PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1000PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1030PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1100PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonItem1130PM = new AddinExpress.MSO.ADXRibbonItem(this.components);
            this.adxRibbonLabel1 = new AddinExpress.MSO.ADXRibbonLabel(this.components);
            this.adxRibbonButtonPickDate = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonContextMenu1 = new AddinExpress.MSO.ADXRibbonContextMenu(this.components);
            this.adxRibbonContextMenuButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonContextMenuSeparator = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            // 
            // adxOutlookAppEvents1
            // 
            this.adxOutlookAppEvents1.ItemSend += new AddinExpress.MSO.ADXOlItemSend_EventHandler(this.adxOutlookAppEvents1_ItemSend);
            // 
            // adxRibbonTab1
            // 
            this.adxRibbonTab1.Caption = "Delay Delivery";
            this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup1);
            this.adxRibbonTab1.Id = "adxRibbonTab_5c5a387d328c43f3ac0554ac25d32330";
            this.adxRibbonTab1.IdMso = "TabAppointment";
            this.adxRibbonTab1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookAppointment;
            // 
            // adxRibbonGroup1
            // 
            this.adxRibbonGroup1.Caption = "Deferred Delivery";
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonCheckBoxDoNotDeliverBefore);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonComboBoxDate);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonComboBoxTime);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonLabel1);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonButtonPickDate);
            this.adxRibbonGroup1.Id = "adxRibbonGroup_6e894b4a58e9472e8daa77e0c196a5ea";
            this.adxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookAppointment;
            // 
            // adxRibbonCheckBoxDoNotDeliverBefore
            // 
            this.adxRibbonCheckBoxDoNotDeliverBefore.Caption = "Do not deliver before:";
            this.adxRibbonCheckBoxDoNotDeliverBefore.Id = "adxRibbonCheckBox_5be5d23a9f6f4366b278aeae3f202feb";
            this.adxRibbonCheckBoxDoNotDeliverBefore.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookAppointment;
            this.adxRibbonCheckBoxDoNotDeliverBefore.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonCheckBoxDoNotDeliverBefore_OnClick);
            // 
            // adxRibbonComboBoxDate
            // 
            this.adxRibbonComboBoxDate.Caption = "Date:";
            this.adxRibbonComboBoxDate.Enabled = false;
            this.adxRibbonComboBoxDate.Id = "adxRibbonComboBox_2116ee633bb347a4bd99211945984f52";
            this.adxRibbonComboBoxDate.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonComboBoxDate.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookAppointment;
            this.adxRibbonComboBoxDate.Text = "None";
            this.adxRibbonComboBoxDate.OnChange += new AddinExpress.MSO.ADXRibbonOnActionChange_EventHandler(this.AdxRibbonComboBoxDate_OnChange);
            this.adxRibbonComboBoxDate.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonComboBoxDate_PropertyChanging);
            // 
            // adxRibbonComboBoxTime
            // 
            this.adxRibbonComboBoxTime.Caption = "Time:";
            this.adxRibbonComboBoxTime.Enabled = false;
            this.adxRibbonComboBoxTime.Id = "adxRibbonComboBox_6372dc01aae04c97b43e780af32ac00e";
            this.adxRibbonComboBoxTime.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1200AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1230AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0100AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0130AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0200AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0230AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0300AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0330AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0400AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0430AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0500AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0530AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0600AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0630AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0700AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0730AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0800AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0830AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0900AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0930AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1000AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1030AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1100AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1130AM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1200PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1230PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0100PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0130PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0200PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0230PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0300PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0330PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0400PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0430PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0500PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0530PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0600PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0630PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0700PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0730PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0800PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0830PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0900PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem0930PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1000PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1030PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1100PM);
            this.adxRibbonComboBoxTime.Items.Add(this.adxRibbonItem1130PM);
            this.adxRibbonComboBoxTime.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookAppointment;
            this.adxRibbonComboBoxTime.Text = "12:00 AM";
            this.adxRibbonComboBoxTime.OnChange += new AddinExpress.MSO.ADXRibbonOnActionChange_EventHandler(this.adxRibbonComboBoxTime_OnChange);
            this.adxRibbonComboBoxTime.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonComboBoxTime_PropertyChanging);
            // 
            // adxRibbonItem1200AM
            // 
            this.adxRibbonItem1200AM.Caption = "12:00 AM";
            this.adxRibbonItem1200AM.Id = "adxRibbonItem_8ec45b9ea32d4dfb971a6951e70091f3";
            this.adxRibbonItem1200AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1230AM
            // 
            this.adxRibbonItem1230AM.Caption = "12:30 AM";
            this.adxRibbonItem1230AM.Id = "adxRibbonItem_f88014afbe8e48a7b5525194c051e90f";
            this.adxRibbonItem1230AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0100AM
            // 
            this.adxRibbonItem0100AM.Caption = "1:00 AM";
            this.adxRibbonItem0100AM.Id = "adxRibbonItem_4f8fb903298744eaad50f01f44f2b019";
            this.adxRibbonItem0100AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0130AM
            // 
            this.adxRibbonItem0130AM.Caption = "1:30 AM";
            this.adxRibbonItem0130AM.Id = "adxRibbonItem_186aac4a1fa94e7ab6a11c628d3fb6ea";
            this.adxRibbonItem0130AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0200AM
            // 
            this.adxRibbonItem0200AM.Caption = "2:00 AM";
            this.adxRibbonItem0200AM.Id = "adxRibbonItem_0296f8b2f14e4a5fb0f13c684c42898a";
            this.adxRibbonItem0200AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0230AM
            // 
            this.adxRibbonItem0230AM.Caption = "2:30 AM";
            this.adxRibbonItem0230AM.Id = "adxRibbonItem_ca1d838ec7524603bbf8db546d461ffe";
            this.adxRibbonItem0230AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0300AM
            // 
            this.adxRibbonItem0300AM.Caption = "3:00 AM";
            this.adxRibbonItem0300AM.Id = "adxRibbonItem_5a2d85741816453790f0ff273e811483";
            this.adxRibbonItem0300AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0330AM
            // 
            this.adxRibbonItem0330AM.Caption = "3:30 AM";
            this.adxRibbonItem0330AM.Id = "adxRibbonItem_3188660fa6f44fb1b798628edb4c026a";
            this.adxRibbonItem0330AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0400AM
            // 
            this.adxRibbonItem0400AM.Caption = "4:00 AM";
            this.adxRibbonItem0400AM.Id = "adxRibbonItem_fdb8abf0a51c4bcea6c22e7ab1cffdd8";
            this.adxRibbonItem0400AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0430AM
            // 
            this.adxRibbonItem0430AM.Caption = "4:30 AM";
            this.adxRibbonItem0430AM.Id = "adxRibbonItem_16b41c26a15f426899362c19d567ad32";
            this.adxRibbonItem0430AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0500AM
            // 
            this.adxRibbonItem0500AM.Caption = "5:00 AM";
            this.adxRibbonItem0500AM.Id = "adxRibbonItem_63484ea429a046fa97c09758d68d440e";
            this.adxRibbonItem0500AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0530AM
            // 
            this.adxRibbonItem0530AM.Caption = "5:30 AM";
            this.adxRibbonItem0530AM.Id = "adxRibbonItem_b63bc746027d4f77b8bb1473240a4049";
            this.adxRibbonItem0530AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0600AM
            // 
            this.adxRibbonItem0600AM.Caption = "6:00 AM";
            this.adxRibbonItem0600AM.Id = "adxRibbonItem_ec45dcfae9fd4f8faafbc83e28b1935e";
            this.adxRibbonItem0600AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0630AM
            // 
            this.adxRibbonItem0630AM.Caption = "6:30AM";
            this.adxRibbonItem0630AM.Id = "adxRibbonItem_96714f0ed1b143c08bbb840d9e3cf1d6";
            this.adxRibbonItem0630AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0700AM
            // 
            this.adxRibbonItem0700AM.Caption = "7:00 AM";
            this.adxRibbonItem0700AM.Id = "adxRibbonItem_5e1e99b5353c43a4820605fdcf8419d7";
            this.adxRibbonItem0700AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0730AM
            // 
            this.adxRibbonItem0730AM.Caption = "7:30 AM";
            this.adxRibbonItem0730AM.Id = "adxRibbonItem_a3de7a1ef91c4343b8461fe3accd2dde";
            this.adxRibbonItem0730AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0800AM
            // 
            this.adxRibbonItem0800AM.Caption = "8:00 AM";
            this.adxRibbonItem0800AM.Id = "adxRibbonItem_3d1e6cb65c9040c696f6033dbbc1d31a";
            this.adxRibbonItem0800AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0830AM
            // 
            this.adxRibbonItem0830AM.Caption = "8:30 AM";
            this.adxRibbonItem0830AM.Id = "adxRibbonItem_0b6fa30449ed483b9bb8d0a4351dcbc8";
            this.adxRibbonItem0830AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0900AM
            // 
            this.adxRibbonItem0900AM.Caption = "9:00 AM";
            this.adxRibbonItem0900AM.Id = "adxRibbonItem_49324831fc7747dab46da66555258155";
            this.adxRibbonItem0900AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0930AM
            // 
            this.adxRibbonItem0930AM.Caption = "9:30AM";
            this.adxRibbonItem0930AM.Id = "adxRibbonItem_064c5fc65be041569ebfa3439e180cfa";
            this.adxRibbonItem0930AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1000AM
            // 
            this.adxRibbonItem1000AM.Caption = "10:00 AM";
            this.adxRibbonItem1000AM.Id = "adxRibbonItem_fa2f597cd54b44749b5a6bd193069bbe";
            this.adxRibbonItem1000AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1030AM
            // 
            this.adxRibbonItem1030AM.Caption = "10:30 AM";
            this.adxRibbonItem1030AM.Id = "adxRibbonItem_5a35e38e2d054323acac815f274319f8";
            this.adxRibbonItem1030AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1100AM
            // 
            this.adxRibbonItem1100AM.Caption = "11:00 AM";
            this.adxRibbonItem1100AM.Id = "adxRibbonItem_c986f4224f6c4591bf6a03a2ff068eb4";
            this.adxRibbonItem1100AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1130AM
            // 
            this.adxRibbonItem1130AM.Caption = "11:30 AM";
            this.adxRibbonItem1130AM.Id = "adxRibbonItem_d13fab3dfb32492aa87c41a42e488695";
            this.adxRibbonItem1130AM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1200PM
            // 
            this.adxRibbonItem1200PM.Caption = "12:00 PM";
            this.adxRibbonItem1200PM.Id = "adxRibbonItem_8151ea283d8946289528ed190aab1a8a";
            this.adxRibbonItem1200PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1230PM
            // 
            this.adxRibbonItem1230PM.Caption = "12:30 PM";
            this.adxRibbonItem1230PM.Id = "adxRibbonItem_8a91f4f9536641d2b7a1ad1a9d3d83b7";
            this.adxRibbonItem1230PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0100PM
            // 
            this.adxRibbonItem0100PM.Caption = "1:00 PM";
            this.adxRibbonItem0100PM.Id = "adxRibbonItem_1bada17f58f94dfba1a36d441b8b96a1";
            this.adxRibbonItem0100PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0130PM
            // 
            this.adxRibbonItem0130PM.Caption = "1:30 PM";
            this.adxRibbonItem0130PM.Id = "adxRibbonItem_26f9f8cf9abd44dbb2cf33fb3e5045b8";
            this.adxRibbonItem0130PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0200PM
            // 
            this.adxRibbonItem0200PM.Caption = "2:00 PM";
            this.adxRibbonItem0200PM.Id = "adxRibbonItem_6f87d7511a494b8e97c16c2901fab45d";
            this.adxRibbonItem0200PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0230PM
            // 
            this.adxRibbonItem0230PM.Caption = "2:30 PM";
            this.adxRibbonItem0230PM.Id = "adxRibbonItem_fff5210fdab9499f8351d69ae3274434";
            this.adxRibbonItem0230PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0300PM
            // 
            this.adxRibbonItem0300PM.Caption = "3:00 PM";
            this.adxRibbonItem0300PM.Id = "adxRibbonItem_c298231f47834708a5c0488b3d073ac5";
            this.adxRibbonItem0300PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0330PM
            // 
            this.adxRibbonItem0330PM.Caption = "3:30 PM";
            this.adxRibbonItem0330PM.Id = "adxRibbonItem_773b4f1296cf4a0abc043267df04bc9f";
            this.adxRibbonItem0330PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0400PM
            // 
            this.adxRibbonItem0400PM.Caption = "4:00 PM";
            this.adxRibbonItem0400PM.Id = "adxRibbonItem_5437f953ed8048e18b9ba3523b9e3b31";
            this.adxRibbonItem0400PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0430PM
            // 
            this.adxRibbonItem0430PM.Caption = "4:30 PM";
            this.adxRibbonItem0430PM.Id = "adxRibbonItem_8aae4f5297e64d4cbf741849f92aeceb";
            this.adxRibbonItem0430PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0500PM
            // 
            this.adxRibbonItem0500PM.Caption = "5:00 PM";
            this.adxRibbonItem0500PM.Id = "adxRibbonItem_01931cafa1904999a161e722069edcb2";
            this.adxRibbonItem0500PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0530PM
            // 
            this.adxRibbonItem0530PM.Caption = "5:30 PM";
            this.adxRibbonItem0530PM.Id = "adxRibbonItem_4a5d543fecd84086a54d6c088bfa2f1b";
            this.adxRibbonItem0530PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0600PM
            // 
            this.adxRibbonItem0600PM.Caption = "6:00 PM";
            this.adxRibbonItem0600PM.Id = "adxRibbonItem_adbb29b6cf4546388f7f8d41faae9195";
            this.adxRibbonItem0600PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0630PM
            // 
            this.adxRibbonItem0630PM.Caption = "6:30 PM";
            this.adxRibbonItem0630PM.Id = "adxRibbonItem_20527801606f4fa19096ee881b0bd769";
            this.adxRibbonItem0630PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0700PM
            // 
            this.adxRibbonItem0700PM.Caption = "7:00 PM";
            this.adxRibbonItem0700PM.Id = "adxRibbonItem_c366c3034501466aa5df370b9709c812";
            this.adxRibbonItem0700PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0730PM
            // 
            this.adxRibbonItem0730PM.Caption = "7:30 PM";
            this.adxRibbonItem0730PM.Id = "adxRibbonItem_8656228dfc474c9e957b94cacab0ca64";
            this.adxRibbonItem0730PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0800PM
            // 
            this.adxRibbonItem0800PM.Caption = "8:00 PM";
            this.adxRibbonItem0800PM.Id = "adxRibbonItem_a8143f9abe67491698b00d54b6a97146";
            this.adxRibbonItem0800PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0830PM
            // 
            this.adxRibbonItem0830PM.Caption = "8:30 PM";
            this.adxRibbonItem0830PM.Id = "adxRibbonItem_03917b23ca8f4ae0a1f6e2be37cb07d3";
            this.adxRibbonItem0830PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0900PM
            // 
            this.adxRibbonItem0900PM.Caption = "9:00 PM";
            this.adxRibbonItem0900PM.Id = "adxRibbonItem_1dcdc7f892334726bf4fbd3fc906399f";
            this.adxRibbonItem0900PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem0930PM
            // 
            this.adxRibbonItem0930PM.Caption = "9:30 PM";
            this.adxRibbonItem0930PM.Id = "adxRibbonItem_9c1364a43ea146a8bed3d5211ef4fe78";
            this.adxRibbonItem0930PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1000PM
            // 
            this.adxRibbonItem1000PM.Caption = "10:00 PM";
            this.adxRibbonItem1000PM.Id = "adxRibbonItem_5e1ca381069c418884c6a04a8296b3c1";
            this.adxRibbonItem1000PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1030PM
            // 
            this.adxRibbonItem1030PM.Caption = "10:30 PM";
            this.adxRibbonItem1030PM.Id = "adxRibbonItem_6c26977148d841b39f61415d2166f6d0";
            this.adxRibbonItem1030PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1100PM
            // 
            this.adxRibbonItem1100PM.Caption = "11:00 PM";
            this.adxRibbonItem1100PM.Id = "adxRibbonItem_4082628651724bad9020e62acf45af89";
            this.adxRibbonItem1100PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonItem1130PM
            // 
            this.adxRibbonItem1130PM.Caption = "11:30 PM";
            this.adxRibbonItem1130PM.Id = "adxRibbonItem_bacf74293feb4372ac18b5bcab023f98";
            this.adxRibbonItem1130PM.ImageTransparentColor = System.Drawing.Color.Transparent;
            // 
            // adxRibbonLabel1
            // 
            this.adxRibbonLabel1.Id = "adxRibbonLabel_1b11e51dcc2740e6a08adeecb2533bfa";
            this.adxRibbonLabel1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookAppointment;
            // 
            // adxRibbonButtonPickDate
            // 
            this.adxRibbonButtonPickDate.Caption = " ";
            this.adxRibbonButtonPickDate.Enabled = false;
            this.adxRibbonButtonPickDate.Id = "adxRibbonButton_7e5b8f39901e4beb8b7c88db9b8dad21";
            this.adxRibbonButtonPickDate.ImageMso = "OpenAttachedCalendar";
            this.adxRibbonButtonPickDate.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonPickDate.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookAppointment;
            this.adxRibbonButtonPickDate.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonPickDate_OnClick);
            // 
            // adxRibbonContextMenu1
            // 
            this.adxRibbonContextMenu1.ContextMenuNames.AddRange(new string[] {
            "Outlook.Explorer.ContextMenuMailItem"});
            this.adxRibbonContextMenu1.Controls.Add(this.adxRibbonContextMenuButton);
            this.adxRibbonContextMenu1.Controls.Add(this.adxRibbonContextMenuSeparator);
            this.adxRibbonContextMenu1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxRibbonContextMenuButton
            // 
            this.adxRibbonContextMenuButton.Caption = "Send now";
            this.adxRibbonContextMenuButton.Id = "adxRibbonButton_c2c30fc149e74f3c94f85d4305a810d2";
            this.adxRibbonContextMenuButton.ImageMso = "SendUpdate";
            this.adxRibbonContextMenuButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonContextMenuButton.InsertBeforeId = "Copy";
            this.adxRibbonContextMenuButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxRibbonContextMenuButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonContextMenuButton_OnClick);
            this.adxRibbonContextMenuButton.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonContextMenuButton_PropertyChanging);
            // 
            // adxRibbonContextMenuSeparator
            // 
            this.adxRibbonContextMenuSeparator.Caption = "adxRibbonMenuSeparator1";
            this.adxRibbonContextMenuSeparator.Id = "adxRibbonMenuSeparator_19d3aa4877f246bba2948f690cd2e11e";
            this.adxRibbonContextMenuSeparator.InsertBeforeId = "Copy";
            this.adxRibbonContextMenuSeparator.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // AddinModule
            // 
            this.AddinName = "DelayedMeetingRequest";
            this.Description = "This add-in allows you to delay sending of meeting requests.";
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
            this.AddinInitialize += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinInitialize);
            this.AddinStartupComplete += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinStartupComplete);
            this.AddinFinalize += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinFinalize);
            this.AddinBeginShutdown += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinBeginShutdown);
        }
        #region Add-in Express automatic code
		
		// Required by Add-in Express - do not modify
		// the methods within this region
      
		public override System.ComponentModel.IContainer GetContainer() 
		{
			if (components == null)
				components = new System.ComponentModel.Container();
			return components;
		}

		[ComRegisterFunctionAttribute]
		public static void AddinRegister(Type t)
		{
			AddinExpress.MSO.ADXAddinModule.ADXRegister(t);
		}
      
		[ComUnregisterFunctionAttribute]
		public static void AddinUnregister(Type t)
		{
			AddinExpress.MSO.ADXAddinModule.ADXUnregister(t);
		}

		public override void UninstallControls()
		{
            base.UninstallControls();
		}
		#endregion

        private System.ComponentModel.IContainer components;
        private AddinExpress.MSO.ADXOutlookAppEvents adxOutlookAppEvents1;
        private AddinExpress.MSO.ADXRibbonTab adxRibbonTab1;
        private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup1;
        private AddinExpress.MSO.ADXRibbonCheckBox adxRibbonCheckBoxDoNotDeliverBefore;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonPickDate;
        private AddinExpress.MSO.ADXRibbonLabel adxRibbonLabel1;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1200AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1230AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0100AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0130AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0200AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0230AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0300AM;
        private AddinExpress.MSO.ADXRibbonContextMenu adxRibbonContextMenu1;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonContextMenuButton;
        private AddinExpress.MSO.ADXRibbonMenuSeparator adxRibbonContextMenuSeparator;
        internal AddinExpress.MSO.ADXRibbonComboBox adxRibbonComboBoxDate;
        internal AddinExpress.MSO.ADXRibbonComboBox adxRibbonComboBoxTime;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0330AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0400AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0430AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0500AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0530AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0600AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0630AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0700AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0730AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0800AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0830AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0900AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0930AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1000AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1030AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1100AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1130AM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1200PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1230PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0100PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0130PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0200PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0230PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0300PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0330PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0400PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0430PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0500PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0530PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0600PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0630PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0700PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0730PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0800PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0830PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0900PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem0930PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1000PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1030PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1100PM;
        private AddinExpress.MSO.ADXRibbonItem adxRibbonItem1130PM;
    }
}
