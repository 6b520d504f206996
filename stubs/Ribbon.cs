// Stand-in for the ribbon part of Add-in Express (AddinExpress.MSO): the controls that the add-in's
// designer sets up, the events they raise, and how the ribbon of the stand-in Outlook talks to them:
// a click or a typed text raises OnClick or OnChange; the ribbon asks again, through PropertyChanging,
// for each property that the add-in changed at run time (Changed).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace AddinExpress.MSO
{
    public enum ADXRibbons { msrOutlookAppointment, msrOutlookExplorer }

    public enum ADXRibbonControlPropertyType { ptText, ptLabel, ptVisible }

    /// <summary>
    /// Only Context is given here. The control that Office passes to ribbon callbacks also carries
    /// Id and Tag.
    /// </summary>
    public interface IRibbonControl
    {
        object Context { get; }
    }

    class RibbonControl : IRibbonControl
    {
        public RibbonControl(object context)
        {
            Context = context;
        }

        public object Context { get; }
    }

    public class ADXRibbonPropertyChangingEventArgs : System.EventArgs
    {
        public ADXRibbonPropertyChangingEventArgs(ADXRibbonControlPropertyType propertyType, object value, object context)
        {
            PropertyType = propertyType;
            Value = value;
            Context = context;
        }

        public ADXRibbonControlPropertyType PropertyType { get; }
        public object Value { get; }
        public object Context { get; }
    }

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);
    public delegate void ADXRibbonOnActionChange_EventHandler(object sender, IRibbonControl Control, string text);
    public delegate void ADXRibbonPropertyChanging_EventHandler(object sender, ADXRibbonPropertyChangingEventArgs e);

    public class ADXRibbonControl : Component
    {
        string caption;
        bool visible = true;

        // The properties that the add-in set since the ribbon last asked for them.
        internal readonly HashSet<ADXRibbonControlPropertyType> Changed = new HashSet<ADXRibbonControlPropertyType>();

        public ADXRibbonControl(IContainer container)
        {
            container.Add(this);
        }

        public string Id { get; set; }
        public string ImageMso { get; set; }
        public Color ImageTransparentColor { get; set; }
        public string InsertBeforeId { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Pressed { get; set; }
        public List<ADXRibbonControl> Controls { get; } = new List<ADXRibbonControl>();

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed.Add(ADXRibbonControlPropertyType.ptLabel); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed.Add(ADXRibbonControlPropertyType.ptVisible); }
        }

        public event ADXRibbonOnAction_EventHandler OnClick;
        public event ADXRibbonPropertyChanging_EventHandler PropertyChanging;

        internal virtual object GetValue(ADXRibbonControlPropertyType propertyType)
        {
            return propertyType == ADXRibbonControlPropertyType.ptLabel ? Caption : (object)Visible;
        }

        internal void AskFor(ADXRibbonControlPropertyType propertyType, object context)
        {
            PropertyChanging?.Invoke(this, new ADXRibbonPropertyChangingEventArgs(propertyType, GetValue(propertyType), context));
        }

        internal virtual void Click(object context)
        {
            OnClick?.Invoke(this, new RibbonControl(context), Pressed);
        }
    }

    public class ADXRibbonTab : ADXRibbonControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }

        public string IdMso { get; set; }
    }

    public class ADXRibbonGroup : ADXRibbonControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
    }

    public class ADXRibbonCheckBox : ADXRibbonControl
    {
        public ADXRibbonCheckBox(IContainer container) : base(container) { }

        internal override void Click(object context)
        {
            Pressed = !Pressed;
            base.Click(context);
        }
    }

    public class ADXRibbonComboBox : ADXRibbonControl
    {
        string text;

        public ADXRibbonComboBox(IContainer container) : base(container) { }

        public List<ADXRibbonItem> Items { get; } = new List<ADXRibbonItem>();
        public object Tag2 { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Changed.Add(ADXRibbonControlPropertyType.ptText); }
        }

        public event ADXRibbonOnActionChange_EventHandler OnChange;

        internal override object GetValue(ADXRibbonControlPropertyType propertyType)
        {
            return propertyType == ADXRibbonControlPropertyType.ptText ? Text : base.GetValue(propertyType);
        }

        // The user typed the text, or picked it from the list.
        internal void Change(string typed, object context)
        {
            text = typed;
            OnChange?.Invoke(this, new RibbonControl(context), typed);
        }
    }

    public class ADXRibbonItem : ADXRibbonControl
    {
        public ADXRibbonItem(IContainer container) : base(container) { }
    }

    public class ADXRibbonLabel : ADXRibbonControl
    {
        public ADXRibbonLabel(IContainer container) : base(container) { }
    }

    public class ADXRibbonButton : ADXRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container) { }
    }

    public class ADXRibbonMenuSeparator : ADXRibbonControl
    {
        public ADXRibbonMenuSeparator(IContainer container) : base(container) { }
    }

    public class ADXRibbonContextMenu : ADXRibbonControl
    {
        public ADXRibbonContextMenu(IContainer container) : base(container) { }

        public List<string> ContextMenuNames { get; } = new List<string>();
    }
}
