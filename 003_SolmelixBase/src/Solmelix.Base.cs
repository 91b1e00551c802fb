/*
 * Holds one status-bar entry's caption, side glyphs, alignment and tooltip strings, and raises
 * PropertyChanged whenever a setter stores a value different from the current one. All setters are
 * protected, so outside code gets instances only through the static factories, which fix the
 * alignment and place the single glyph on the inner side. Assigning an unchanged value raises
 * nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Solmelix.Base;
using Solmelix.Base.Annotations;
using Resources2;
using Support.Startup;

namespace Solmelix.Base
{
	public class StatusItem : INotifyPropertyChanged
	{
		#region private fields
		private string _caption;
		private Image _glyphLeft;
		private Image _glyphRight;
		private Status.Alignment _alignment;
		private string _tooltipText;
		private string _tooltipTitle;
		#endregion

		#region public properties
		public string Caption
		{
			get
			{
				return _caption;
			}
			protected set
			{
				// String == compares contents, so an equal string, or null over null, returns
				// early without notifying.
				if (value == _caption) return;
				_caption = value;
				// The property name sent to listeners is looked up in StringTable by number, not
				// written as a literal.
				OnPropertyChanged(StringTable.GetString(3452));
			}
		}
		public Image GlyphLeft
		{
			get
			{
				return _glyphLeft;
			}
			protected set
			{
				// Static Equals accepts null on either side and compares images by reference, so a
				// distinct Image with identical pixels still raises the event.
				if (Equals(value, _glyphLeft)) return;
				_glyphLeft = value;
				OnPropertyChanged(StringTable.GetString(3470));
			}
		}
		public Image GlyphRight
		{
			get
			{
				return _glyphRight;
			}
			protected set
			{
				if (Equals(value, _glyphRight)) return;
				_glyphRight = value;
				OnPropertyChanged(StringTable.GetString(3492));
			}
		}     
		public Status.Alignment Alignment
		{
			get
			{
				return _alignment;
			}
			protected set
			{
				if (value == _alignment) return;
				_alignment = value;
				OnPropertyChanged(StringTable.GetString(3516));
			}
		}
		public string TooltipText
		{
			get
			{
				return _tooltipText;
			}
			protected set
			{
				if (value == _tooltipText) return;
				_tooltipText = value;
				OnPropertyChanged(StringTable.GetString(3538));
			}
		}
		public string TooltipTitle
		{
			get
			{
				return _tooltipTitle;
			}

			protected set
			{
				if (value == _tooltipTitle) return;
				_tooltipTitle = value;
				OnPropertyChanged(StringTable.GetString(3564));
			}
		}
		#endregion

		#region constructors
		protected StatusItem([NotNull] Status.Alignment alignment)
		{
			// Initialize runs before any property is assigned, including the factories'
			// initializer assignments.
			StartupHelper.Initialize();
			Alignment = alignment;
		}
		#endregion

		#region public methods

		[NotNull]
		public static StatusItem CreateLeftStatus([NotNull] string caption, [NotNull] Image glyph, [NotNull] string tooltipTitle, [CanBeNull] string tooltipText)
		{
			// Initializer setters run before any caller can subscribe, so these assignments notify
			// no one; left-aligned items keep their glyph in GlyphRight.
			var result = new StatusItem(Status.Alignment.Left)
			{
				Caption = caption,
				GlyphRight = glyph,
				TooltipTitle = tooltipTitle,
				TooltipText = tooltipText,
			};

			return result;
		}
		[NotNull]
		public static StatusItem CreateLeftStatus([NotNull] string caption, [NotNull] Image glyph)
		{
			// This overload leaves both tooltip strings null.
			var result = new StatusItem(Status.Alignment.Left)
			{
				Caption = caption,
				GlyphRight = glyph
			};

			return result;
		}
		[NotNull]
		public static StatusItem CreateRightStatus([NotNull] string caption, [NotNull] Image glyph, [CanBeNull] string tooltipTitle, [CanBeNull] string tooltipText)
		{
			// Right-aligned items keep their glyph in GlyphLeft; unlike the left variant,
			// tooltipTitle may be null.
			var result = new StatusItem(Status.Alignment.Right)
			{
				Caption = caption,
				GlyphLeft = glyph,
				TooltipTitle = tooltipTitle,
				TooltipText = tooltipText,
			};

			return result;
		}
		[NotNull]
		public static StatusItem CreateRightStatus([NotNull] string caption, [NotNull] Image glyph)
		{
			var result = new StatusItem(Status.Alignment.Right)
			{
				Caption = caption,
				GlyphLeft = glyph
			};

			return result;
		}
		
		#endregion

		#region events
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region event triggers
		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// The null-conditional reads the delegate once, so with no subscribers nothing
			// happens, and an unsubscribe racing this call cannot cause a null dereference.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}
