/*
 * Turns a XAML attribute string that names a catalogue entry ("ic_add") into that entry, the
 * same shared object as the static field of that name.
 */
using System;
using System.Reflection;
using Xamarin.Forms;

namespace MaterialIcons.FormsPlugin.Abstractions
{
	public class MaterialIconsConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			var entry = value == null ? null : typeof(MaterialIcons).GetField(value.Trim(), BindingFlags.Public | BindingFlags.Static);
			if (entry != null)
				return entry.GetValue(null);
			throw new InvalidOperationException(string.Format("Cannot convert \"{0}\" into {1}", value, typeof(MaterialIcons)));
		}
	}
}
