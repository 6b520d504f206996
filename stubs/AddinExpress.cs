// Stand-in for Add-in Express (AddinExpress.MSO), which can't be had here: the add-in module, its
// registration, the Outlook application, item and folder-items event classes, with only the members
// that the add-in uses and that the stand-in Outlook needs to drive them. Ribbon.cs holds the ribbon part.
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    public enum ADXOfficeHostApp { ohaOutlook }

    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    public class ADXAddinModule : Component
    {
        // Where the add-ins that Outlook loads at start are recorded, one key a ProgId.
        internal const string OutlookAddinsKey = @"Software\Microsoft\Office\Outlook\Addins";

        public ADXAddinModule()
        {
            CurrentInstance = this;
        }

        public static ADXAddinModule CurrentInstance { get; private set; }
        public object HostApplication { get; private set; }
        public string AddinName { get; set; }
        public string Description { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }

        public event ADXEvents_EventHandler AddinInitialize;
        public event ADXEvents_EventHandler AddinStartupComplete;
        public event ADXEvents_EventHandler AddinBeginShutdown;
        public event ADXEvents_EventHandler AddinFinalize;

        public virtual IContainer GetContainer()
        {
            return null;
        }

        public virtual void UninstallControls() { }

        public static void ADXRegister(Type t)
        {
            using (ADXAddinModule module = (ADXAddinModule)Activator.CreateInstance(t))
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(OutlookAddinsKey + "\\" + Marshal.GenerateProgIdForType(t)))
            {
                key.SetValue("FriendlyName", module.AddinName);
                key.SetValue("Description", module.Description);
                key.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
                key.SetValue("CodeBase", t.Assembly.Location);
                key.SetValue("Class", t.FullName);
            }
        }

        public static void ADXUnregister(Type t)
        {
            Registry.CurrentUser.DeleteSubKeyTree(OutlookAddinsKey + "\\" + Marshal.GenerateProgIdForType(t), false);
        }

        // The calls that Office makes on a COM add-in.

        public void OnConnection(object application)
        {
            HostApplication = application;
            foreach (ADXRibbonControl control in GetContainer().Components.OfType<ADXRibbonControl>())
                control.Changed.Clear();
            foreach (ADXOutlookAppEvents appEvents in GetContainer().Components.OfType<ADXOutlookAppEvents>())
                ((ApplicationEvents_11_Event)application).ItemSend += appEvents.DoItemSend;
            AddinInitialize?.Invoke(this, EventArgs.Empty);
        }

        public void OnStartupComplete()
        {
            AddinStartupComplete?.Invoke(this, EventArgs.Empty);
        }

        public void OnBeginShutdown()
        {
            AddinBeginShutdown?.Invoke(this, EventArgs.Empty);
        }

        public void OnDisconnection()
        {
            foreach (ADXOutlookAppEvents appEvents in GetContainer().Components.OfType<ADXOutlookAppEvents>())
                ((ApplicationEvents_11_Event)HostApplication).ItemSend -= appEvents.DoItemSend;
            AddinFinalize?.Invoke(this, EventArgs.Empty);
            HostApplication = null;
        }
    }

    public class ADXOlItemSendEventArgs : EventArgs
    {
        public ADXOlItemSendEventArgs(object item, bool cancel)
        {
            Item = item;
            Cancel = cancel;
        }

        public object Item { get; }
        public bool Cancel { get; set; }
    }

    public delegate void ADXOlItemSend_EventHandler(object sender, ADXOlItemSendEventArgs e);

    public class ADXOutlookAppEvents : Component
    {
        public ADXOutlookAppEvents(IContainer container)
        {
            container.Add(this);
        }

        public event ADXOlItemSend_EventHandler ItemSend;

        internal void DoItemSend(object item, ref bool cancel)
        {
            ADXOlItemSendEventArgs e = new ADXOlItemSendEventArgs(item, cancel);
            ItemSend?.Invoke(this, e);
            cancel = e.Cancel;
        }
    }

    // Events of one Outlook object (an item, or a folder's items), connected to it on demand.
    public abstract class ADXOutlookEvents : IDisposable
    {
        protected ADXOutlookEvents(ADXAddinModule module) { }

        public object ItemObj { get; private set; }

        public bool IsConnected
        {
            get { return ItemObj != null; }
        }

        /// <summary>
        /// This stub ignores eventClassReleasesInstance. In Add-in Express that argument tells
        /// whether the event class releases the COM object when the connection is removed.
        /// </summary>
        public void ConnectTo(object obj, bool eventClassReleasesInstance)
        {
            RemoveConnection();
            Hook(obj, true);
            ItemObj = obj;
        }

        public void RemoveConnection()
        {
            if (ItemObj != null)
                Hook(ItemObj, false);
            ItemObj = null;
        }

        public void Dispose()
        {
            RemoveConnection();
        }

        protected abstract void Hook(object obj, bool connect);
    }

    public abstract class ADXOutlookItemEvents : ADXOutlookEvents
    {
        protected ADXOutlookItemEvents(ADXAddinModule module) : base(module) { }

        public virtual void ProcessOpen(CancelEventArgs e) { }

        void DoOpen(ref bool cancel)
        {
            CancelEventArgs e = new CancelEventArgs(cancel);
            ProcessOpen(e);
            cancel = e.Cancel;
        }

        protected override void Hook(object obj, bool connect)
        {
            if (connect)
                ((ItemEvents_10_Event)obj).Open += DoOpen;
            else
                ((ItemEvents_10_Event)obj).Open -= DoOpen;
        }
    }

    public abstract class ADXOutlookItemsEvents : ADXOutlookEvents
    {
        protected ADXOutlookItemsEvents(ADXAddinModule module) : base(module) { }

        public virtual void ProcessItemAdd(object item) { }

        protected override void Hook(object obj, bool connect)
        {
            if (connect)
                ((MAPIFolder)obj).Items.ItemAdd += ProcessItemAdd;
            else
                ((MAPIFolder)obj).Items.ItemAdd -= ProcessItemAdd;
        }
    }
}
