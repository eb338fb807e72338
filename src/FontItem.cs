using System;
using System.Drawing;

namespace BFontComparator {
	/// <summary>
	/// One font family in the list, with its checked state and the style used to draw it.
	/// </summary>
	class FontItem {
		// --------------------------------------------------
		// field
		// --------------------------------------------------
		bool _isChecked;
		FontFamily _family;
		FontStyle _style;

		// --------------------------------------------------
		// Property
		// --------------------------------------------------
		internal bool IsChecked {
			get { return _isChecked; }
			set { _isChecked = value; }
		}
		internal FontFamily Family{
			get { return _family; }
		}
		internal FontStyle Style{
			get { return _style; }
		}

		// --------------------------------------------------
		// constructor
		// --------------------------------------------------
		internal FontItem(FontFamily family) {
			_family = family;
			// Regular is kept when the family reports none of the styles available.
			_style = FontStyle.Regular;

			// select first enabled font style
			Array style_values = Enum.GetValues(typeof(FontStyle));
			// Styles are tried in enum value order, so Regular comes first, then Bold, then Italic
			// and so on; the first available one is kept.
			foreach (FontStyle style in style_values) {
				if (family.IsStyleAvailable(style)) {
					_style = style;
					break;
				}
			}
		}
	}
}
