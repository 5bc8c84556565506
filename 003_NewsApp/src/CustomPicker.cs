/*
 * Extends the Forms Picker with bindable text alignment, a bindable item list and a bindable
 * selected item. ItemsSource is flattened into the picker's string Items through ToString.
 * SelectedItem and SelectedIndex are kept in step both ways: a new index writes the matching
 * string into SelectedItem, and a new SelectedItem is found by its string form to choose the
 * index.
 */
using System;
using Xamarin.Forms;
using System.Collections;

namespace NewsApp
{
	public class CustomPicker : Picker
	{
		/// <summary>
		/// Defaults to Left; the value is only stored here and nothing in this class reads it.
		/// </summary>
		public static readonly BindableProperty TextAligmentProperty =
			BindableProperty.Create<CustomPicker, CustomPickerTextAligment> (p => p.TextAligment, CustomPickerTextAligment.Left);

		public CustomPickerTextAligment TextAligment
		{
			get
			{ 
				return (CustomPickerTextAligment)GetValue (TextAligmentProperty); 
			}
			set
			{ 
				SetValue (TextAligmentProperty, value); 
			}
		}

		public static BindableProperty ItemsSourceProperty = BindableProperty.Create<CustomPicker, IEnumerable>(
			o => o.ItemsSource, default(IEnumerable), BindingMode.OneWay, propertyChanged: OnItemsSourceChanged);

		/// <summary>
		/// Rebuilds Items on every ItemsSource change. Exceptions from clearing are swallowed so
		/// the new items are still added, and a null source leaves the picker empty.
		/// </summary>
		private static void OnItemsSourceChanged(BindableObject bindable, IEnumerable oldvalue, IEnumerable newvalue)
		{
			var bindpicker = bindable as CustomPicker;

			// Clear out the old items.
			if (bindpicker.Items == null) return;

			if (bindpicker.Items.Count > 0) {
				try { 
					bindpicker.Items.Clear (); 
				}
				catch (Exception)
				{ 
				}
			}

			if (newvalue != null) {
				foreach (var item in newvalue) {
					// Add new items.
					bindpicker.Items.Add(item.ToString());
				}
			}
		}

		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		public static BindableProperty SelectedItemProperty = BindableProperty.Create<CustomPicker, object>(
			o => o.SelectedItem, default(object), BindingMode.OneWay, propertyChanged: OnSelectedItemChanged);

		public CustomPicker()
		{
			this.SelectedIndexChanged += OnSelectedIndexChanged;
		}

		private void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
		{
			// Any index outside 0..Count-1 clears the selection: with three items, 3 or -1 gives
			// null. Otherwise SelectedItem becomes the item's string, not the original source
			// object.
			if (this.SelectedIndex < 0 || this.SelectedIndex > this.Items.Count - 1)
			{
				SelectedItem = null;
			}
			else
			{
				SelectedItem = this.Items[this.SelectedIndex];

			}
		}

		private static void OnSelectedItemChanged(BindableObject bindable, object oldvalue, object newvalue)
		{
			var bindpicker = bindable as CustomPicker;

			if (newvalue == null)
			{
				bindpicker.SelectedIndex = -1;
			}
			if (newvalue != null)
			{
				// IndexOf gives -1 when no item has the same text, which deselects.
				bindpicker.SelectedIndex = bindpicker.Items.IndexOf (newvalue.ToString());
			}	
		}


		public object SelectedItem
		{
			get { return GetValue(SelectedItemProperty); }
			set { SetValue(SelectedItemProperty, value); }
		}
	}
}
