using System;
using System.Globalization;
using System.Linq;
using AddinExpress.MSO;
using DelayedMeetingRequest;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DelayedMeetingRequest.Tests
{
    // Each test registers the add-in, starts the stand-in Outlook that loads it, and acts as the user does.
    public class JobTests : IDisposable
    {
        static readonly string DateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        static readonly string TimeFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
        /// <summary>
        /// Three days ahead at 14:00, so it is a future delivery time whenever a test runs. Its
        /// seconds are zero, so typing it with the short time pattern and reading it back can give
        /// the same value, as Typed_time_is_stored expects.
        /// </summary>
        readonly DateTime later = DateTime.Today.AddDays(3).AddHours(14);
        readonly OutlookApplication outlook;

        public JobTests()
        {
            AddinModule.AddinRegister(typeof(AddinModule));
            outlook = OutlookApplication.Start();
        }

        public void Dispose()
        {
            outlook.Quit();
            AddinModule.AddinUnregister(typeof(AddinModule));
        }

        ADXRibbonCheckBox CheckBox => outlook.Control<ADXRibbonCheckBox>();
        ADXRibbonComboBox DateBox => outlook.Control<ADXRibbonComboBox>("Date:");
        ADXRibbonComboBox TimeBox => outlook.Control<ADXRibbonComboBox>("Time:");

        static DateTime? Stored(OutlookAppointment meeting)
        {
            return (DateTime?)meeting.UserProperties.Find("MeetingRequestDeferredDeliveryTime", null)?.Value;
        }

        /// <summary>
        /// The check box is clicked before typing because Type changes only an enabled combo box,
        /// and the date box starts disabled (see New_meeting_shows_the_group_with_the_demo_tag).
        /// </summary>
        OutlookAppointment DeferredMeeting(DateTime time)
        {
            OutlookAppointment meeting = outlook.New("Plan", OlMeetingStatus.olMeeting);
            outlook.Click(CheckBox);
            outlook.Type(DateBox, time.ToString(DateFormat));
            outlook.Type(TimeBox, time.ToString(TimeFormat));
            return meeting;
        }

        /// <summary>
        /// Single throws unless the Outbox holds exactly one item, so this also checks that the
        /// request was held back rather than sent.
        /// </summary>
        OutlookMeetingRequest SentDeferred(OutlookAppointment meeting)
        {
            meeting.Send();
            return (OutlookMeetingRequest)outlook.Outbox.Contents.Single();
        }

        /// <summary>
        /// The answer is armed before the click. The dialog that the click opens is found by a
        /// timer, and that timer can tick only in the modal dialog's own message loop, while Click
        /// has not yet returned.
        /// </summary>
        void ClickSendNow(OutlookMeetingRequest request, string answer)
        {
            ADXRibbonControl sendNow = outlook.RightClick(request).Single(c => c.Caption == "Send now");
            OutlookApplication.AnswerNextDialog(answer);
            outlook.Click(sendNow);
        }

        /// <summary>
        /// Worked example: at 10:17 the expected value is 10:30, inside 10:16 to 10:48. The minute
        /// allowed below now covers a value that was already rounded down, such as 10:30 read at
        /// 10:30:40.
        /// </summary>
        static void AssertNextHalfHour(DateTime? time)
        {
            // At minute 30 exactly, the add-in takes the current minute.
            Assert.InRange(time.Value, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(31));
            Assert.Equal(0, time.Value.Minute % 30);
        }

        [Fact]
        public void Register_records_the_addin_that_Outlook_loads()
        {
            // LoadBehavior 3 is the Office value for an add-in that loads at startup.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\Outlook\Addins\DelayedMeetingRequest.AddinModule"))
            {
                Assert.Equal("DelayedMeetingRequest", key.GetValue("FriendlyName"));
                Assert.Equal(3, key.GetValue("LoadBehavior"));
            }
            Assert.IsType<AddinModule>(outlook.AddIns.Single());
        }

        [Fact]
        public void Unregistered_addin_is_not_loaded()
        {
            AddinModule.AddinUnregister(typeof(AddinModule));
            Assert.Empty(OutlookApplication.Start().AddIns);
        }

        [Fact]
        public void Quit_shuts_the_addin_down_and_disconnects_its_events()
        {
            // After Quit, nothing of the add-in is expected to react. A new meeting gets no demo
            // tag, and an unsent request stays in Deleted Items, where a still-connected Deleted
            // Items handler would have deleted it for good.
            AddinModule module = (AddinModule)outlook.AddIns.Single();
            Assert.Same(outlook, module.OutlookApp);
            outlook.Quit();
            Assert.Null(module.OutlookApp);
            OutlookAppointment meeting = outlook.New("Plan", OlMeetingStatus.olMeeting);
            Assert.Equal("Plan", meeting.Subject);
            outlook.DeletedItems.Add(new OutlookMeetingRequest(outlook, meeting));
            Assert.Single(outlook.DeletedItems.Contents);
        }

        [Fact]
        public void New_meeting_shows_the_group_with_the_demo_tag()
        {
            OutlookAppointment meeting = outlook.New("Plan", OlMeetingStatus.olMeeting);
            Assert.Equal("[DelayedMeetingRequest DEMO] Plan", meeting.Subject);
            Assert.True(outlook.Control<ADXRibbonGroup>().Visible);
            Assert.False(CheckBox.Pressed);
            Assert.Equal("None", DateBox.Text);
            Assert.False(DateBox.Enabled);
        }

        [Fact]
        public void Plain_appointment_hides_the_group()
        {
            OutlookAppointment appointment = outlook.New("Lunch", OlMeetingStatus.olNonMeeting);
            Assert.False(outlook.Control<ADXRibbonGroup>().Visible);
            Assert.Equal("Lunch", appointment.Subject);
        }

        [Fact]
        public void Saved_meeting_opens_with_its_delivery_time()
        {
            // Send saves the first meeting to the Calendar. The second, deferred a day later, is
            // never saved, so the Calendar holds only the first. Reopening it must show its own
            // stored time, not what the ribbon last showed for the second meeting.
            OutlookAppointment meeting = DeferredMeeting(later);
            meeting.Send();
            DeferredMeeting(later.AddDays(1));
            outlook.Open((OutlookAppointment)outlook.Calendar.Contents.Single());
            Assert.True(CheckBox.Pressed);
            Assert.Equal(later.ToString(DateFormat), DateBox.Text);
            Assert.Equal(later.ToString(TimeFormat), TimeBox.Text);
        }

        [Fact]
        public void Check_box_defers_to_the_next_half_hour_and_back()
        {
            OutlookAppointment meeting = outlook.New("Plan", OlMeetingStatus.olMeeting);
            outlook.Click(CheckBox);
            AssertNextHalfHour(Stored(meeting));
            Assert.Equal(Stored(meeting).Value.ToString(DateFormat), DateBox.Text);
            Assert.Equal(TimeBox.Text, TimeBox.Items.First().Caption);
            Assert.True(DateBox.Enabled);

            outlook.Click(CheckBox);
            Assert.Null(Stored(meeting));
            Assert.Equal("None", DateBox.Text);
            Assert.False(DateBox.Enabled);
        }

        [Fact]
        public void Typed_date_is_stored()
        {
            OutlookAppointment meeting = outlook.New("Plan", OlMeetingStatus.olMeeting);
            outlook.Click(CheckBox);
            outlook.Type(DateBox, later.ToString(DateFormat));
            Assert.Equal(later.Date, Stored(meeting).Value.Date);
        }

        [Fact]
        public void Past_or_unreadable_date_falls_back_to_the_last_good_one()
        {
            OutlookAppointment meeting = DeferredMeeting(later);
            foreach (string typed in new[] { DateTime.Today.AddDays(-2).ToString(DateFormat), "someday" })
            {
                outlook.Type(DateBox, typed);
                Assert.Equal(later.ToString(DateFormat), DateBox.Text);
                Assert.Equal(later, Stored(meeting));
            }
        }

        [Fact]
        public void Typed_time_is_stored()
        {
            Assert.Equal(later, Stored(DeferredMeeting(later)));
        }

        [Fact]
        public void Unreadable_time_falls_back_and_a_past_hour_moves_to_the_next_half_hour()
        {
            OutlookAppointment meeting = DeferredMeeting(later);
            // Today's date with the short time of DateTime.Today (midnight) is already past, so it
            // is expected to be replaced by the next half hour rather than kept.
            outlook.Type(TimeBox, "teatime");
            Assert.Equal(later.ToString(TimeFormat), TimeBox.Text);
            Assert.Equal(later, Stored(meeting));

            outlook.Type(DateBox, DateTime.Today.ToString(DateFormat));
            outlook.Type(TimeBox, DateTime.Today.ToString(TimeFormat));
            AssertNextHalfHour(Stored(meeting));
        }

        [Fact]
        public void Picked_date_goes_into_the_date_box_and_the_property()
        {
            OutlookAppointment meeting = DeferredMeeting(later);
            // The calendar is set to two days after later, and the stored value keeps later's
            // 14:00, so picking a date is expected to change only the date part.
            OutlookApplication.AnswerNextDialog("OK", later.AddDays(2));
            outlook.Click(outlook.Control<ADXRibbonButton>());
            Assert.Equal(later.AddDays(2).ToString(DateFormat), DateBox.Text);
            Assert.Equal(later.AddDays(2), Stored(meeting));
        }

        [Fact]
        public void Cancel_changes_nothing_and_None_turns_deferral_off()
        {
            OutlookAppointment meeting = DeferredMeeting(later);
            OutlookApplication.AnswerNextDialog("Cancel");
            outlook.Click(outlook.Control<ADXRibbonButton>());
            Assert.Equal(later, Stored(meeting));

            OutlookApplication.AnswerNextDialog("None");
            outlook.Click(outlook.Control<ADXRibbonButton>());
            Assert.False(CheckBox.Pressed);
            Assert.Null(Stored(meeting));
        }

        [Fact]
        public void Sent_request_waits_in_the_Outbox_until_its_time()
        {
            OutlookMeetingRequest request = SentDeferred(DeferredMeeting(later));
            Assert.Equal(later, request.DeferredDeliveryTime);
            Assert.Empty(outlook.SentItems.Contents);
        }

        [Fact]
        public void Meeting_without_delivery_time_goes_at_once()
        {
            // The check box is never clicked, so the request keeps the "deliver at once" time and
            // goes straight to Sent Items.
            outlook.New("Plan", OlMeetingStatus.olMeeting).Send();
            Assert.Empty(outlook.Outbox.Contents);
            Assert.True(((OutlookMeetingRequest)outlook.SentItems.Contents.Single()).Sent);
        }

        [Fact]
        public void Send_now_answered_Yes_sends_the_waiting_request_at_once()
        {
            // Deleted Items stays empty because an unsent request moved there is deleted for good.
            // The meeting's stored time is expected to be cleared as well.
            OutlookAppointment meeting = DeferredMeeting(later);
            ClickSendNow(SentDeferred(meeting), "Yes");
            Assert.Empty(outlook.Outbox.Contents);
            Assert.Empty(outlook.DeletedItems.Contents);
            Assert.True(((OutlookMeetingRequest)outlook.SentItems.Contents.Single()).Sent);
            Assert.Null(Stored(meeting));
        }

        [Fact]
        public void Send_now_keeps_the_request_whose_meeting_is_deleted_for_good()
        {
            OutlookAppointment meeting = DeferredMeeting(later);
            OutlookMeetingRequest request = SentDeferred(meeting);
            // The first Delete moves the meeting to Deleted Items and the second deletes it for
            // good. GetAssociatedAppointment then returns null, and even after Yes the request is
            // expected to stay where it is.
            meeting.Delete();
            meeting.Delete();
            ClickSendNow(request, "Yes");
            Assert.Same(request, outlook.Outbox.Contents.Single());
        }

        [Fact]
        public void Send_now_is_offered_only_for_a_deferred_request_in_the_Outbox()
        {
            OutlookAppointment meeting = outlook.New("Plan", OlMeetingStatus.olMeeting);
            meeting.Send();
            Assert.DoesNotContain(outlook.RightClick(outlook.SentItems.Contents.Single()), c => c.Caption == "Send now");
            // Added straight to the Outbox, bypassing Send, so it waits there with the "deliver at
            // once" time.
            OutlookMeetingRequest undeferred = new OutlookMeetingRequest(outlook, meeting);
            outlook.Outbox.Add(undeferred);
            Assert.DoesNotContain(outlook.RightClick(undeferred), c => c.Caption == "Send now");
        }

        [Fact]
        public void Send_now_answered_No_queues_the_request_again_and_selects_it()
        {
            OutlookAppointment meeting = DeferredMeeting(later);
            ClickSendNow(SentDeferred(meeting), "No");
            OutlookMeetingRequest queued = (OutlookMeetingRequest)outlook.Outbox.Contents.Single();
            Assert.Equal(later, queued.DeferredDeliveryTime);
            Assert.Same(queued, outlook.Explorer.Selection[1]);
            Assert.Empty(outlook.DeletedItems.Contents);
        }

        [Fact]
        public void Unsent_request_in_Deleted_Items_is_deleted_for_good()
        {
            // The unsent deferred request is moved into Deleted Items and at once deleted for
            // good. A sent request stays there as the folder's one item.
            SentDeferred(DeferredMeeting(later)).Delete();
            Assert.Empty(outlook.DeletedItems.Contents);

            outlook.New("Other", OlMeetingStatus.olMeeting).Send();
            outlook.SentItems.Contents.Single().Delete();
            Assert.Single(outlook.DeletedItems.Contents);
        }
    }
}
