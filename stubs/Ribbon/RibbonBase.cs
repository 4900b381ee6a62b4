// Stand-in for the VSTO ribbon runtime (Microsoft.Office.Tools.Ribbon): the ribbon base class, the factory that
// makes its controls, the collection of an add-in's ribbons, and the ribbon's Load event.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonUIEventArgs : EventArgs
    {
    }

    /// <summary>A ribbon: its tabs, groups and controls, built by a designer's InitializeComponent.</summary>
    public class RibbonBase : IDisposable
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory ?? throw new ArgumentNullException(nameof(factory));
            Tabs = new RibbonComponentCollection<RibbonTab>(null);
        }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; }

        public event RibbonUIEventHandler Load;

        /// <summary>Raises Load, as Office does once when it first shows the ribbon.</summary>
        public void PerformLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }

        /// <summary>Every tab, group and control of the ribbon, in order: each tab, then its groups, each group
        /// followed by its items, each split button followed by its own items.</summary>
        public IEnumerable<RibbonComponent> Components
        {
            get
            {
                foreach (RibbonTab tab in Tabs)
                {
                    yield return tab;
                    foreach (RibbonGroup group in tab.Groups)
                    {
                        yield return group;
                        foreach (RibbonControl item in group.Items)
                            foreach (RibbonComponent c in WithItems(item))
                                yield return c;
                    }
                }
            }
        }

        static IEnumerable<RibbonComponent> WithItems(RibbonControl control)
        {
            yield return control;
            if (control is RibbonSplitButton split)
                foreach (RibbonControl item in split.Items)
                    foreach (RibbonComponent c in WithItems(item))
                        yield return c;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>The ribbon itself holds nothing to release; designers override this for their components.</summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>Makes the ribbon's tabs, groups and controls.</summary>
    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonSplitButton CreateRibbonSplitButton() => new RibbonSplitButton();
        public RibbonToggleButton CreateRibbonToggleButton() => new RibbonToggleButton();
        public RibbonSeparator CreateRibbonSeparator() => new RibbonSeparator();
    }

    /// <summary>The add-in's ribbons; the host registers each ribbon it creates with Add, which takes the place of one of the same type.</summary>
    public class RibbonCollectionBase
    {
        readonly List<RibbonBase> _ribbons = new List<RibbonBase>();

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            Factory = factory ?? throw new ArgumentNullException(nameof(factory));
        }

        public RibbonFactory Factory { get; }

        public void Add(RibbonBase ribbon)
        {
            if (ribbon == null) throw new ArgumentNullException(nameof(ribbon));
            _ribbons.RemoveAll(r => r.GetType() == ribbon.GetType());
            _ribbons.Add(ribbon);
        }

        /// <summary>The registered ribbon of type T, or null when none is registered.</summary>
        public T GetRibbon<T>() where T : RibbonBase => _ribbons.OfType<T>().FirstOrDefault();
    }
}
