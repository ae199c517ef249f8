// Stand-in for the Office ribbon runtime's controls (see RibbonRuntime.cs). Each is a WinForms control that
// raises the ribbon's events on the user's action only, as Office does; code that sets a property raises none.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonTabStrip : FlowLayoutPanel, RibbonTab
    {
        public RibbonTabStrip()
        {
            Groups = new RibbonList<RibbonGroup>((i, g) => { Controls.Add(g); Controls.SetChildIndex(g, i); }, (i, g) => Controls.Remove(g));
            AutoSize = true;
            WrapContents = false;
        }

        public IList<RibbonGroup> Groups { get; }

        /// <summary>
        /// This stub keeps key tips, here and on every control in this file, but never shows them,
        /// whereas Office shows a control's key tip when the user presses Alt.
        /// </summary>
        public string KeyTip { get; set; }

        public string Label { get => Text; set => Text = value; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }
    }

    /// <summary>A labelled box of controls, three to a column, with a dialog-launcher button when it has a DialogLauncher.</summary>
    public class RibbonGroup : GroupBox, RibbonComponent
    {
        private readonly Button _launcher = new Button { Name = "DialogLauncher", Text = "↘", Size = new Size(20, 18), Visible = false };
        private readonly Dictionary<Control, Label> _captions = new Dictionary<Control, Label>();
        private RibbonDialogLauncher _dialogLauncher;

        public RibbonGroup()
        {
            Items = new RibbonList<RibbonControl>(Added, Removed);
            Height = 112;
            Controls.Add(_launcher);
            _launcher.Click += (s, e) => DialogLauncherClick?.Invoke(this, new RibbonControlEventArgs());
        }

        public IList<RibbonControl> Items { get; }

        public string Label { get => Text; set => Text = value; }

        public RibbonDialogLauncher DialogLauncher
        {
            get => _dialogLauncher;
            set
            {
                _dialogLauncher = value;
                _launcher.Visible = value != null;
            }
        }

        public event RibbonControlEventHandler DialogLauncherClick;

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }

        private void Added(int index, RibbonControl item)
        {
            Controls.Add((Control)item);
            if (item is ICaptioned)
            {
                _captions[(Control)item] = new Label { AutoSize = true };
                Controls.Add(_captions[(Control)item]);
            }
        }

        private void Removed(int index, RibbonControl item)
        {
            Controls.Remove((Control)item);
            if (_captions.TryGetValue((Control)item, out Label caption))
            {
                Controls.Remove(caption);
                _captions.Remove((Control)item);
            }
        }

        /// <summary>Columns of three controls, an input after its label; the box is as wide as its columns.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 6, row = 0, columnWidth = 0;
            foreach (RibbonControl item in Items)
            {
                var control = (Control)item;
                int y = 18 + row * 30, left = x;
                if (_captions.TryGetValue(control, out Label caption))
                {
                    caption.Text = ((ICaptioned)item).Caption;
                    caption.Location = new Point(x, y + 4);
                    left += caption.Text == "" ? 0 : caption.PreferredWidth + 2;
                }

                control.Location = new Point(left, y);
                columnWidth = Math.Max(columnWidth, left - x + Math.Max(control.Width, control.AutoSize ? control.PreferredSize.Width : 0));
                if (++row == 3)
                {
                    x += columnWidth + 6;
                    row = 0;
                    columnWidth = 0;
                }
            }

            int width = Math.Max(x + columnWidth + 10, TextRenderer.MeasureText(Text, Font).Width + 20);
            _launcher.Location = new Point(width - 24, Height - 22);
            if (Width != width)
            {
                Width = width;
            }
        }
    }

    /// <summary>An input control whose label the group shows beside it.</summary>
    internal interface ICaptioned
    {
        string Caption { get; }
    }

    public class RibbonButton : Button, RibbonControl
    {
        public RibbonButton()
        {
            AutoSize = true;
        }

        public new event RibbonControlEventHandler Click;

        public string Label { get => Text; set => Text = value; }

        public string KeyTip { get; set; }

        /// <summary>
        /// This stub stores OfficeImageId and ShowImage but draws no image, whereas Office shows
        /// the built-in icon named by OfficeImageId when ShowImage is true.
        /// </summary>
        public string OfficeImageId { get; set; }

        public bool ShowImage { get; set; }

        /// <summary>
        /// This stub ignores ShowLabel and always shows Text, whereas Office hides a button's label
        /// when ShowLabel is false.
        /// </summary>
        public bool ShowLabel { get; set; } = true;

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonCheckBox : CheckBox, RibbonControl
    {
        public RibbonCheckBox()
        {
            AutoSize = true;
        }

        public new event RibbonControlEventHandler Click;

        public string Label { get => Text; set => Text = value; }

        public string KeyTip { get; set; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    /// <summary>A check box drawn as a button that stays down while checked.</summary>
    public class RibbonToggle : RibbonCheckBox, RibbonToggleButton
    {
        public RibbonToggle()
        {
            Appearance = Appearance.Button;
        }

        /// <summary>
        /// This stub ignores ControlSize and ShowImage, so a large toggle looks like a regular one,
        /// whereas Office draws RibbonControlSizeLarge as a large button.
        /// </summary>
        public RibbonControlSize ControlSize { get; set; }

        public bool ShowImage { get; set; }
    }

    public class RibbonLabelText : Label, RibbonLabel
    {
        public RibbonLabelText()
        {
            AutoSize = true;
        }

        public string Label { get => Text; set => Text = value; }

        public string KeyTip { get; set; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }
    }

    public class RibbonDropDownItem : Component
    {
        public string Label { get; set; }

        public object Tag { get; set; }

        public Image Image { get; set; }

        public override string ToString() => Label ?? "";
    }

    public class RibbonDialogLauncher : Component
    {
    }

    /// <summary>Lays controls out in a row; only a field type here.</summary>
    public class RibbonBox : FlowLayoutPanel, RibbonControl
    {
        public string KeyTip { get; set; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }
    }

    /// <summary>
    /// The user's commit of a box's text, as the ribbon sees it: Enter, or leaving the box with a text other than
    /// the last one committed or set by code.
    /// </summary>
    internal sealed class TextCommit
    {
        private readonly Control _box;
        private readonly Action _raise;
        private string _committed = "";

        public TextCommit(Control box, Action raise)
        {
            _box = box;
            _raise = raise;
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Commit();
                }
            };
            box.Leave += (s, e) =>
            {
                if (box.Text != _committed)
                {
                    Commit();
                }
            };
        }

        /// <summary>Code set the text: no event, and leaving the box unchanged raises none either.</summary>
        public void Taken()
        {
            _committed = _box.Text;
        }

        public void Commit()
        {
            Taken();
            _raise();
        }
    }

    /// <summary>An editable combo box: TextChanged when the user commits a text with Enter or by leaving, or picks an item.</summary>
    public class RibbonComboBox : ComboBox, RibbonControl, ICaptioned
    {
        private readonly TextCommit _commit;

        public RibbonComboBox()
        {
            _commit = new TextCommit(this, () => TextChanged?.Invoke(this, new RibbonControlEventArgs()));
            Items = new RibbonList<RibbonDropDownItem>((i, item) => base.Items.Insert(i, item), (i, item) => base.Items.RemoveAt(i));
            Width = 110;
        }

        public new IList<RibbonDropDownItem> Items { get; }

        public string Label { get; set; }

        public bool ShowLabel { get; set; } = true;

        string ICaptioned.Caption => ShowLabel ? Label : "";

        public string KeyTip { get; set; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                _commit?.Taken();
            }
        }

        public new event RibbonControlEventHandler TextChanged;

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (SelectedIndex >= 0)
            {
                base.Text = Items[SelectedIndex].Label;
            }

            _commit.Commit();
        }
    }

    /// <summary>A drop-down list: SelectionChanged when the user picks an item.</summary>
    public class RibbonDropDown : ComboBox, RibbonControl, ICaptioned
    {
        public RibbonDropDown()
        {
            // As in Office, a drop-down with items has one selected, the first unless another is chosen.
            Items = new RibbonList<RibbonDropDownItem>((i, item) => { base.Items.Insert(i, item); KeepOneSelected(); }, (i, item) => { base.Items.RemoveAt(i); KeepOneSelected(); });
            DropDownStyle = ComboBoxStyle.DropDownList;
            Width = 150;
        }

        public new IList<RibbonDropDownItem> Items { get; }

        public new RibbonDropDownItem SelectedItem => SelectedIndex < 0 ? null : Items[SelectedIndex];

        public int SelectedItemIndex { get => SelectedIndex; set => SelectedIndex = value; }

        public string Label { get; set; }

        string ICaptioned.Caption => Label;

        public string KeyTip { get; set; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }

        public event RibbonControlEventHandler SelectionChanged;

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            SelectionChanged?.Invoke(this, new RibbonControlEventArgs());
        }

        private void KeepOneSelected()
        {
            if (SelectedIndex < 0 && base.Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }
    }

    /// <summary>A text box: TextChanged when the user commits a text with Enter or by leaving.</summary>
    public class RibbonEditBox : TextBox, RibbonControl, ICaptioned
    {
        private readonly TextCommit _commit;

        public RibbonEditBox()
        {
            _commit = new TextCommit(this, () => TextChanged?.Invoke(this, new RibbonControlEventArgs()));
            Width = 110;
        }

        public string Label { get; set; }

        /// <summary>
        /// This stub stores Image and ShowImage but never draws the image beside the box, unlike
        /// Office.
        /// </summary>
        public Image Image { get; set; }

        public bool ShowImage { get; set; }

        public bool ShowLabel { get; set; } = true;

        string ICaptioned.Caption => ShowLabel ? Label : "";

        public string KeyTip { get; set; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                _commit?.Taken();
            }
        }

        public new event RibbonControlEventHandler TextChanged;
    }

    /// <summary>A button that opens its items as a menu; Click when the user picks one.</summary>
    public class RibbonGallery : Button, RibbonControl
    {
        private int _selectedIndex = -1;

        public RibbonGallery()
        {
            Items = new RibbonList<RibbonDropDownItem>((i, item) => { }, (i, item) => { });
            AutoSize = true;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public IList<RibbonDropDownItem> Items { get; }

        /// <summary>
        /// This stub ignores ColumnCount because the items open as a one-column menu, whereas
        /// Office lays gallery items out in that many columns.
        /// </summary>
        public int ColumnCount { get; set; }

        public string Label { get => Text; set => Text = value; }

        public bool ShowImage { get; set; }

        /// <summary>
        /// This stub ignores ShowItemLabel, so the menu shows each item's label whatever its value,
        /// unlike Office.
        /// </summary>
        public bool ShowItemLabel { get; set; }

        public string KeyTip { get; set; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public RibbonPosition Position { get; set; }

        public int SelectedItemIndex { get => _selectedIndex; set => _selectedIndex = value; }

        public RibbonDropDownItem SelectedItem
        {
            get => _selectedIndex < 0 ? null : Items[_selectedIndex];
            set => _selectedIndex = Items.IndexOf(value);
        }

        public new event RibbonControlEventHandler Click;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var menu = new ContextMenuStrip();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                menu.Items.Add(Items[i].Label, Items[i].Image, (s, a) => PerformPick(index));
            }

            menu.Show(this, new Point(0, Height));
        }

        /// <summary>What the user's pick of an item does: select it, then raise Click.</summary>
        public void PerformPick(int index)
        {
            _selectedIndex = index;
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }
}
