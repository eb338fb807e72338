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
		Font _font;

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
			// Styles are tried in enum value order, so Regular comes first, then Bold, then Italic
			// and so on; the first available one is kept.
			foreach (FontStyle style in Enum.GetValues(typeof(FontStyle))) {
				if (family.IsStyleAvailable(style)) {
					_style = style;
					break;
				}
			}
		}

		// --------------------------------------------------
		// method
		// --------------------------------------------------
		/// <summary>
		/// The family's font at that size. It is made once and shared by every request for a row,
		/// and the one of the former size is released when the size changes.
		/// </summary>
		internal Font GetFont(float size) {
			if (_font == null || _font.Size != size) {
				if (_font != null)
					_font.Dispose();
				_font = new Font(_family, size, _style);
			}
			return _font;
		}
	}
}
