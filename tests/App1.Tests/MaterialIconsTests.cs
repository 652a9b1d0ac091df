/*
 * Checks that an icon entry converts implicitly to its glyph text. Also checks the XAML type
 * converter, which returns the same entry instance for a known name and throws
 * InvalidOperationException for an unknown one.
 */
using System;
using MaterialIcons.FormsPlugin.Abstractions;
using Xamarin.Forms.Xaml;
using Xunit;
using Icons = MaterialIcons.FormsPlugin.Abstractions.MaterialIcons;

namespace App1.Tests
{
    public class MaterialIconsTests
    {
        [Fact]
        public void An_entry_used_as_text_gives_its_glyph()
        {
            string text = Icons.ic_add;
            Assert.Equal("\ue145", text);
        }

        [Fact]
        public void Xaml_turns_an_entry_name_into_that_entry_and_fails_on_an_unknown_name()
        {
            var converter = new MaterialIconsConverter();
            Assert.Same(Icons.ic_add, converter.ConvertFromInvariantString("ic_add"));
            Assert.Throws<InvalidOperationException>(() => converter.ConvertFromInvariantString("ic_no_such_icon"));
        }
    }
}
