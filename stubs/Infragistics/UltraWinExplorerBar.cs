// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the explorer bar of Infragistics.Win.UltraWinExplorerBar, shown either as an explorer bar
// (group headers, each followed by its container, stacked and scrolled) or as an Outlook
// navigation pane (the selected group's container above a stack of group buttons).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    #region Enums and delegates

    /// <summary>
    /// What a group holds.
    /// </summary>
    public enum GroupStyle
    {
        Default,
        ControlContainer
    }

    /// <summary>
    /// The drawing style of an explorer bar.
    /// </summary>
    public enum UltraExplorerBarViewStyle
    {
        Default,
        Office2007
    }

    /// <summary>
    /// How an explorer bar shows its groups.
    /// </summary>
    public enum UltraExplorerBarStyle
    {
        /// <summary>
        /// Group headers, each followed by its container when expanded, stacked top to bottom.
        /// </summary>
        ExplorerBar,

        /// <summary>
        /// The selected group's container above a stack of group buttons.
        /// </summary>
        OutlookNavigationPane
    }

    /// <summary>
    /// Handles a click on a navigation pane group.
    /// </summary>
    public delegate void GroupClickEventHandler(object sender, GroupEventArgs e);

    /// <summary>
    /// Handles the expansion of a group.
    /// </summary>
    public delegate void GroupExpandedEventHandler(object sender, GroupEventArgs e);

    /// <summary>
    /// Handles a group about to collapse; setting Cancel keeps it expanded.
    /// </summary>
    public delegate void GroupCollapsingEventHandler(object sender, CancelableGroupEventArgs e);

    #endregion

    #region Event arguments

    /// <summary>
    /// The group an event is about.
    /// </summary>
    public class GroupEventArgs : EventArgs
    {
        private UltraExplorerBarGroup _group;

        /// <summary>
        /// Creates the arguments for the group.
        /// </summary>
        public GroupEventArgs(UltraExplorerBarGroup group)
        {
            _group = group;
        }

        /// <summary>
        /// The group the event is about.
        /// </summary>
        public UltraExplorerBarGroup Group
        {
            get { return _group; }
        }
    }

    /// <summary>
    /// The group an event is about, with a Cancel flag that stops the action.
    /// </summary>
    public class CancelableGroupEventArgs : CancelEventArgs
    {
        private UltraExplorerBarGroup _group;

        /// <summary>
        /// Creates the arguments for the group.
        /// </summary>
        public CancelableGroupEventArgs(UltraExplorerBarGroup group)
        {
            _group = group;
        }

        /// <summary>
        /// The group the event is about.
        /// </summary>
        public UltraExplorerBarGroup Group
        {
            get { return _group; }
        }
    }

    #endregion

    #region Settings and appearances

    /// <summary>
    /// The appearances of a group's items.
    /// </summary>
    public class UltraExplorerBarItemAppearances
    {
        private Appearance _appearance;

        /// <summary>
        /// The appearance of the items.
        /// </summary>
        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; }
        }
    }

    /// <summary>
    /// The settings of a group's items.
    /// </summary>
    public class UltraExplorerBarItemSettings
    {
        private UltraExplorerBarItemAppearances _appearancesLarge = new UltraExplorerBarItemAppearances();

        /// <summary>
        /// The appearances used with large images.
        /// </summary>
        public UltraExplorerBarItemAppearances AppearancesLarge
        {
            get { return _appearancesLarge; }
        }
    }

    /// <summary>
    /// The appearances of a group: its content and its header (the navigation pane shows the
    /// header appearance's image on the group's button).
    /// </summary>
    public class UltraExplorerBarGroupAppearances
    {
        private Appearance _appearance;
        private Appearance _headerAppearance;

        /// <summary>
        /// The appearance of the group's content.
        /// </summary>
        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; }
        }

        /// <summary>
        /// The appearance of the group's header or button.
        /// </summary>
        public Appearance HeaderAppearance
        {
            get { return _headerAppearance; }
            set { _headerAppearance = value; }
        }
    }

    /// <summary>
    /// The settings of one group, or of all groups of a bar.
    /// </summary>
    public class UltraExplorerBarGroupSettings
    {
        private DefaultableBoolean _allowDrag = DefaultableBoolean.Default;
        private DefaultableBoolean _allowEdit = DefaultableBoolean.Default;
        private DefaultableBoolean _allowItemDrop = DefaultableBoolean.Default;
        private DefaultableBoolean _navigationAllowHide = DefaultableBoolean.Default;
        private DefaultableBoolean _showExpansionIndicator = DefaultableBoolean.Default;
        private DefaultableBoolean _headerVisible = DefaultableBoolean.Default;
        private int _containerHeight;
        private GroupStyle _style = GroupStyle.Default;
        private UltraExplorerBarGroupAppearances _appearancesLarge = new UltraExplorerBarGroupAppearances();
        private UltraExplorerBarGroupAppearances _appearancesSmall = new UltraExplorerBarGroupAppearances();

        /// <summary>
        /// Whether a group can be dragged.
        /// </summary>
        public DefaultableBoolean AllowDrag
        {
            get { return _allowDrag; }
            set { _allowDrag = value; }
        }

        /// <summary>
        /// Whether a group's text can be edited.
        /// </summary>
        public DefaultableBoolean AllowEdit
        {
            get { return _allowEdit; }
            set { _allowEdit = value; }
        }

        /// <summary>
        /// Whether items can be dropped on a group.
        /// </summary>
        public DefaultableBoolean AllowItemDrop
        {
            get { return _allowItemDrop; }
            set { _allowItemDrop = value; }
        }

        /// <summary>
        /// Whether the user can hide a navigation pane group.
        /// </summary>
        public DefaultableBoolean NavigationAllowHide
        {
            get { return _navigationAllowHide; }
            set { _navigationAllowHide = value; }
        }

        /// <summary>
        /// Whether the header shows an expand/collapse indicator.
        /// </summary>
        public DefaultableBoolean ShowExpansionIndicator
        {
            get { return _showExpansionIndicator; }
            set { _showExpansionIndicator = value; }
        }

        /// <summary>
        /// False hides the group's header in an explorer bar; the container is still shown.
        /// </summary>
        public DefaultableBoolean HeaderVisible
        {
            get { return _headerVisible; }
            set { _headerVisible = value; }
        }

        /// <summary>
        /// The height an explorer bar gives the group's container when it first lays it out
        /// (0 keeps the container's own height).
        /// </summary>
        public int ContainerHeight
        {
            get { return _containerHeight; }
            set { _containerHeight = value; }
        }

        /// <summary>
        /// What the group holds.
        /// </summary>
        public GroupStyle Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// The appearances used with large images.
        /// </summary>
        public UltraExplorerBarGroupAppearances AppearancesLarge
        {
            get { return _appearancesLarge; }
        }

        /// <summary>
        /// The appearances used with small images.
        /// </summary>
        public UltraExplorerBarGroupAppearances AppearancesSmall
        {
            get { return _appearancesSmall; }
        }
    }

    #endregion

    #region Container, group and groups collection

    /// <summary>
    /// The control that holds a group's content. It is added to the bar's Controls and
    /// attached to its group through UltraExplorerBarGroup.Container.
    /// </summary>
    public class UltraExplorerBarContainerControl : Panel
    {
        /// <summary>
        /// Creates the container with the colour of a group's body.
        /// </summary>
        public UltraExplorerBarContainerControl()
        {
            BackColor = Color.FromArgb(197, 210, 240);
        }
    }

    /// <summary>
    /// A group of an explorer bar: a header (or navigation pane button) and a container.
    /// </summary>
    public class UltraExplorerBarGroup
    {
        private UltraExplorerBar _bar;
        private UltraExplorerBar.GroupHeader _header;
        private UltraExplorerBarContainerControl _container;
        private string _key = string.Empty;
        private string _text = string.Empty;
        private UltraExplorerBarGroupSettings _settings = new UltraExplorerBarGroupSettings();
        private UltraExplorerBarItemSettings _itemSettings = new UltraExplorerBarItemSettings();
        private bool _visible = true;
        private bool _enabled = true;
        private bool _expanded = true;
        private bool _containerHeightApplied;

        /// <summary>
        /// The control shown as the group's content.
        /// </summary>
        public UltraExplorerBarContainerControl Container
        {
            get { return _container; }
            set
            {
                _container = value;
                _containerHeightApplied = false;
                if (_bar != null)
                    _bar.PerformLayout();
            }
        }

        /// <summary>
        /// The key the group is found by in the bar's Groups.
        /// </summary>
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// The caption of the header or button.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                if (_header != null)
                    _header.Invalidate();
            }
        }

        /// <summary>
        /// The group's own settings.
        /// </summary>
        public UltraExplorerBarGroupSettings Settings
        {
            get { return _settings; }
        }

        /// <summary>
        /// The settings of the group's items.
        /// </summary>
        public UltraExplorerBarItemSettings ItemSettings
        {
            get { return _itemSettings; }
        }

        /// <summary>
        /// True when the group is the bar's selected group. Setting true selects it (in a
        /// navigation pane its container is then shown) without raising GroupClick.
        /// </summary>
        public bool Selected
        {
            get { return _bar != null && _bar.SelectedGroup == this; }
            set
            {
                if (value && _bar != null)
                    _bar.SelectGroup(this);
            }
        }

        /// <summary>
        /// False hides the whole group; the other groups close up.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (_bar != null)
                    _bar.PerformLayout();
            }
        }

        /// <summary>
        /// False disables the group's header or navigation pane button.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                if (_header != null)
                {
                    _header.Enabled = value;
                    _header.Invalidate();
                }
            }
        }

        /// <summary>
        /// The bar the group belongs to.
        /// </summary>
        internal UltraExplorerBar Bar
        {
            get { return _bar; }
            set { _bar = value; }
        }

        /// <summary>
        /// The header or navigation pane button of the group.
        /// </summary>
        internal UltraExplorerBar.GroupHeader Header
        {
            get { return _header; }
            set { _header = value; }
        }

        /// <summary>
        /// Whether an explorer bar shows the group's container.
        /// </summary>
        internal bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; }
        }

        /// <summary>
        /// Whether Settings.ContainerHeight has been given to the current container.
        /// </summary>
        internal bool ContainerHeightApplied
        {
            get { return _containerHeightApplied; }
            set { _containerHeightApplied = value; }
        }
    }

    /// <summary>
    /// The groups of an explorer bar, in display order.
    /// </summary>
    public class UltraExplorerBarGroupsCollection
    {
        private UltraExplorerBar _owner;
        private List<UltraExplorerBarGroup> _groups = new List<UltraExplorerBarGroup>();

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The group with the key, or null when there is none.
        /// </summary>
        public UltraExplorerBarGroup this[string key]
        {
            get
            {
                foreach (UltraExplorerBarGroup group in _groups)
                {
                    if (group.Key == key)
                        return group;
                }
                return null;
            }
        }

        /// <summary>
        /// Appends the groups in order.
        /// </summary>
        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (UltraExplorerBarGroup group in groups)
            {
                _groups.Add(group);
                _owner.AttachGroup(group);
            }
            _owner.PerformLayout();
        }

        /// <summary>
        /// The groups in display order.
        /// </summary>
        internal List<UltraExplorerBarGroup> List
        {
            get { return _groups; }
        }
    }

    #endregion

    /// <summary>
    /// A bar of groups. As an explorer bar (the default Style) it stacks each visible group's
    /// header and, when the group is expanded, its container from top to bottom, with
    /// Margins around the stack and GroupSpacing between groups, and scrolls when the stack is
    /// taller than the bar; clicking a header collapses or expands the group. As an Outlook
    /// navigation pane it shows only the selected group's container, above a button per
    /// visible group; clicking a button selects its group and raises GroupClick.
    /// </summary>
    public class UltraExplorerBar : Control, ISupportInitialize
    {
        private const int HeaderHeight = 20;
        private const int NavigationButtonHeight = 32;
        private const int ContainerPadding = 3;

        private static readonly object EventGroupClick = new object();
        private static readonly object EventGroupExpanded = new object();
        private static readonly object EventGroupCollapsing = new object();
        private static readonly object EventNavigationPaneExpanded = new object();

        private UltraExplorerBarGroupsCollection _groups;
        private UltraExplorerBarGroupSettings _groupSettings = new UltraExplorerBarGroupSettings();
        private Margins _margins = new Margins();
        private int _groupSpacing;
        private bool _navigationAllowGroupReorder = true;
        private bool _navigationCurrentGroupAreaHeaderVisible = true;
        private bool _showDefaultContextMenu = true;
        private DefaultableBoolean _useOsThemes = DefaultableBoolean.Default;
        private UltraExplorerBarViewStyle _viewStyle = UltraExplorerBarViewStyle.Default;
        private UltraExplorerBarStyle _style = UltraExplorerBarStyle.ExplorerBar;
        private Size _imageSizeLarge = new Size(32, 32);
        private Infragistics.Win.UltraWinScrollBar.ScrollBarLook _scrollBarLook;
        private bool _useLargeNavigationOverflowButtonImages;
        private UltraExplorerBarGroup _selectedGroup;
        private bool _initializing;
        private bool _layingOut;
        private VScrollBar _scrollBar = new VScrollBar();
        private int _scrollOffset;

        /// <summary>
        /// Creates an empty explorer bar.
        /// </summary>
        public UltraExplorerBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            _groups = new UltraExplorerBarGroupsCollection(this);
            BackColor = Office2007ColorTable.Colors.OutlookNavPaneGroupHeaderGradientLight;
            _scrollBar.Visible = false;
            _scrollBar.SmallChange = HeaderHeight;
            _scrollBar.ValueChanged += new EventHandler(HandleScroll);
            Controls.Add(_scrollBar);
        }

        #region Properties

        /// <summary>
        /// The groups, in display order.
        /// </summary>
        public UltraExplorerBarGroupsCollection Groups
        {
            get { return _groups; }
        }

        /// <summary>
        /// The settings of all groups.
        /// </summary>
        public UltraExplorerBarGroupSettings GroupSettings
        {
            get { return _groupSettings; }
        }

        /// <summary>
        /// The space between two groups of an explorer bar.
        /// </summary>
        public int GroupSpacing
        {
            get { return _groupSpacing; }
            set
            {
                _groupSpacing = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// The space around the stack of groups of an explorer bar.
        /// </summary>
        public Margins Margins
        {
            get { return _margins; }
        }

        /// <summary>
        /// Whether the user can reorder navigation pane groups.
        /// </summary>
        public bool NavigationAllowGroupReorder
        {
            get { return _navigationAllowGroupReorder; }
            set { _navigationAllowGroupReorder = value; }
        }

        /// <summary>
        /// Whether the navigation pane shows the current group's header above its container.
        /// </summary>
        public bool NavigationCurrentGroupAreaHeaderVisible
        {
            get { return _navigationCurrentGroupAreaHeaderVisible; }
            set { _navigationCurrentGroupAreaHeaderVisible = value; }
        }

        /// <summary>
        /// Whether the bar shows its own context menu.
        /// </summary>
        public bool ShowDefaultContextMenu
        {
            get { return _showDefaultContextMenu; }
            set { _showDefaultContextMenu = value; }
        }

        /// <summary>
        /// Whether the bar draws with the operating system's themes.
        /// </summary>
        public DefaultableBoolean UseOsThemes
        {
            get { return _useOsThemes; }
            set { _useOsThemes = value; }
        }

        /// <summary>
        /// The drawing style.
        /// </summary>
        public UltraExplorerBarViewStyle ViewStyle
        {
            get { return _viewStyle; }
            set { _viewStyle = value; }
        }

        /// <summary>
        /// Explorer bar or Outlook navigation pane.
        /// </summary>
        public UltraExplorerBarStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                PerformLayout();
                Invalidate(true);
            }
        }

        /// <summary>
        /// The size of large images.
        /// </summary>
        public Size ImageSizeLarge
        {
            get { return _imageSizeLarge; }
            set { _imageSizeLarge = value; }
        }

        /// <summary>
        /// The look of the scroll bars.
        /// </summary>
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook
        {
            get { return _scrollBarLook; }
            set { _scrollBarLook = value; }
        }

        /// <summary>
        /// Whether the navigation pane's overflow buttons use large images.
        /// </summary>
        public bool UseLargeNavigationOverflowButtonImages
        {
            get { return _useLargeNavigationOverflowButtonImages; }
            set { _useLargeNavigationOverflowButtonImages = value; }
        }

        /// <summary>
        /// The selected group: the first group until another is selected.
        /// </summary>
        public UltraExplorerBarGroup SelectedGroup
        {
            get { return _selectedGroup; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the user clicks a navigation pane button, after its group is selected.
        /// </summary>
        public event GroupClickEventHandler GroupClick
        {
            add { Events.AddHandler(EventGroupClick, value); }
            remove { Events.RemoveHandler(EventGroupClick, value); }
        }

        /// <summary>
        /// Raised after the user expands a group of an explorer bar.
        /// </summary>
        public event GroupExpandedEventHandler GroupExpanded
        {
            add { Events.AddHandler(EventGroupExpanded, value); }
            remove { Events.RemoveHandler(EventGroupExpanded, value); }
        }

        /// <summary>
        /// Raised before a group of an explorer bar collapses; Cancel keeps it expanded.
        /// </summary>
        public event GroupCollapsingEventHandler GroupCollapsing
        {
            add { Events.AddHandler(EventGroupCollapsing, value); }
            remove { Events.RemoveHandler(EventGroupCollapsing, value); }
        }

        /// <summary>
        /// Raised when a collapsed navigation pane is expanded. This pane cannot be collapsed,
        /// so the event is never raised.
        /// </summary>
        public event EventHandler NavigationPaneExpanded
        {
            add { Events.AddHandler(EventNavigationPaneExpanded, value); }
            remove { Events.RemoveHandler(EventNavigationPaneExpanded, value); }
        }

        #endregion

        #region ISupportInitialize

        /// <summary>
        /// Holds the layout back while the designer code sets the bar up.
        /// </summary>
        public void BeginInit()
        {
            _initializing = true;
        }

        /// <summary>
        /// Lays the groups out once the designer code is done, at once: the designer code
        /// resumes the suspended layout without performing it.
        /// </summary>
        public void EndInit()
        {
            _initializing = false;
            LayoutGroups();
        }

        #endregion

        #region Groups

        /// <summary>
        /// Joins a group added to Groups to the bar and gives it its header or button.
        /// </summary>
        internal void AttachGroup(UltraExplorerBarGroup group)
        {
            group.Bar = this;
            group.Header = new GroupHeader(this, group);
            group.Header.Enabled = group.Enabled;
            Controls.Add(group.Header);
            if (_selectedGroup == null)
                _selectedGroup = group;
        }

        /// <summary>
        /// Makes the group the selected one and shows it.
        /// </summary>
        internal void SelectGroup(UltraExplorerBarGroup group)
        {
            _selectedGroup = group;
            foreach (UltraExplorerBarGroup other in _groups.List)
                other.Header.Invalidate();
            PerformLayout();
        }

        /// <summary>
        /// A click on a group's header or button: in a navigation pane it selects the group
        /// and raises GroupClick; in an explorer bar it collapses the group (unless
        /// GroupCollapsing cancels) or expands it and raises GroupExpanded.
        /// </summary>
        internal void HeaderClicked(UltraExplorerBarGroup group)
        {
            if (_style == UltraExplorerBarStyle.OutlookNavigationPane)
            {
                SelectGroup(group);
                GroupClickEventHandler clickHandler = (GroupClickEventHandler)Events[EventGroupClick];
                if (clickHandler != null)
                    clickHandler(this, new GroupEventArgs(group));
            }
            else if (group.Expanded)
            {
                CancelableGroupEventArgs e = new CancelableGroupEventArgs(group);
                GroupCollapsingEventHandler collapsingHandler = (GroupCollapsingEventHandler)Events[EventGroupCollapsing];
                if (collapsingHandler != null)
                    collapsingHandler(this, e);
                if (!e.Cancel)
                {
                    group.Expanded = false;
                    PerformLayout();
                }
            }
            else
            {
                group.Expanded = true;
                PerformLayout();
                GroupExpandedEventHandler expandedHandler = (GroupExpandedEventHandler)Events[EventGroupExpanded];
                if (expandedHandler != null)
                    expandedHandler(this, new GroupEventArgs(group));
            }
        }

        #endregion

        #region Layout and painting

        /// <summary>
        /// Follows the size of the containers: a container whose height changes moves the
        /// groups below it.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraExplorerBarContainerControl)
                e.Control.SizeChanged += new EventHandler(HandleContainerSizeChanged);
        }

        /// <summary>
        /// Stops following a removed container.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (e.Control is UltraExplorerBarContainerControl)
                e.Control.SizeChanged -= new EventHandler(HandleContainerSizeChanged);
            base.OnControlRemoved(e);
        }

        private void HandleContainerSizeChanged(object sender, EventArgs e)
        {
            if (!_layingOut)
                PerformLayout();
        }

        /// <summary>
        /// Places the headers, buttons and containers for the current Style.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (!_initializing)
                LayoutGroups();
        }

        /// <summary>
        /// Places the headers, buttons and containers for the current Style; containers that
        /// belong to no group are hidden.
        /// </summary>
        private void LayoutGroups()
        {
            if (_layingOut)
                return;
            _layingOut = true;
            try
            {
                foreach (Control control in Controls)
                {
                    if (control is UltraExplorerBarContainerControl && FindGroup(control) == null)
                        control.Visible = false;
                }
                if (_style == UltraExplorerBarStyle.OutlookNavigationPane)
                    LayoutNavigationPane();
                else
                    LayoutExplorerBar();
            }
            finally
            {
                _layingOut = false;
            }
            Invalidate();
        }

        private UltraExplorerBarGroup FindGroup(Control container)
        {
            foreach (UltraExplorerBarGroup group in _groups.List)
            {
                if (group.Container == container)
                    return group;
            }
            return null;
        }

        /// <summary>
        /// Stacks the visible groups: header (unless hidden by Settings.HeaderVisible), then the
        /// container when expanded, GroupSpacing apart, inside Margins. A stack taller than the
        /// bar gets a vertical scroll bar at the right edge.
        /// </summary>
        private void LayoutExplorerBar()
        {
            int stackHeight = _margins.Top + _margins.Bottom;
            bool first = true;
            foreach (UltraExplorerBarGroup group in _groups.List)
            {
                UltraExplorerBarContainerControl container = group.Container;
                if (container != null && !group.ContainerHeightApplied)
                {
                    if (group.Settings.ContainerHeight > 0)
                        container.Height = group.Settings.ContainerHeight;
                    group.ContainerHeightApplied = true;
                }
                if (!group.Visible)
                    continue;
                if (!first)
                    stackHeight += _groupSpacing;
                first = false;
                if (group.Settings.HeaderVisible != DefaultableBoolean.False)
                    stackHeight += HeaderHeight;
                if (container != null && group.Expanded)
                    stackHeight += container.Height + 2 * ContainerPadding;
            }

            int clientWidth = ClientSize.Width;
            int clientHeight = ClientSize.Height;
            if (stackHeight > clientHeight && clientHeight > 0)
            {
                _scrollOffset = Math.Max(0, Math.Min(_scrollOffset, stackHeight - clientHeight));
                _scrollBar.SetBounds(clientWidth - _scrollBar.Width, 0, _scrollBar.Width, clientHeight);
                _scrollBar.Maximum = stackHeight - 1;
                _scrollBar.LargeChange = clientHeight;
                _scrollBar.Value = _scrollOffset;
                _scrollBar.Visible = true;
                clientWidth -= _scrollBar.Width;
            }
            else
            {
                _scrollOffset = 0;
                _scrollBar.Visible = false;
            }

            int left = _margins.Left;
            int width = Math.Max(0, clientWidth - _margins.Left - _margins.Right);
            int y = _margins.Top - _scrollOffset;
            first = true;
            foreach (UltraExplorerBarGroup group in _groups.List)
            {
                UltraExplorerBarContainerControl container = group.Container;
                if (!group.Visible)
                {
                    group.Header.Visible = false;
                    if (container != null)
                        container.Visible = false;
                    continue;
                }
                if (!first)
                    y += _groupSpacing;
                first = false;

                if (group.Settings.HeaderVisible != DefaultableBoolean.False)
                {
                    group.Header.SetBounds(left, y, width, HeaderHeight);
                    group.Header.Visible = true;
                    y += HeaderHeight;
                }
                else
                {
                    group.Header.Visible = false;
                }

                if (container == null)
                    continue;
                if (group.Expanded)
                {
                    container.SetBounds(left + ContainerPadding, y + ContainerPadding,
                        Math.Max(0, width - 2 * ContainerPadding), container.Height);
                    container.Visible = true;
                    y += container.Height + 2 * ContainerPadding;
                }
                else
                {
                    container.Visible = false;
                }
            }
        }

        private void HandleScroll(object sender, EventArgs e)
        {
            if (_layingOut)
                return;
            _scrollOffset = _scrollBar.Value;
            PerformLayout();
        }

        /// <summary>
        /// Scrolls an explorer bar with the mouse wheel.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_scrollBar.Visible)
            {
                _scrollOffset -= e.Delta / 120 * _scrollBar.SmallChange * 3;
                PerformLayout();
            }
        }

        /// <summary>
        /// Puts a button per visible group at the bottom, and the selected group's container
        /// in the area above them; every other container is hidden.
        /// </summary>
        private void LayoutNavigationPane()
        {
            int shown = 0;
            _scrollBar.Visible = false;
            foreach (UltraExplorerBarGroup group in _groups.List)
            {
                if (group.Visible)
                    shown++;
            }
            int width = Math.Max(0, ClientSize.Width - 2);
            int buttonsTop = ClientSize.Height - 1 - shown * NavigationButtonHeight;
            int y = buttonsTop;
            foreach (UltraExplorerBarGroup group in _groups.List)
            {
                UltraExplorerBarContainerControl container = group.Container;
                if (group.Visible)
                {
                    group.Header.SetBounds(1, y, width, NavigationButtonHeight);
                    group.Header.Visible = true;
                    y += NavigationButtonHeight;
                }
                else
                {
                    group.Header.Visible = false;
                }
                if (container == null)
                    continue;
                if (group == _selectedGroup && group.Visible)
                {
                    container.SetBounds(1, 1, width, Math.Max(0, buttonsTop - 1));
                    container.Visible = true;
                }
                else
                {
                    container.Visible = false;
                }
            }
        }

        /// <summary>
        /// Draws the pane's border, or a border around each shown container of an explorer bar.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Office2007ColorTable.Colors.OutlookNavPaneBorder))
            {
                if (_style == UltraExplorerBarStyle.OutlookNavigationPane)
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                    return;
                }
                foreach (UltraExplorerBarGroup group in _groups.List)
                {
                    Control container = group.Container;
                    if (container == null || !container.Visible)
                        continue;
                    Rectangle body = container.Bounds;
                    body.Inflate(ContainerPadding, ContainerPadding);
                    using (SolidBrush brush = new SolidBrush(container.BackColor))
                    {
                        e.Graphics.FillRectangle(brush, body);
                    }
                    e.Graphics.DrawRectangle(pen, body.X, body.Y, body.Width - 1, body.Height - 1);
                }
            }
        }

        #endregion

        /// <summary>
        /// The header of a group in an explorer bar, or its button in a navigation pane.
        /// </summary>
        internal class GroupHeader : Control
        {
            private UltraExplorerBar _bar;
            private UltraExplorerBarGroup _group;
            private bool _hot;

            public GroupHeader(UltraExplorerBar bar, UltraExplorerBarGroup group)
            {
                _bar = bar;
                _group = group;
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
                SetStyle(ControlStyles.Selectable, false);
            }

            protected override void OnMouseEnter(EventArgs e)
            {
                _hot = true;
                Invalidate();
                base.OnMouseEnter(e);
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                _hot = false;
                Invalidate();
                base.OnMouseLeave(e);
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                if (e.Button == MouseButtons.Left)
                    _bar.HeaderClicked(_group);
            }

            /// <summary>
            /// A gradient band with the group's text: blue, yellow under the mouse and orange
            /// for the selected navigation pane group; a navigation pane button also shows
            /// the image of the group's large header appearance.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Office2007ColorTable colors = Office2007ColorTable.Colors;
                bool navigation = _bar.Style == UltraExplorerBarStyle.OutlookNavigationPane;
                Color light = colors.OutlookNavPaneGroupHeaderGradientLight;
                Color dark = colors.OutlookNavPaneGroupHeaderGradientDark;
                if (navigation && _group.Selected)
                {
                    light = colors.OutlookNavPaneHotSelectedGroupHeaderGradientLight;
                    dark = colors.OutlookNavPaneHotSelectedGroupHeaderGradientDark;
                }
                else if (_hot && Enabled)
                {
                    light = colors.OutlookNavPaneHotGroupHeaderGradientLight;
                    dark = colors.OutlookNavPaneHotGroupHeaderGradientDark;
                }
                Rectangle bounds = ClientRectangle;
                if (bounds.Width <= 0 || bounds.Height <= 0)
                    return;
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, light, dark, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
                using (Pen pen = new Pen(colors.OutlookNavPaneBorder))
                {
                    if (navigation)
                        e.Graphics.DrawLine(pen, 0, 0, bounds.Width, 0);
                    else
                        e.Graphics.DrawRectangle(pen, 0, 0, bounds.Width - 1, bounds.Height - 1);
                }

                int textLeft = 6;
                if (navigation)
                {
                    Appearance appearance = _group.Settings.AppearancesLarge.HeaderAppearance;
                    Image image = appearance == null ? null : appearance.Image as Image;
                    Size imageSize = _bar.ImageSizeLarge;
                    if (image != null)
                        e.Graphics.DrawImage(image, new Rectangle(6, (bounds.Height - imageSize.Height) / 2, imageSize.Width, imageSize.Height));
                    textLeft = 12 + imageSize.Width;
                }
                Color textColor = Enabled ? (_hot ? colors.OutlookNavPaneHotGroupHeaderForecolor : colors.OutlookNavPaneGroupHeaderForecolor) : SystemColors.GrayText;
                Rectangle textBounds = new Rectangle(textLeft, 0, Math.Max(0, bounds.Width - textLeft - 4), bounds.Height);
                using (Font font = new Font(Font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(e.Graphics, _group.Text, font, textBounds, textColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis |
                        TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                }
            }
        }
    }
}
