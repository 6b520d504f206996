using System.ComponentModel;
using AddinExpress.MSO;

namespace DelayedMeetingRequest
{
    /// <summary>
    /// Events of the appointment item that Outlook has loaded.
    /// </summary>
    public class OutlookItemEventsClass1 : ADXOutlookItemEvents
    {
        public OutlookItemEventsClass1(ADXAddinModule module) : base(module) { }

        public override void ProcessOpen(CancelEventArgs e)
        {
            AddinModule.CurrentInstance.ShowDeferredDeliveryTab(this.ItemObj);
        }
    }
}
