/*
 * Adds a deferred-delivery option to Outlook meeting requests, which are appointments whose
 * MeetingStatus is olMeeting. The ribbon checkbox, date and time combos write the chosen time into
 * a user property on the appointment; on ItemSend that property is copied to the outgoing
 * request's DeferredDeliveryTime. Startup hooks ItemLoad and the Outbox and Deleted Items folder
 * events, and shutdown and finalize release those connections. A "Send now" context-menu entry,
 * shown only for one unsent, deferred request selected in the Outbox, deletes that request and
 * re-sends the appointment. Each combo remembers its last accepted text in Tag2 so an invalid
 * entry can be put back.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using AddinExpress.MSO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using Exception = System.Exception;

namespace DelayedMeetingRequest
{
    [GuidAttribute("103674E4-CB07-4E5E-B19D-D2B62982B94C"), ProgId("DelayedMeetingRequest.AddinModule")]
	public partial class AddinModule : AddinExpress.MSO.ADXAddinModule
	{
        #region Fields

        /// <summary>
        /// Single shared item-event sink; DoItemLoad reconnects it to whichever appointment loaded
        /// last, so only that appointment's events reach it.
        /// </summary>
        OutlookItemEventsClass1 outlookItemEvents = null;
        /// <summary>
        /// Filled in at startup and compared case-insensitively against the Explorer's current
        /// folder to decide whether "Send now" is shown.
        /// </summary>
        internal string sOutboxFolderEntryID = null;
        internal string sDeletedItemsFolderEntryID = null;
        OutlookItemsEventsClass1 outlookItemsEventsOutbox = null;
        OutlookItemsEventsClass2 outlookItemsEventsDeletedItems = null;
        MAPIFolder oDeletedItems = null;
        /// <summary>
        /// Message class of a meeting request; ItemSend compares it case-insensitively, so other
        /// meeting items such as responses are left alone.
        /// </summary>
        internal const string sMeetingRequestMessageClass = "IPM.Schedule.Meeting.Request";
        /// <summary>
        /// The format strings come from the current culture, so combo texts and the
        /// DateTime.TryParse calls that read them back use the same layout.
        /// </summary>
        readonly string sDateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        readonly string sTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
        /// <summary>
        /// Name of the appointment user property that holds the chosen delivery time between
        /// editing and sending.
        /// </summary>
        const string sUserPropertyName = "MeetingRequestDeferredDeliveryTime";
        /// <summary>
        /// Marks "no delay": a missing or unreadable property falls back to it, and the context
        /// menu checks only its year, 4501, to tell deferred items from others.
        /// </summary>
        readonly DateTime noDelay = DateTime.Parse(@"1/1/4501 12:00:00 AM");
        /// <summary>
        /// Prefixed once to the subject of every meeting shown by ShowDeferredDeliveryTab.
        /// </summary>
        const string sDemoTag = "[DelayedMeetingRequest DEMO]";
        /// <summary>
        /// Set by "Send now" to true when the user declines, so the re-sent request keeps its
        /// delay; it is read by other code.
        /// </summary>
        internal bool blnReselectIt = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Visual styles are turned on before the components are built, so WinForms dialogs such as
        /// the date picker use them.
        /// </summary>
        public AddinModule()
        {
            System.Windows.Forms.Application.EnableVisualStyles();

            InitializeComponent();
        }

        #endregion

        #region Custom methods

        public static AddinModule CurrentInstance
        {
            // Returns null if the running module is not of this type.
            get { return AddinExpress.MSO.ADXAddinModule.CurrentInstance as AddinModule; }
        }
        public Microsoft.Office.Interop.Outlook._Application OutlookApp
        {
            get
            {
                // Null if the host is not Outlook; callers wrap their use of it in try blocks.
                return base.HostApplication as Microsoft.Office.Interop.Outlook._Application;
            }
        }

        #endregion

        #region Add-in Express events handlers

        private void AddinModule_AddinInitialize(object sender, EventArgs e)
        {
            // ItemLoad is reached through the ApplicationEvents_11_Event interface; a failure is
            // swallowed, leaving meetings without the ribbon group being wired up.
            try
            {
                ((ApplicationEvents_11_Event)OutlookApp).ItemLoad += DoItemLoad;
            }
            catch (Exception) { }
        }

        private void AddinModule_AddinFinalize(object sender, EventArgs e)
        {
            // Undoes the ItemLoad hook from AddinInitialize, then releases the per-item sink; each
            // step has its own try so one failure does not skip the rest.
            try
            {
                ((ApplicationEvents_11_Event)OutlookApp).ItemLoad -= DoItemLoad;
            }
            catch (Exception) { }
            if (outlookItemEvents != null)
            {
                try
                {
                    outlookItemEvents.RemoveConnection();
                }
                catch { }
                try
                {
                    outlookItemEvents.Dispose();
                }
                catch { }
            }
        }

        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            // Every Outlook call below is guarded, so a missing namespace or folder only skips the
            // matching event hookup.
            NameSpace oNamespace = null;
            try
            {
                oNamespace = OutlookApp.GetNamespace("MAPI");
            }
            catch (Exception) { }
            MAPIFolder oOutbox = null;
            if (oNamespace != null)
            {
                try
                {
                    oOutbox = oNamespace.GetDefaultFolder(OlDefaultFolders.olFolderOutbox);
                }
                catch (Exception) { }
                if (oOutbox != null)
                {
                    // The Outbox EntryID is stored before connecting, so the context-menu check
                    // works even if ConnectTo fails.
                    sOutboxFolderEntryID = oOutbox.EntryID;
                    if (outlookItemsEventsOutbox == null)
                    {
                        outlookItemsEventsOutbox = new OutlookItemsEventsClass1(this);
                    }
                    if (outlookItemsEventsOutbox != null)
                    {
                        // A sink that is already connected is disconnected first, so a repeated
                        // startup does not leave it attached to a stale folder.
                        if (outlookItemsEventsOutbox.IsConnected)
                        {
                            try
                            {
                                outlookItemsEventsOutbox.RemoveConnection();
                            }
                            catch (Exception) { }
                        }
                        try
                        {
                            outlookItemsEventsOutbox.ConnectTo(oOutbox, true);
                        }
                        catch (Exception) { }
                    }
                }
                try
                {
                    // Deleted Items is handled the same way as the Outbox, with its own sink and
                    // stored EntryID.
                    oDeletedItems = oNamespace.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems);
                }
                catch (Exception) { }
                if (oDeletedItems != null)
                {
                    sDeletedItemsFolderEntryID = oDeletedItems.EntryID;
                    if (outlookItemsEventsDeletedItems == null)
                    {
                        outlookItemsEventsDeletedItems = new OutlookItemsEventsClass2(this);
                    }
                    if (outlookItemsEventsDeletedItems != null)
                    {
                        if (outlookItemsEventsDeletedItems.IsConnected)
                        {
                            try
                            {
                                outlookItemsEventsDeletedItems.RemoveConnection();
                            }
                            catch (Exception) { }
                        }
                        try
                        {
                            outlookItemsEventsDeletedItems.ConnectTo(oDeletedItems, true);
                        }
                        catch (Exception) { }
                    }
                }
            }
        }

        private void AddinModule_AddinBeginShutdown(object sender, EventArgs e)
        {
            // Disconnects and disposes both folder sinks; the per-item sink is released later in
            // AddinFinalize.
            if (outlookItemsEventsOutbox != null)
            {
                try
                {
                    outlookItemsEventsOutbox.RemoveConnection();
                }
                catch { }
                try
                {
                    outlookItemsEventsOutbox.Dispose();
                }
                catch { }
            }
            if (outlookItemsEventsDeletedItems != null)
            {
                try
                {
                    outlookItemsEventsDeletedItems.RemoveConnection();
                }
                catch { }
                try
                {
                    outlookItemsEventsDeletedItems.Dispose();
                }
                catch { }
            }
        }

        #endregion

        private void DoItemLoad(object item)
        {
            // Only appointments are tracked; mail and other item types loaded into memory are
            // ignored.
            if (item is _AppointmentItem)
            {
                if (outlookItemEvents == null)
                {
                    outlookItemEvents = new OutlookItemEventsClass1(this);
                }
                if (outlookItemEvents != null)
                {
                    // Disconnecting before ConnectTo moves the one sink from the previous
                    // appointment to this one.
                    if (outlookItemEvents.IsConnected)
                    {
                        try
                        {
                            outlookItemEvents.RemoveConnection();
                        }
                        catch (Exception) { }
                    }
                    try
                    {
                        outlookItemEvents.ConnectTo((_AppointmentItem)item, true);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Called from outside this class with the item being shown: the group is hidden first and
        /// made visible again only for meetings.
        /// </summary>
        internal void ShowDeferredDeliveryTab(object item)
        {
            adxRibbonGroup1.Visible = false;
            _AppointmentItem ai = item as _AppointmentItem;
            if (ai != null)
            {
                if (ai.MeetingStatus == OlMeetingStatus.olMeeting)
                {
                    adxRibbonGroup1.Visible = true;
                    // An item with an EntryID has been saved, so the checkbox starts pressed and
                    // shows any stored time; a new unsaved meeting starts unpressed with "None".
                    ToggleDeferredDelivery(ai.EntryID != null, ai);
                    // The Contains check keeps the tag from stacking when the same meeting is
                    // shown again.
                    if (string.IsNullOrEmpty(ai.Subject))
                        ai.Subject = sDemoTag;
                    else if (!ai.Subject.Contains(sDemoTag))
                        ai.Subject = sDemoTag + " " + ai.Subject.Trim();
                }
                ai = null;
            }
        }

        private void adxRibbonButtonPickDate_OnClick(object sender, IRibbonControl control, Boolean pressed)
        {
            // Form1 is expected to return the chosen date text in Tag; choosing "None" there
            // switches the delay off.
            using (Form form = new Form1())
            {
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    adxRibbonComboBoxDate.Text = form.Tag.ToString();
                    if (adxRibbonComboBoxDate.Text == @"None")
                    {
                        // Only turns the option off; any other date text is applied through the
                        // date combo's change handling.
                        ToggleDeferredDelivery(false);
                    }
                }
            }
        }

        private void adxRibbonCheckBoxDoNotDeliverBefore_OnClick(object sender, IRibbonControl control, Boolean pressed)
        {
            ToggleDeferredDelivery(pressed);
        }

        /// <summary>
        /// Resolves the meeting in the active inspector and passes it to the two-argument overload;
        /// nothing happens if there is no inspector or the item is not a meeting.
        /// </summary>
        void ToggleDeferredDelivery(bool pressed)
        {
            Inspector oInspector = null;
            try
            {
                oInspector = OutlookApp.ActiveInspector();
            }
            catch (Exception) { }
            if (oInspector != null)
            {
                _AppointmentItem oAppointmentItem = null;
                try
                {
                    oAppointmentItem = oInspector.CurrentItem as _AppointmentItem;
                }
                catch (Exception) { }
                if (oAppointmentItem != null)
                {
                    if (oAppointmentItem.MeetingStatus == OlMeetingStatus.olMeeting)
                    {
                        ToggleDeferredDelivery(pressed, oAppointmentItem);
                    }
                }
            }
        }

        /// <summary>
        /// Syncs the ribbon with the item: when pressed, shows the stored time or a new default;
        /// when released, deletes the property and shows "None".
        /// </summary>
        void ToggleDeferredDelivery(bool pressed, _AppointmentItem ai)
        {
            DateTime deliveryTime = noDelay;
            UserProperty oUserProperty = null;
            try
            {
                oUserProperty = ai.UserProperties.Find(sUserPropertyName, System.Type.Missing);
            }
            catch (Exception) { }
            if (pressed)
            {
                try
                {
                    // Throws if the property is missing or does not hold a DateTime; the catch
                    // leaves deliveryTime at noDelay, so the default below is used.
                    deliveryTime = (DateTime)oUserProperty.Value;
                }
                catch (Exception) { }
                if (deliveryTime == noDelay)
                {
                    DateTime currentTime = DateTime.Now;
                    // Rounds up to the next half hour and keeps the seconds: 10:47 becomes 11:00
                    // and 10:12 becomes 10:30, while 10:30 stays 10:30.
                    deliveryTime = (currentTime.Minute > 30) ?
                        currentTime.AddHours(1).AddMinutes(-currentTime.Minute) :
                        currentTime.AddMinutes(30 - currentTime.Minute);
                    // The time list is rebuilt only for this new default; a stored time keeps the
                    // list as it is.
                    PopulateCombo(deliveryTime);
                }
                adxRibbonComboBoxDate.Text = deliveryTime.ToString(sDateFormat);
                adxRibbonComboBoxTime.Text = deliveryTime.ToString(sTimeFormat);
            }
            else
            {
                if (oUserProperty != null)
                {
                    try
                    {
                        oUserProperty.Delete();
                    }
                    catch (Exception) { }
                }
                adxRibbonComboBoxDate.Text = @"None";
                // noDelay is midnight, so the time combo shows midnight in the culture's short
                // time format.
                adxRibbonComboBoxTime.Text = noDelay.ToString(sTimeFormat);
            }
            // The checkbox and the enabled state of all three controls always follow the last
            // requested state, whichever branch ran.
            adxRibbonCheckBoxDoNotDeliverBefore.Pressed = pressed;
            adxRibbonComboBoxDate.Enabled = pressed;
            adxRibbonButtonPickDate.Enabled = pressed;
            adxRibbonComboBoxTime.Enabled = pressed;
        }

        /// <summary>
        /// Builds the time choices as half-hour steps from output; the count is 48 - 2 *
        /// output.Hour, e.g. 2:30 PM gives 20 entries, 2:30 PM up to 12:00 AM.
        /// </summary>
        void PopulateCombo(DateTime output)
        {
            // The items are formatted with InvariantCulture, unlike the combo text, which uses the
            // current culture.
            string[] Times = Enumerable.Range(0, 48 - 2 * output.Hour).Select(min =>
                output.AddMinutes(30 * min).ToString(sTimeFormat, CultureInfo.InvariantCulture)
                ).ToArray();
            adxRibbonComboBoxTime.Items.Clear();
            foreach (string t in Times)
            {
                // The new items go into components, so they are disposed with the module.
                ADXRibbonItem oItem = new ADXRibbonItem(components)
                {
                    Caption = t,
                    Id = t
                };
                adxRibbonComboBoxTime.Items.Add(oItem);
            }
        }
        /// <summary>
        /// Combines the new date with the current time text; an unparsable result or a date before
        /// today beeps and puts back the last accepted date from Tag2.
        /// </summary>
        private void AdxRibbonComboBoxDate_OnChange(object sender, IRibbonControl Control, string text)
        {
            DateTime now = DateTime.Now;
            string s = text + @" " + adxRibbonComboBoxTime.Text;
            if (!DateTime.TryParse(s, out DateTime output) || now.Date > output.Date)
            {
                Console.Beep();
                adxRibbonComboBoxDate.Text = (string)adxRibbonComboBoxDate.Tag2;
            }
            else
            {
                adxRibbonComboBoxDate.Tag2 = adxRibbonComboBoxDate.Text;
                // A date equal to or later than today is accepted and remembered, then stored on
                // the item with the current time.
                SetCustomProperty(s);
            }
        }

        /// <summary>
        /// Combines the current date with the new time; unparsable text beeps and puts back the
        /// last accepted time from Tag2.
        /// </summary>
        private void adxRibbonComboBoxTime_OnChange(object sender, IRibbonControl Control, string text)
        {
            string s = adxRibbonComboBoxDate.Text + @" " + text;
            if (!DateTime.TryParse(s, out DateTime output))
            {
                Console.Beep();
                adxRibbonComboBoxTime.Text = (string)adxRibbonComboBoxTime.Tag2;
            }
            else
            {
                DateTime now = DateTime.Now;
                // Only the hour is compared, so today at 10:00 is kept when it is 10:45; an
                // earlier hour today is replaced by the next half hour, e.g. 9:00 at 10:47 becomes
                // 11:00.
                if (now.Date == output.Date && now.Hour > output.Hour)
                {
                    Console.Beep();
                    output = (now.Minute > 30) ?
                        now.AddHours(1).AddMinutes(-now.Minute) :
                        now.AddMinutes(30 - now.Minute);

                    s = adxRibbonComboBoxDate.Text + @" " + output.ToString(sTimeFormat);
                }
                // Tag2 stores the typed text even when the stored time was moved forward.
                adxRibbonComboBoxTime.Tag2 = adxRibbonComboBoxTime.Text;
                SetCustomProperty(s);
            }
        }

        /// <summary>
        /// Handles ribbon requests for the date combo's properties, only while the combo is
        /// enabled.
        /// </summary>
        private void adxRibbonComboBoxDate_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e)
        {
            if (adxRibbonComboBoxDate.Enabled)
            {
                switch (e.PropertyType)
                {
                    case ADXRibbonControlPropertyType.ptText:
                        // e.Value is the date text being requested, combined with the time
                        // currently shown.
                        string s = e.Value + @" " + adxRibbonComboBoxTime.Text;
                        DateTime now = DateTime.Now;
                        if (!DateTime.TryParse(s, out DateTime output))
                        {
                            Console.Beep();
                            adxRibbonComboBoxDate.Text = (string)adxRibbonComboBoxDate.Tag2;
                        }
                        else
                        {
                            // The result decides where the time list starts: any later day starts
                            // it at today's midnight, with seconds kept, so all 48 slots show;
                            // later today starts it at the next half hour.
                            if (output > now)
                            {
                                if (output.Date > now.Date)
                                    output = now.AddHours(-now.Hour).AddMinutes(-now.Minute);
                                else
                                    output = (now.Minute > 30) ?
                                        now.AddHours(1).AddMinutes(-now.Minute) :
                                        now.AddMinutes(30 - now.Minute);
                            }
                            else
                            {
                                // A past date is replaced, beeping, by the next half hour from
                                // now, and that full date and time is what is stored.
                                output = (now.Minute > 30) ?
                                    now.AddHours(1).AddMinutes(-now.Minute) :
                                    now.AddMinutes(30 - now.Minute);
                                s = output.ToString(sDateFormat + " " + sTimeFormat);
                                Console.Beep();
                            }
                            PopulateCombo(output);
                            adxRibbonComboBoxDate.Tag2 = adxRibbonComboBoxDate.Text;
                            SetCustomProperty(s);
                        }
                        break;
                    // A label request for the combo opens the date picker dialog.
                    case ADXRibbonControlPropertyType.ptLabel:
                        adxRibbonButtonPickDate_OnClick(sender, null, true);
                        break;
                }
            }
        }
        /// <summary>
        /// Only the time text is checked for parsing; the stored value still combines it with the
        /// current date text.
        /// </summary>
        private void adxRibbonComboBoxTime_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e)
        {
            if (adxRibbonComboBoxTime.Enabled)
            {
                if (e.PropertyType == ADXRibbonControlPropertyType.ptText)
                {
                    string s = adxRibbonComboBoxDate.Text + @" " + e.Value;
                    if (!DateTime.TryParse(e.Value.ToString(), out DateTime output))
                    {
                        Console.Beep();
                    }
                    else
                    {
                        adxRibbonComboBoxTime.Tag2 = e.Value;
                        SetCustomProperty(s);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the parsed time into the appointment's user property, or deletes the property
        /// when parsing fails, then refreshes the ribbon from what was stored.
        /// </summary>
        void SetCustomProperty(String s)
        {
            if (!DateTime.TryParse(s, out DateTime deliveryTime))
            {
                deliveryTime = noDelay;
            }
            Inspector oInspector = null;
            try
            {
                oInspector = OutlookApp.ActiveInspector();
            }
            catch (Exception) { }
            if (oInspector != null)
            {
                _AppointmentItem oAppointmentItem = null;
                try
                {
                    oAppointmentItem = oInspector.CurrentItem as _AppointmentItem;
                }
                catch (Exception) { }
                if (oAppointmentItem != null)
                {
                    if (oAppointmentItem.MeetingStatus == OlMeetingStatus.olMeeting)
                    {
                        UserProperty oUserProperty = null;
                        // noDelay here means the text could not be parsed, so any stored delay is
                        // removed.
                        if (deliveryTime == noDelay)
                        {
                            try
                            {
                                oUserProperty = oAppointmentItem.UserProperties.Find(sUserPropertyName, Type.Missing);
                            }
                            catch (Exception) { }
                            if (oUserProperty != null)
                                oUserProperty.Delete();
                        }
                        else
                        {
                            try
                            {
                                oUserProperty = oAppointmentItem.UserProperties.Add(sUserPropertyName,
                                    OlUserPropertyType.olDateTime);
                            }
                            catch (Exception) { }
                            if (oUserProperty != null)
                                oUserProperty.Value = deliveryTime;
                        }
                        // Re-reads the property and redraws the controls, so the ribbon shows what
                        // was actually saved.
                        ToggleDeferredDelivery(true);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the stored delivery time onto the outgoing meeting request just before it is
        /// sent.
        /// </summary>
        private void adxOutlookAppEvents1_ItemSend(object sender, ADXOlItemSendEventArgs e)
        {
            MeetingItem oMeetingItem = null;
            try
            {
                oMeetingItem = e.Item as MeetingItem;
            }
            catch (Exception) { }
            if (oMeetingItem != null)
            {
                if (String.Compare(oMeetingItem.MessageClass, sMeetingRequestMessageClass, true) == 0)
                {
                    _AppointmentItem oAppointmentItem = null;
                    try
                    {
                        // false: the appointment is only looked up, not created if missing.
                        oAppointmentItem = oMeetingItem.GetAssociatedAppointment(false);
                    }
                    catch (Exception) { }
                    if (oAppointmentItem != null)
                    {
                        DateTime deliveryTime = noDelay;
                        UserProperty oUserProperty = null;
                        try
                        {
                            oUserProperty = oAppointmentItem.UserProperties.Find(sUserPropertyName, Type.Missing);
                        }
                        catch (Exception) { }
                        if (oUserProperty != null)
                        {
                            try
                            {
                                deliveryTime = (DateTime)oUserProperty.Value;
                            }
                            catch (Exception) { }
                        }
                        // With no property, or a value that cannot be read, noDelay is assigned,
                        // which gives the request no delay.
                        oMeetingItem.DeferredDeliveryTime = deliveryTime;
                    }
                }
            }
        }

        /// <summary>
        /// "Send now": turns one deferred request waiting in the Outbox into a sent request, or
        /// into a fresh deferred one if the user declines.
        /// </summary>
        private void adxRibbonContextMenuButton_OnClick(object sender, IRibbonControl control,
            Boolean pressed)
        {
            Boolean showConfirmationDialog = true;
            Selection oSelection = null;
            _MeetingItem oMeetingItem = null;
            object oCtx = null;
            try
            {
                oCtx = control.Context;
            }
            catch (Exception) { }
            if (oCtx is Selection)
            {
                try
                {
                    oSelection = control.Context as Selection;
                }
                catch (Exception) { }
                // Only a single selected item is handled; Selection is 1-based.
                if (oSelection != null && oSelection.Count == 1)
                {
                    try
                    {
                        oMeetingItem = oSelection[1] as _MeetingItem;
                    }
                    catch (Exception) { }
                }
            }
            if (oMeetingItem != null)
            {
                DateTime deliveryTime;
                try
                {
                    deliveryTime = oMeetingItem.DeferredDeliveryTime;
                }
                catch (Exception)
                {
                    deliveryTime = noDelay;
                }
                // The 4501 year marks "no delay", so only unsent requests that really carry a
                // delay go on.
                if (!oMeetingItem.Sent && deliveryTime.Year != noDelay.Year)
                {
                    Boolean doit = true;
                    if (showConfirmationDialog)
                    {
                        string msg = "Are you sure you want to send the meeting request\r titled \"" + oMeetingItem.Subject.Replace(@""""[0], '"') + "\" now?";
                        DialogResult d = MessageBox.Show(msg, "DelayedMeetingRequest", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        doit = d == DialogResult.Yes;
                    }
                    _AppointmentItem oAppointmentItem = null;
                    try
                    {
                        oAppointmentItem = oMeetingItem.GetAssociatedAppointment(false);
                    }
                    catch (Exception) { }
                    if (oAppointmentItem != null)
                    {
                        try
                        {
                            // The queued request is deleted before the appointment is sent again,
                            // so the Outbox holds only the new request.
                            oMeetingItem.Delete();
                        }
                        catch (Exception) { }
                        if (doit)
                        {
                            // Removing the property makes the ItemSend handler find no time and
                            // assign noDelay to the new request, so it is sent without a delay.
                            UserProperty oUserProperty = null;
                            try
                            {
                                oUserProperty = oAppointmentItem.UserProperties.Find(sUserPropertyName, Type.Missing);
                            }
                            catch (Exception) { }
                            if (oUserProperty != null)
                            {
                                oUserProperty.Delete();
                            }
                        }
                        // On "No" the property stays, so the re-sent request gets the same delay
                        // again.
                        blnReselectIt = !doit;
                        oAppointmentItem.Send();
                    }
                }
            }
        }

        /// <summary>
        /// Decides visibility each time the ribbon asks: hidden by default, shown only for one
        /// unsent, deferred meeting request in the Outbox.
        /// </summary>
        private void adxRibbonContextMenuButton_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e)
        {
            if (e.PropertyType == ADXRibbonControlPropertyType.ptVisible)
            {
                adxRibbonContextMenuButton.Visible = false;
                Selection oSelection = null;
                string sFolderEntryId = null;
                try
                {
                    oSelection = e.Context as Selection;
                }
                catch (Exception) { }
                if (oSelection != null && oSelection.Count == 1)
                {
                    try
                    {
                        // Any failure getting the Explorer's folder leaves sFolderEntryId null, so
                        // the Outbox comparison fails and the button stays hidden.
                        Explorer oExplorer = oSelection.Parent as Explorer;
                        MAPIFolder oMAPIFolder = oExplorer.CurrentFolder;
                        sFolderEntryId = oMAPIFolder.EntryID;
                    }
                    catch (Exception) { }
                    // The empty check keeps the button hidden when startup could not read the
                    // Outbox EntryID.
                    if (!string.IsNullOrEmpty(sOutboxFolderEntryID)
                        && String.Compare(sFolderEntryId, sOutboxFolderEntryID, true) == 0)
                    {
                        _MeetingItem oMeetingItem = null;
                        try
                        {
                            oMeetingItem = oSelection[1] as _MeetingItem;
                        }
                        catch (Exception) { }
                        if (oMeetingItem != null)
                        {
                            DateTime deliveryTime;
                            try
                            {
                                deliveryTime = oMeetingItem.DeferredDeliveryTime;
                            }
                            catch (Exception)
                            {
                                deliveryTime = noDelay;
                            }
                            // Uses the same test as the click handler, so the button appears only
                            // where a click would act.
                            if (!oMeetingItem.Sent && deliveryTime.Year != noDelay.Year)
                            {
                                adxRibbonContextMenuButton.Visible = true;
                            }
                        }
                    }
                }
            }
        }
	}
}
