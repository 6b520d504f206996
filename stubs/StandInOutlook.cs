// A plain stand-in for Outlook, the host program: one mailbox with Calendar, Outbox, Sent Items and
// Deleted Items, a meeting window (inspector) with its ribbon, an explorer with its context menu, and
// the add-ins that ADXRegister recorded, loaded at start. It implements the interfaces of Outlook.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;

namespace Microsoft.Office.Interop.Outlook
{
    public class OutlookApplication : _Application, ApplicationEvents_11_Event, NameSpace
    {
        readonly Dictionary<OlDefaultFolders, OutlookFolder> folders = new Dictionary<OlDefaultFolders, OutlookFolder>
        {
            [OlDefaultFolders.olFolderCalendar] = new OutlookFolder("Calendar"),
            [OlDefaultFolders.olFolderOutbox] = new OutlookFolder("Outbox"),
            [OlDefaultFolders.olFolderSentMail] = new OutlookFolder("Sent Items"),
            [OlDefaultFolders.olFolderDeletedItems] = new OutlookFolder("Deleted Items"),
        };
        Selection contextMenuSelection;

        OutlookApplication()
        {
            Explorer = new OutlookExplorer { CurrentFolder = Calendar };
        }

        public List<ADXAddinModule> AddIns { get; } = new List<ADXAddinModule>();
        public OutlookExplorer Explorer { get; }
        public Inspector Inspector { get; private set; }
        public OutlookFolder Calendar => folders[OlDefaultFolders.olFolderCalendar];
        public OutlookFolder Outbox => folders[OlDefaultFolders.olFolderOutbox];
        public OutlookFolder SentItems => folders[OlDefaultFolders.olFolderSentMail];
        public OutlookFolder DeletedItems => folders[OlDefaultFolders.olFolderDeletedItems];

        public event ApplicationEvents_11_ItemLoadEventHandler ItemLoad;
        public event ApplicationEvents_11_ItemSendEventHandler ItemSend;

        /// <summary>
        /// Type is ignored and the application itself is returned. Outlook accepts only "MAPI" here
        /// and returns a separate NameSpace object.
        /// </summary>
        public NameSpace GetNamespace(string Type) => this;
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType) => folders[FolderType];
        public Inspector ActiveInspector() => Inspector;
        public Explorer ActiveExplorer() => Explorer;

        // Starts Outlook: creates and connects each add-in recorded under HKCU\...\Outlook\Addins.
        public static OutlookApplication Start()
        {
            OutlookApplication outlook = new OutlookApplication();
            using (RegistryKey addins = Registry.CurrentUser.OpenSubKey(ADXAddinModule.OutlookAddinsKey))
            {
                foreach (string progId in addins?.GetSubKeyNames() ?? new string[0])
                {
                    using (RegistryKey key = addins.OpenSubKey(progId))
                    {
                        Assembly assembly = Assembly.LoadFrom((string)key.GetValue("CodeBase"));
                        ADXAddinModule module = (ADXAddinModule)assembly.CreateInstance((string)key.GetValue("Class"));
                        outlook.AddIns.Add(module);
                        module.OnConnection(outlook);
                    }
                }
            }
            outlook.AddIns.ForEach(module => module.OnStartupComplete());
            return outlook;
        }

        public void Quit()
        {
            AddIns.ForEach(module => module.OnBeginShutdown());
            foreach (ADXAddinModule module in AddIns)
            {
                module.OnDisconnection();
                module.Dispose();
            }
            AddIns.Clear();
        }

        // A new meeting or appointment, opened in its window.
        public OutlookAppointment New(string subject, OlMeetingStatus status)
        {
            OutlookAppointment item = new OutlookAppointment(this) { Subject = subject, MeetingStatus = status };
            Open(item);
            return item;
        }

        public void Open(OutlookAppointment item)
        {
            Inspector = new OutlookInspector { CurrentItem = item };
            ItemLoad?.Invoke(item);
            item.DoOpen();
            AfterUserAction();
        }

        // The meeting window's ribbon: the controls of the add-ins' appointment tabs.
        public IEnumerable<ADXRibbonControl> InspectorRibbon()
        {
            return Components<ADXRibbonTab>().Where(tab => tab.Ribbons == ADXRibbons.msrOutlookAppointment).SelectMany(WithChildren);
        }

        public T Control<T>(string caption = null) where T : ADXRibbonControl
        {
            return InspectorRibbon().OfType<T>().First(control => caption == null || control.Caption == caption);
        }

        // A click, or a typed text, on a control that is not disabled.
        public void Click(ADXRibbonControl control)
        {
            if (control.Enabled)
                control.Click((object)contextMenuSelection ?? Inspector);
            contextMenuSelection = null;
            AfterUserAction();
        }

        public void Type(ADXRibbonComboBox comboBox, string text)
        {
            if (comboBox.Enabled)
                comboBox.Change(text, Inspector);
            AfterUserAction();
        }

        // The explorer shows the item's folder with the item selected, and opens the item's context menu:
        // the controls that it shows.
        public List<ADXRibbonControl> RightClick(OutlookItem item)
        {
            Explorer.CurrentFolder = item.Parent;
            Explorer.ClearSelection();
            Explorer.AddToSelection(item);
            contextMenuSelection = Explorer.Selection;
            string menuName = item is AppointmentItem ? "Outlook.Explorer.ContextMenuCalendarItem" : "Outlook.Explorer.ContextMenuMailItem";
            List<ADXRibbonControl> controls = Components<ADXRibbonContextMenu>()
                .Where(menu => menu.ContextMenuNames.Contains(menuName)).SelectMany(menu => menu.Controls).ToList();
            controls.ForEach(control => control.AskFor(ADXRibbonControlPropertyType.ptVisible, contextMenuSelection));
            return controls.Where(control => control.Visible).ToList();
        }

        // The user's answer to the next dialog that opens: the date picked in its calendar, if given,
        // then a click on the button with that text.
        public static void AnswerNextDialog(string button, DateTime? date = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                if (date != null)
                    form.Controls.OfType<MonthCalendar>().Single().SetDate(date.Value);
                form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            timer.Start();
        }

        // A request waits in the Outbox until its DeferredDeliveryTime, else it is sent at once.
        internal void Send(OutlookMeetingRequest request)
        {
            bool cancel = false;
            ItemSend?.Invoke(request, ref cancel);
            if (cancel)
                return;
            if (request.DeferredDeliveryTime > DateTime.Now && request.DeferredDeliveryTime != OutlookMeetingRequest.None)
            {
                // Nothing here later sends a request out of the Outbox once its time comes, as
                // Outlook does.
                Outbox.Add(request);
            }
            else
            {
                request.Sent = true;
                SentItems.Add(request);
            }
        }

        internal void Close(object item)
        {
            if (Inspector?.CurrentItem == item)
                Inspector = null;
        }

        // After each user action, the ribbon asks once for each property that the add-in changed since.
        void AfterUserAction()
        {
            if (Inspector == null)
                return;
            List<ADXRibbonControl> shown = InspectorRibbon().ToList();
            var asked = shown.SelectMany(control => control.Changed.Select(property => new { control, property })).ToList();
            shown.ForEach(control => control.Changed.Clear());
            foreach (var a in asked)
                a.control.AskFor(a.property, Inspector);
            shown.ForEach(control => control.Changed.Clear());
        }

        IEnumerable<T> Components<T>()
        {
            return AddIns.SelectMany(module => module.GetContainer().Components.OfType<T>());
        }

        static IEnumerable<ADXRibbonControl> WithChildren(ADXRibbonControl control)
        {
            return new[] { control }.Concat(control.Controls.SelectMany(WithChildren));
        }
    }

    public class OutlookFolder : MAPIFolder, Items
    {
        public OutlookFolder(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string EntryID { get; } = Guid.NewGuid().ToString("N");
        public Items Items => this;
        public List<OutlookItem> Contents { get; } = new List<OutlookItem>();

        public event ItemsEvents_ItemAddEventHandler ItemAdd;

        public void Add(OutlookItem item)
        {
            item.Parent = this;
            item.EntryID = item.EntryID ?? Guid.NewGuid().ToString("N");
            Contents.Add(item);
            ItemAdd?.Invoke(item);
        }
    }

    public abstract class OutlookItem
    {
        protected OutlookItem(OutlookApplication outlook)
        {
            Outlook = outlook;
        }

        protected OutlookApplication Outlook { get; }
        public string EntryID { get; internal set; }
        public string Subject { get; set; }
        public OutlookFolder Parent { get; internal set; }

        // Moves the item to Deleted Items; from Deleted Items, deletes it for good.
        public void Delete()
        {
            OutlookFolder folder = Parent;
            folder?.Contents.Remove(this);
            Parent = null;
            if (folder != Outlook.DeletedItems)
                Outlook.DeletedItems.Add(this);
        }
    }

    public class OutlookAppointment : OutlookItem, AppointmentItem
    {
        public OutlookAppointment(OutlookApplication outlook) : base(outlook) { }

        public OlMeetingStatus MeetingStatus { get; set; }
        public UserProperties UserProperties { get; } = new OutlookUserProperties();

        public event ItemEvents_10_OpenEventHandler Open;

        internal void DoOpen()
        {
            bool cancel = false;
            Open?.Invoke(ref cancel);
        }

        // Saves the appointment into the Calendar, closes its window, and sends a meeting's request.
        public void Send()
        {
            if (Parent == null)
                Outlook.Calendar.Add(this);
            Outlook.Close(this);
            if (MeetingStatus == OlMeetingStatus.olMeeting)
                Outlook.Send(new OutlookMeetingRequest(Outlook, this));
        }
    }

    public class OutlookMeetingRequest : OutlookItem, MeetingItem
    {
        readonly OutlookAppointment appointment;

        // The DeferredDeliveryTime that means "deliver at once".
        public static readonly DateTime None = new DateTime(4501, 1, 1);

        public OutlookMeetingRequest(OutlookApplication outlook, OutlookAppointment appointment) : base(outlook)
        {
            this.appointment = appointment;
            Subject = appointment.Subject;
        }

        /// <summary>
        /// Always the request class here. In Outlook a MeetingItem can also be a response or a
        /// cancellation, with a different MessageClass.
        /// </summary>
        public string MessageClass => "IPM.Schedule.Meeting.Request";
        public bool Sent { get; internal set; }
        public DateTime DeferredDeliveryTime { get; set; } = None;

        // Once the meeting is deleted for good, there is no appointment to fetch.
        public AppointmentItem GetAssociatedAppointment(bool AddToCalendar) => appointment.Parent != null ? appointment : null;
    }

    public class OutlookUserProperties : UserProperties
    {
        readonly Dictionary<string, OutlookUserProperty> properties = new Dictionary<string, OutlookUserProperty>();

        /// <summary>
        /// Custom is ignored here, so only properties made through Add are found. In Outlook it
        /// chooses between searching custom and built-in properties.
        /// </summary>
        public UserProperty Find(string Name, object Custom)
        {
            return properties.TryGetValue(Name, out OutlookUserProperty property) ? property : null;
        }

        public UserProperty Add(string Name, OlUserPropertyType Type)
        {
            if (!properties.ContainsKey(Name))
                properties[Name] = new OutlookUserProperty(() => properties.Remove(Name));
            return properties[Name];
        }
    }

    public class OutlookUserProperty : UserProperty
    {
        readonly Action delete;

        internal OutlookUserProperty(Action delete)
        {
            this.delete = delete;
        }

        public object Value { get; set; }

        public void Delete() => delete();
    }

    public class OutlookInspector : Inspector
    {
        public object CurrentItem { get; set; }
    }

    public class OutlookExplorer : Explorer
    {
        public MAPIFolder CurrentFolder { get; set; }
        public OutlookSelection Selection { get; }

        public OutlookExplorer()
        {
            Selection = new OutlookSelection(this);
        }

        public void ClearSelection() => Selection.Items.Clear();
        public void AddToSelection(object Item) => Selection.Items.Add(Item);
    }

    public class OutlookSelection : Selection
    {
        public OutlookSelection(Explorer parent)
        {
            Parent = parent;
        }

        public List<object> Items { get; } = new List<object>();
        public int Count => Items.Count;
        public object this[object Index] => Items[(int)Index - 1];
        public object Parent { get; }
    }
}
