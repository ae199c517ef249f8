// Stand-in for the Office ribbon runtime (Microsoft.Office.Tools.Ribbon), which is not to be had here.
// Compiled as source into QuranWord beside the project's own namespace_Microsoft.Office.Tools.Ribbon.cs,
// whose RibbonTab, RibbonLabel and RibbonToggleButton interfaces the controls in RibbonControls.cs implement.
// Each ribbon control is a WinForms control, so that a host window can show the tab and a user can click it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    public enum RibbonControlIdType
    {
        Custom,
        Office
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    /// <summary>Where a tab goes among Office's own tabs.</summary>
    public class RibbonPosition
    {
        public string OfficeId { get; private set; }

        public RibbonPosition BeforeOfficeId(string officeId)
        {
            return new RibbonPosition { OfficeId = officeId };
        }
    }

    public interface RibbonComponent : IComponent, IDisposable
    {
        string Name { get; set; }

        RibbonControlId ControlId { get; }

        RibbonPosition Position { get; set; }

        void SuspendLayout();

        void ResumeLayout(bool performLayout);

        void PerformLayout();
    }

    public interface RibbonControl : RibbonComponent
    {
        bool Enabled { get; set; }

        bool Visible { get; set; }

        string KeyTip { get; set; }
    }

    /// <summary>A list that hands each change on to its owner, so that the WinForms side follows it.</summary>
    public class RibbonList<T> : Collection<T>
    {
        private readonly Action<int, T> _inserted;
        private readonly Action<int, T> _removed;

        public RibbonList(Action<int, T> inserted, Action<int, T> removed)
        {
            _inserted = inserted;
            _removed = removed;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _inserted(index, item);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            _removed(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
            {
                RemoveItem(Count - 1);
            }
        }
    }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonPosition RibbonPosition { get; } = new RibbonPosition();

        public RibbonTab CreateRibbonTab() => new RibbonTabStrip();

        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();

        public RibbonButton CreateRibbonButton() => new RibbonButton();

        public RibbonCheckBox CreateRibbonCheckBox() => new RibbonCheckBox();

        public RibbonLabel CreateRibbonLabel() => new RibbonLabelText();

        public RibbonComboBox CreateRibbonComboBox() => new RibbonComboBox();

        public RibbonToggleButton CreateRibbonToggleButton() => new RibbonToggle();

        public RibbonDropDown CreateRibbonDropDown() => new RibbonDropDown();

        public RibbonEditBox CreateRibbonEditBox() => new RibbonEditBox();

        public RibbonGallery CreateRibbonGallery() => new RibbonGallery();

        public RibbonDialogLauncher CreateRibbonDialogLauncher() => new RibbonDialogLauncher();

        public RibbonDropDownItem CreateRibbonDropDownItem() => new RibbonDropDownItem();
    }

    /// <summary>A ribbon of the add-in; the host raises Load when it shows it and Close when it goes.</summary>
    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }

        public string Name { get; set; }

        public string RibbonType { get; set; }

        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        /// <summary>The runtime's part: the tabs as the host window shows them.</summary>
        public IEnumerable<System.Windows.Forms.Control> TabControls => Tabs.OfType<System.Windows.Forms.Control>();

        public event EventHandler Close;

        public event RibbonUIEventHandler Load;

        /// <summary>The runtime's part: called by the host once the ribbon is shown.</summary>
        public void RaiseLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }

        /// <summary>The runtime's part: called by the host when the document window closes.</summary>
        public void RaiseClose()
        {
            Close?.Invoke(this, EventArgs.Empty);
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }
    }

    /// <summary>The ribbons of an add-in, as the generated Globals.Ribbons reaches them.</summary>
    public class RibbonCollectionBase
    {
        private readonly RibbonFactory _factory;

        public RibbonCollectionBase(RibbonFactory factory)
        {
            _factory = factory;
        }

        public T GetRibbon<T>() where T : RibbonBase
        {
            return _factory.Ribbons.OfType<T>().FirstOrDefault();
        }
    }
}
