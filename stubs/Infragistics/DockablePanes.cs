// Stands in for the Infragistics dock manager (Infragistics.Win.UltraWinDock): the pane tree. A control
// pane hosts one control, a group holds panes (as tabs or side by side), and a dock area is the
// outermost group, shown at one edge of the host form once it is added to a manager.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }
	public enum ChildPaneStyle { HorizontalSplit, TabGroup }

	public class PaneSettings
	{
		private AppearanceData m_captionAppearance;

		public DefaultableBoolean AllowDockTop { get; set; }
		public AppearanceData CaptionAppearance => m_captionAppearance ?? (m_captionAppearance = new AppearanceData());
	}

	public abstract class DockablePaneBase
	{
		#region Fields
		internal DockableGroupPane m_parent;
		// Closed by Close() or HideAll(); the pane stays in its group and shows again with Show().
		internal bool m_closed;
		internal Size m_size;
		internal string m_text = "";
		internal string m_textTab = "";
		internal PaneSettings m_settings;
		#endregion

		#region Properties
		public string Key { get; set; }
		public Size MinimumSize { get; set; }
		public Size MaximumSize { get; set; }
		public bool Closed => m_closed;
		public DockableGroupPane Parent => m_parent;
		// Panes only ever dock here, so the docked parent is the group and there is no floating one.
		public DockableGroupPane ParentDocked => m_parent;
		public DockableGroupPane ParentFloating => null;
		public PaneSettings Settings => m_settings ?? (m_settings = new PaneSettings());

		/// <summary>Caption of the pane.</summary>
		public string Text
		{
			get { return m_text; }
			set { m_text = value; Manager?.UpdateTexts(); }
		}

		/// <summary>Caption of the pane's tab in a tab group, returned exactly as set.</summary>
		public string TextTab
		{
			get { return m_textTab; }
			set { m_textTab = value; Manager?.UpdateTexts(); }
		}

		/// <summary>
		/// Width of a pane beside others, width (left/right) or height (top/bottom) of a dock area.
		/// </summary>
		public Size Size
		{
			get { return m_size; }
			set
			{
				int w = Math.Max(value.Width, MinimumSize.Width), h = Math.Max(value.Height, MinimumSize.Height);
				if (MaximumSize.Width > 0) w = Math.Min(w, MaximumSize.Width);
				if (MaximumSize.Height > 0) h = Math.Min(h, MaximumSize.Height);
				m_size = new Size(w, h);
				Manager?.Refresh();
			}
		}

		/// <summary>The dock area that holds this pane (itself for an area).</summary>
		public DockAreaPane DockAreaPane
		{
			get
			{
				DockablePaneBase p = this;
				while (p != null && !(p is DockAreaPane)) p = p.m_parent;
				return (DockAreaPane)p;
			}
		}

		/// <summary>Null until the pane's dock area is added to a manager.</summary>
		public UltraDockManager Manager => DockAreaPane?.m_manager;

		/// <summary>
		/// The pane, its groups and its area are shown and the area is in a manager. The manager's
		/// own Visible does not count.
		/// </summary>
		public bool IsVisible
		{
			get
			{
				if (!HasContent || Manager == null) return false;
				for (DockableGroupPane g = m_parent; g != null; g = g.m_parent)
					if (g.m_closed) return false;
				return true;
			}
		}

		/// <summary>Not closed and, for a group, with a shown pane inside.</summary>
		internal abstract bool HasContent { get; }
		#endregion

		#region Show / Close
		/// <summary>Shows the pane together with its groups and area.</summary>
		public void Show()
		{
			Change(() => { for (DockablePaneBase p = this; p != null; p = p.m_parent) p.m_closed = false; });
		}

		/// <summary>Hides the pane (a group: all its panes); nothing is removed.</summary>
		public void Close()
		{
			Change(() => m_closed = true);
		}

		/// <summary>Brings the pane's tab to the front of its group.</summary>
		public void Activate()
		{
			if (m_parent != null) m_parent.m_active = this;
			Manager?.Refresh();
		}

		/// <summary>
		/// Moves the pane into the group (its own group leaves it in place) and undoes its own Close, so
		/// it shows whenever the group shows.
		/// </summary>
		public void RepositionToGroup(DockableGroupPane group)
		{
			Change(() => { MoveTo(group); m_closed = false; });
		}

		internal void MoveTo(DockableGroupPane group)
		{
			if (m_parent == group) return;
			if (m_parent != null)
			{
				m_parent.Panes.m_items.Remove(this);
				if (m_parent.m_active == this) m_parent.m_active = null;
			}
			m_parent = group;
			group.Panes.m_items.Add(this);
		}

		/// <summary>Runs a change of the shown state; the manager then redraws and reports hidden panes.</summary>
		internal void Change(Action action)
		{
			UltraDockManager manager = Manager;
			if (manager == null) action();
			else manager.Change(action);
		}
		#endregion
	}

	public class DockableControlPane : DockablePaneBase
	{
		public DockableControlPane(string key, string text, Control control)
		{
			Key = key;
			m_text = m_textTab = text;
			Control = control;
			m_size = control.Size;
		}

		public Control Control { get; }

		internal override bool HasContent => !m_closed;
	}

	public class DockableGroupPane : DockablePaneBase
	{
		// The pane whose tab is in front.
		internal DockablePaneBase m_active;

		public DockableGroupPane() { Panes = new DockablePanesCollection(this); }

		public ChildPaneStyle ChildPaneStyle { get; set; }
		public DockablePanesCollection Panes { get; }

		/// <summary>Shows the group and every pane inside it.</summary>
		public void ShowChildPanes()
		{
			Change(() => { foreach (DockablePaneBase p in UltraDockManager.Subtree(this)) p.m_closed = false; });
		}

		internal override bool HasContent => !m_closed && Panes.m_items.Exists(p => p.HasContent);
	}

	public class DockAreaPane : DockableGroupPane
	{
		internal UltraDockManager m_manager;
		internal DockedLocation m_location;
		// The area's place in the host form: a panel at the edge and the splitter that resizes it.
		internal Panel m_host;
		internal Splitter m_splitter;

		public DockAreaPane(DockedLocation location) { m_location = location; }

		public DockedLocation DockedLocation => m_location;

		/// <summary>Kept only: the stand-in never floats an area.</summary>
		public Point FloatingLocation { get; set; }
	}

	public class DockablePanesCollection
	{
		private readonly DockableGroupPane m_owner;
		internal readonly List<DockablePaneBase> m_items = new List<DockablePaneBase>();

		internal DockablePanesCollection(DockableGroupPane owner) { m_owner = owner; }

		public void Add(DockablePaneBase pane)
		{
			pane.MoveTo(m_owner);
			m_owner.Manager?.Refresh();
		}
	}
}
