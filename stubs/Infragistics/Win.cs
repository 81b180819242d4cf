// Stands in for the Infragistics dock manager (Infragistics.Win.UltraWinDock): the few Infragistics.Win
// types its callers reach, i.e. the component base with its change event and the caption look.
using System;
using System.Drawing;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }

	public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);

	public class PropertyChangedEventArgs : EventArgs
	{
		public PropertyChangedEventArgs(PropChangeInfo changeInfo) { ChangeInfo = changeInfo; }

		public PropChangeInfo ChangeInfo { get; }
	}

	/// <summary>
	/// One link of a change chain: what changed (PropId) on which object (Source), and the change
	/// that caused it (Trigger, null at the root cause).
	/// </summary>
	public class PropChangeInfo
	{
		public PropChangeInfo(object source, object propId, PropChangeInfo trigger)
		{
			Source = source;
			PropId = propId;
			Trigger = trigger;
		}

		public object Source { get; }
		public object PropId { get; }
		public PropChangeInfo Trigger { get; }
	}

	public class UltraComponentBase : System.ComponentModel.Component
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropChangeInfo changeInfo)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(changeInfo));
		}
	}

	/// <summary>Colour and font of the pane captions.</summary>
	public class AppearanceData
	{
		public Color ForeColor { get; set; } = SystemColors.ActiveCaptionText;
		public FontData FontData { get; } = new FontData();
	}

	public class FontData
	{
		/// <summary>0 keeps the host's font size.</summary>
		public float SizeInPoints { get; set; }
		public DefaultableBoolean Bold { get; set; }
	}
}
