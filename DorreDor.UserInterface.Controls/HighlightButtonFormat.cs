using System.ComponentModel;
using System.Drawing;

namespace DorreDor.UserInterface.Themes
{
	/// <summary>
	/// Colours and font of a HighlightButton's four states (normal, hover, selected and selected
	/// with hover), also used for the bars of AppointmentFlow. Each state is a gradient from the
	/// light colour to the darker one.
	/// </summary>
	public class HighlightButtonFormat : INotifyPropertyChanged
	{
		#region Members
		private Color _baseColour;
		private Color _baseColourLight;
		private Color _highlightColour;
		private Color _highlightColourLight;
		private Color _selectedColour;
		private Color _selectedColourLight;
		private Color _borderColour;
		private Font _font;
		#endregion

		/// <summary>
		/// Raised by every setter whose value changes, so the owning controls repaint.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#region Constructors
		/// <summary>
		/// Theming builds the formats, so every value is given here.
		/// </summary>
		public HighlightButtonFormat(Color baseColour, Color baseColourLight,
			Color highlightColour, Color highlightColourLight,
			Color selectedColour, Color selectedColourLight,
			Color borderColour, Font font)
		{
			_baseColour = baseColour;
			_baseColourLight = baseColourLight;
			_highlightColour = highlightColour;
			_highlightColourLight = highlightColourLight;
			_selectedColour = selectedColour;
			_selectedColourLight = selectedColourLight;
			_borderColour = borderColour;
			_font = font;
		}
		#endregion

		#region Properties
		public Color BaseColour
		{
			get { return _baseColour; }
			set
			{
				if (_baseColour == value) return;
				_baseColour = value;
				OnPropertyChanged("BaseColour");
			}
		}

		public Color BaseColourLight
		{
			get { return _baseColourLight; }
			set
			{
				if (_baseColourLight == value) return;
				_baseColourLight = value;
				OnPropertyChanged("BaseColourLight");
			}
		}

		public Color HighlightColour
		{
			get { return _highlightColour; }
			set
			{
				if (_highlightColour == value) return;
				_highlightColour = value;
				OnPropertyChanged("HighlightColour");
			}
		}

		public Color HighlightColourLight
		{
			get { return _highlightColourLight; }
			set
			{
				if (_highlightColourLight == value) return;
				_highlightColourLight = value;
				OnPropertyChanged("HighlightColourLight");
			}
		}

		public Color SelectedColour
		{
			get { return _selectedColour; }
			set
			{
				if (_selectedColour == value) return;
				_selectedColour = value;
				OnPropertyChanged("SelectedColour");
			}
		}

		public Color SelectedColourLight
		{
			get { return _selectedColourLight; }
			set
			{
				if (_selectedColourLight == value) return;
				_selectedColourLight = value;
				OnPropertyChanged("SelectedColourLight");
			}
		}

		public Color BorderColour
		{
			get { return _borderColour; }
			set
			{
				if (_borderColour == value) return;
				_borderColour = value;
				OnPropertyChanged("BorderColour");
			}
		}

		/// <summary>
		/// The text font. The buttons draw with it directly, so it must not be null.
		/// </summary>
		public Font Font
		{
			get { return _font; }
			set
			{
				if (_font == value) return;
				_font = value;
				OnPropertyChanged("Font");
			}
		}
		#endregion

		private void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
