// Stands in for the Infragistics dock manager (Infragistics.Win.UltraWinDock): the manager, which shows
// its dock areas at the edges of the host form (a panel and a splitter each), tab groups as tab
// controls and split groups side by side, and the events the editor handles. Dragging a caption to
// another edge of the form re-docks its area; there is no floating and no auto-hide.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	#region Enums, event arguments and delegates
	public enum AnimationSpeed { Fast }
	public enum DragWindowStyle { WindowsDefault }
	public enum PropertyIds { DockAreaPanes, AddPane, DockAreaLocation }
	public enum DockChangeType { Dock, Float }
	public enum CloseButtonBehavior { Default, TabInTabGroup }

	public delegate void BeforeDockChangeEventHandler(object sender, BeforeDockChangeEventArgs e);
	public delegate void PaneHiddenEventHandler(object sender, PaneHiddenEventArgs e);

	public class BeforeDockChangeEventArgs : CancelEventArgs
	{
		public BeforeDockChangeEventArgs(DockChangeType changeType) { ChangeType = changeType; }

		public DockChangeType ChangeType { get; }
	}

	public class PaneHiddenEventArgs : EventArgs
	{
		public PaneHiddenEventArgs(DockablePaneBase pane) { Pane = pane; }

		public DockablePaneBase Pane { get; }
	}

	public class GroupSettings
	{
		/// <summary>TabInTabGroup puts a close button on the caption of a tab group, for its front tab.</summary>
		public CloseButtonBehavior CloseButtonBehavior { get; set; }
	}
	#endregion

	#region Edge controls
	/// <summary>Reserves an edge for unpinned panes; the stand-in never unpins one, so it stays empty.</summary>
	public class UnpinnedTabArea : Control
	{
		public UltraDockManager Owner { get; set; }
	}

	/// <summary>Would fly out unpinned panes; the stand-in never unpins one, so it stays empty.</summary>
	public class AutoHideControl : Control
	{
		public UltraDockManager Owner { get; set; }
	}
	#endregion

	public class DockAreasCollection
	{
		private readonly UltraDockManager m_manager;
		internal readonly List<DockAreaPane> m_items = new List<DockAreaPane>();

		internal DockAreasCollection(UltraDockManager manager) { m_manager = manager; }

		public int Count => m_items.Count;
		public DockAreaPane this[int index] => m_items[index];
		/// <summary>Null when no area has the key.</summary>
		public DockAreaPane this[string key] => m_items.Find(a => a.Key == key);

		public void Add(DockAreaPane area)
		{
			if (area.m_manager != null) return;
			area.m_manager = m_manager;
			m_items.Add(area);
			m_manager.Refresh();
		}
	}

	public class UltraDockManager : UltraComponentBase, ISupportInitialize
	{
		#region Fields
		private Control m_hostControl;
		private bool m_visible = true;
		private bool m_initializing;
		// Set while the views are rebuilt, so the old ones' events change nothing.
		private bool m_refreshing;
		// Copy each pane's Text and TextTab into the captions and tabs now shown.
		private readonly List<Action> m_textUpdaters = new List<Action>();
		#endregion

		public UltraDockManager(IContainer container)
		{
			container?.Add(this);
			DockAreas = new DockAreasCollection(this);
		}

		#region Properties
		public AnimationSpeed AnimationSpeed { get; set; }
		public int AutoHideDelay { get; set; }
		public DragWindowStyle DragWindowStyle { get; set; }
		public string SettingsKey { get; set; }
		public bool UseDefaultContextMenus { get; set; }
		/// <summary>A close button on every caption.</summary>
		public bool ShowCloseButton { get; set; } = true;
		public DockAreasCollection DockAreas { get; }
		public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
		public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();

		/// <summary>The form whose edges hold the dock areas.</summary>
		public Control HostControl
		{
			get { return m_hostControl; }
			set { m_hostControl = value; Refresh(); }
		}

		/// <summary>Shows or hides the whole docking UI; the panes keep their own state.</summary>
		public bool Visible
		{
			get { return m_visible; }
			set { m_visible = value; Refresh(); }
		}
		#endregion

		#region Events
		public event BeforeDockChangeEventHandler BeforeDockChange;
		public event PaneHiddenEventHandler PaneHidden;
		#endregion

		#region Methods
		public void BeginInit() { m_initializing = true; }

		public void EndInit()
		{
			m_initializing = false;
			Refresh();
		}

		/// <summary>Closes every pane of every area.</summary>
		public void HideAll()
		{
			Change(() => { foreach (DockablePaneBase p in AllPanes()) p.m_closed = true; });
		}

		public DockableControlPane PaneFromControl(Control control)
		{
			foreach (DockablePaneBase p in AllPanes())
			{
				DockableControlPane c = p as DockableControlPane;
				if (c != null && c.Control == control) return c;
			}
			return null;
		}

		internal static IEnumerable<DockablePaneBase> Subtree(DockablePaneBase pane)
		{
			yield return pane;
			DockableGroupPane group = pane as DockableGroupPane;
			if (group == null) yield break;
			foreach (DockablePaneBase child in group.Panes.m_items.ToArray())
				foreach (DockablePaneBase p in Subtree(child)) yield return p;
		}

		private List<DockablePaneBase> AllPanes()
		{
			List<DockablePaneBase> panes = new List<DockablePaneBase>();
			foreach (DockAreaPane area in DockAreas.m_items) panes.AddRange(Subtree(area));
			return panes;
		}

		/// <summary>Runs a change of the shown state, redraws, then raises PaneHidden for each control pane it hid.</summary>
		internal void Change(Action action)
		{
			List<DockablePaneBase> shown = AllPanes().FindAll(p => p is DockableControlPane && p.IsVisible);
			action();
			Refresh();
			foreach (DockablePaneBase p in shown)
				if (!p.IsVisible) PaneHidden?.Invoke(this, new PaneHiddenEventArgs(p));
		}

		internal void UpdateTexts()
		{
			foreach (Action update in m_textUpdaters) update();
		}
		#endregion

		#region Showing the areas in the host form
		// Holds a pane's control or a group's view. Each refresh takes every pane's control off its
		// parent (a view, or the form where the designer put it) and puts the shown ones back.
		private sealed class PaneView : Panel { }

		// The form edge of each DockedLocation.
		private static readonly DockStyle[] s_edges = { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom };

		/// <summary>Rebuilds the views of all areas from the pane tree.</summary>
		internal void Refresh()
		{
			if (m_hostControl == null || m_initializing) return;
			m_refreshing = true;
			m_hostControl.SuspendLayout();
			m_textUpdaters.Clear();
			foreach (DockablePaneBase p in AllPanes())
			{
				DockableControlPane c = p as DockableControlPane;
				if (c != null && c.Control.Parent != null) c.Control.Parent.Controls.Remove(c.Control);
			}
			foreach (DockAreaPane area in DockAreas.m_items)
			{
				if (area.m_host == null) CreateHost(area);
				Panel host = area.m_host;
				if (host.Controls.Count > 0) host.Controls[0].Dispose();
				bool show = m_visible && area.HasContent;
				if (show)
				{
					Control view = BuildView(area, false);
					view.Dock = DockStyle.Fill;
					host.Controls.Add(view);
				}
				DockStyle edge = s_edges[(int)area.m_location];
				host.Dock = area.m_splitter.Dock = edge;
				if (edge == DockStyle.Left || edge == DockStyle.Right) host.Width = area.m_size.Width;
				else host.Height = area.m_size.Height;
				host.Visible = area.m_splitter.Visible = show;
			}
			m_hostControl.ResumeLayout();
			m_refreshing = false;
		}

		private void CreateHost(DockAreaPane area)
		{
			area.m_host = new Panel();
			area.m_splitter = new Splitter();
			area.m_splitter.SplitterMoved += (s, e) =>
			{
				Size size = area.m_host.Size;
				bool across = area.m_host.Dock == DockStyle.Left || area.m_host.Dock == DockStyle.Right;
				area.m_size = across ? new Size(size.Width, area.m_size.Height) : new Size(area.m_size.Width, size.Height);
			};
			m_hostControl.Controls.Add(area.m_host);
			m_hostControl.Controls.Add(area.m_splitter);
			PlaceHost(area);
		}

		/// <summary>
		/// Docks the area inside every edge control already there, but before a fill control: WinForms
		/// docks from the back of the z-order (the MDI client always last), and the splitter must come
		/// right after its area.
		/// </summary>
		private void PlaceHost(DockAreaPane area)
		{
			Control.ControlCollection controls = m_hostControl.Controls;
			int fill = -1;
			for (int i = 0; i < controls.Count && fill < 0; i++)
				if (controls[i].Dock == DockStyle.Fill && !(controls[i] is MdiClient)) fill = i;
			controls.SetChildIndex(area.m_host, fill + 1);
			controls.SetChildIndex(area.m_splitter, fill + 1);
		}

		private Control BuildView(DockablePaneBase pane, bool caption)
		{
			PaneView view = new PaneView();
			DockableControlPane control = pane as DockableControlPane;
			DockableGroupPane group = pane as DockableGroupPane;
			bool tabs = group != null && group.ChildPaneStyle == ChildPaneStyle.TabGroup;
			if (control != null)
			{
				control.Control.Dock = DockStyle.Fill;
				view.Controls.Add(control.Control);
			}
			else if (tabs) view.Controls.Add(BuildTabs(group));
			else BuildSplit(group, view);
			// A split group has no caption of its own: each of its panes has one.
			if (caption && (control != null || tabs)) view.Controls.Add(BuildCaption(pane));
			return view;
		}

		private Control BuildTabs(DockableGroupPane group)
		{
			TabControl tabControl = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
			List<DockablePaneBase> shown = group.Panes.m_items.FindAll(p => p.HasContent);
			foreach (DockablePaneBase child in shown)
			{
				TabPage page = new TabPage(child.TextTab);
				Control view = BuildView(child, false);
				view.Dock = DockStyle.Fill;
				page.Controls.Add(view);
				tabControl.TabPages.Add(page);
				m_textUpdaters.Add(() => page.Text = child.TextTab);
			}
			if (!shown.Contains(group.m_active)) group.m_active = shown[0];
			tabControl.SelectedIndex = shown.IndexOf(group.m_active);
			tabControl.SelectedIndexChanged += (s, e) =>
			{
				if (m_refreshing || tabControl.SelectedIndex < 0) return;
				group.m_active = shown[tabControl.SelectedIndex];
				UpdateTexts();
			};
			return tabControl;
		}

		/// <summary>
		/// Puts the shown panes side by side with splitters between them. They share the group's width in
		/// proportion to their Size widths, which the splitters change.
		/// </summary>
		private void BuildSplit(DockableGroupPane group, Control view)
		{
			List<DockablePaneBase> shown = group.Panes.m_items.FindAll(p => p.HasContent);
			Control[] views = new Control[shown.Count];
			for (int i = shown.Count - 1; i >= 0; i--)
			{
				DockablePaneBase child = shown[i];
				Control childView = views[i] = BuildView(child, true);
				childView.Dock = i == shown.Count - 1 ? DockStyle.Fill : DockStyle.Left;
				if (i < shown.Count - 1)
				{
					Splitter splitter = new Splitter { Dock = DockStyle.Left };
					splitter.SplitterMoved += (s, e) =>
					{
						for (int k = 0; k < shown.Count; k++) shown[k].m_size = new Size(views[k].Width, shown[k].m_size.Height);
					};
					view.Controls.Add(splitter);
				}
				view.Controls.Add(childView);
			}
			// From size zero, so the first layout shares the width out.
			view.Size = Size.Empty;
			view.Resize += (s, e) =>
			{
				int total = 0, width = view.ClientSize.Width;
				foreach (DockablePaneBase child in shown) total += child.m_size.Width;
				foreach (Control c in view.Controls)
					if (c is Splitter) width -= c.Width;
				if (total <= 0 || width <= 0) return;
				for (int i = 0; i < shown.Count - 1; i++) views[i].Width = shown[i].m_size.Width * width / total;
			};
		}

		/// <summary>
		/// The caption of a control pane or (for its front pane) of a tab group. Dragging it to another
		/// edge of the form re-docks the area.
		/// </summary>
		private Control BuildCaption(DockablePaneBase pane)
		{
			AppearanceData look = DefaultPaneSettings.CaptionAppearance;
			Font font = m_hostControl.Font;
			Label caption = new Label
			{
				Dock = DockStyle.Top,
				BackColor = SystemColors.ActiveCaption,
				ForeColor = look.ForeColor,
				TextAlign = ContentAlignment.MiddleLeft,
				Font = new Font(font.FontFamily, look.FontData.SizeInPoints > 0 ? look.FontData.SizeInPoints : font.SizeInPoints,
					look.FontData.Bold == DefaultableBoolean.True ? FontStyle.Bold : FontStyle.Regular),
			};
			caption.Height = caption.Font.Height + 6;
			DockableGroupPane group = pane as DockableGroupPane;
			Func<DockablePaneBase> subject = () => group != null ? group.m_active : pane;
			Action update = () => caption.Text = subject().Text;
			update();
			m_textUpdaters.Add(update);

			if (ShowCloseButton || (group != null && DefaultGroupSettings.CloseButtonBehavior == CloseButtonBehavior.TabInTabGroup))
			{
				Label close = new Label { Text = "×", Dock = DockStyle.Right, Width = caption.Height, TextAlign = ContentAlignment.MiddleCenter };
				// Later, as closing disposes the caption.
				close.Click += (s, e) => m_hostControl.BeginInvoke((Action)(() => subject().Close()));
				caption.Controls.Add(close);
			}

			Point down = Point.Empty;
			caption.MouseDown += (s, e) => down = e.Location;
			caption.MouseUp += (s, e) =>
			{
				if (e.Button == MouseButtons.Left && Math.Abs(e.X - down.X) + Math.Abs(e.Y - down.Y) > SystemInformation.DragSize.Width)
				{
					Point dropped = caption.PointToScreen(e.Location);
					m_hostControl.BeginInvoke((Action)(() => Redock(pane.DockAreaPane, dropped)));
				}
			};
			return caption;
		}

		/// <summary>
		/// A caption dropped outside the form asks to float the area, which the stand-in never does;
		/// dropped in the form outside its area, it docks the area at the nearest edge (not the top if a
		/// pane there forbids it) and raises the change chain DockAreaPanes, AddPane, DockAreaLocation.
		/// </summary>
		private void Redock(DockAreaPane area, Point screenPoint)
		{
			Point p = m_hostControl.PointToClient(screenPoint);
			Rectangle client = m_hostControl.ClientRectangle;
			if (area.m_host.Bounds.Contains(p)) return;
			// Distances to the left, right, top and bottom edges, in DockedLocation order.
			int[] distance = { p.X, client.Width - p.X, p.Y, client.Height - p.Y };
			int nearest = 0;
			for (int i = 1; i < distance.Length; i++)
				if (distance[i] < distance[nearest]) nearest = i;
			DockedLocation location = (DockedLocation)nearest;
			bool inside = client.Contains(p);
			if (inside && location == DockedLocation.DockedTop && !TopAllowed(area)) return;

			BeforeDockChangeEventArgs e = new BeforeDockChangeEventArgs(inside ? DockChangeType.Dock : DockChangeType.Float);
			BeforeDockChange?.Invoke(this, e);
			if (e.Cancel || !inside) return;

			area.m_location = location;
			// Re-added last, so it docks innermost at its new edge.
			DockAreas.m_items.Remove(area);
			DockAreas.m_items.Add(area);
			PlaceHost(area);
			Refresh();
			OnPropertyChanged(new PropChangeInfo(DockAreas, PropertyIds.DockAreaPanes,
				new PropChangeInfo(area, PropertyIds.AddPane, new PropChangeInfo(area, PropertyIds.DockAreaLocation, null))));
		}

		private bool TopAllowed(DockAreaPane area)
		{
			if (DefaultPaneSettings.AllowDockTop == DefaultableBoolean.False) return false;
			foreach (DockablePaneBase pane in Subtree(area))
				if (pane.m_settings != null && pane.m_settings.AllowDockTop == DefaultableBoolean.False) return false;
			return true;
		}
		#endregion
	}
}
