// Stand-in for the VSTO ribbon runtime (Microsoft.Office.Tools.Ribbon): tabs, groups and the controls that the
// add-in's Ribbon1.Designer.cs creates, with the Click event and PerformClick by which the host raises it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public enum RibbonControlIdType { Custom, Office }

    /// <summary>Says whether a tab is one of Office's own (e.g. "TabAddIns") or the add-in's.</summary>
    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; } = RibbonControlIdType.Custom;
    }

    /// <summary>What tabs, groups and controls have in common.</summary>
    public abstract class RibbonComponent
    {
        public string Name { get; set; }
        public string Label { get; set; }

        /// <summary>The tab, group or split button that holds this one (null for a tab).</summary>
        internal RibbonComponent Parent { get; set; }

        // Nothing is drawn, so there is no layout to suspend or perform.
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    /// <summary>A list that records itself as the parent of what is added to it.</summary>
    public class RibbonComponentCollection<T> : Collection<T> where T : RibbonComponent
    {
        readonly RibbonComponent _owner;

        internal RibbonComponentCollection(RibbonComponent owner) { _owner = owner; }

        protected override void InsertItem(int index, T item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            item.Parent = _owner;
            base.InsertItem(index, item);
        }
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonTab() { Groups = new RibbonComponentCollection<RibbonGroup>(this); }
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public IList<RibbonGroup> Groups { get; }
    }

    public class RibbonGroup : RibbonComponent
    {
        public RibbonGroup() { Items = new RibbonComponentCollection<RibbonControl>(this); }
        public IList<RibbonControl> Items { get; }
    }

    public abstract class RibbonControl : RibbonComponent
    {
        public bool Enabled { get; set; } = true;
    }

    public class RibbonSeparator : RibbonControl
    {
    }

    public class RibbonButton : RibbonControl
    {
        public bool ShowImage { get; set; }
        public Image Image { get; set; }
        public string OfficeImageId { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public string Description { get; set; }
        public RibbonControlSize ControlSize { get; set; } = RibbonControlSize.RibbonControlSizeRegular;

        public event RibbonControlEventHandler Click;

        /// <summary>Clicks the control as a user would. A user cannot reach a control that is disabled, or that sits
        /// in a disabled split button: that throws InvalidOperationException.</summary>
        public void PerformClick()
        {
            for (RibbonComponent c = this; c != null; c = c.Parent)
                if (c is RibbonControl rc && !rc.Enabled)
                    throw new InvalidOperationException($"Ribbon control '{Name}' cannot be clicked: '{c.Name}' is disabled.");
            Pressed();
            Click?.Invoke(this, new RibbonControlEventArgs());
        }

        /// <summary>What a click does to the control itself before Click is raised.</summary>
        internal virtual void Pressed() { }
    }

    /// <summary>A button with a drop-down list of further controls.</summary>
    public class RibbonSplitButton : RibbonButton
    {
        public RibbonSplitButton() { Items = new RibbonComponentCollection<RibbonControl>(this); }
        public IList<RibbonControl> Items { get; }
    }

    public class RibbonToggleButton : RibbonButton
    {
        public bool Checked { get; set; }

        /// <summary>A user's click flips Checked before Click is raised.</summary>
        internal override void Pressed() { Checked = !Checked; }
    }
}
