using System;
using Microsoft.Office.Interop.Outlook;
using AddinExpress.MSO;
using Exception = System.Exception;

namespace DelayedMeetingRequest
{
    /// <summary>
    /// Events of the Deleted Items: an unsent meeting request (the one "Send now" deletes from the Outbox) is deleted for good.
    /// </summary>
    public class OutlookItemsEventsClass2 : ADXOutlookItemsEvents
    {
        public OutlookItemsEventsClass2(ADXAddinModule module) : base(module) { }

        public override void ProcessItemAdd(object item)
        {
            _MeetingItem oMeetingItem = item as _MeetingItem;
            if (oMeetingItem != null && !oMeetingItem.Sent
                && String.Compare(oMeetingItem.MessageClass, AddinModule.sMeetingRequestMessageClass, true) == 0)
            {
                try
                {
                    oMeetingItem.Delete();
                }
                catch (Exception) { }
            }
        }
    }
}
