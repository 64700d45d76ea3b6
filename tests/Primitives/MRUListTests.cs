/*
 * Checks that MRUList keeps the most recently pushed entry first and moves a repeated entry
 * instead of adding it twice. It also checks that an XmlSerializer round trip keeps that order.
 */
using System.IO;
using System.Xml.Serialization;
using FENROREX.Primitives;
using Xunit;

namespace Programmer.Tests.Primitives
{
	public class MRUListTests
	{
		[Fact]
		public void PushMovesAnEntryToTheTopAndRemoveKeepsTheOrder()
		{
			MRUList list = new MRUList();
			int pushed = 0;
			list.Pushed += delegate { pushed++; };
			list.Push("a");
			list.Push("b");
			list.Push("c");
			list.Push("a");
			// Pushed fires on every push, including the repeat of "a".
			Assert.Equal(4, pushed);
			// The second "a" moved to the top, so the list still holds three entries.
			Assert.Equal(new object[] { "a", "c", "b" }, list.ToArray());
			Assert.Equal("b", list.Peek(2));
			list.Remove("c");
			Assert.Equal(new object[] { "a", "b" }, list.ToArray());
			// Pop takes the top entry and leaves only "b".
			Assert.Equal("a", list.Pop());
			Assert.Single(list);
		}

		[Fact]
		public void XmlRoundTripKeepsTheOrder()
		{
			MRUList list = new MRUList();
			list.Push("old");
			list.Push("new");
			XmlSerializer xs = new XmlSerializer(typeof(MRUList));
			StringWriter w = new StringWriter();
			xs.Serialize(w, list);
			MRUList back = (MRUList)xs.Deserialize(new StringReader(w.ToString()));
			Assert.Equal(new object[] { "new", "old" }, back.ToArray());
		}
	}
}
