// Stand-in for the Outlook interop assembly (Microsoft.Office.Interop.Outlook), which can't be had here:
// the types that the add-in and the Add-in Express stand-in name, with only the members they call.
// StandInOutlook.cs implements them.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders { olFolderDeletedItems = 3, olFolderOutbox = 4, olFolderSentMail = 5, olFolderCalendar = 9 }

    public enum OlMeetingStatus { olNonMeeting = 0, olMeeting = 1 }

    public enum OlUserPropertyType { olDateTime = 5 }

    public interface _Application
    {
        NameSpace GetNamespace(string Type);
        Inspector ActiveInspector();
        Explorer ActiveExplorer();
    }

    public delegate void ApplicationEvents_11_ItemLoadEventHandler(object Item);
    public delegate void ApplicationEvents_11_ItemSendEventHandler(object Item, ref bool Cancel);

    public interface ApplicationEvents_11_Event
    {
        event ApplicationEvents_11_ItemLoadEventHandler ItemLoad;
        event ApplicationEvents_11_ItemSendEventHandler ItemSend;
    }

    public interface NameSpace
    {
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    public interface MAPIFolder
    {
        string EntryID { get; }
        Items Items { get; }
    }

    public delegate void ItemsEvents_ItemAddEventHandler(object Item);

    public interface Items
    {
        event ItemsEvents_ItemAddEventHandler ItemAdd;
    }

    public interface Inspector
    {
        object CurrentItem { get; }
    }

    /// <summary>
    /// Outlook's Explorer also has a Selection property. In this stub only the OutlookExplorer
    /// class of StandInOutlook.cs has one, so code typed against this interface cannot reach it.
    /// </summary>
    public interface Explorer
    {
        MAPIFolder CurrentFolder { get; }
        void ClearSelection();
        void AddToSelection(object Item);
    }

    public interface Selection
    {
        int Count { get; }
        object this[object Index] { get; }
        object Parent { get; }
    }

    public delegate void ItemEvents_10_OpenEventHandler(ref bool Cancel);

    public interface ItemEvents_10_Event
    {
        event ItemEvents_10_OpenEventHandler Open;
    }

    public interface _AppointmentItem
    {
        string EntryID { get; }
        string Subject { get; set; }
        OlMeetingStatus MeetingStatus { get; }
        UserProperties UserProperties { get; }
        void Send();
    }

    public interface AppointmentItem : _AppointmentItem, ItemEvents_10_Event { }

    public interface UserProperties
    {
        UserProperty Find(string Name, object Custom);
        UserProperty Add(string Name, OlUserPropertyType Type);
    }

    public interface UserProperty
    {
        object Value { get; set; }
        void Delete();
    }

    public interface _MeetingItem
    {
        string MessageClass { get; }
        string Subject { get; }
        bool Sent { get; }
        DateTime DeferredDeliveryTime { get; set; }
        AppointmentItem GetAssociatedAppointment(bool AddToCalendar);
        void Delete();
    }

    public interface MeetingItem : _MeetingItem { }
}
