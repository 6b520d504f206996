/*
 * Reacts to items added to the folder this class is connected to. When the module's blnReselectIt
 * flag is set and the new item's message class matches a meeting request, it clears the flag and
 * makes that item the active explorer's only selection.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using AddinExpress.MSO;
using Exception = System.Exception;

namespace DelayedMeetingRequest
{
    /// <summary>
    /// Events of the Outbox items: a meeting request queued again after "Send now" was answered No is selected again.
    /// </summary>
    public class OutlookItemsEventsClass1 : ADXOutlookItemsEvents
    {
        public OutlookItemsEventsClass1(ADXAddinModule module) : base(module) { }

        public override void ProcessItemAdd(object item)
        {
            AddinModule module = AddinModule.CurrentInstance;
            _MeetingItem oMeetingItem = item as _MeetingItem;
            // The true argument makes String.Compare ignore case, so the message class matches in
            // any casing.
            if (module.blnReselectIt && oMeetingItem != null
                && String.Compare(oMeetingItem.MessageClass, AddinModule.sMeetingRequestMessageClass, true) == 0)
            {
                // The flag is cleared before selecting, so only the first matching item after it
                // is set is reselected. Errors from the explorer are swallowed.
                module.blnReselectIt = false;
                try
                {
                    Explorer oExplorer = module.OutlookApp.ActiveExplorer();
                    oExplorer.ClearSelection();
                    oExplorer.AddToSelection(item);
                }
                catch (Exception) { }
            }
        }
    }
}
