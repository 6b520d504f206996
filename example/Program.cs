// The start: does Outlook's part for the add-in and no more. It registers the add-in as an installer
// would, starts the stand-in Outlook (which loads what is registered), then takes one user action a line
// and prints what Outlook shows after it.
using System;
using System.Collections.Generic;
using System.Linq;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;

namespace DelayedMeetingRequest.Example
{
    static class Program
    {
        /// <summary>
        /// Actions are matched exactly and case-sensitively in Do, so "Send" gets the
        /// unknown-action message.
        /// </summary>
        const string Help = @"Actions:
  meeting SUBJECT | appointment SUBJECT   a new meeting or appointment in its window
  open N                                  open the N-th item of the Calendar
  ribbon                                  the window's ""Deferred Delivery"" group
  check                                   click ""Do not deliver before:""
  date TEXT | time TEXT                   type into the Date or Time box
  pick [DATE|none|cancel]                 click the pick-date button (the answer, if given, is clicked for you)
  send                                    send the meeting
  list calendar|outbox|sent|deleted       the items of a folder
  menu FOLDER N                           right-click the N-th item of a folder
  sendnow [yes|no]                        click ""Send now"" in that menu (the answer, if given, is clicked for you)
  unregister | help | quit";

        /// <summary>
        /// Set once in Main before any action runs, and every action and printout goes through this
        /// one running Outlook.
        /// </summary>
        static OutlookApplication outlook;
        /// <summary>
        /// Holds the controls of the last right-click menu for a later sendnow. It starts empty, so
        /// sendnow before any menu finds no "Send now", Single throws and Main reports it.
        /// </summary>
        static List<ADXRibbonControl> contextMenu = new List<ADXRibbonControl>();

        [STAThread]
        static void Main()
        {
            // Registering comes first so that the key exists when the Outlook started next looks
            // for add-ins to load; ShowRegistration then prints what was written.
            AddinModule.AddinRegister(typeof(AddinModule));
            ShowRegistration();
            outlook = OutlookApplication.Start();
            Console.WriteLine("Outlook started; add-ins loaded: " + string.Join(", ", outlook.AddIns.Select(a => a.AddinName)));
            Console.WriteLine(Help);
            string line;
            // The loop ends on end of input, when ReadLine gives null, or on quit, with
            // surrounding spaces ignored.
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                // Splits into at most two parts: the first word is the action and the rest, spaces
                // included, is its argument, so "meeting Team sync" gives action meeting and
                // argument "Team sync". An empty line gives the action "", which falls to the
                // unknown-action message.
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                // A failing action, such as a number that doesn't parse or a control that isn't
                // there, is reported and the loop goes on to the next line.
                try
                {
                    Do(words[0], words.Length > 1 ? words[1] : "");
                }
                catch (Exception e)
                {
                    Console.WriteLine("Can't do that: " + e.Message);
                }
            }
            outlook.Quit();
            Console.WriteLine("Outlook closed; the add-in was shut down and unloaded.");
        }

        /// <summary>
        /// Actions that change the open window break out of the switch so that the window is
        /// printed afterwards; actions that list folders, show a menu or print text return before
        /// that.
        /// </summary>
        static void Do(string action, string arg)
        {
            switch (action)
            {
                case "meeting":
                case "appointment":
                    outlook.New(arg, action == "meeting" ? OlMeetingStatus.olMeeting : OlMeetingStatus.olNonMeeting);
                    break;
                case "open":
                    // N counts from 1, as List numbers items, so "open 1" opens Contents[0]; the
                    // item is cast to an appointment, so an item of another kind throws.
                    outlook.Open((OutlookAppointment)outlook.Calendar.Contents[int.Parse(arg) - 1]);
                    break;
                // Does nothing itself: breaking out only prints the window, its group included.
                case "ribbon":
                    break;
                case "check":
                    outlook.Click(outlook.Control<ADXRibbonCheckBox>());
                    break;
                case "date":
                case "time":
                    // The argument is typed, as given, into the combo box found by its caption.
                    outlook.Type(outlook.Control<ADXRibbonComboBox>(action == "date" ? "Date:" : "Time:"), arg);
                    break;
                case "pick":
                    // The answer has to be queued before the click, because the click is what
                    // opens the dialog it answers.
                    Answer(arg);
                    outlook.Click(outlook.Control<ADXRibbonButton>());
                    break;
                case "send":
                    ((_AppointmentItem)outlook.Inspector.CurrentItem).Send();
                    // Returns without printing the window and lists Outbox and Sent Items instead,
                    // to show where the request ended up.
                    List(outlook.Outbox);
                    List(outlook.SentItems);
                    return;
                case "list":
                    List(Folder(arg));
                    return;
                case "menu":
                    string[] words = arg.Split(' ');
                    // The folder is matched by name prefix and the index counts from 1; a missing
                    // second word makes words[1] throw.
                    contextMenu = outlook.RightClick(Folder(words[0]).Contents[int.Parse(words[1]) - 1]);
                    Console.WriteLine(contextMenu.Any(c => c.Caption == "Send now") ? "\"Send now\" is offered." : "\"Send now\" is not offered.");
                    return;
                case "sendnow":
                    Answer(arg);
                    // Single throws unless the last menu held exactly one "Send now". The menu is
                    // cleared afterwards, so a second sendnow needs a new right-click.
                    outlook.Click(contextMenu.Single(c => c.Caption == "Send now"));
                    contextMenu.Clear();
                    List(outlook.Outbox);
                    List(outlook.SentItems);
                    List(outlook.DeletedItems);
                    return;
                case "unregister":
                    AddinModule.AddinUnregister(typeof(AddinModule));
                    ShowRegistration();
                    return;
                case "help":
                    Console.WriteLine(Help);
                    return;
                default:
                    Console.WriteLine("Unknown action \"" + action + "\"; help lists them.");
                    return;
            }
            ShowWindow();
        }

        /// <summary>
        /// Reads back the key the add-in registers under. When it was never registered or has been
        /// unregistered, the key is null and the not-registered message is printed.
        /// </summary>
        static void ShowRegistration()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\Outlook\Addins\DelayedMeetingRequest.AddinModule"))
            {
                Console.WriteLine(key == null ? "The add-in is not registered."
                    : "Registered for Outlook: " + key.GetValue("FriendlyName") + ", \"" + key.GetValue("Description") + "\", LoadBehavior " + key.GetValue("LoadBehavior"));
            }
        }

        /// <summary>
        /// Queues the answer to the next dialog, and an empty argument queues nothing. The four
        /// words get a capital first letter, so "NONE" becomes "None"; anything else must parse as
        /// a date and is answered with OK, and a failing parse throws before the caller's click.
        /// </summary>
        static void Answer(string answer)
        {
            if (answer == "")
                return;
            if (new[] { "none", "cancel", "yes", "no" }.Contains(answer.ToLowerInvariant()))
                OutlookApplication.AnswerNextDialog(char.ToUpperInvariant(answer[0]) + answer.Substring(1).ToLowerInvariant());
            else
                OutlookApplication.AnswerNextDialog("OK", DateTime.Parse(answer));
        }

        static OutlookFolder Folder(string name)
        {
            // Names match by case-insensitive prefix, in this order. An empty name matches the
            // first, Calendar, and a name that starts none of them makes First throw.
            OutlookFolder folder = new[] { outlook.Calendar, outlook.Outbox, outlook.SentItems, outlook.DeletedItems }
                .First(f => f.Name.StartsWith(name, StringComparison.OrdinalIgnoreCase));
            // Also switches the explorer to this folder, the way a user would open it before
            // right-clicking an item there.
            outlook.Explorer.CurrentFolder = folder;
            return folder;
        }

        static void List(OutlookFolder folder)
        {
            Console.WriteLine(folder.Name + ": " + folder.Contents.Count + " item(s)");
            int n = 0;
            foreach (OutlookItem item in folder.Contents)
            {
                OutlookMeetingRequest request = item as OutlookMeetingRequest;
                // A meeting request shows its sent state and deferred delivery time, with a year
                // of 4501 printed as none. Any other item is cast to an appointment to show its
                // meeting status, so an item of another kind throws.
                string what = request == null ? ((OutlookAppointment)item).MeetingStatus.ToString()
                    : "meeting request, " + (request.Sent ? "sent" : "unsent") + ", DeferredDeliveryTime "
                        + (request.DeferredDeliveryTime.Year == 4501 ? "none" : request.DeferredDeliveryTime.ToString("g"));
                // ++n numbers items from 1, the numbering that open and menu expect.
                Console.WriteLine("  " + ++n + ". " + item.Subject + " (" + what + ")");
            }
        }

        static void ShowWindow()
        {
            // With no window open there is nothing more to read, so it stops here.
            if (outlook.Inspector == null)
            {
                Console.WriteLine("No window is open.");
                return;
            }
            OutlookAppointment item = (OutlookAppointment)outlook.Inspector.CurrentItem;
            Console.WriteLine("Window: " + item.Subject + " (" + item.MeetingStatus + ")");
            // When the group is hidden, only that is printed and its controls are not read.
            if (!outlook.Control<ADXRibbonGroup>().Visible)
            {
                Console.WriteLine("  \"Deferred Delivery\" group: hidden");
                return;
            }
            ADXRibbonCheckBox check = outlook.Control<ADXRibbonCheckBox>();
            ADXRibbonComboBox date = outlook.Control<ADXRibbonComboBox>("Date:");
            ADXRibbonComboBox time = outlook.Control<ADXRibbonComboBox>("Time:");
            // The stored time lives in a user property of the item; when the property is missing,
            // null prints as none, and otherwise its value is cast to DateTime.
            UserProperty property = item.UserProperties.Find("MeetingRequestDeferredDeliveryTime", null);
            Console.WriteLine("  \"Deferred Delivery\" group: shown");
            Console.WriteLine("  [" + (check.Pressed ? "x" : " ") + "] " + check.Caption);
            Console.WriteLine("  " + date.Caption + " " + date.Text + Disabled(date));
            Console.WriteLine("  " + time.Caption + " " + time.Text + Disabled(time) + ", " + time.Items.Count + " times in its list");
            Console.WriteLine("  Pick-date button" + Disabled(outlook.Control<ADXRibbonButton>()));
            Console.WriteLine("  Stored delivery time: " + (property == null ? "none" : ((DateTime)property.Value).ToString("g")));
        }

        static string Disabled(ADXRibbonControl control)
        {
            return control.Enabled ? "" : " (disabled)";
        }
    }
}
