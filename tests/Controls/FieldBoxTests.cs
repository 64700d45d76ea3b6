/*
 * Checks that DatabaseFieldBox.GetInstance picks the box class for each kind of field metadata. It
 * also checks how the numeric and enum boxes behave once they are built. The numeric box is tested
 * both unparented and hosted in a shown form, where a child TextBox can take the focus.
 */
using System.Windows.Forms;
using Pelbetro.Metadata;
using Programmer.Controls;
using Xunit;

namespace Programmer.Tests.Controls
{
	public class FieldBoxTests
	{
		[Fact]
		public void GetInstanceChoosesTheBoxOfEachMetadataInterface()
		{
			EnumMetadata choice = new EnumMetadata("Ring Mode", 0, 2, new EnumItem(0, "Off"), new EnumItem(1, "On"));
			Assert.IsType<EnumFieldBox>(DatabaseFieldBox.GetInstance(choice));
			Assert.IsType<ConstantFieldBox>(DatabaseFieldBox.GetInstance(new ConstantMetadata(0, 8)));
			Assert.IsType<MaskFieldBox>(DatabaseFieldBox.GetInstance(new TimeMetadata("Start Time", 0, 16)));
			// an IP/URL field is also a string: the IP/URL box wins
			Assert.IsType<IPNetURLFieldBox>(DatabaseFieldBox.GetInstance(new IPNetURLMetadata("Server", 0, 256, "")));

			StringFieldBox text = Assert.IsType<StringFieldBox>(DatabaseFieldBox.GetInstance(new AsciiMetadata("Name", 0, 64, "")));
			text.Text = "Front desk";
			Assert.Equal("Front desk", text.Text);

			NumericFieldBox number = Assert.IsType<NumericFieldBox>(DatabaseFieldBox.GetInstance(new IntegerMetadata("Count", 0, 8, 1, 99, 1)));
			Assert.Equal(1, number.Min);
			Assert.Equal(99, number.Max);
			// 150 is above Max (99), so the box is expected to hold 99.
			number.Text = "150";
			Assert.Equal("99", number.Text);
		}

		[Fact]
		public void TypingTwoDigitsIntoAFocusedNumberBoxKeepsBoth()
		{
			using (Form form = new Form())
			{
				NumericFieldBox number = (NumericFieldBox)DatabaseFieldBox.GetInstance(new IntegerMetadata("Number of Station", 0, 8, 1, 99, 1));
				form.Controls.Add(number);
				form.Show();
				TextBox box = null;
				// The box's inner TextBox is found among its child controls, and the last one
				// found wins. If the box had no TextBox, box would stay null and Focus would
				// throw.
				foreach (Control c in number.Controls)
					box = c as TextBox ?? box;
				box.Focus();
				box.Text = "";
				// Setting SelectedText replaces the selection at the caret, as typing a key does.
				// Getting "24" means the box must not reset the text or the caret after the first
				// digit.
				box.SelectedText = "2";
				box.SelectedText = "4";
				Assert.Equal("24", number.Text);
			}
		}

		[Fact]
		public void EnumFieldMetadataCanDisableItsBoxAndAddAMenu()
		{
			EnumMetadata choice = new EnumMetadata("Ring Mode", 0, 2, new EnumItem(0, "Off"), new EnumItem(1, "On"));
			choice.toDisable = true;
			choice.contextMenuCaption = "Copy to all";
			choice.handler = delegate { };
			EnumFieldBox box = (EnumFieldBox)DatabaseFieldBox.GetInstance(choice);
			Assert.False(box.BoxEnabled);
			// Every child control, not just one, must carry the context menu with the caption as
			// its first item.
			foreach (Control c in box.Controls)
				Assert.Equal("Copy to all", c.ContextMenu.MenuItems[0].Text);
		}
	}
}
