/*
 * Checks that NextTarget walks the address list in order, returns to the start, and records each
 * pick in LastTarget.
 */
using Xunit;

namespace LanlaTor.NetworkTester.Tests
{
    public class TestItemTests
    {
        [Fact]
        public void NextTargetGoesRoundTheList()
        {
            TestItem item = Gui.Item("two", TestItemType.IP_Address, "127.0.0.1");
            item.AddressList.Add(new Target { Path = "localhost" });

            Assert.Equal("127.0.0.1", item.NextTarget.Path);
            Assert.Equal("localhost", item.NextTarget.Path);
            Assert.Same(item.AddressList[1], item.LastTarget);
            // nextIndex is now 2, which equals Count, so it wraps to 0.
            Assert.Equal("127.0.0.1", item.NextTarget.Path);
        }
    }
}
